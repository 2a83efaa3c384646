namespace PrinterUser
{
    /// <summary>
    /// Command codes sent to the printer as three-character strings; each value is matched exactly,
    /// so changing one breaks communication unless the receiving side changes to match.
    /// </summary>
    static class PrtConst
    {
        /// <summary>
        /// Upper bound on devices handled at once; anything sized or looped by this value covers at
        /// most five printers.
        /// </summary>
        public const uint uiNumberOfMaxDev = 5;
        // 프린트 명령어
        public const string PRTCMD_ASSOCIATE_DATASOCKET = "P00"; //"데이터 송수신용 소켓 할당"
        public const string PRTCMD_OPEN_PRT = "P01"; //"프린터 열기"
        public const string PRTCMD_CLEAR_PRT_CONTENTS = "P02"; //"클리어 인쇄 컨텐츠"
        public const string PRTCMD_SET_CHART_PARAMS = "P03"; //"차트 제어를 위한 파라미터 세팅"
        public const string PRTCMD_GET_PRTDATABUFF_SIZE = "P04"; //"프린터 데이터 버퍼 사이즈 읽기"
        public const string PRTCMD_SET_PRTDATABUFF_PARAMS = "P05"; //"프린터 데이터 버퍼 파라미터 세팅"
        public const string PRTCMD_DRIVE_REC = "P06"; //"차트 구동"
        public const string PRTCMD_SET_CHARTSENSORTH = "P07"; //"차트 갭 센서 Threshold 값 세팅"
        public const string PRTCMD_SET_THERMALHEARD_TEMP_TH = "P08"; // "써멀헤드 과열 검출을 위한 Threshold 온도값 세팅"
        public const string PRTCMD_SET_PRT_PARAMS = "P09"; //"프린터 제어를 위한 파라미터 세팅"
        public const string PRTCMD_DETECT_PRT = "P10"; //"프린터 검출"
        public const string PRTCMD_READ_PRT_STATUS = "P11"; //"프린터 상태 값 읽기"
        /// <summary>
        /// Shares the FPGA-reading purpose with P17 but is a separate code, so they are not
        /// interchangeable.
        /// </summary>
        public const string PRTCMD_READ_FPGA_DATE = "P12"; //"프린터 FPGA 버전 읽기"
        public const string PRTCMD_READ_PRT_SENSOR = "P13"; //"버튼 커버 센서 상태 값 읽기 Cover Open/Close"
        public const string PRTCMD_ADJUST_STROBE = "P14"; //"스트로브 조정"
        public const string PRTCMD_UPDATE_FPGA = "P15"; //"FPGA 업데이트"
        public const string PRTCMD_READ_FPGA_UPDATE_STATUS = "P16"; //"FPGA 업데이트 상태 값 읽기"
        public const string PRTCMD_READ_FPGA_VERSION = "P17"; //"FPGA 버전 읽기"
        public const string PRTCMD_FORCE_CLOSE = "P18"; //"프린터 강제 닫기"
    }
}
