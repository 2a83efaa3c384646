/*
 * Gives managed code access to a set of named shared data buffers through native functions
 * imported from GBMx64.dll, either on the local machine or on a host reached by address and port.
 * Each GBMIF object keeps, in tGBM, one GBMParameter_t per enGBMBuffer kind. A ConnectTo... method
 * resolves that kind's buffer name from an INI file and opens it with GBMConnect. It then stores
 * the handle together with the layout the library reports: channel count, elements per channel,
 * sample byte size and one native handle per channel. The read and write methods take what they
 * need from that stored entry, allocate unmanaged memory sized from it, call the native function,
 * and copy values between that memory and caller arrays, structs or strings. Records read back
 * start with an 8-byte GBMTime_t header of seconds and nanoseconds that the decoding readers skip,
 * and a buffer's ConnectTo... call must succeed before any other method that uses that buffer.
 */
using System;
using System.Net.NetworkInformation;
using System.Net;
using System.Text;
using System.Runtime.InteropServices;//DllImportを行いために必要

namespace RAUtilCS
{
    /// <summary>
    /// One instance holds its own independent set of connections, because tGBM is an instance
    /// field. Two GBMIF objects connected to the same buffer therefore keep separate handles,
    /// separate handle tables and separate stored timestamps for the write methods. The DllImport
    /// declarations are static and can be called without an instance, but then the caller has to
    /// supply handles itself.
    /// </summary>
    public class GBMIF
    {
        #region Public Struct

        /// <summary>
        /// GBMバッファ内データ時間情報
        /// </summary>
        public struct GBMTime_t
        {
            /// <summary>
            /// The two sequential UInt32 fields make Marshal.SizeOf(GBMTime_t) equal 8 bytes. That
            /// 8 is the header size every decoding reader skips with IntPtr.Add, and it is also the
            /// literal + 8 in the monitor size checks. uiSec counts whole seconds and uiNSec the
            /// nanoseconds within that second; WriteRecParameter carries into uiSec once uiNSec
            /// reaches 1,000,000,000.
            /// </summary>
            public UInt32 uiSec;                      // 通算秒数
            public UInt32 uiNSec;                     // 通算ナノ秒
            
            /// <summary>
            /// The int argument is ignored, and the constructor only gives a way to write new
            /// GBMTime_t(0). Writing new GBMTime_t() with no argument yields the same two zero
            /// fields through the default struct value, which is the form the readers below use.
            /// </summary>
            public GBMTime_t( int a )
            {
                uiNSec = 0;
                uiSec = 0;
            }
        }


        /// <summary>
        /// OSセットアップ情報
        /// </summary>
        public struct tOSInfoParameters
        {
            /// <summary>
            /// ReadOSInfo fills this struct by mapping channel i of the OSInfo buffer to the field
            /// named by enGBMOSInfo value i. The six string fields come from channels 1 to 5 and
            /// 22, decoded as ASCII up to the first zero byte. Every UInt32 field is taken from the
            /// first four bytes of its channel slot.
            /// </summary>
            public UInt32 uiReboot;                   // OS再起動設定
            public string stOSEdition;                // OSエディション
            public string stOSVer;                    // OSバージョン
            public string stOSBuild;                  // OSビルド
            public string stPCName;                   // コンピュータ名
            public string stTimeZone;                 // タイムゾーン
            public UInt32 uiDaylightSavingTime;       // サマータイムの適用
            public UInt32 uiLanguage;                 // 言語
            public UInt32 uiBrightness;               // 画面の明るさ
            public UInt32 uiTutnOFFDisplay;           // 画面ｵﾌの設定
            public UInt32 uiIPAddressDHCP;            // IPｱﾄﾞﾚｽ自動取得設定(DHCP)
            public UInt32 uiIPAddress;                // IPｱﾄﾞﾚｽ
            public UInt32 uiSubNetMask;               // ｻﾌﾞﾈｯﾄﾏｽｸ
            public UInt32 uiDefaultGateway;           // ﾃﾞﾌｫﾙﾄｹﾞｰﾄｳｪｲ
            public UInt32 uiDNSDHCP;                  // DNSｻｰﾊﾞｰｱﾄﾞﾚｽ自動取得設定(DHCP)
            public UInt32 uiPerferredDNSAddr;         // 優先DNSｻｰﾊﾞｰｱﾄﾞﾚｽ
            public UInt32 uiAlternateDNSAddr;         // 代替DNSｻｰﾊﾞｰｱﾄﾞﾚｽ
            public UInt32 uiCOMNumber;                // COMﾎﾟｰﾄ番号
            public UInt32 uiOSDiskHealth;             // OSドライブ正常性
            public UInt32 uiOSDiskWearout;            // OSドライブの累積書込み量
            public UInt32 uiDataDiskHealth;           // DATAドライブ正常性
            public UInt32 uiDataDiskWearout;          // DATAドライブの累積書込み量
            public string stSerialNumber;      // シリアル番号

            /// <summary>
            /// Sets every string to string.Empty, because default(tOSInfoParameters) would leave
            /// them null. ReadOSInfo only overwrites the fields whose channel the buffer actually
            /// has. A caller that passes a struct built here therefore never sees a null string for
            /// a channel the buffer lacks or for a failed read.
            /// </summary>
            public tOSInfoParameters( int a )
            {
                this.uiReboot = 0;
                this.stOSEdition = string.Empty;
                this.stOSVer = string.Empty;
                this.stOSBuild = string.Empty;
                this.stPCName = string.Empty;
                this.stTimeZone = string.Empty;
                this.uiDaylightSavingTime = 0;
                this.uiLanguage = 0;
                this.uiBrightness = 0;
                this.uiTutnOFFDisplay = 0;
                this.uiIPAddressDHCP = 0;
                this.uiIPAddress = 0;
                this.uiSubNetMask = 0;
                this.uiDefaultGateway = 0;
                this.uiDNSDHCP = 0;
                this.uiPerferredDNSAddr = 0;
                this.uiAlternateDNSAddr = 0;
                this.uiCOMNumber = 0;
                this.uiOSDiskHealth = 0;
                this.uiOSDiskWearout = 0;
                this.uiDataDiskHealth = 0;
                this.uiDataDiskWearout = 0;
                this.stSerialNumber = string.Empty;
            }
        }

        /// <summary>
        /// SysInfo関連パラメータ
        /// </summary>
        public struct tSysInfoParameters
        {
            /// <summary>
            /// Each field receives the Int32 read from the SysInfo channel whose index is the
            /// same-named enGBMSysInfo value. ReadSysInfo leaves a field untouched when the buffer
            /// has fewer channels than that index.
            /// </summary>
            public int iCOMOpen;                      // COMﾎﾟｰﾄ通信許可
            public int iCOMBaudRate;                  // COMﾎﾟｰﾄ通信速度
            public int iCOMDataBit;                   // ﾃﾞｰﾀﾋﾞｯﾄ
            public int iCOMParityBit;                 // ﾊﾟﾘﾃｨﾋﾞｯﾄ
            public int iCOMStopBit;                   // ｽﾄｯﾌﾟﾋﾞｯﾄ
            public int iCOMFlowCtrl;                  // ﾌﾛｰ制御
            public int iCmdDelimiter;                 // DELIMITER設定
            public int iCmdTimeOut;                   // TIMEOUT設定(s)
            public int iBuzzerActive;                 // ﾌﾞｻﾞｰ発音指示
            public int iTRIGKeyAssignment;            // TRIGｷｰの割付設定
            public int iAutoDelete;                   // 自動削除機能(ﾒﾓﾘﾚｺｰﾀﾞｰ用)


            /// <summary>
            /// Zeroes all eleven fields, and the int argument is unused. The result equals
            /// default(tSysInfoParameters), since every field is a value type; the constructor only
            /// makes the zero start explicit.
            /// </summary>
            public tSysInfoParameters( int a )
            {
                this.iCOMOpen = 0;
                this.iCOMBaudRate = 0;
                this.iCOMDataBit = 0;
                this.iCOMParityBit = 0;
                this.iCOMStopBit = 0;
                this.iCOMFlowCtrl = 0;
                this.iCmdDelimiter = 0;
                this.iCmdTimeOut = 0;
                this.iBuzzerActive = 0;
                this.iTRIGKeyAssignment = 0;
                this.iAutoDelete = 0;
            }
        }
        #endregion


        #region Public Static Var

        // enGBMOSInfo
        private enum enGBMOSInfo
        {
            /// <summary>
            /// Gives the channel order of the OSInfo buffer as ReadOSInfo decodes it. OSEdition
            /// through TimeZone (1 to 5) and SerialNumber (22) are the string channels, which
            /// ReadOSInfo tests by literal index, and every other member is a UInt32 channel.
            /// ParamNum, 23, counts the channels named above it, so moving a member here also
            /// requires changing those literal indices.
            /// </summary>
            OSReStartStatus = 0,
            OSEdition,
            OSVer,
            OSBuild,
            ComputerName,
            TimeZone,
            DaylightSavingTime,
            Language,
            Brightness,
            TutnOFFDisplay,
            IPAddressDHCP,
            IPAddress,
            SubNetMask,
            DefaultGateway,
            DNSDHCP,
            PerferredDNSAddr,
            AlternateDNSAddr,
            COMNumber,
            OSDiskHealth,
            OSDiskWearout,
            DataDiskHealth,
            DataDiskWearout,
            SerialNumber,

            ParamNum
        }

        // enGBMRAUIFsCh
        private enum enGBMRAUIFsCh
        {
            /// <summary>
            /// Gives positions in the RAUIFsParam channel-handle table used by the three
            /// RAUIFsWrite...Active methods: 0 is the header flag, 1 the footer flag and 2 the
            /// recording-prohibited flag. The positions must match the order in which
            /// GBMReadChannelInfo reports that buffer's channels.
            /// </summary>
            HeaderActive = 0,
            FooterActive,
            RecProhibitedActive,

            Number
        }

        // enGBMSysInfo
        private enum enGBMSysInfo
        {
            /// <summary>
            /// Gives the channel order of the SysInfo buffer. ReadSysInfo switches on these values
            /// to route each channel's Int32 into tSysInfoParameters, so inserting a member here
            /// shifts every later channel onto the wrong field.
            /// </summary>
            COMOpen = 0,
            COMBaudRate,
            COMDataBit,
            COMParityBit,
            COMStopBit,
            COMFlowCtrl,
            CmdDelimiter,
            CmdTimeOut,
            BuzzerActive,
            TRIGKeyAssignment,
            AutoDelete,

            ParamNum
        }

        /// <summary>
        /// GBMﾊﾞｯﾌｧの種類
        /// </summary>
        public enum enGBMBuffer
        {
            /// <summary>
            /// Each member is an index into tGBM.tParameter and names one buffer kind with its own
            /// connection entry; BufferCount (18) sizes that array in GBM_t. The first five members
            /// are the monitor buffers accepted by ReadFrameMonitorData,
            /// ReadScrollMonitorCurrentData and ReadScrollMonitorData. A member added here also
            /// needs a name branch in GBM_t's constructor, or its entry keeps "non" as its INI key.
            /// </summary>
            MemoryMonitorFrame = 0,               // ﾒﾓﾘﾓﾆﾀ(ﾌﾚｰﾑﾓﾆﾀ時間軸属性)
            MemoryMonitorScroll,                  // ﾒﾓﾘﾓﾆﾀ(ｽｸﾛｰﾙﾓﾆﾀ時間軸属性)
            SSDMonitorFrame,                      // SSDﾓﾆﾀ(ﾌﾚｰﾑﾓﾆﾀ時間軸属性)
            SSDMonitorScroll,                     // SSDﾓﾆﾀ(ｽｸﾛｰﾙﾓﾆﾀ時間軸属性)
            PrtMonitorScroll,                     // ﾀﾞｲﾚｸﾄﾌﾟﾘﾝﾄ(ｽｸﾛｰﾙﾓﾆﾀ時間軸属性)

            EventInformation,                     // 状態変化通知
            StatusInformation,                    // ﾓｼﾞｭｰﾙ状態通知
            MemoryRecordStatusInformation,        // ﾒﾓﾘﾚｺｰﾀﾞ機能状態通知
            ErrorInformation,                     // ｴﾗｰ通知
            UIFParameter,                         // ﾚｺｰﾄﾞﾊﾟﾗﾒｰﾀ, ﾓﾆﾀﾊﾟﾗﾒｰﾀ送信
            UIFModuleParameter,                   // UIFﾓｼﾞｭｰﾙﾊﾟﾗﾒｰﾀ情報送受信
            TEDSInformation,                      // TEDS情報
            TriggerParameter,                     // ﾄﾘｶﾞﾊﾟﾗﾒｰﾀ情報送受信
            FFTSampData,                          // FFTｻﾝﾌﾟﾙ間ﾒﾓﾘR/WﾌﾗｸﾞＳ/Wﾌﾗｸﾞ
            OSInfo,                               // OSセットアップ情報
            SysInfo,                              // SYSTEMSETUP関連情報
            RAUIFsParam,                          // RAU-IFsﾊﾟﾗﾒｰﾀ(ﾌｧｲﾙﾍｯﾀﾞｰ・ﾌｫｯﾀ等)
            RAUIFsCharParam,                      // RAU-IFs文字列設定(ﾌｧｲﾙﾍｯﾀﾞｰ・ﾌｫｯﾀ等)

            BufferCount
        }


        /// <summary>
        /// GBM配置情報
        /// </summary>
        public enum enStBuff 
        {
            /// <summary>
            /// Gives channel positions inside the StatusInformation buffer. ReadStatusItem and the
            /// ReadCurrent... methods use a member as the index into that buffer's channel-handle
            /// table, and ReadStatusParameter uses the same order for its Int32 array. The
            /// slot-numbered runs are contiguous, so 0-based slot n of a run starting at S sits at
            /// S + n; for example Slot1ModuleStatus is 9, and slot 2 is 11, Slot3ModuleStatus.
            /// </summary>
            Slot1ModuleInfo = 0,                  // ﾓｼﾞｭｰﾙ情報格納開始位置
            Slot2ModuleInfo,                 
            Slot3ModuleInfo,                 
            Slot4ModuleInfo,                 
            Slot5ModuleInfo,                 
            Slot6ModuleInfo,                 
            Slot7ModuleInfo,                 
            Slot8ModuleInfo,                 
            Slot9ModuleInfo,                 
            Slot1ModuleStatus,                    // ﾓｼﾞｭｰﾙｽﾃｰﾀｽ情報格納開始位置
            Slot2ModuleStatus,               
            Slot3ModuleStatus,               
            Slot4ModuleStatus,               
            Slot5ModuleStatus,               
            Slot6ModuleStatus,               
            Slot7ModuleStatus,               
            Slot8ModuleStatus,               
            Slot9ModuleStatus,               

            Printer1Info,                         // ﾌﾟﾘﾝﾀﾕﾆｯﾄ情報格納位置
            Printer2Info,                    
            Printer3Info,                    
            RecordStatus,                         // 記録状態
            /// <summary>
            /// These two adjacent channels hold the upper and lower halves of one 64-bit nanosecond
            /// count, which ReadStatusRecordFolderName joins. The other Upper32bit/Lower32bit and
            /// H/L pairs in this enum are split the same way, but no method in this class joins
            /// them.
            /// </summary>
            RecordFolderNameUpper32bit,           // 計測ﾌｫﾙﾀﾞ名(通算ﾅﾉ秒:上位32ﾋﾞｯﾄ）
            RecordFolderNameLower32bit,           // 計測ﾌｫﾙﾀﾞ名(通算ﾅﾉ秒:下位32ﾋﾞｯﾄ)
            PrinterRecordStatus,                  // ﾌﾟﾘﾝﾀ記録状態
            SSDRecordStatus,                      // SSD記録状態
            MemRecordStatus,                      // ﾒﾓﾘ記録状態
            PrinterRecordFileSize,                // ﾌﾟﾘﾝﾀ記録ﾌｧｲﾙｻｲｽﾞ
            PrinterRecordWriteSizeH,              // ﾌﾟﾘﾝﾀ記録ｻｲｽﾞ上位8ﾋﾞｯﾄ
            PrinterRecordWriteSizeL,              // ﾌﾟﾘﾝﾀ記録ｻｲｽﾞ下位32ﾋﾞｯﾄ
            PrinterRecordFileNum,                 // ﾌﾟﾘﾝﾀ記録ﾌｧｲﾙ数
            PrinterRecordRoundNum,                // ﾌﾟﾘﾝﾀ記録回数
            PirnterRecordWritePoint,              // ﾌﾟﾘﾝﾀ記録書込み位置
            SSDRecordFileSize,                    // SSD記録ﾌｧｲﾙｻｲｽﾞ
            SSDRecordWriteSizeH,                  // SSD記録ｻｲｽﾞ上位8ﾋﾞｯﾄ
            SSDRecordWriteSizeL,                  // SSD記録ｻｲｽﾞ下位32ﾋﾞｯﾄ
            SSDRecordFileNum,                     // SSD記録ﾌｧｲﾙ数
            SSDRecordRoundNum,                    // SSD記録回数
            SSDRecordWritePoint,                  // SSD記録書込み位置
            MemRecordBlockNum,                    // ﾒﾓﾘﾚｺｰﾀﾞ記録ﾌﾞﾛｯｸ数
            MemRecordWriteSize,                   // ﾒﾓﾘﾚｺｰﾀﾞ記録ｻｲｽﾞ
            MemRecordWriteBlockPoint,             // ﾒﾓﾘﾚｺｰﾀﾞ記録ﾌﾞﾛｯｸ数
            SSDSizeH,                             // SSD大きさ上位32ﾋﾞｯﾄ
            SSDSizeL,                             // SSD大きさ下位32ﾋﾞｯﾄ
            SSDRemainingH,                        // SSD残量上位32ﾋﾞｯﾄ
            SSDRemainingL,                        // SSD残量下位32ﾋﾞｯﾄ
            MarginSSDSizeH,                       // 余白用SSD大きさ上位32ﾋﾞｯﾄ
            MarginSSDSizeL,                       // 余白用SSD大きさ下位32ﾋﾞｯﾄ
            PaperRemaining1,                      // ﾌﾟﾘﾝﾀ用紙残量(ﾕﾆｯﾄ1)
            PaperRemaining2,                      // ﾌﾟﾘﾝﾀ用紙残量(ﾕﾆｯﾄ2)
            PaperRemaining3,                      // ﾌﾟﾘﾝﾀ用紙残量(ﾕﾆｯﾄ3)
            /// <summary>
            /// Ten user entries follow this count, each an IPAddress channel and then a UserID
            /// channel. User n's IPAddress channel is therefore EthUser1IPAddress + 2 × (n - 1):
            /// user 4 is six places on, EthUser4IPAddress.
            /// </summary>
            EthUserMasterPersonalValue,           // 通信ユーザ数
            EthUser1IPAddress,                    // 通信ユーザ1IPアドレス
            EthUser1UserID,                       // 通信ユーザ1アクセスID
            EthUser2IPAddress,                    // 通信ユーザ2IPアドレス
            EthUser2UserID,                       // 通信ユーザ2アクセスID
            EthUser3IPAddress,                    // 通信ユーザ3IPアドレス
            EthUser3UserID,                       // 通信ユーザ3アクセスID
            EthUser4IPAddress,                    // 通信ユーザ4IPアドレス
            EthUser4UserID,                       // 通信ユーザ4アクセスID
            EthUser5IPAddress,                    // 通信ユーザ5IPアドレス
            EthUser5UserID,                       // 通信ユーザ5アクセスID
            EthUser6IPAddress,                    // 通信ユーザ6IPアドレス
            EthUser6UserID,                       // 通信ユーザ6アクセスID
            EthUser7IPAddress,                    // 通信ユーザ7IPアドレス
            EthUser7UserID,                       // 通信ユーザ7アクセスID
            EthUser8IPAddress,                    // 通信ユーザ8IPアドレス
            EthUser8UserID,                       // 通信ユーザ8アクセスID
            EthUser9IPAddress,                    // 通信ユーザ9IPアドレス
            EthUser9UserID,                       // 通信ユーザ9アクセスID
            EthUser10IPAddress,                   // 通信ユーザ10IPアドレス
            EthUser10UserID,                      // 通信ユーザ10アクセスID
            /// <summary>
            /// These are nine consecutive access-status channels. ReadStatusModuleStatus(Int32, ref
            /// Int32) adds a 0-based slot from 0 to 8 to Ch1ModuleAccessStatus and rejects any
            /// other slot before the addition.
            /// </summary>
            Ch1ModuleAccessStatus,                // ﾓｼﾞｭｰﾙｱｸｾｽ状態1
            Ch2ModuleAccessStatus,                // ﾓｼﾞｭｰﾙｱｸｾｽ状態2
            Ch3ModuleAccessStatus,                // ﾓｼﾞｭｰﾙｱｸｾｽ状態3
            Ch4ModuleAccessStatus,                // ﾓｼﾞｭｰﾙｱｸｾｽ状態4
            Ch5ModuleAccessStatus,                // ﾓｼﾞｭｰﾙｱｸｾｽ状態5
            Ch6ModuleAccessStatus,                // ﾓｼﾞｭｰﾙｱｸｾｽ状態6
            Ch7ModuleAccessStatus,                // ﾓｼﾞｭｰﾙｱｸｾｽ状態7
            Ch8ModuleAccessStatus,                // ﾓｼﾞｭｰﾙｱｸｾｽ状態8
            Ch9ModuleAccessStatus,                // ﾓｼﾞｭｰﾙｱｸｾｽ状態9
            SSDOneSampleDataSize,                 // 1ﾌﾚｰﾑ当たりのﾊﾞｲﾄ数(SSD用,ACｻﾝﾌﾟ1回分の時間を含む)
            MemoryOneSampleDataSize,              // 1ﾌﾚｰﾑ当たりのﾊﾞｲﾄ数(ﾒﾓﾘ用,ACｻﾝﾌﾟ1回分の時間を含む)
            PrinterOneSampleDataSize,             // 1ﾌﾚｰﾑ当たりのﾊﾞｲﾄ数(ﾌﾟﾘﾝﾀ用,ACｻﾝﾌﾟ1回分の時間を含む)
            UnusedMonitorGBMType,                 // 未使用
            UnusedNumberOfStartDriv,              // 未使用
            UnusedNumberOfStopDriv,               // 未使用
            MemoryMonitorGBMType,                 // ﾒﾓﾘﾓﾆﾀのﾌﾚｰﾑﾓﾆﾀとｽｸﾛｰﾙﾓﾆﾀの識別
            MemoryMonitorAcitveChType,            // ﾒﾓﾘﾓﾆﾀのﾌﾚｰﾑﾓﾆﾀで取込まれるﾃﾞｰﾀの種類
            MemoryMonitorFrameSampleNumber,       // ﾒﾓﾘﾓﾆﾀのﾌﾚｰﾑﾓﾆﾀで設定されるｻﾝﾌﾟﾙ数
            MemoryNumberOfStartDriven,            // ﾒﾓﾘﾓﾆﾀのｽﾀｰﾄ回数
            MemoryNumberOfStopDriven,             // ﾒﾓﾘﾓﾆﾀのｽﾄｯﾌﾟ回数
            SSDMonitorGBMType,                    // SSDﾓﾆﾀのﾌﾚｰﾑﾓﾆﾀとｽｸﾛｰﾙﾓﾆﾀの識別
            SSDMonitorAcitveChType,               // SSDﾓﾆﾀのﾌﾚｰﾑﾓﾆﾀで取込まれるﾃﾞｰﾀの種類
            SSDMonitorFrameSampleNumber,          // SSDﾓﾆﾀのﾌﾚｰﾑﾓﾆﾀで設定されるｻﾝﾌﾟﾙ数
            SSDNumberOfStartDriven,               // SSDﾓﾆﾀのｽﾀｰﾄ回数
            SSDNumberOfStopDriven,                // SSDﾓﾆﾀのｽﾄｯﾌﾟ回数
            PrinterMonitorGBMType,                // ﾌﾟﾘﾝﾀﾓﾆﾀのﾌﾚｰﾑﾓﾆﾀとｽｸﾛｰﾙﾓﾆﾀの識別
            PrinterMonitorAcitveChType,           // ﾌﾟﾘﾝﾀﾓﾆﾀのﾌﾚｰﾑﾓﾆﾀで取込まれるﾃﾞｰﾀの種類
            PrinterNumberOfStartDriven,           // ﾌﾟﾘﾝﾀﾓﾆﾀのｽﾀｰﾄ回数
            PrinterNumberOfStopDriven,            // ﾌﾟﾘﾝﾀﾓﾆﾀのｽﾄｯﾌﾟ回数
            PrinterRecordFileTotalNum,            // ﾌﾟﾘﾝﾀ記録ﾌｧｲﾙﾄｰﾀﾙ数
            SSDRecordFileTotalNum,                // SSD記録ﾌｧｲﾙﾄｰﾀﾙ数
            BaseBoardFPGAUpdateStatus,            // ﾍﾞｰｽﾎﾞｰﾄﾞFPGA更新状態
            /// <summary>
            /// ReadStatusModuleFPGAUpdateStatus reaches Slot1 through Slot9 by adding the 0-based
            /// slot number to Slot1FPGAUpdateStatus. Slot 0 reads this member itself, and slot 8
            /// reads the member eight places on, Slot9FPGAUpdateStatus.
            /// </summary>
            Slot1FPGAUpdateStatus,                // ﾓｼﾞｭｰﾙFPGA更新状態
            Slot2FPGAUpdateStatus,             
            Slot3FPGAUpdateStatus,             
            Slot4FPGAUpdateStatus,             
            Slot5FPGAUpdateStatus,             
            Slot6FPGAUpdateStatus,             
            Slot7FPGAUpdateStatus,             
            Slot8FPGAUpdateStatus,             
            Slot9FPGAUpdateStatus,             
            FileControlStatus,                    // ﾌｧｲﾙ制御ｽﾃｰﾀｽ
            DiagnosisStatus,                      // 自己診断ｽﾃｰﾀｽ
            SSDDiagnosisResult,                   // SSD診断結果
            MainFPGAVer,                          // ﾒｲﾝﾎﾞｰﾄﾞFpgaﾊﾞｰｼﾞｮﾝ
            MainFPGASupportStatus,                // ﾒｲﾝﾎﾞｰﾄﾞFPGAﾊﾞｰｼﾞｮﾝのｻﾎﾟｰﾄ状態
            SettingRecoveryStatus,                // 設定復帰ｽﾃｰﾀｽ
            SystemVer,                            // RAシステムﾊﾞｰｼﾞｮﾝ
            RecordStartErrorStatus,               // 記録開始処理のｴﾗｰ状態
            RecordStartTimeStampUpper32bit,       // 計測開始時刻(上位32ﾋﾞｯﾄ)
            RecordStartTimeStampLower32bit,       // 計測開始時刻(下位32ﾋﾞｯﾄ)
            RecordStartTimeScheduleUpper32bit,    // 記録開始予定時刻(上位32ﾋﾞｯﾄ)
            RecordStartTimeScheduleLower32bit,    // 記録開始予定時刻(下位32ﾋﾞｯﾄ)
            RecordEndNumber,                      // 計測終了番号
            UIFUnconnectedMode,                   // 通信端末未接続時の挙動
            PrinterRecordSampleCountUpper32bit,   // ﾌﾟﾘﾝﾀ㌉㌶記録ｻﾝﾌﾟﾙ数(上位32ﾋﾞｯﾄ)
            PrinterRecordSampleCountLower32bit,   // ﾌﾟﾘﾝﾀ㌉㌶記録ｻﾝﾌﾟﾙ数(下位32ﾋﾞｯﾄ)
            ControlModeStatus,                    // 操作盤ｺﾝﾄﾛｰﾙﾓｰﾄﾞｽﾃｰﾀｽ
            ModuleExeResultType,                  // 入力ﾓｼﾞｭｰﾙの自己診断結果種別         enControlModeStatus
            Slot1ModuleExeErrCHBit,               // ﾓｼﾞｭｰﾙの自己診断ｴﾗｰ発生CHﾋﾞｯﾄ位置   UINT :0000 0000 0000 000 CH4 CH3 CH2 CH1
            Slot2ModuleExeErrCHBit,             
            Slot3ModuleExeErrCHBit,             
            Slot4ModuleExeErrCHBit,             
            Slot5ModuleExeErrCHBit,             
            Slot6ModuleExeErrCHBit,             
            Slot7ModuleExeErrCHBit,             
            Slot8ModuleExeErrCHBit,             
            Slot9ModuleExeErrCHBit,             

            RecordFolderCount,                    // 記録ﾌｫﾙﾀﾞの件数
            AutoDeleteActiveStatus,               // 自動削除ﾌﾟﾛｾｽ動作状態

            /// <summary>
            /// ReadStatusParameter requires the caller's array to have exactly this many elements.
            /// The check compares against this enum value, not against the channel count the buffer
            /// reported at connect time.
            /// </summary>
            NumberOfContents
        }


        /// <summary>
        /// 計測ﾊﾟﾗﾒｰﾀﾊﾞｯﾌｧ
        /// </summary>
        public enum enRecPrmBuff
        {
            /// <summary>
            /// Gives positions in the Int32 array exchanged by ReadRecParameter and
            /// WriteRecParameter, one element per channel of the UIFParameter buffer. Members with
            /// H/L or Upper32bit/Lower32bit suffixes are the two halves of one quantity stored in
            /// adjacent elements, and neither method joins or splits them.
            /// </summary>
            RecordTimes = 0,                      // 記録モード(既存の記録時刻)
            MaxmumRecordMode,                     // 記録モード(MAX）
            RecordTermH,                          // 記录周期(H)
            RecordTermL,                          // 记录周期(L)
            RecordSampleCount,                    // 记录ｻﾝﾌﾟﾙ数
            IntervalTerm,                         // 非記録間隔(s)
            IntervalActive,                       // 非記録指示
            PrinterRecordActive,                  // 即時記録指示
            PrinterRecordFileSize,                // 即時記録ﾌｧｲﾙｻｲｽﾞ
            PrinterRecordSamplingTime,            // 即時記録ｻﾝﾌﾟﾘﾝｸﾞﾀｲﾑ
            PrinterRecordUserSamplingTimeH,       // 即時記録周期数値(H)
            PrinterRecordUserSamplingTimeL,       // 即時記録周期数値(L)
            SSDRecordActive,                      // SSD記録指示
            SSDRecordSamplingTime,                // SSD記録ｻﾝﾌﾟﾘﾝｸﾞﾀｲﾑ
            SSDRecordUserSamplingTimeH,           // SSD記録周期数値(H)
            SSDRecordUserSamplingTimeL,           // SSD記録周期数値(L)
            SSDRecordFileSize,                    // SSD記録ﾌｧｲﾙｻｲｽﾞ
            SSDRecordFileNum,                     // SSD記録ﾌｧｲﾙ数
            DataType,                             // 記録ﾃﾞｰﾀ
            SSDRecordWindowTimeH,                 // SSD連続記録移行時間(ﾇﾙﾁｬｰﾄで監視する周期)(S)(H)
            SSDRecordWindowTimeL,                 // SSD連続記録移行時間(ﾇﾙﾁｬｰﾄで監視する周期) (S)(L)
            MemRecordActive,                      // ﾒﾓﾘﾚｺｰﾀﾞ記録指示
            MemRecordSamplingTime,                // ﾒﾓﾘﾚｺｰﾀﾞ記録ｻﾝﾌﾟﾘﾝｸﾞﾀｲﾑ
            MemRecordUserSamplingTimeH,           // ﾒﾓﾘﾚｺｰﾀﾞ記録周期数値(H)
            MemRecordUserSamplingTimeL,            // ﾒﾓﾘﾚｺｰﾀﾞ記録周期数値(L)
            MemRecordBlockNum,                    // ﾒﾓﾘﾚｺｰﾀﾞ記録ﾌﾞﾛｯｸ数
            MemRecordSamlpeSizeH,                 // ﾒﾓﾘﾚｺｰﾀﾞ記録ﾌﾞﾛｯｸ毎ｻﾝﾌﾟﾙ数(H)
            MemRecordSamlpeSizeL,                 // ﾒﾓﾘﾚｺｰﾀﾞ記録ﾌﾞﾛｯｸ毎ｻﾝﾌﾟﾙ数(L)
            PreTriggerPosition,                   // ﾌﾟﾘﾄﾘｶﾞ発生位置(トリガ点以前の記録時間%)
            MemRecordSSDSave,                     // ﾒﾓﾘ記録保存
            COMPortNumber,                        // COMﾎﾟｰﾄ番号
            COMBaudRate,                          // COM通信速度
            COMDataLgth,                          // COMﾃﾞｰﾀ長
            COMParity,                            // COMパリティ
            COMStop,                              // COMｽﾄｯﾌﾟﾋﾞｯﾄ
            COMFlowCtrl,                          // COMﾌﾛｰ啓似
            UnusedMonitorSamplingTime,            // 未使用
            UnusedMonitorUserSamplingTimeH,       // 未使用
            UnusedMonitorUserSamplingTimeL,       // 未使用
            UnusedMonitorDataType,                // 未使用
            CmdDelimiterType,                     // 応答ﾒｯｾｰｼﾞ末尾
            RecordStartTimerAcive,                // 記録開始ﾀｲﾏ設定有効
            RecordStartTimerUpper32bit,           // 記録開始時刻(上位32ﾋﾞｯﾄ)
            RecordStartTimerLower32bit,           // 記録開始時刻(下位32ﾋﾞｯﾄ)
            StartTriggerActive,                   // 記録開始ﾄﾘｶﾞ有効
            StartUpRecordingActive,               // 記録起動
            MemMonitorSamplingTime,               // ﾒﾓﾘﾓﾆﾀ監視ｻﾝﾌﾟﾘﾝｸﾞﾀｲﾑ
            MemMonitorUserSamplingTimeH,          // ﾒﾓﾘﾓﾆﾀ監視周期数値(H)
            MemMonitorUserSamplingTimeL,          // ﾒﾓﾘﾓﾆﾀ監視周期数値(L)
            MemMonitorTriggerSyncMode,            // ﾒﾓﾘﾓﾆﾀﾄﾘｶﾞ同期動作方法(0:個別CHﾄﾘｶﾞ条件判定機能時 1:開始CHﾄﾘｶﾞ条件監視機能時)
            SSDMonitorSamplingTime,               // SSD監視ｻﾝﾌﾟﾘﾝｸﾞﾀｲﾑ
            SSDMonitorUserSamplingTimeH,          // SSD監視周期数値(H)
            SSDMonitorUserSamplingTimeL,          // SSD監視周期数値(L)
            SSDMonitorDataType,                   // SSD監視ﾃﾞｰﾀ種別
            PrtMonitorSamplingTime,               // ﾌﾟﾘﾝﾀ監視ｻﾝﾌﾟﾘﾝｸﾞﾀｲﾑ
            PrtMonitorUserSamplingTimeH,          // ﾌﾟﾘﾝﾀ監視周期数値(H)
            PrtMonitorUserSamplingTimeL,          // ﾌﾟﾘﾝﾀ監視周期数値(L)
            RecordPreSet,                         // ﾌﾟﾘｾｯﾄ記録動作指示
            PrinterRecordPrintActive,             // ﾌﾟﾘﾝﾀ記録のﾌﾟﾘﾝﾄ動作指示
            PrinterRecordSheetNum,                // ﾌﾟﾘﾝﾀのﾌﾗｲﾎﾟｲﾝﾄ設定用帳票番号
            ControlMode,                          // 操作盤ｺﾝﾄﾛｰﾙﾓｰﾄﾞ切り替え要求
            PrinterRecordAnySpeedValue,           // ﾌﾟﾘﾝﾀ記録の任意速度送り値
            PrinterRecordAnySpeedUnit,            // ﾌﾟﾘﾝﾀ記録の任意速度送り単位
            MemRecordCSVOutput,                   // ﾒﾓﾘ記録CSV出力指示
            MemRecordCSVOutputRange,              // ﾒﾓﾘ記録CSV出力範囲
            PrinterRecordAnySpeedActive,          // ﾌﾟﾘﾝﾀ記録原稿紙送り任意設定有無

            //****** Ver3.14.1r1修正部 ***********
            CustomFunctionStartTrig,
            /// <summary>
            /// CustomFunctionStartTrig above has the value 66, and this block runs to
            /// CustomFunctionWindowRecord at 71. The explicit NumberOfContents = 72 therefore
            /// equals the implicit next value. An item added after 71 without raising that 72 would
            /// share its value, and the length checks would still demand 72-element arrays.
            /// </summary>
            CustomFunctionStopTrig,
            CustomFunctionRepeatRecord,
            CustomFunctionInterval,
            CustomFunctionStartTime,
            CustomFunctionWindowRecord,
            //****** Ver3.14.1r1修正部 ***********

            NumberOfContents = 72
        }

        /// <summary>
        /// 記録状態
        /// </summary>
        public enum enRecStatusInGBM
        {
            /// <summary>
            /// Lists the values the RecordStatus channel reports. ReadStatusRecordStatus treats
            /// anything below 0, or at or above NumberOfParameter (13), as invalid.
            /// </summary>
            Booting = 0,                          // ﾌﾞｰﾄ中                              
            PreMonitor,                           // 記録前ﾓﾆﾀ中                         
            Monitoring,                           // ﾄﾘｶﾞ待ండ(連続記録でも14へ遷移)    
            PostMonitor,                          // 記録後ﾓﾆﾀ中                         
            PrtHeaderOuting,                      // ﾊﾟｼﾝﾀﾞｲﾚｸﾄﾌﾟﾘﾝﾄ記録時、ﾍｯﾀﾞ出力中           
            Waiting,                              // 記録待機中                          
            WaitStartTrigger,                     // 記录開始ﾄﾘｶﾞ待ండ中                 
            PreparingRecord,                      // 記録準備中                          
            Recording,                            // 記録中                              
            TerminatingRecord,                    // 記録終了中                          
            Shutdown,                             // ｼｽﾃﾑｼｬｯﾄﾀﾞｳﾝ                        
            Diagnosis,                            // 自己診斷開始中                      
            UnknownFPGAVersion,                   // FPGAﾊﾞｰｼﾞｮﾝが想篋瑤笋篋瘤                    
            NumberOfParameter                     // ﾊﾟﾗﾒｰﾀ内容      
        }


        /// <summary>
        /// RA101ﾓｼﾞｭｰﾙﾊﾟﾗﾒｰﾀ
        /// </summary>
        public enum enRA101ModuleParamIndex
        {
            /// <summary>
            /// The values are explicit and not consecutive (0, 1, 3, 5, 7, 9), so positions 2, 4, 6
            /// and 8 carry no name here. Code indexing by these members gets those exact numbers,
            /// not 0 to 5.
            /// </summary>
            ActiveChannel = 0,
            Rrange = 1,
            Sig = 3,
            ACDC = 5,
            LPF = 7,
            AAF = 9
        }
        /// <summary>
        /// RA102ﾓｼﾞｭｰﾙﾊﾟﾗﾒｰﾀ
        /// </summary>
        public enum enRA102ModuleParamIndex
        {
            /// <summary>
            /// This enum uses a step of four after the first two items, 0, 1, 5, 9, leaving 2 to 4
            /// and 6 to 8 unnamed. enRA113ModuleParamIndex below has identical values.
            /// </summary>
            ActiveChannel = 0,
            Rrange = 1,
            Sig = 5,
            LPF = 9
        }
        /// <summary>
        /// RA113ﾓｼﾞｭｰﾙﾊﾟﾗﾒｰﾀ
        /// </summary>
        public enum enRA113ModuleParamIndex
        {
            ActiveChannel = 0,
            Rrange = 1,
            Sig = 5,
            LPF = 9
        }

        /// <summary>
        /// GBMﾘﾓｰﾄﾓﾆﾀ用 監視表示機能
        /// </summary>
        public enum enMonitorActiveChType
        {
            /// <summary>
            /// ParamNum (3) is the exclusive upper bound that the three Read...MonitorActiveChType
            /// methods test before casting the raw Int32 to this enum.
            /// </summary>
            Defined = 0,                          // 監視中で対象CHがGBM発行側で定義されている状態
            AllOn,                                // 監視中で全CHを監視している状態
            AllOff,                               // 監視中で全CHを監視していない状態
            ParamNum
        };

        /// <summary>
        /// 状態変化通知ﾃﾞｰﾀ構成一覧
        /// </summary>
        public enum enEventItems
        {
            /// <summary>
            /// Gives element positions in the Int32 array that ReadEvents fills from the
            /// EventInformation buffer. NumberOfContents (56) is the exact array length ReadEvents
            /// insists on.
            /// </summary>
            PowerKey = 0,                          // ﾊﾟﾜｰｷｰ(機器動作中はｽﾉｯﾌﾟｼｮｯﾄ)
            StartKey = 1,                          // ｽﾀｰﾄｷｰ(ｽﾉｯﾌﾟｼｮｯﾄ)
            StopKey = 2,                           // ｽﾄｯﾌﾟｷｰ
            TriggerKey = 3,                        // ﾄﾘｶﾞｷｰ(絶対値)
            PrintKey = 4,                          // 印刷ｷｰ
            MenuKey = 5,                           // ﾒﾆｭｰｷｰ(ｽﾉｯﾌﾟｼｮｯﾄ)
            LockTouchpanel = 6,                    // ﾀｯﾁﾊﾟﾈﾙﾛｯｸ
            LockPanelKey = 7,                      // 操作ﾊﾟﾈﾙｷｰﾛｯｸ
            JogdialSwitch = 8,                     // ｼﾞｮｸﾞﾀﾞｲﾔﾙｽｲｯﾁ(絶対値)(CW側が1,CCW側:0)
            JogdialRotation = 9,                   // ﾀﾞｲﾔﾙ回転方向 (Clockwise:2)
            ExtStartStopKey = 10,                  // 外部START/STOPｷｰ
            ExtFeed = 11,                          // EXT:FEED
            ExtPrint = 12,                         // EXT:PRINT
            FANStop = 13,                          // FAN停止
            OverRange = 14,                        // OverRange
            InstantaneousDataCount = 15,           //  瞬時値データ格納数(0-4固定)
            InstantaneousDataType = 16,            //  瞬時値データ種類(RAU-BASEでは0固定)
            InstantaneousDataActive1 = 17,         //  瞬時値有効ﾌﾗｸﾞ第1ﾌﾗｸﾞ
            InstantaneousDataActive2 = 18,         //  瞬時値有効ﾌﾗｸﾞ第2ﾌﾗｸﾞ

            //瞬時値CH数のサイズ分だけ順に
            Slot1_Ch1_InstantaneousData = 19,      //  スロット1番ﾓｼﾞｭｰﾙCH1瞬時値データ
            /// <summary>
            /// The instantaneous-data items follow 19 + 4 × (slot - 1) + (ch - 1) for a 1-based
            /// slot and channel. Slot 3, channel 2 gives 19 + 8 + 1 = 28, which matches
            /// Slot3_Ch2_InstantaneousData.
            /// </summary>
            Slot1_Ch2_InstantaneousData = 20,
            Slot1_Ch3_InstantaneousData = 21,
            Slot1_Ch4_InstantaneousData = 22,

            Slot2_Ch1_InstantaneousData = 23,      //  スロット2番ﾓｼﾞｭｰﾙCH1瞬時値データ
            Slot2_Ch2_InstantaneousData = 24,
            Slot2_Ch3_InstantaneousData = 25,
            Slot2_Ch4_InstantaneousData = 26,

            Slot3_Ch1_InstantaneousData = 27,      //  スロット3番ﾓｼﾞｭｰﾙCH1瞬時値データ
            Slot3_Ch2_InstantaneousData = 28,
            Slot3_Ch3_InstantaneousData = 29,
            Slot3_Ch4_InstantaneousData = 30,

            Slot4_Ch1_InstantaneousData = 31,      //  スロット4番ﾓｼﾞｭｰﾙCH1瞬時値データ
            Slot4_Ch2_InstantaneousData = 32,
            Slot4_Ch3_InstantaneousData = 33,
            Slot4_Ch4_InstantaneousData = 34,

            Slot5_Ch1_InstantaneousData = 35,      //  スロット5番ﾓｼﾞｭｰﾙCH1瞬時値データ
            Slot5_Ch2_InstantaneousData = 36,
            Slot5_Ch3_InstantaneousData = 37,
            Slot5_Ch4_InstantaneousData = 38,

            Slot6_Ch1_InstantaneousData = 39,      //  スロット6番ﾓｼﾞｭｰﾙCH1瞬時値データ
            Slot6_Ch2_InstantaneousData = 40,
            Slot6_Ch3_InstantaneousData = 41,
            Slot6_Ch4_InstantaneousData = 42,

            Slot7_Ch1_InstantaneousData = 43,      //  スロット7番ﾓｼﾞｭｰﾙCH1瞬時値データ
            Slot7_Ch2_InstantaneousData = 44,
            Slot7_Ch3_InstantaneousData = 45,
            Slot7_Ch4_InstantaneousData = 46,

            Slot8_Ch1_InstantaneousData = 47,      //  スロット8番ﾓｼﾞｭｰﾙCH1瞬時値データ
            Slot8_Ch2_InstantaneousData = 48,
            Slot8_Ch3_InstantaneousData = 49,
            Slot8_Ch4_InstantaneousData = 50,

            Slot9_Ch1_InstantaneousData = 51,      //  スロット9番ﾓｼﾞｭｰﾙCH1瞬時値データ
            Slot9_Ch2_InstantaneousData = 52,
            Slot9_Ch3_InstantaneousData = 53,
            Slot9_Ch4_InstantaneousData = 54,

            Status_InstantaneousData = 55,         //  機器ｽﾃｰﾀｽ瞬時値データ
            NumberOfContents = 56
        }

        /// <summary>
        /// TriggerBufItemﾊﾟﾗﾒｰﾀ初期値
        /// </summary>
        public enum enTriggerBuff
        {
            // Ver1.03
            TriggerOutActive = 0,                 // トリガーﾃﾞｰﾀ送信指示
            /// <summary>
            /// Gives positions in the 225-element arrays that ReadTriggerParameter fills.
            /// Start-trigger items run from 2 to 13 and the first memory-trigger items from 14 to
            /// 26. The explicit 214 below leaves positions 27 to 213 unnamed, which is 187 slots,
            /// exactly 17 blocks of enTriggerParameter.ParamCount (11) items.
            /// </summary>
            TriggerOutMode,                       // トリガーﾃﾞｰﾀ送付条件
            StrTrigExternalTrig,                  // 記録開始ﾄﾘｶﾞON位置StartTrgExternalTrig
            StrTrigAnalogSlot,                    // 記録開始ﾄﾘｶﾞONアナログﾄﾘｶﾞ条件 搭載ﾓｼﾞｭｰﾙStartTrgAnalogSlot
            StrTrigFilterTime,                    // 記録開始ﾄﾘｶﾞONアナログﾄﾘｶﾞ条件 ﾌｨﾙﾀ時間StartTrgFilterTime
            StrTrigActive,                        // 記録開始ﾄﾘｶﾞONアナログﾄﾘｶﾞ条件 CH有効/無効StartTrgActive
            StrTrigAnalogChannel,                 // 記録開始ﾄﾘｶﾞONアナログﾄﾘｶﾞ条件 設定CHStartTrgAnalogChannel
            StrTrigAnalogUpperThreshold,          // 記録開始ﾄﾘｶﾞONアナログﾄﾘｶﾞ条件 上限値スレッショルド値StartTrgAnalogUpperThreshold
            StrTrigAnalogLowerThreshold,          // 記録開始ﾄﾘｶﾞONアナログﾄﾘｶﾞ条件 下限値スレッショルド値StartTrgAnalogLowerThreshold
            StrTrigAnalogType,                    // 記録開始ﾄﾘｶﾞONアナログﾄﾘｶﾞ条件 ﾄﾘｶﾞ条件StartTrgAnalogType
            StrTrigLogicChannel,                  // 記録開始ﾄﾘｶﾞONﾛｼﾞｯｸﾄﾘｶﾞ条件 設定CHStartTrgLogicChannel
            StrTrigLogicBitActive,                // 記録開始ﾄﾘｶﾞONﾛｼﾞｯｸﾄﾘｶﾞ条件 BIT毎有効/無効StartTrgLogicBitActive
            StrTrigLogicPattern,                  // 記録開始ﾄﾘｶﾞONﾛｼﾞｯｸﾄﾘｶﾞ条件 ﾄﾘｶﾞﾊﾟﾀｰﾝStartTrgLogicPattern
            StrTrigLogicMode,                     // 記録開始ﾄﾘｶﾞONﾛｼﾞｯｸﾄﾘｶﾞ条件 ﾄﾘｶﾞﾓｰﾄﾞStartTrgLogicMode
            // Ver1.04
            MemTrigExternalTrig,                  // ﾒﾓﾘ記録ﾄﾘｶﾞON位置ﾄﾘｶﾞ条件
            MemTrigMode,                          // ﾒﾓﾘ記録ﾄﾘｶﾞONﾄﾘｶﾞﾓｰﾄﾞ
            MemTrigCh1AnalogSlot,                 // ﾒﾓﾘ記録ﾄﾘｶﾞONｱﾅﾛｸﾞﾄﾘｶﾞ条件 搭載ﾓｼﾞｭｰﾙ
            MemTrigCh1FilterTime,                 // ﾒﾓﾘ記録ﾄﾘｶﾞON 1chｱﾅﾛｸﾞﾄﾘｶﾞ条件 ﾌｨﾙﾀ時間
            MemTrigCh1Active,                     // ﾒﾓﾘ記録ﾄﾘｶﾞONｱﾅﾛｸﾞﾄﾘｶﾞ条件 CH有効/無効
            MemTrigCh1AnalogChannel,              // ﾒﾓﾘ記録ﾄﾘｶﾞON 1chｱﾅﾛｸﾞﾄﾘｶﾞ条件 設定CH
            MemTrigCh1AnalogUpperThreshold,       // ﾒﾓﾘ記録ﾄﾘｶﾞON 1chｱﾅﾛｸﾞﾄﾘｶﾞ条件 上限値ｽﾚｯｼｮﾙﾄﾞ値
            MemTrigCh1AnalogLowerThreshold,       // ﾒﾓﾘ記録ﾄﾘｶﾞON 1chｱﾅﾛｸﾞﾄﾘｶﾞ条件 下限値ｽﾚｯｼｮﾙﾄﾞ値
            MemTrigCh1AnalogType,                 // ﾒﾓﾘ記録ﾄﾘｶﾞON 1chｱﾅﾛｸﾞﾄﾘｶﾞ条件 ﾄﾘｶﾞ条件
            MemTrigCh1LogicChannel,               // ﾒﾓﾘ記録ﾄﾘｶﾞON 1chﾛｼﾞｯｸﾄﾘｶﾞ条件 設定CH
            MemTrigCh1LogicBitActive,             // ﾒﾓﾘ記録ﾄﾘｶﾞON 1chﾛｼﾞｯｸﾄﾘｶﾞ条件 BIT毎有効/無効
            MemTrigCh1LogicPattern,               // ﾒﾓﾘ記録ﾄﾘｶﾞON 1chﾛｼﾞｯｸﾄﾘｶﾞ条件 ﾄﾘｶﾞﾊﾟﾀｰﾝ
            MemTrigCh1LogicMode,                  // ﾒﾓﾘ記録ﾄﾘｶﾞON 1chﾛｼﾞｯｸﾄﾘｶﾞ条件 ﾄﾘｶﾞﾓｰﾄﾞ
            // Ver1.04
            StpTrigAnalogSlot = 214,              // 記録停止ﾄﾘｶﾞONアナログﾄﾘｶﾞ条件 搭載ﾓｼﾞｭｰﾙ
            /// <summary>
            /// Stop-trigger items begin at 214 and follow the order of enTriggerParameter, so item
            /// k of that enum sits at 214 + k. LogicMode (10) gives 224, one below ParamCount
            /// (225). The start block (3 to 13) and the first memory block (16 to 26) follow the
            /// same order.
            /// </summary>
            StpTrigFilterTime,                    // 記録停止ﾄﾘｶﾞONアナログﾄﾘｶﾞ条件 ﾌｨﾙﾀ時間
            StpTrigActive,                        // 記録停止ﾄﾘｶﾞONアナログﾄﾘｶﾞ条件 CH有効/無効
            StpTrigAnalogChannel,                 // 記録停止ﾄﾘｶﾞONアナログﾄﾘｶﾞ条件 設定CH
            StpTrigAnalogUpperThreshold,          // 記録停止ﾄﾘｶﾞONアナログﾄﾘｶﾞ条件 上限値スレッショルド値
            StpTrigAnalogLowerThreshold,          // 記録停止ﾄﾘｶﾞONアナログﾄﾘｶﾞ条件 下限値スレッショルド値
            StpTrigAnalogType,                    // 記課停止ﾄﾘｶﾞONアナログﾄﾘｶﾞ条件 ﾄﾘｶﾞ条件
            StpTrigLogicChannel,                  // 記録停止ﾄﾘｶﾞONﾛｼﾞｯｸﾄﾘｶﾞ条件 設定CH
            StpTrigLogicBitActive,                // 記録停止ﾄﾘｶﾞONﾛｼﾞｯｸﾄﾘｶﾞ条件 BIT毎有効/無効
            StpTrigLogicPattern,                  // 記録停止ﾄﾘｶﾞONﾛｼﾞｯｸﾄﾘｶﾞ条件 ﾄﾘｶﾞﾊﾟﾀｰﾝ
            StpTrigLogicMode ,                    // 記録停止ﾄﾘｶﾞONﾛｼﾞｯｸﾄﾘｶﾞ条件 ﾄﾘｶﾞﾓｰﾄﾞ

            /// <summary>
            /// ReadTriggerParameter rejects any Int64 array whose length is not 225, before it
            /// checks the connection.
            /// </summary>
            ParamCount = 225
        }

        /// <summary>
        /// トリガOutﾊﾟﾗﾒｰﾀご初期値
        /// Trg単位ごとのﾊﾟﾗﾒｰﾀ=11
        /// </summary>
        public enum enTriggerParameter
        {
            /// <summary>
            /// Gives offsets within one trigger block of 11 items. Adding an offset to a block's
            /// first position in enTriggerBuff reaches the item: 3 for the start block's
            /// AnalogSlot, 16 for the first memory block and 214 for the stop block. For example,
            /// AnalogUpperThreshold (4) in the stop block is 218.
            /// </summary>
            AnalogSlot = 0,                       // 　トリガモジュール種別
            FilterTime,                           // 　トリガ判断用フィルタ時間
            ChannelActive,                        // 　トリガ条件のON/OFF判定
            AnalogChannel,                        // 　トリガ条件判定ch
            AnalogUpperThreshold,                 // 　トリガレベル上限値
            AnalogLowerThreshold,                 // 　トリガレベル下限値
            AnalogType,                           // 　トリガ条件判定AND/OR条件
            LogicChannel,                         // 　ロジックトリガ条件判定ch
            LogicBitActive,                       // 　BIT毎トリガ条件有効信号
            LogicPattern,                         // 　トリガパターン
            LogicMode,                            // 　トリガモード

            ParamCount = 11
        }

        /// <summary>
        /// ﾒﾓﾘﾚｺｰﾀﾞ ﾌﾞﾛｯｸｽﾃｰﾀｽ専用ﾃﾞｰﾀ構造 ﾁｬﾝﾈﾙ内容ﾃﾞｰﾀ
        /// </summary>
        public enum enMemRecStatusChContents
        {
            TriggerStatus = 0,
            BlockStatus = 1,

            Number = 2,
        }

        /// <summary>
        /// ﾒﾓﾘﾚｺｰﾀﾞ ﾌﾞﾛｯｸｽﾃｰﾀｽ専用ﾃﾞｰﾀ構造 各ﾁｬﾝﾈﾙ ﾌﾞﾛｯｸｽﾃｰﾀｽ内容ﾃﾞｰﾀ
        /// </summary>
        public enum enMemRecBlockStatusContents
        {
            /// <summary>
            /// Gives positions of the Int64 values ReadMemoryRecordStatusItem copies from one
            /// channel record. Number (5) fixes how many values it reads, so its receive block is 8
            /// + 5 × 8 = 48 bytes.
            /// </summary>
            Status = 0,
            TriggerPoint,
            SampleNumber,
            EndPoint,

            AllSampleNumber,
            Number
        }

        /// <summary>
        /// ﾒﾓﾘﾚｺｰﾀﾞ ﾌﾞﾛｯｸｽﾃｰﾀｽ専用ﾃﾞｰﾀ構造 各ﾁｬﾝﾈﾙ ﾌﾞﾛｯｸｽﾃｰﾀｽ内容ﾃﾞｰﾀ
        /// </summary>
        public enum enMemRecTriggerStatusBlockContents
        {
            RoundCounter = 0,
            BusyBlock,

            Number  // 2
        }

        #endregion




        #region Private Struct

        /// <summary>
        /// GBM2ｾﾝﾄﾞﾊﾟﾗﾒｰﾀｽﾄﾗｸﾁｬ
        /// </summary>
        private struct GBMParameter_t
        {

            /// <summary>
            /// Holds the state of one buffer kind. iID is the connection handle, and a negative
            /// value means not connected. iChannelCount, iElementCount, iSampleSize and
            /// iSampleNumber are the layout GetBufferInformation reads after connecting. iChHandle
            /// holds one native handle per channel, with -1 where the lookup failed. uiSec/uiNSec
            /// remember the last sample time read or written through the parameter methods.
            /// </summary>
            public Int32 iID;                     // ｺﾈｸｼｮﾝID（接続ﾊﾟﾗﾒｰﾀ）
            public Int32 iChannelCount;           // ﾈｲﾃｨﾌﾞｻﾝﾌﾟﾙ内ﾒｯｾｰｼﾞﾌﾞﾛｯｸ数（正確にはﾒｯｾｰｼﾞﾌﾞﾛｯｸ数 なんちゃってだめだめ）（接続ﾊﾟﾗﾒｰﾀ）
            public Int32[] iChHandle;             // ﾒｯｾｰｼﾞﾌﾞﾛｯｸﾊﾝﾄﾞﾙ
            public Int32 iElementCount;           // ﾒｯｾｰｼﾞﾌﾞﾛｯｸ内ｴﾚﾒﾝﾄ数（接続ﾊﾟﾗﾒｰﾀ）
            public Double dTimeDiff;              // 時刻差シフト（接続ﾊﾟﾗﾒｰﾀ）
            /// <summary>
            /// Most methods treat this as the size of a whole sample including the 8-byte header:
            /// they allocate this many bytes for GBMReadCurrentSampleEx, and subtract
            /// Marshal.SizeOf(GBMTime_t) before dividing the rest among channels. The monitor
            /// readers instead allow reads of up to iSampleSize + 8 bytes.
            /// </summary>
            public Int32 iSampleSize;             // ﾈｲﾃｨﾌﾞｻﾝﾌﾟﾙﾊﾞｲﾄｻｲｽﾞ（厳密には時間を除いたｻｲｽﾞ）
            public Int32 iSampleNumber;           // ﾈｲﾃｨﾌﾞｻﾝﾌﾟﾙ数
            public UInt16 usDataType;             // 変数のﾊﾞｲﾄ境界？
            public UInt32 uiSec;                  // 秒
            public UInt32 uiNSec;                 // ﾅﾉ秒
            public String stBufferName;           // ﾊﾞｯﾌｧ名

            /// <summary>
            /// Marks every count and the handle as -1, so checks such as iID &lt; 0 and iSampleSize
            /// &lt;= 0 reject an entry that was never connected. GBM_t does not call this
            /// constructor; it assigns the same values field by field.
            /// </summary>
            public GBMParameter_t( int a )
            {
                iID = -1;                     // ｺﾈｸｼｮﾝID（接続ﾊﾟﾗﾒｰﾀ）
                iChannelCount = -1;           // ﾈｲﾃｨﾌﾞｻﾝﾌﾟﾙ内ﾒｯｾｰｼﾞﾌﾞﾛｯｸ数（正確にはﾒｯｾｰｼﾞﾌﾞﾛｯｸ数 なんちゃってだめだめ）（接続ﾊﾟﾗﾒｰﾀ）
                iChHandle = null;             // ﾒｯｾｰｼﾞﾌﾞﾛｯｸﾊﾝﾄﾞﾙ
                iElementCount = -1;           // ﾒｯｾｰｼﾞﾌﾞﾛｯｸ内ｴﾚﾒﾝﾄ数（接続ﾊﾟﾗﾒｰﾀ）
                dTimeDiff = -1;               // 時刻差シフト（接続ﾊﾟﾗﾒｰﾀ）
                iSampleSize = -1;             // ﾈｲﾃｨﾌﾞｻﾝﾌﾟﾙﾊﾞｲﾄｻｲｽﾞ（厳密には時間を除いたｻｲｽﾞ）
                iSampleNumber = -1;           // ﾈｲﾃｨﾌﾞｻﾝﾌﾟﾙ数
                usDataType = 0;               // 変数のﾊﾞｲﾄ境界？
                uiSec = 0;                    // 秒
                uiNSec = 0;                   // ﾅﾉ秒
                stBufferName="non";           // ﾊﾞｯﾌｧ名
            }
        }

        /// <summary>
        /// ↑ﾊﾟﾗﾒｰﾀの構造体
        /// </summary>
        private struct GBM_t
        {
            /// <summary>
            /// Holds one entry per enGBMBuffer value. The ConnectTo... methods pass an element with
            /// ref tGBM.tParameter[i], so Connect and GetBufferInformation update the element
            /// stored in this array rather than a copy of the struct.
            /// </summary>
            public GBMParameter_t[] tParameter;

            public GBM_t( int a )
            {

                // Array elements start as default structs, with iID 0 and iChHandle null. The loop
                // below overwrites them with the -1 markers, but leaves iChHandle null until
                // GetBufferInformation finds at least one channel for that entry.
                tParameter = new GBMParameter_t[ (int)enGBMBuffer.BufferCount ];
                for ( int i = 0; i < (int)enGBMBuffer.BufferCount; i++ )
                {
                    // Each entry starts unconnected. The if chain after these assignments gives it
                    // the key that Connect looks up in the INI file to find the real buffer name,
                    // so the string chosen there must match the INI key, not the buffer name
                    // itself.
                    tParameter[i].iID = -1;                     // ｺﾈｸｼｮﾝID（接続ﾊﾟﾗﾒｰﾀ）
                    tParameter[i].iChannelCount = -1;           // ﾈｲﾃｨﾌﾞｻﾝﾌﾟﾙ内ﾒｯｾｰｼﾞﾌﾞﾛｯｸ数（正確にはﾒｯｾｰｼﾞﾌﾞﾛｯｸ数 なんちゃってだめだめ）（接続ﾊﾟﾗﾒｰﾀ）
                    tParameter[i].iElementCount = -1;           // ﾒｯｾｰｼﾞﾌﾞﾛｯｸ内ｴﾚﾒﾝﾄ数（接続ﾊﾟﾗﾒｰﾀ）
                    tParameter[i].dTimeDiff = -1;               // 時刻差シフト（接続ﾊﾟﾗﾒｰﾀ）
                    tParameter[i].iSampleSize = -1;             // ﾈｲﾃｨﾌﾞｻﾝﾌﾟﾙﾊﾞｲﾄｻｲｽﾞ（厳密には時間を除いたｻｲｽﾞ）
                    tParameter[i].iSampleNumber = -1;           // ﾈｲﾃｨﾌﾞｻﾝﾌﾟﾙ数
                    tParameter[i].usDataType = 0;               // 変数のﾊﾞｲﾄ境界？
                    tParameter[i].uiSec = 0;                    // 秒
                    tParameter[i].uiNSec = 0;                   // ﾅﾉ秒

                    // ﾊﾞｯﾌｧ名設定
                    if ( i == (int)enGBMBuffer.MemoryMonitorFrame )
                        tParameter[i].stBufferName = "MemoryFrameMonitor";
                    else if ( i == (int)enGBMBuffer.MemoryMonitorScroll )
                        tParameter[i].stBufferName = "MemoryScrollMonitor";
                    else if ( i == (int)enGBMBuffer.SSDMonitorFrame )
                        tParameter[i].stBufferName = "SSDFrameMonitor";
                    else if ( i == (int)enGBMBuffer.SSDMonitorScroll )
                        tParameter[i].stBufferName = "SSDScrollMonitor";
                    else if ( i == (int)enGBMBuffer.PrtMonitorScroll )
                        tParameter[i].stBufferName = "PrinterScrollMonitor";
                    else if ( i == (int)enGBMBuffer.EventInformation )
                        tParameter[i].stBufferName = "EventInformation";
                    else if ( i == (int)enGBMBuffer.StatusInformation )
                        tParameter[i].stBufferName = "StatusInformation";
                    else if ( i == (int)enGBMBuffer.MemoryRecordStatusInformation )
                        tParameter[i].stBufferName = "MemoryRecordStatusInformation";
                    else if ( i == (int)enGBMBuffer.ErrorInformation )
                        tParameter[i].stBufferName = "ErrorInformation";
                    else if ( i == (int)enGBMBuffer.UIFParameter )
                        tParameter[i].stBufferName = "UIFParameter";
                    else if ( i == (int)enGBMBuffer.UIFModuleParameter )
                        tParameter[i].stBufferName = "UIFModuleParameter";
                    else if ( i == (int)enGBMBuffer.TEDSInformation )
                        tParameter[i].stBufferName = "TEDSInformation";
                    else if ( i == (int)enGBMBuffer.TriggerParameter )      // ver1.06
                        tParameter[i].stBufferName = "TriggerParameter";
                    else if ( i == (int)enGBMBuffer.FFTSampData )           // ver3.0
                        tParameter[i].stBufferName = "FFTSampData";
                    else if ( i == (int)enGBMBuffer.OSInfo )           // Ver4.0
                        tParameter[i].stBufferName = "OSInfo";
                    else if ( i == (int)enGBMBuffer.SysInfo )           // Ver4.0
                        tParameter[i].stBufferName = "SystemInfo";
                    else if ( i == (int)enGBMBuffer.RAUIFsParam )       // Ver4.0
                        tParameter[i].stBufferName = "RAUIFsParameter";
                    else if ( i == (int)enGBMBuffer.RAUIFsCharParam )   // Ver4.0
                        tParameter[i].stBufferName = "RAUIFsCharParameter";
                    else
                        tParameter[i].stBufferName = "non";
                }
            }
        }
        #endregion


        /// <summary>
        /// GBMﾊﾟﾗﾒｰﾀの構造体
        /// </summary>
        private GBMIF.GBM_t tGBM;


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GBMIF()
        {
            // GBMﾊﾟﾗﾒｰﾀの初期化
            tGBM = new GBM_t( 0 );
        }


        #region dll型定義
        /// <summary>
        /// Opens the named buffer; the name is plain for a local connection and prefixed with
        /// //host:port/ for a remote one, as Connect builds it. Connect treats a negative return as
        /// failure and stores any other value as the handle. String arguments are marshalled as
        /// ANSI, the DllImport default.
        /// </summary>
        [DllImport( "GBMx64.dll", EntryPoint = "GBMConnect" )]
        public static extern Int32 GBMConnect( String psBufferName );

        /// <summary>
        /// Takes the handle stored in iID. Every DisconnectRemote... method calls this function,
        /// whether the entry was opened locally or remotely.
        /// </summary>
        [DllImport( "GBMx64.dll", EntryPoint = "GBMRemoteDisconnect" )]
        public static extern Int32 GBMRemoteDisconnect( Int32 iniInstance );

        /// <summary>
        /// Each IntPtr output must point at unmanaged memory the caller allocated: four bytes each
        /// in GetBufferInformation, and two for pDataType. pTimeDiff is a managed double[] that the
        /// marshaller pins, so the native write lands in the array itself without a copy back.
        /// </summary>
        [DllImport( "GBMx64.dll", EntryPoint = "GBMReadBufferInfoEx" )]
        public static extern Int32 GBMReadBufferInfoEx( Int32 iIndex, String pBufferName,
                                                 IntPtr pChannelCount, IntPtr pNumberChannelElements,
                                                 Double[] pTimeDiff, IntPtr pSampleSize,
                                                 IntPtr pNumSamples, IntPtr pDataType,
                                                 IntPtr pReserved );

        /// <summary>
        /// Gives the same outputs as GBMReadBufferInfoEx, but the connection is identified by a
        /// server string plus the instance handle. GetBufferInformation passes the full
        /// //host:port/name string as psServerName and null as pBufferName.
        /// </summary>
        [DllImport( "GBMx64.dll", EntryPoint = "GBMRemoteReadBufferInfoEx" )]
        public static extern Int32 GBMRemoteReadBufferInfoEx(
            String psServerName, Int32 iInstance,
            String pBufferName, IntPtr pChannelCount,
            IntPtr pNumberChannelElements, Double[] pTimeDiff,
            IntPtr pSampleSize, IntPtr pNumSamples,
            IntPtr pDataType, IntPtr pReserved );

        /// <summary>
        /// Looks up one channel by index. pChannelName receives the channel's name in the
        /// StringBuilder, which is marshalled as an ANSI buffer as large as the builder's capacity,
        /// and plHandle receives the channel handle that the per-channel read and write calls take.
        /// Callers here pass null for the parts they do not need.
        /// </summary>
        [DllImport( "GBMx64.dll", EntryPoint = "GBMReadChannelInfo" )]
        public static extern Int32 GBMReadChannelInfo( Int32 iInstance, Int32 iChanIndex,
                                                [MarshalAs( UnmanagedType.LPStr )]StringBuilder pChannelName,
                                                String pChannelAlias, IntPtr plHandle );


        /// <summary>
        /// Declares the found-sample count as an IntPtr, unlike the Since variants further down,
        /// which take ref Int32. A caller must therefore supply four bytes of unmanaged memory for
        /// it.
        /// </summary>
        [DllImport( "GBMx64.dll", EntryPoint = "GBMReadSamplesSinceEx" )]
        public static extern Int32 GBMReadSamplesSinceEx( int iInstance,
                                                            uint ulTimeSecs, uint ulTimeNSecs,
                                                            int iMaxSamples,
                                                            IntPtr piFoundSamples, IntPtr pDestBuffer );

        /// <summary>
        /// Copies the newest whole sample, time header first, into pDestBuffer. Callers here size
        /// that block to the entry's iSampleSize.
        /// </summary>
        [DllImport( "GBMx64.dll", EntryPoint = "GBMReadCurrentSampleEx" )]
        public static extern Int32 GBMReadCurrentSampleEx( int iInstance, IntPtr pDestBuffer );

        /// <summary>
        /// Reads only the first iReadSize bytes of the newest sample, which lets the monitor
        /// readers take a prefix of a large sample into caller-owned memory.
        /// </summary>
        [DllImport( "GBMx64.dll", EntryPoint = "GBMReadCurrentSampleBySpecifiedSizeEx" )]
        public static extern Int32 GBMReadCurrentSampleBySpecifiedSizeEx( int iInstance, int iReadSize, IntPtr pDestBuffer );

        /// <summary>
        /// Reads up to iMaxSamples records of one channel, identified by its channel handle rather
        /// than the connection handle. The ref parameter receives how many records were found.
        /// ReadStatusItem and ReadMemoryRecordStatusItem pass time 0,0 and a maximum of 1.
        /// </summary>
        [DllImport( "GBMx64.dll", EntryPoint = "GBMReadChannelSinceEx" )]
        public static extern Int32 GBMReadChannelSinceEx( Int32 iInt32ChanHandle,
                                                   UInt32 ulTimeSecs, UInt32 ulTimeNSecs,
                                                   Int32 iMaxSamples,
                                                   ref Int32 piFoundSamples, IntPtr pDestBuffer );

        /// <summary>
        /// Writes a whole sample of values stamped with the given time. WriteRecParameter supplies
        /// a time 1 ms past the last one this entry saw.
        /// </summary>
        [DllImport( "GBMx64.dll", EntryPoint = "GBMWriteSampleEx" )]
        public static extern Int32 GBMWriteSampleEx( int iInstance,
                                                uint ulTimeSecs, uint ulTimeNSecs, IntPtr pVals );

        /// <summary>
        /// Writes selected channels: piChannels points at a list of channel handles ended by -1,
        /// and pVals at their values. Every caller in this class writes a single channel, so the
        /// list is the handle followed by -1.
        /// </summary>
        [DllImport( "GBMx64.dll", EntryPoint = "GBMWriteChannelsEx" )]
        public static extern Int32 GBMWriteChannelsEx( int iInstance, uint uiTimeSecs, uint uiTimeNSecs,
                                                 IntPtr piChannels, IntPtr pVals );

        /// <summary>
        /// This is the non-Ex counterpart of GBMReadCurrentSampleBySpecifiedSizeEx and takes the
        /// same three arguments.
        /// </summary>
        [DllImport( "GBMx64.dll", EntryPoint = "GBMReadCurrentSampleBySpecifiedSize" )]
        public static extern Int32 GBMReadCurrentSampleBySpecifiedSize(Int32 iInstance, Int32 iReadSize, IntPtr pDestBuffer);

        /// <summary>
        /// Reads samples since the given time, limited to iMaxSamples and to iReadSize bytes each,
        /// and reports the count through the ref parameter. ReadScrollMonitorData calls the Ex form
        /// declared next.
        /// </summary>
        [DllImport( "GBMx64.dll", EntryPoint = "GBMReadSamplesBySpecifiedSizeSince" )]
        public static extern Int32 GBMReadSamplesBySpecifiedSizeSince(
                                                            int iInstance, int iReadSize,
                                                            uint ulTimeSecs, uint ulTimeNSecs,
                                                            Int32 iMaxSamples,
                                                            ref Int32 piFoundSamples, IntPtr pDestBuffer );

        [DllImport( "GBMx64.dll", EntryPoint = "GBMReadSamplesBySpecifiedSizeSinceEx" )]
        public static extern Int32 GBMReadSamplesBySpecifiedSizeSinceEx(
                                                            int iInstance, int iReadSize,
                                                            uint ulTimeSecs, uint ulTimeNSecs,
                                                            Int32 iMaxSamples,
                                                            ref Int32 piFoundSamples, IntPtr pDestBuffer);


        /// <summary>
        /// Copies the newest record of one channel into pDestBuffer: its 8-byte time header
        /// followed by that channel's values. The single-value status readers allocate 8 + 4 = 12
        /// bytes for it.
        /// </summary>
        [DllImport( "GBMx64.dll", EntryPoint = "GBMReadCurrentChannelEx" )]
        public static extern Int32 GBMReadCurrentChannelEx( Int32 iChanHandle, IntPtr pDestBuffer );


        #endregion

        #region 内部関数
        /// <summary>
        /// GBMﾊﾞｯﾌｧから接続情報を読み込む
        /// </summary>
        /// <param name="inreftPram">GBM接続ﾊﾟﾗﾒｰﾀ内容を格納する構造体(関数内でﾊﾟﾗﾒｰﾀ内容を記録)</param>
        /// <param name="inbRemote">遠隔接続指定(true:遠隔　false:ﾛｰｶﾙ)</param>
        /// <param name="instGBMBufferName">GBMﾊﾞｯﾌｧ名(ﾌﾙﾊﾟｽ．例//localhost/MemoryFrameMonitor)</param>
        /// <returns>成功:GBMﾊﾞｯﾌｧ情報取得成功数 失敗:GBMｴﾗｰｺｰﾄﾞ(−1)</returns>
        private int GetBufferInformation( ref GBMParameter_t inreftPram, Boolean inbRemote, String instGBMBufferName )
        {
            // Fills the layout fields of one entry after GBMConnect has succeeded, using the
            // handle already stored in inreftPram.iID. It returns the native buffer-info result.
            // The per-channel handle lookups do not affect that result, so a channel whose lookup
            // fails shows up only as -1 in iChHandle.
            int iResult = 0;                // 実行結果
            int iIndex;                      // ﾙｰﾌﾟ用ﾛｰｶﾙﾊﾟﾗﾒｰﾀ(ch数等のﾙｰﾌﾟ)

            // ﾛｰｶﾙﾊﾟﾗﾒｰﾀ
            int[] iChCount = new int[1];                                                        // GBMから取得したﾊﾟﾗﾒｰﾀを格納する一時配列
            // Each output gets its own four-byte unmanaged block, because the native call writes
            // through raw pointers. The values are copied into the one-element managed arrays
            // afterwards with Marshal.Copy.
            IntPtr pChCount = Marshal.AllocCoTaskMem( Marshal.SizeOf( typeof( Int32 ) ) );      // 上記配列に対するﾎﾟｲﾝﾀ
            int[] iNumberChElmt = new int[1];                                                   // GBMから取得したﾊﾟﾗﾒｰﾀを格納する一時配列
            IntPtr pNumberChElmt = Marshal.AllocCoTaskMem( Marshal.SizeOf( typeof( Int32 ) ) ); // 上記配列に対するﾎﾟｲﾝﾀ

            double[] dTimeDiff = new double[1];                                                 // GBMから取得したﾊﾟﾗﾒｰﾀを格納する一時配列
            int[] iSampleSize = new int[1];                                                     // GBMから取得したﾊﾟﾗﾒｰﾀを格納する一時配列
            IntPtr pSampleSize = Marshal.AllocCoTaskMem( Marshal.SizeOf( typeof( Int32 ) ) );   // 上記配列に対するﾎﾟｲﾝﾀ

            int[] iSampleNumber = new int[1];                                                   // GBMから取得したﾊﾟﾗﾒｰﾀを格納する一時配列
            IntPtr pSampleNumber = Marshal.AllocCoTaskMem( Marshal.SizeOf( typeof( Int32 ) ) ); // 上記配列に対するﾎﾟｲﾝﾀ

            // Two bytes match the UInt16 usDataType, which is read back with Marshal.ReadInt16.
            IntPtr pDataType = Marshal.AllocHGlobal( 2 );                                       // 上記配列に対するﾎﾟｲﾝﾀ
            IntPtr pReserved = Marshal.AllocCoTaskMem( Marshal.SizeOf( typeof( Int32 ) ) );     // 上記配列に対するﾎﾟｲﾝﾀ(使われないﾊﾟﾗﾒｰﾀ？)


            // GBMから取得したﾊﾟﾗﾒｰﾀを格納する一時配列からﾊﾟﾗﾒｰﾀ局所格納領域に転記
            if ( inbRemote )
            {
                // 該当ﾊﾞｯﾌｧﾊﾟﾗﾒｰﾀ(配置順)を取得 遠隔
                iResult = GBMRemoteReadBufferInfoEx( instGBMBufferName, inreftPram.iID, null,
                                                     pChCount, pNumberChElmt, dTimeDiff,
                                                     pSampleSize, pSampleNumber, pDataType, pReserved );
            }
            else
            {
                // 該当ﾊﾞｯﾌｧﾊﾟﾗﾒｰﾀ(配置順)を取得 ﾛｰｶﾙ
                iResult = GBMReadBufferInfoEx( inreftPram.iID, null,
                                               pChCount, pNumberChElmt, dTimeDiff,
                                               pSampleSize, pSampleNumber, pDataType, pReserved );
            }

            // 該当ﾊﾞｯﾌｧﾊﾟﾗﾒｰﾀ(配置順)を取得後
            if ( iResult >= 0 )
            {
                // The outputs are copied only after a non-negative return. On failure the entry
                // keeps the -1 values Connect wrote, so later checks such as iSampleSize <= 0 and
                // iID-based size checks still reject it.
                Marshal.Copy( pChCount, iChCount, 0, 1 );
                Marshal.Copy( pNumberChElmt, iNumberChElmt, 0, 1 );
                Marshal.Copy( pSampleSize, iSampleSize, 0, 1 );
                Marshal.Copy( pSampleNumber, iSampleNumber, 0, 1 );
                // Casting Int16 to ushort keeps the bit pattern, so a native value of 0xFFFF
                // becomes 65535 rather than -1.
                ushort usDataType = (ushort)Marshal.ReadInt16( pDataType );

                // ﾊﾟﾗﾒｰﾀを転記
                inreftPram.iChannelCount = iChCount[0];
                inreftPram.iElementCount = iNumberChElmt[0];
                inreftPram.iSampleSize = iSampleSize[0];
                inreftPram.iSampleNumber = iSampleNumber[0];
                inreftPram.usDataType = usDataType;
                inreftPram.dTimeDiff = dTimeDiff[0];


                // A buffer that reports zero or negative channels gets no new handle table.
                // iChHandle then keeps its previous value, which is null for an entry that was
                // never connected.
                if ( inreftPram.iChannelCount > 0 )
                {
                    // ﾒｯｾｰｼﾞﾌﾞﾛｯｸ情報配置ﾊﾟﾗﾒｰﾀ取得(取得したﾊﾟﾗﾒｰﾀをﾊﾟﾗﾒｰﾀ局所格納領域に直接入れる)
                    int iCount = inreftPram.iChannelCount;
                    // One four-byte block is reused for every channel lookup, and each handle is
                    // copied out before the next call overwrites it.
                    int[] iTempHandle = new int[1];
                    IntPtr pTempHandle = Marshal.AllocCoTaskMem( Marshal.SizeOf( typeof( Int32 ) ) );

                    //ﾊﾟﾗﾒｰﾀ用の局所領域作成
                    inreftPram.iChHandle = new int[iCount];


                    // ﾒｯｾｰｼﾞﾌﾞﾛｯｸ数分単位ﾊﾟﾗﾒｰﾀを取得する
                    for ( iIndex = 0; iIndex < iCount; iIndex++ )
                    {
                        // 取得
                        if ( GBMReadChannelInfo( inreftPram.iID, iIndex, null, null, pTempHandle ) >= 0 )
                        {
                            Marshal.Copy( pTempHandle, iTempHandle, 0, 1 );
                            inreftPram.iChHandle[iIndex] = iTempHandle[0];
                        }
                        else
                        {
                            // -1 marks a channel whose lookup failed. ReadStatusItem,
                            // ReadMemoryRecordStatusItem and ReadModuleParameter test for a
                            // negative handle before passing it to the library.
                            inreftPram.iChHandle[iIndex] = -1;
                        }
                    }
                    Marshal.FreeCoTaskMem( pTempHandle );       // 一時ﾊﾝﾄﾞﾙ格納領域開放
                }

            }

            return iResult;

        }


        /// <summary>
        /// GBMﾊﾞｯﾌｧに接続し、そのﾊﾞｯﾌｧ情報を取得
        /// </summary>
        /// <param name="inreftPram">GBM接続ﾊﾟﾗﾒｰﾀ内容を格納する構造体(関数内でﾊﾟﾗﾒｰﾀ内容を記録)</param>
        /// <param name="inbRemote">遠隔接続指定(true:遠隔　false:ﾛｰｶﾙ)</param>
        /// <param name="instIPAddress">接続IPｱﾄﾞﾚｽ</param>
        /// <param name="instPort">ﾎﾟｰﾄ</param>
        /// <returns>成功:接続したGBMﾊﾞｯﾌｧのｱｸｾｽｲﾝﾀｰﾌｪｰｽ情報 失敗:GBMエラーコード(−1)</returns>
        private int Connect( ref GBMParameter_t inreftPram, Boolean inbRemote, String instIPAddress, String instPort )
        {
            // Resets the entry, resolves the buffer name, probes the host when remote, and opens
            // the buffer. It returns 0 once GBMConnect yields a handle, the negative GBMConnect
            // code on failure, or -1 when the probe throws. GetBufferInformation's result does not
            // change the return value; a layout read failure shows only through the -1 fields it
            // leaves.
            int iResult = 0;
            string stGBMBufferName = string.Empty;
            string stemp;

            //BufferNameを取得する為,例外的にIniFileを生成
            INIFile objGBMSystem = new INIFile( @"C:\ExampleVendor\RA\Parameter\RAGBM.ini" );



            //構造肢初期化
            inreftPram.iID = -1;                     // ｺﾈｸｼｮﾝID（接続ﾊﾟﾗﾒｰﾀ）
            // Resetting before connecting means a failed reconnect leaves the entry marked
            // unconnected, instead of holding the previous connection's handle and sizes.
            // iChHandle and stBufferName are not reset: the name is the INI key, and the old
            // handle table stays until GetBufferInformation replaces it.
            inreftPram.iChannelCount = -1;           // ﾈｲﾃｨﾌﾞｻﾝﾌﾟﾙ内ﾒｯｾｰｼﾞﾌﾞﾛｯｸ数（正確にはﾒｯｾｰｼﾞﾌﾞﾛｯｸ数 なんちゃってだめだめ）（接続ﾊﾟﾗﾒｰﾀ）
            inreftPram.iElementCount = -1;           // ﾒｯｾｰｼﾞﾌﾞﾛｯｸ内ｴﾚﾒﾝﾄ数（接続ﾊﾟﾗﾒｰﾀ）
            inreftPram.iSampleSize = -1;             // ﾈｲﾃｨﾌﾞｻﾝﾌﾟﾙﾊﾞｲﾄｻｲｽﾞ（厳密には時間を除いたｻｲｽﾞ）
            inreftPram.iSampleNumber = -1;           // ﾈｲﾃｨﾌﾞｻﾝﾌﾟﾙ数
            inreftPram.usDataType = 0;               // 変数のﾊﾞｲﾄ境界？
            inreftPram.dTimeDiff = -1;               // 時刻差シフト（接続ﾊﾟﾗﾒｰﾀ）
            inreftPram.uiNSec = 0;                   // ﾅﾉ秒
            inreftPram.uiSec = 0;                    // 秒

            //IPｱﾄﾞﾚｽ,ﾎﾟｰﾄから接続先文字列を作成する
            stemp = "//" + instIPAddress + ":" + instPort + "/";

            // The entry's stBufferName is the key, and "BufferName" the group, under which the INI
            // object is asked for the real buffer name. For a remote connection the result is
            // prefixed below, giving "//" + address + ":" + port + "/" + name; address h, port p
            // and name N give //h:p/N.
            stGBMBufferName = objGBMSystem[ "BufferName", inreftPram.stBufferName ];


            // ローカル接続/リモート接続で接続文字列が異なるので注意
            if ( inbRemote )
            {

                //存在確認
                try
                {
                    //Pingｸﾗｽ初期化
                    Ping objPing = new Ping();

                    // Ping.Send blocks for up to 20000 ms. A thrown exception, such as a
                    // PingException for a host that cannot be resolved, makes Connect return -1
                    // before GBMConnect is called.
                    objPing.Send( instIPAddress, 20000 );
                }
                catch
                {
                    return -1;
                }


                //ﾎﾟｲﾝﾄ設定
                stGBMBufferName = stemp + stGBMBufferName;
            }


            // 指定ﾊﾞｯﾌｧ名のﾊﾞｯﾌｧを接続ｲﾝﾀｰﾌｪｰｽを表す整数値(ﾊﾝﾄﾞﾙ値)をiID(接続ﾊﾟﾗﾒｰﾀ)に入れる
            if ( ( inreftPram.iID = GBMConnect( stGBMBufferName ) ) < 0 )
            {
                // GBMConnect's result is stored in iID before the test. On failure the entry
                // therefore keeps the negative code as its handle, and every later iID < 0 check
                // treats the entry as unconnected.
                iResult = inreftPram.iID;
            }
            else
            {
                // ｺﾈｸｼｮﾝID(接続ﾊﾟﾗﾒｰﾀ)に紐づくﾊﾟﾗﾒｰﾀを取得 
                GetBufferInformation( ref inreftPram, inbRemote, stGBMBufferName );
            }

            return iResult;

        }

        #endregion



        #region 通信 接続

        /// <summary> 
        /// ﾒﾓﾘﾓﾆﾀﾊﾞｯﾌｧ -ｽｸﾛｰﾙﾓﾆﾀ 
        /// </summary>
        /// <param name="inbRemote">ﾛｰｶﾙ:false　ﾘﾓｰﾄ:True</param>
        /// <param name="instIPAddress">接続先IPｱﾄﾞﾚｽ</param>
        /// <param name="instPort">ﾎﾟｰﾄ</param>
        /// <returns>true：操作成功 False：操作失敗</returns>
        public Boolean ConnectToMemMonitorScroll( Boolean inbRemote, String instIPAddress ,String instPort)
        {
            // Each ConnectTo... method differs only in the enGBMBuffer index it picks. Passing ref
            // tGBM.tParameter[iIndex] lets Connect write straight into the stored entry. Any
            // negative Connect result, whether the probe's -1 or a native error code, collapses to
            // false, so the caller does not see the code.
            int iIndex = 0;
            Boolean bResult = true;

            // The MemoryMonitorScroll entry is one of the five that ReadScrollMonitorData,
            // ReadScrollMonitorCurrentData and ReadFrameMonitorData accept. Its iSampleSize,
            // learned during this connect, caps the read sizes those methods allow.
            iIndex = (int)enGBMBuffer.MemoryMonitorScroll;

            // ﾒﾓﾘﾓﾆﾀﾊﾞｯﾌｧに接続
            if ( Connect( ref tGBM.tParameter[iIndex], inbRemote, instIPAddress, instPort ) < 0 )
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// (ﾘﾓｰﾄ)ﾒﾓﾘﾓﾆﾀﾊﾞｯﾌｧ -ｽｸﾛｰﾙﾓﾆﾀ 
        /// </summary>
        /// <returns></returns>
        public Boolean DisconnectRemoteMemMonitorScroll()
        {
            // Every DisconnectRemote... method follows this shape: it passes the entry's stored
            // iID to GBMRemoteDisconnect, even for a local connection, and turns a negative return
            // into false. The tGBM entry itself, handle and layout included, is left as it was;
            // the next Connect call resets it.
            int iIndex = 0;
            Boolean bResult = true;

            // ﾒﾓﾘﾓﾓﾆﾀﾊﾞｯﾌｧ -ｽｸﾛｰﾙﾓﾆﾀ 取得
            iIndex = (int)enGBMBuffer.MemoryMonitorScroll;

            // GBMとの接続情報を削除する
            if ( GBMRemoteDisconnect( tGBM.tParameter[iIndex].iID ) < 0 )
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary> 
        /// ﾒﾓﾘﾓﾆﾀﾊﾞｯﾌｧ -ﾌﾚｰﾑﾓﾆﾀ 
        /// </summary>
        /// <param name="inbRemote">ﾛｰｶﾙ:false　ﾘﾓｰﾄ:True</param>
        /// <param name="instIPAddress">接続先IPｱﾄﾞﾚｽ</param>
        /// <param name="instPort">ﾎﾟｰﾄ</param>
        /// <returns>true：操作成功 False：操作失敗</returns>
        public Boolean ConnectToMemMonitorFrame( Boolean inbRemote, String instIPAddress, String instPort)
        {
            int iIndex = 0;
            Boolean bResult = true;

            // The MemoryMonitorFrame entry is usually read with ReadFrameMonitorData, which copies
            // a prefix of the newest sample whose length is checked against this entry's
            // iSampleSize.
            iIndex = (int)enGBMBuffer.MemoryMonitorFrame;

            // ﾒﾓﾘﾓﾆﾀﾊﾞｯﾌｧに接続
            if ( Connect( ref tGBM.tParameter[iIndex], inbRemote, instIPAddress, instPort ) < 0 )
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// (ﾘﾓｰﾄ)ﾒﾓﾘﾓﾆﾀﾊﾞｯﾌｧ -ﾌﾚｰﾑﾓﾆﾀ 
        /// </summary>
        /// <returns></returns>
        public Boolean DisconnectRemoteMemMonitorFrame()
        {
            // For an entry that never connected, the stored iID is the -1 from GBM_t, or the
            // negative code of a failed GBMConnect, and that value is what reaches the native
            // call.
            int iIndex = 0;
            Boolean bResult = true;

            // ﾒﾓﾘﾓﾆﾀﾊﾞｯﾌｧ -ﾌﾚｰﾑﾓﾆﾀ 取得
            iIndex = (int)enGBMBuffer.MemoryMonitorFrame;

            // GBMとの接続情報を削除する
            if ( GBMRemoteDisconnect( tGBM.tParameter[iIndex].iID ) < 0 )
            {
                bResult = false;
            }

            return bResult;
        }


        /// <summary> 
        /// SSDﾓﾆﾀﾊﾞｯﾌｧ -ｽｸﾛｰﾙﾓﾆﾀ
        /// </summary>
        /// <param name="inbRemote">ﾛｰｶﾙ:false　ﾘﾓｰﾄ:True</param>
        /// <param name="instIPAddress">接続先IPｱﾄﾞﾚｽ</param>
        /// <param name="instPort">ﾎﾟｰﾄ</param>
        /// <returns>true：操作成功 False：操作失敗</returns>
        public Boolean ConnectToSSDMonitorScroll( Boolean inbRemote, String instIPAddress, String instPort)
        {
            int iIndex = 0;
            Boolean bResult = true;

            // The SSD scroll entry is read sample by sample from a start time through
            // ReadScrollMonitorData, using the sample size learned here.
            iIndex = (int)enGBMBuffer.SSDMonitorScroll;

            // SSDﾓﾆﾀﾊﾞｯﾌｧに接続
            if ( Connect( ref tGBM.tParameter[iIndex], inbRemote, instIPAddress, instPort ) < 0 )
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// (ﾘﾓｰﾄ)SSDﾓﾆﾀﾊﾞｯﾌｧ -ｽｸﾛｰﾙﾓﾆﾀ 
        /// </summary>
        /// <returns></returns>
        public Boolean DisconnectRemoteSSDMonitorScroll()
        {
            int iIndex = 0;
            Boolean bResult = true;

            // SSDﾓﾆﾀﾊﾞｯﾌｧ -ｽｸﾛｰﾙﾓﾆﾀ 取得
            iIndex = (int)enGBMBuffer.SSDMonitorScroll;

            // GBMとの接続情報を削除する
            if ( GBMRemoteDisconnect( tGBM.tParameter[iIndex].iID ) < 0 )
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary> 
        /// SSDﾓﾆﾀﾊﾞｯﾌｧ -ﾌﾚｰﾑﾓﾆﾀ
        /// </summary>
        /// <param name="inbRemote">ﾛｰｶﾙ:false　ﾘﾓｰﾄ:True</param>
        /// <param name="instIPAddress">接続先IPｱﾄﾞﾚｽ</param>
        /// <param name="instPort">ﾎﾟｰﾄ</param>
        /// <returns>true：操作成功 False：操作失敗</returns>
        public Boolean ConnectToSSDMonitorFrame( Boolean inbRemote, String instIPAddress, String instPort)
        {
            int iIndex = 0;
            Boolean bResult = true;

            // The SSD frame entry has its own handle and layout, separate from the SSD scroll
            // entry, so the two must be connected independently.
            iIndex = (int)enGBMBuffer.SSDMonitorFrame;

            // SSDﾓﾆﾀﾊﾞｯﾌｧに接続
            if ( Connect( ref tGBM.tParameter[iIndex], inbRemote, instIPAddress, instPort ) < 0 )
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// (ﾘﾓｰﾄ)SSDﾓﾆﾀﾊﾞｯﾌｧ -ﾌﾚｰﾑﾓﾆﾀ
        /// </summary>
        /// <returns></returns>
        public Boolean DisconnectRemoteSSDMonitorFrame()
        {
            int iIndex = 0;
            Boolean bResult = true;

            // SSDﾓﾆﾀﾊﾞｯﾌｧ -ﾌﾚｰﾑﾓﾆﾀ 取得
            iIndex = (int)enGBMBuffer.SSDMonitorFrame;

            // GBMとの接続情報を削除する
            if ( GBMRemoteDisconnect( tGBM.tParameter[iIndex].iID ) < 0 )
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// ﾌﾟﾘﾝﾀﾓﾆﾀﾊﾞｯﾌｧ(ｽｸﾛｰﾙﾓﾆﾀ)
        /// </summary>
        /// <param name="inbRemote">ﾛｰｶﾙ:false　ﾘﾓｰﾄ:True</param>
        /// <param name="instIPAddress">接続先IPｱﾄﾞﾚｽ</param>
        /// <param name="instPort">ﾎﾟｰﾄ</param>
        /// <returns>true：操作成功 False：操作失敗</returns>
        public Boolean ConnectToPrtMonitorScroll(Boolean inbRemote, String instIPAddress, String instPort)
        {
            int iIndex = 0;
            Boolean bResult = true;

            // The printer monitor has only a scroll entry; enGBMBuffer has no printer frame
            // member.
            iIndex = (int)enGBMBuffer.PrtMonitorScroll;

            // ﾌﾟﾘﾝﾀﾓﾆﾀﾊﾞｯﾌｧに接続
            if ( Connect( ref tGBM.tParameter[iIndex], inbRemote, instIPAddress, instPort ) < 0 )
            {
                bResult = false;
            }

            return bResult;
        }


        /// <summary>
        /// ﾌﾟﾘﾝﾀﾓﾆﾀﾊﾞｯﾌｧ(ｽｸﾛｰﾙﾓﾆﾀ)
        /// </summary>
        /// <returns></returns>
        public Boolean DisconnectRemotePrtMonitorScroll()
        {
            int iIndex = 0;
            Boolean bResult = true;

            // ﾌﾟﾘﾝﾀﾓﾆﾀﾊﾞｯﾌｧ -ｽｸﾛｰﾙﾓﾆﾀ 取得
            iIndex = (int)enGBMBuffer.PrtMonitorScroll;

            // GBMとの接続情報を削除する
            if ( GBMRemoteDisconnect( tGBM.tParameter[iIndex].iID ) < 0 )
            {
                bResult = false;
            }

            return bResult;
        }


        /// <summary>
        /// Frameモニタの取得
        /// </summary>
        /// <param name="inbRemote">ﾛｰｶﾙ:false　ﾘﾓｰﾄ:True</param>
        /// <param name="instIPAddress">接続先IPｱﾄﾞﾚｽ</param>
        /// <param name="instPort">ﾎﾟｰﾄ</param>
        /// <returns></returns>
        public Boolean ConnectToFrameData( Boolean inbRemote, String instIPAddress , String instPort)
        {
            int iIndex = 0;
            Boolean bResult = true;

            // ConnectToFrameData and DisconnectRemoteFrameData use the FFTSampData entry, which is
            // the one ReadFrameData reads.
            iIndex = (int)enGBMBuffer.FFTSampData;

            // FrameMonitorﾊﾞｯﾌｧに接続
            if ( Connect( ref tGBM.tParameter[iIndex], inbRemote, instIPAddress, instPort ) < 0 )
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// ﾘﾓｰﾄ)FrameModeﾊﾞｯﾌｧ
        /// </summary>
        /// <returns></returns>
        public Boolean DisconnectRemoteFrameData()
        {
            int iIndex = 0;
            Boolean bResult = true;

            // ﾌﾚｰﾑﾃﾞｰﾀﾊﾞｯﾌｧ 取得
            iIndex = (int)enGBMBuffer.FFTSampData;

            // GBMとの接続情報を削除する
            if ( GBMRemoteDisconnect( tGBM.tParameter[iIndex].iID ) < 0 )
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// OSInfoバッファに接続
        /// </summary>
        /// <param name="inbRemote">ﾛｰｶﾙ:false　ﾘﾓｰﾄ:True</param>
        /// <param name="instIPAddress">接続先IPｱﾄﾞﾚｽ</param>
        /// <param name="instPort">ﾎﾟｰﾄ</param>
        /// <returns></returns>
        public Boolean ConnectToOSInfo( Boolean inbRemote, String instIPAddress ,String instPort)
        {
            int iIndex = 0;
            Boolean bResult = true;

            // ReadOSInfo divides this entry's value area by its channel count. The layout read
            // during this connect therefore decides each channel's slot width and which channels
            // exist.
            iIndex = (int)enGBMBuffer.OSInfo;

            // OSInfoﾊﾞｯﾌｧに接続
            if ( Connect( ref tGBM.tParameter[iIndex], inbRemote, instIPAddress, instPort ) < 0 )
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// OSInfoバッファ切断
        /// </summary>
        /// <returns></returns>
        public Boolean DisconnectRemoteOSInfo()
        {
            int iIndex = 0;
            Boolean bResult = true;

            // OSInfoﾊﾞｯﾌｧ 取得
            iIndex = (int)enGBMBuffer.OSInfo;

            // GBMとの接続情報を削除する
            if ( GBMRemoteDisconnect( tGBM.tParameter[iIndex].iID ) < 0 )
            {
                bResult = false;
            }

            return bResult;
        }


        /// <summary>
        /// SysInfoバッファに接続
        /// </summary>
        /// <param name="inbRemote">ﾛｰｶﾙ:false　ﾘﾓｰﾄ:True</param>
        /// <param name="instIPAddress">接続先IPｱﾄﾞﾚｽ</param>
        /// <param name="instPort">ﾎﾟｰﾄ</param>
        /// <returns></returns>
        public Boolean ConnectToSysInfo( Boolean inbRemote, String instIPAddress,String instPort)
        {
            int iIndex = 0;
            Boolean bResult = true;

            // ReadSysInfo decodes this entry using the channel count and sample size stored here,
            // so the connect must precede every ReadSysInfo call.
            iIndex = (int)enGBMBuffer.SysInfo;

            // SysInfoﾊﾞｯﾌｧに接続
            if ( Connect( ref tGBM.tParameter[iIndex], inbRemote, instIPAddress, instPort ) < 0 )
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// SysInfoバッファ切断
        /// </summary>
        /// <returns></returns>
        public Boolean DisconnectRemoteSysInfo()
        {
            int iIndex = 0;
            Boolean bResult = true;

            // SysInfoﾊﾞｯﾌｧ 取得
            iIndex = (int)enGBMBuffer.SysInfo;

            // GBMとの接続情報を削除する
            if ( GBMRemoteDisconnect( tGBM.tParameter[iIndex].iID ) < 0 )
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// ｽﾃｰﾀｽ情報ﾊﾞｯﾌｧ
        /// </summary>
        /// <param name="inbRemote">ﾛｰｶﾙ:false　ﾘﾓｰﾄ:True</param>
        /// <param name="instIPAddress">接続先IPｱﾄﾞﾚｽ</param>
        /// <param name="instPort">ﾎﾟｰﾄ</param>
        /// <returns></returns>
        public Boolean ConnectToStatusBuffer( Boolean inbRemote ,String instIPAddress,String instPort)
        {
            int iIndex = 0;
            Boolean bResult = true;

            // This entry serves ReadStatusItem and all its ReadStatus... wrappers, the
            // ReadCurrent... single-channel readers, ReadStatusParameter and
            // GetStatusParameterLength. Its handle table, indexed by enStBuff, is built only by
            // this connect.
            iIndex = (int)enGBMBuffer.StatusInformation;

            // ｽﾃｰﾀｽ情報ﾊﾞｯﾌｧに接続
            if ( Connect( ref tGBM.tParameter[iIndex], inbRemote, instIPAddress, instPort ) < 0 )
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// (ﾘﾓｰﾄ)ｽﾃｰﾀｽ情報ﾊﾞｯﾌｧ 切断
        /// </summary>
        /// <returns></returns>
        public Boolean DisconnectRemoteStatusBuffer()
        {
            int iIndex = 0;
            Boolean bResult = true;

            // ｽﾃｰﾀｽ情報ﾊﾞｯﾌｧ 取得
            iIndex = (int)enGBMBuffer.StatusInformation;

            // GBMとの接続情報を削除する
            if ( GBMRemoteDisconnect( tGBM.tParameter[iIndex].iID ) < 0 )
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// 記録ｽﾃｰﾀｽ情報ﾊﾞｯﾌｧ
        /// </summary>
        /// <param name="inbRemote">ﾛｰｶﾙ:false　ﾘﾓｰﾄ:True</param>
        /// <param name="instIPAddress">接続先IPｱﾄﾞﾚｽ</param>
        /// <param name="instPort">ﾎﾟｰﾄ</param>
        /// <returns></returns>
        public Boolean ConnectToMemoryRecordStatusBuffer( Boolean inbRemote, String instIPAddress ,String instPort)
        {
            int iIndex = 0;
            Boolean bResult = true;

            // ReadMemoryRecordStatusItem indexes this entry's handle table directly by channel
            // number, so the table built here decides which channel numbers are valid.
            iIndex = (int)enGBMBuffer.MemoryRecordStatusInformation;

            // 記録ｽﾃｰﾀｽ情報ﾊﾞｯﾌｧに接続
            if ( Connect( ref tGBM.tParameter[iIndex], inbRemote, instIPAddress, instPort ) < 0 )
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// (ﾘﾓｰﾄ)記録ｽﾃｰﾀｽ情報ﾊﾞｯﾌｧ 切断
        /// </summary>
        /// <returns></returns>
        public Boolean DisconnectRemoteMemoryRecordStatusBuffer()
        {
            int iIndex = 0;
            Boolean bResult = true;

            // 記録ｽﾃｰﾀｽ情報ﾊﾞｯﾌｧ 取得
            iIndex = (int)enGBMBuffer.MemoryRecordStatusInformation;

            // GBMとの接続情報を削除する
            if ( GBMRemoteDisconnect( tGBM.tParameter[iIndex].iID ) < 0 )
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// 状態変化通知ｲﾍﾞﾝﾄﾊﾞｯﾌｧ接続
        /// </summary>
        /// <param name="inbRemote">ﾛｰｶﾙ:false　ﾘﾓｰﾄ:True</param>
        /// <param name="instIPAddress">接続先IPｱﾄﾞﾚｽ</param>
        /// <param name="instPort">ﾎﾟｰﾄ</param>
        /// <returns></returns>
        public Boolean ConnectToEventBuffer( Boolean inbRemote ,String instIPAddress ,String instPort)
        {
            int iIndex = 0;
            Boolean bResult = true;

            // ReadEvents and GetEventsLength use this entry; the channel count stored here is how
            // many Int32 values ReadEvents copies.
            iIndex = (int)enGBMBuffer.EventInformation;

            // 状態変化通知ｲﾍﾞﾝﾄﾊﾞｯﾌｧに接続
            if ( Connect( ref tGBM.tParameter[iIndex], inbRemote, instIPAddress, instPort ) < 0 )
            {
                bResult = false;
            }

            return bResult;
        }


        /// <summary>
        /// (ﾘﾓｰﾄ)状態変化通知ｲﾍﾞﾝﾄﾊﾞｯﾌｧ切断
        /// </summary>
        /// <returns></returns>
        public Boolean DisconnectRemoteEventBuffer()
        {
            int iIndex = 0;
            Boolean bResult = true;

            // 状態変化通知ｲﾍﾞﾝﾄﾊﾞｯﾌｧ取得
            iIndex = (int)enGBMBuffer.EventInformation;

            // GBMとの接続情報を削除する
            if ( GBMRemoteDisconnect( tGBM.tParameter[iIndex].iID ) < 0 )
            {
                bResult = false;
            }
            return bResult;
        }


        /// <summary>
        /// Triggerﾊﾟﾗﾒｰﾀﾊﾞｯﾌｧ 接続
        /// </summary>
        /// <param name="inbRemote">ﾛｰｶﾙ:false　ﾘﾓｰﾄ:True</param>
        /// <param name="instIPAddress">接続先IPｱﾄﾞﾚｽ</param>
        /// <param name="instPort">ﾎﾟｰﾄ</param>
        /// <returns></returns>
        public Boolean ConnectToTriggerBuffer( Boolean inbRemote ,String instIPAddress ,String instPort)
        {
            int iIndex = 0;
            Boolean bResult = true;

            // ReadTriggerParameter reads whole samples from this entry and copies iChannelCount
            // 8-byte items from each.
            iIndex = (int)enGBMBuffer.TriggerParameter;

            // Triggerﾊﾟﾗﾒｰﾀﾊﾞｯﾌｧに接続
            if ( Connect( ref tGBM.tParameter[iIndex], inbRemote, instIPAddress, instPort ) < 0 )
            {
                bResult = false;
            }

            return bResult;
        }


        /// <summary>
        /// (ﾘﾓｰﾄ)Triggerﾊﾟﾗﾒｰﾀﾊﾞｯﾌｧ 切断
        /// </summary>
        /// <returns></returns>
        public Boolean DisconnectRemoteTriggerBuffer()
        {
            int iIndex = 0;
            Boolean bResult = true;

            // Triggerﾊﾟﾗﾒｰﾀﾊﾞｯﾌｧ取得
            iIndex = (int)enGBMBuffer.TriggerParameter;

            // GBMとの接続情報を削除する
            if ( GBMRemoteDisconnect( tGBM.tParameter[iIndex].iID ) < 0 )
            {
                bResult = false;
            }
            return bResult;
        }

        /// <summary>
        /// 記録ﾊﾟﾗﾒﾀﾊﾞｯﾌｧ 接続
        /// </summary>
        /// <param name="inbRemote">ﾛｰｶﾙ:false　ﾘﾓｰﾄ:True</param>
        /// <param name="instIPAddress">接続先IPｱﾄﾞﾚｽ</param>
        /// <param name="instPort">ﾎﾟｰﾄ</param>
        /// <returns></returns>
        public Boolean ConnectToRecordParameterBuffer( Boolean inbRemote, String instIPAddress, string instPort)
        {
            int iIndex = 0;
            Boolean bResult = true;

            // The record-parameter buffer is the UIFParameter entry. ReadRecParameter,
            // WriteRecParameter and GetRecParameterLength all use it, and the first two share its
            // stored timestamp.
            iIndex = (int)enGBMBuffer.UIFParameter;     // 記録ﾊﾟﾗﾒﾀﾊﾞｯﾌｧ

            // 記録ﾊﾟﾗﾒﾀﾊﾞｯﾌｧに接続
            if ( Connect( ref tGBM.tParameter[iIndex], inbRemote, instIPAddress, instPort ) < 0 )
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// (ﾘﾓｰﾄ)記録ﾊﾟﾗﾒﾀﾊﾞｯﾌｧ 切断
        /// </summary>
        /// <returns></returns>
        public Boolean DisconnectRemoteRecordParameterBuffer()
        {
            int iIndex = 0;
            Boolean bResult = true;

            // 記録ﾊﾟﾗﾒﾀﾊﾞｯﾌｧ取得
            iIndex = (int)enGBMBuffer.UIFParameter;     // 記録ﾊﾟﾗﾒﾀﾊﾞｯﾌｧ

            // GBMとの接続情報を削除する
            if ( GBMRemoteDisconnect( tGBM.tParameter[iIndex].iID ) < 0 )
            {
                bResult = false;
            }
            return bResult;
        }


        /// <summary>
        /// RAU-IFs記録ﾊﾟﾗﾒﾀﾊﾞｯﾌｧ 接続
        /// </summary>
        /// <param name="inbRemote">ﾛｰｶﾙ:false　ﾘﾓｰﾄ:True</param>
        /// <param name="instIPAddress">接続先IPｱﾄﾞﾚｽ</param>
        /// <param name="instPort">ﾎﾟｰﾄ</param>
        /// <returns></returns>
        public Boolean ConnectToRAUIFsParameterBuffer( Boolean inbRemote, String instIPAddress, string instPort)
        {
            int iIndex = 0;
            Boolean bResult = true;

            // This entry carries the header, footer and recording-prohibited flags written by the
            // RAUIFsWrite...Active methods, and the numeric values ReadRAUIFsParameter returns.
            // Its channel names come from ReadRAUIFsChName.
            iIndex = (int)enGBMBuffer.RAUIFsParam;     // 記録ﾊﾟﾗﾒﾀﾊﾞｯﾌｧ

            // 記録ﾊﾟﾗﾒﾀﾊﾞｯﾌｧに接続
            if ( Connect( ref tGBM.tParameter[iIndex], inbRemote, instIPAddress, instPort ) < 0 )
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// (ﾘﾓｰﾄ)RAU-IFs記録ﾊﾟﾗﾒﾀﾊﾞｯﾌｧ 切断
        /// </summary>
        /// <returns></returns>
        public Boolean DisconnectRemoteRAUIFsParameterBuffer()
        {
            int iIndex = 0;
            Boolean bResult = true;

            // 記録ﾊﾟﾗﾒﾀﾊﾞｯﾌｧ取得
            iIndex = (int)enGBMBuffer.RAUIFsParam;     // 記録ﾊﾟﾗﾒﾀﾊﾞｯﾌｧ

            // GBMとの接続情報を削除する
            if ( GBMRemoteDisconnect( tGBM.tParameter[iIndex].iID ) < 0 )
            {
                bResult = false;
            }
            return bResult;
        }

        /// <summary>
        /// RAU-IFs記録文字列ﾊﾟﾗﾒﾀﾊﾞｯﾌｧ 接続
        /// </summary>
        /// <param name="inbRemote">ﾛｰｶﾙ:false　ﾘﾓｰﾄ:True</param>
        /// <param name="instIPAddress">接続先IPｱﾄﾞﾚｽ</param>
        /// <param name="instPort">ﾎﾟｰﾄ</param>
        /// <returns></returns>
        public Boolean ConnectToRAUIFsCharParameterBuffer( Boolean inbRemote, String instIPAddress ,String instPort)
        {
            int iIndex = 0;
            Boolean bResult = true;

            // This entry holds the text channels written by WriteRAUIFsChar and read by
            // ReadRAUIFsChar; their names come from ReadRAUIFsCharChName.
            iIndex = (int)enGBMBuffer.RAUIFsCharParam;     // 記録文字列ﾊﾟﾗﾒﾀﾊﾞｯﾌｧ

            // 記録文字列ﾊﾟﾗﾒﾀﾊﾞｯﾌｧに接続
            if ( Connect( ref tGBM.tParameter[iIndex], inbRemote, instIPAddress, instPort ) < 0 )
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// (ﾘﾓｰﾄ)RAU-IFs記録文字列ﾊﾟﾗﾒﾀﾊﾞｯﾌｧ 切断
        /// </summary>
        /// <returns></returns>
        public Boolean DisconnectRemoteRAUIFsCharParameterBuffer()
        {
            int iIndex = 0;
            Boolean bResult = true;

            // 記録文字列ﾊﾟﾗﾒﾀﾊﾞｯﾌｧ取得
            iIndex = (int)enGBMBuffer.RAUIFsCharParam;     // 記録文字列ﾊﾟﾗﾒﾀﾊﾞｯﾌｧ

            // GBMとの接続情報を削除する
            if ( GBMRemoteDisconnect( tGBM.tParameter[iIndex].iID ) < 0 )
            {
                bResult = false;
            }
            return bResult;
        }


        /// <summary>
        /// ﾓｼﾞｭｰﾙﾊﾟﾗﾒﾀﾊﾞｯﾌｧ 接続
        /// </summary>
        /// <param name="inbRemote">ﾛｰｶﾙ:false　ﾘﾓｰﾄ:True</param>
        /// <param name="instIPAddress">接続先IPｱﾄﾞﾚｽ</param>
        /// <param name="instPort">ﾎﾟｰﾄ</param>
        /// <returns></returns>
        public Boolean ConnectToModuleParameterBuffer( Boolean inbRemote, String instIPAddress,String instPort )
        {
            int iIndex = 0;
            Boolean bResult = true;

            // The module-parameter entry serves ReadModuleParameter, WriteModuleParameter and
            // GetModuleParameterLength, with one channel per slot.
            iIndex = (int)enGBMBuffer.UIFModuleParameter;

            // ﾓｼﾞｭｰﾙﾊﾟﾗﾒﾀﾊﾞｯﾌｧに接続
            if ( Connect( ref tGBM.tParameter[iIndex], inbRemote, instIPAddress, instPort ) < 0 )
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// (ﾘﾓｰﾄ)ﾓｼﾞｭｰﾙﾊﾟﾗﾒﾀﾊﾞｯﾌｧ 切断
        /// </summary>
        /// <returns></returns>
        public Boolean DisconnectRemoteModuleParameterBuffer()
        {
            int iIndex = 0;
            Boolean bResult = true;

            // ﾓｼﾞｭｰﾙﾊﾟﾗﾒﾀﾊﾞｯﾌｧ取得
            iIndex = (int)enGBMBuffer.UIFModuleParameter;

            // GBMとの接続情報を削除する
            if ( GBMRemoteDisconnect( tGBM.tParameter[iIndex].iID ) < 0 )
            {
                bResult = false;
            }
            return bResult;
        }


        #endregion


        #region 通信 R/W

        /// <summary>
        /// RecordStatus、RecordFolderNameのバッファ
        /// </summary>
        /// <param name="inenIndex">読み込みたいﾒﾝﾊﾞ</param>
        /// <param name="inrefiItem">読み込んだ値</param>
        /// <returns>成功:true 失敗:false</returns>
        private Boolean ReadStatusItem( GBMIF.enStBuff inenIndex, ref Int32 inrefiItem )
        {
            // Reads the newest record of one StatusInformation channel and returns the Int32 that
            // follows its 8-byte time header. Every single-value ReadStatus... wrapper goes
            // through here. False means the buffer is not connected, the index is beyond the
            // handle table, the handle is negative or the native read failed, and in those cases
            // inrefiItem keeps its previous value.
            Int32[] iRead = new int[1];
            Int32 iOneData = 0;                     // ﾚｺｰﾄﾞﾃﾞｰﾀ格納ﾊﾞｯﾌｧの1ﾃﾞｰﾀのﾊﾞｲﾄ数
            Int32 iOtherSts;                        // 状態変化情報格納ﾊﾞｯﾌｧの1ﾃﾞｰﾀのﾊﾞｲﾄ数
            Int32 iChHndl;                          // ﾊﾝﾄﾞﾙ
            Int32 iIndex = 0;
            // Here stOldTime only supplies Marshal.SizeOf, which gives the 8-byte header size. It
            // is overwritten with the record's time after a successful read.
            GBMTime_t stOldTime = new GBMTime_t();
            Boolean bResult = true;

            IntPtr ppRead = IntPtr.Zero;
            IntPtr ppMsg = IntPtr.Zero;

            // ﾀｲﾑﾄﾞﾒｲﾝ
            iIndex = (int)enGBMBuffer.StatusInformation; // ﾌﾚｰﾑﾓﾆﾀ状態変化ﾊﾟﾗﾒｰﾀ;

            // GBM接続確認
            if ( tGBM.tParameter[iIndex].iID < 0 )
            {
                return false;
            }

            // The handle table has one entry per channel the buffer reported. An enStBuff member
            // at or past that count is rejected here rather than indexing outside the array.
            if ( tGBM.tParameter[iIndex].iChHandle.Length <= (int)inenIndex )
            {
                return false;
            }
            try
            {
                // 1ﾃﾞｰﾀのﾊﾞｲﾄ数算出
                iOtherSts = Marshal.SizeOf( stOldTime );        // ﾌﾚｰﾑﾓﾆﾀ状態変化ﾊﾟﾗﾒｰﾀの時間情報ﾊﾞｲﾄ数

                // 受信用ﾃﾞｰﾀ格納ﾊﾞｯﾌｧ確保
                ppMsg = Marshal.AllocCoTaskMem( Marshal.SizeOf( typeof( UInt32 ) ) + iOtherSts );
                // ppRead keeps the block's start, so the free call below releases the right
                // address after ppMsg has moved past the header.
                ppRead = ppMsg;
                IntPtr pSend = Marshal.AllocCoTaskMem( Marshal.SizeOf( typeof( UInt32 ) ) );

                // 該当通知ﾃﾞｰﾀﾁｬﾈﾙﾊﾝﾄﾞﾙ確認
                iChHndl = tGBM.tParameter[iIndex].iChHandle[(int)inenIndex];
                // Because of the || short-circuit, a negative handle skips the native call. Time
                // 0,0 and a maximum of 1 request a single record, which matches the 12-byte block
                // allocated above: 8 header bytes and then one Int32.
                if ( iChHndl < 0 || GBMReadChannelSinceEx( iChHndl,                // CHのﾊﾝﾄﾞﾙ
                                                            0, 0,
                                                            1,                     // 最大ﾃﾞｰﾀ数
                                                            ref iOneData,          // 取得数(実際の取得数はこちらに格納される)
                                                            ppMsg ) < 0 )          // ﾃﾞｰﾀ受け取り先ｱﾄﾞﾚｽ
                {
                    // 該当チャンネル無し
                    bResult = false;
                }
                else
                {
                    // 該当ﾁｬﾝﾈﾙが見つかったとき

                    // ﾋﾞｭｰﾃﾞｰﾀ受け取り
                    iRead = new Int32[1];

                    // 状態変化ﾃﾞｰﾀ受信
                    stOldTime = (GBMTime_t)Marshal.PtrToStructure( ppMsg, typeof( GBMTime_t ) );
                    ppRead = ppMsg;
                    // Skipping iOtherSts (8) bytes lands on the value, so a record whose header is
                    // followed by the bytes of 3 yields inrefiItem = 3.
                    ppMsg = IntPtr.Add( ppMsg, iOtherSts );
                    Marshal.Copy( ppMsg, iRead, 0, 1 );

                    inrefiItem = iRead[0];
                }
                Marshal.FreeCoTaskMem( ppRead );            // 状態変化情報格納ﾊﾞｯﾌｧ開放
                Marshal.FreeCoTaskMem( pSend );             // ﾌﾚｰﾑ数用ﾊﾟﾗﾒｰﾀ格納ｱﾄﾞﾚｽ開放
            }
            catch ( Exception e )
            {
                Console.WriteLine( e.ToString() );
            }

            return bResult;

        }

        /// <summary>
        /// 記録ﾌﾞﾛｯｸｽﾃｰﾀｽﾊﾞｯﾌｧ 取得(ﾒﾓﾘﾚｺｰﾀﾞ記録状態) 
        /// </summary>
        /// <param name="inuiCh">取得するﾁｬﾝﾈﾙ</param>
        /// <param name="inreflItem">ﾌﾞﾛｯｸｽﾃｰﾀｽ内容ﾃﾞｰﾀの格納先</param>
        /// <returns></returns>
        public Boolean ReadMemoryRecordStatusItem( UInt32 inuiCh, ref Int64[] inreflItem )
        {
            // Follows the same pattern as ReadStatusItem, but on the MemoryRecordStatusInformation
            // buffer, and returns five Int64 values per channel. inuiCh selects the channel
            // handle. The caller's array is filled in place, never replaced, and only as many
            // elements as both it and the five-value record hold are copied.
            Int32 iOneData = 0;                     // ﾚｺｰﾄﾞﾃﾞｰﾀ格納ﾊﾞｯﾌｧの1ﾃﾞｰﾀのﾊﾞｲﾄ数
            Int32 iOtherSts;                        // 状態変化情報格納ﾊﾞｯﾌｧの1ﾃﾞｰﾀのﾊﾞｲﾄ数
            Int32 iChHndl;                          // ﾊﾝﾄﾞﾙ
            Int32 iIndex = 0;
            Int32 iArrayIndex;
            GBMTime_t stOldTime = new GBMTime_t();
            Boolean bResult = true;

            IntPtr ppRead = IntPtr.Zero;
            IntPtr ppMsg = IntPtr.Zero;

            // ﾀｲﾑﾄﾞﾒｲﾝ
            iIndex = (int)enGBMBuffer.MemoryRecordStatusInformation; // ﾒﾓﾘ記録状態変化ﾊﾟﾗﾒｰﾀ

            // GBM接続確認
            if ( tGBM.tParameter[iIndex].iID < 0 )
            {
                return false;
            }

            // Channels are numbered from 0 in handle-table order, so inuiCh must be below the
            // channel count reported at connect time.
            if ( tGBM.tParameter[iIndex].iChHandle.Length <= (int)inuiCh )
            {
                return false;
            }
            try
            {
                // 1ﾃﾞｰﾀのﾊﾞｲﾄ数算出
                iOtherSts = Marshal.SizeOf( stOldTime );        // ﾌﾚｰﾑﾓﾆﾀ状態変化ﾊﾟﾗﾒｰﾀの時間情報ﾊﾞｲﾄ数

                // 受信用ﾃﾞｰﾀ格納ﾊﾞｯﾌｧ確保
                ppMsg = Marshal.AllocCoTaskMem( Marshal.SizeOf( typeof( Int64 ) ) * (Int32)enMemRecBlockStatusContents.Number + iOtherSts );

                // The block is 5 × 8 + 8 = 48 bytes: the time header followed by the
                // enMemRecBlockStatusContents values in their enum order.
                ppRead = ppMsg;
                IntPtr pSend = Marshal.AllocCoTaskMem( Marshal.SizeOf( typeof( UInt32 ) ) );

                // 該当通知ﾃﾞｰﾀﾁｬﾈﾙﾊﾝﾄﾞﾙ確認
                iChHndl = tGBM.tParameter[iIndex].iChHandle[(int)(inuiCh)];

                if ( iChHndl < 0 || GBMReadChannelSinceEx( iChHndl,                // CHのﾊﾝﾄﾞﾙ
                                                            0, 0,
                                                            1,                     // 最大ﾃﾞｰﾀ数
                                                            ref iOneData,          // 取得数(実際の取得数はこちらに格納される)
                                                            ppMsg ) < 0 )          // ﾃﾞｰﾀ受け取り先ｱﾄﾞﾚｽ
                {
                    // 該当チャンネル無し
                    bResult = false;
                }
                else
                {
                    Int64[] lItem = new Int64[(Int32)enMemRecBlockStatusContents.Number];

                    // 状態変化ﾃﾞｰﾀ受信
                    stOldTime = (GBMTime_t)Marshal.PtrToStructure( ppMsg, typeof( GBMTime_t ) );
                    ppRead = ppMsg;
                    ppMsg = IntPtr.Add( ppMsg, iOtherSts );

                    Marshal.Copy( ppMsg, lItem, 0, lItem.Length );

                    // Copying stops at the shorter array. A caller array of 3 gets Status,
                    // TriggerPoint and SampleNumber; an array of 8 gets all five values and keeps
                    // its last three elements unchanged.
                    for ( iArrayIndex = 0; iArrayIndex < inreflItem.Length && iArrayIndex < lItem.Length; iArrayIndex++ )
                    {
                        inreflItem[iArrayIndex] = lItem[iArrayIndex];
                    }
                }
                Marshal.FreeCoTaskMem( ppRead );            // 状態変化情報格納ﾊﾞｯﾌｧ開放
                Marshal.FreeCoTaskMem( pSend );             // ﾌﾚｰﾑ数用ﾊﾟﾗﾒｰﾀ格納ｱﾄﾞﾚｽ開放
            }
            catch ( Exception e )
            {
                Console.WriteLine( e.ToString() );
            }

            return bResult;

        }

        /// <summary>
        /// 2.2.4 状態通知(ﾓｼﾞｭｰﾙ情報)
        /// モジュールの情報 0～8（Ｓｌｏｔ１～９）
        /// 全モジュール読み込む必要がある。
        /// </summary>
        /// <returns></returns>
        public Boolean ReadStatusModuleID(UInt32 inuiSlot,ref Int32 inrefiID)
        {
            // The 0-based slot is cast straight to enStBuff, which works because Slot1ModuleInfo
            // is 0. Slot 0 reads Slot1ModuleInfo, and slot 8 reads Slot9ModuleInfo.
            enStBuff enBuf = GBMIF.enStBuff.Slot1ModuleInfo;

            enBuf = (GBMIF.enStBuff)inuiSlot;

            return ReadStatusItem( enBuf ,ref inrefiID);

        }

        /// <summary>
        /// 2.2.4 状態通知(ﾓｼﾞｭｰﾙ状態)
        /// </summary>
        /// <returns></returns>
        public Boolean ReadStatusModuleStatus(UInt32 inuiSlot,ref UInt32 inrefuiID)
        {
            enStBuff enBuf = GBMIF.enStBuff.Slot1ModuleStatus;
            Int32 iStatus = 0;

            // Slot1ModuleStatus is 9, so slot 4 reads channel 13, which is Slot5ModuleStatus.
            enBuf = (GBMIF.enStBuff)( (UInt32)enStBuff.Slot1ModuleStatus + inuiSlot );

            Boolean bResult = ReadStatusItem( enBuf ,ref  iStatus);

            // The cast reinterprets the Int32 bits, so -1 becomes 4294967295 in the default
            // unchecked context. On a failed read the caller receives 0, the initial iStatus,
            // rather than keeping its old value.
            inrefuiID = (UInt32)iStatus;

            return bResult;
        }

        /// <summary>
        /// 2.2.4状態通知(ﾒﾓﾘﾓﾆﾀ動作回数)
        /// </summary>
        /// <returns></returns>
        public Boolean ReadStatusStartMemoryDrivenCount(ref Int32 inrefiCount)
        {
            // Returns the raw count unchanged; a false result leaves inrefiCount as the caller
            // passed it.
            return ReadStatusItem( enStBuff.MemoryNumberOfStartDriven ,ref inrefiCount );
        }

        /// <summary>
        /// 2.2.4状態通知(ﾌﾟﾘﾝﾀﾓﾆﾀ動作回数)
        /// </summary>
        /// <returns></returns>
        public Boolean ReadStatusStartPrinterDrivenCount(ref Int32 inrefiCount)
        {
            return ReadStatusItem( enStBuff.PrinterNumberOfStartDriven, ref inrefiCount );
        }

        /// <summary>
        /// 2.2.4状態通知(SSDﾓﾆﾀ動作回数)
        /// </summary>
        /// <param name="inrefiCount">SSDﾓﾆﾀの動作回数</param>
        /// <returns></returns>
        public Boolean ReadStatusStartSSDDrivenCount(ref Int32 inrefiCount)
        {
            return ReadStatusItem( enStBuff.SSDNumberOfStartDriven, ref inrefiCount );
        }

        /// <summary>
        /// 2.2.4状態通知(ﾒﾓﾘﾓﾆﾀﾌﾚｰﾑにて取込まれるﾃﾞｰﾀの種類)
        /// </summary>
        /// <returns></returns>
        public Boolean ReadStatusMemoryMonitorActiveChType(ref enMonitorActiveChType inrefenType)
        {
            Int32 iType = 0;

            Boolean bResult = ReadStatusItem( enStBuff.MemoryMonitorAcitveChType, ref iType );

            // A value outside 0 to 2 still returns true but leaves inrefenType as the caller
            // passed it; only a failed read returns false. The SSD and printer versions below
            // behave the same way on their own channels.
            if ( bResult && iType >= 0 && iType < (int)enMonitorActiveChType.ParamNum )
            {
                inrefenType = (enMonitorActiveChType)iType;
            }

            return bResult;
        }

        /// <summary>
        /// 2.2.4状態通知(SSDﾓﾆﾀﾌﾚｰﾑにて取込まれるﾃﾞｰﾀの種類)
        /// </summary>
        /// <returns></returns>
        public Boolean ReadStatusSSDMonitorActiveChType( ref enMonitorActiveChType inrefenType)
        {
            Int32 iType = 0;

            Boolean bResult = ReadStatusItem( enStBuff.SSDMonitorAcitveChType, ref iType );

            if ( bResult && iType >= 0 && iType < (int)enMonitorActiveChType.ParamNum )
            {
                inrefenType = (enMonitorActiveChType)iType;
            }

            return bResult;
        }

        /// <summary>
        /// 2.2.4状態通知(ﾌﾟﾘﾝﾀﾓﾆﾀ ﾌﾚｰﾑにて取込まれるﾃﾞｰﾀの種類)
        /// </summary>
        /// <returns></returns>
        public Boolean ReadStatusPrinterMonitorActiveChType( ref enMonitorActiveChType inrefenType)
        {
            Int32 iType = 0;

            Boolean bResult = ReadStatusItem( enStBuff.PrinterMonitorAcitveChType, ref iType );

            if ( bResult && iType >= 0 && iType < (int)enMonitorActiveChType.ParamNum )
            {
                inrefenType = (enMonitorActiveChType)iType;
            }

            return bResult;
        }

        /// <summary>
        /// 2.2.4状態通知(SSDﾓﾆﾀﾌﾚｰﾑとｽｸﾛｰﾙﾓﾆﾀの識別)
        /// </summary>
        /// <returns></returns>
        public Boolean ReadStatusSSDMonitorGBMType(ref Int32 inrefiGBMType)
        {
            // Returns the raw identifier with no range check, unlike the ActiveChType readers.
            return ReadStatusItem(enStBuff.SSDMonitorGBMType,ref inrefiGBMType);
        }



        /// <summary>
        /// 2.2.4 ﾍﾞｰｽﾎﾞｰﾄﾞFPGA更新状態
        /// </summary>
        /// <returns></returns>
        public Boolean ReadStatusBaseboardFPGAUpdateStatus(ref Int32 inrefiStatus)
        {
            return ReadStatusItem( enStBuff.BaseBoardFPGAUpdateStatus, ref inrefiStatus );
        }

        /// <summary>
        /// 2.2.4 ﾓｼﾞｭｰﾙFPGA更新状態
        /// </summary>
        /// <returns></returns>
        public Boolean ReadStatusModuleFPGAUpdateStatus(UInt32 inuiSlot , ref Int32 inrefiStatus)
        {
            enStBuff enBuf = GBMIF.enStBuff.Slot1FPGAUpdateStatus;

            // Slot 0 reads Slot1FPGAUpdateStatus itself, and slot 8 reads the member eight places
            // on, Slot9FPGAUpdateStatus.
            enBuf = (GBMIF.enStBuff)( (UInt32)GBMIF.enStBuff.Slot1FPGAUpdateStatus + inuiSlot );

            return ReadStatusItem( enBuf, ref inrefiStatus);
        }

        /// <summary>
        /// 2.2.5 状態通知(ﾒﾓﾘﾚｺｰﾀﾞ1ｻﾝﾌﾟﾙﾃﾞｰﾀｻｲｽﾞ(ﾊﾞｲﾄ))
        /// </summary>
        /// <returns></returns>
        public Boolean ReadStatusMemoryOneSampleDataSize( ref Int32 inrefiStatus)
        {
            // This size reader, the two after it and ReadStatusSSDDMABufferCurrentWritePoint are
            // plain ReadStatusItem calls on one channel each. The value comes back unconverted, so
            // the byte count is exactly what the channel holds.
            return ReadStatusItem( enStBuff.MemoryOneSampleDataSize, ref inrefiStatus );

        }

        /// <summary>
        /// 2.2.5 状態通知(ﾌﾟﾘﾝﾀ1ｻﾝﾌﾟﾙﾃﾞｰﾀｻｲｽﾞ(ﾊﾞｲﾄ))
        /// </summary>
        /// <returns></returns>
        public Boolean ReadStatusPrinterOneSampleDataSize( ref Int32 inrefiStatus)
        {
            return ReadStatusItem( enStBuff.PrinterOneSampleDataSize, ref inrefiStatus );
        }

        /// <summary>
        /// 2.2.5 状態通知(SSD1ｻﾝﾌﾟﾙﾃﾞｰﾀｻｲｽﾞ(ﾊﾞｲﾄ))
        /// </summary>
        /// <returns></returns>
        public Boolean ReadStatusSSDOneSampleDataSize( ref Int32 inrefiStatus)
        {
            return ReadStatusItem( enStBuff.SSDOneSampleDataSize, ref inrefiStatus);
        }

        /// <summary>
        /// 2.2.5 状態通知(SSD記録時DMAﾊﾞｯﾌｧ内ﾊﾞｲﾄ数(ﾊﾞｲﾄ))
        /// </summary>
        /// <returns></returns>
        public Boolean ReadStatusSSDDMABufferCurrentWritePoint( ref Int32 inrefiStatus)
        {
            // Despite the method's name, this reads the SSDRecordWritePoint channel.
            return ReadStatusItem( enStBuff.SSDRecordWritePoint, ref inrefiStatus );
        }

        /// <summary>
        /// 2.2.6 状態通知(記録状態)
        /// </summary>
        /// <returns></returns>
        public Boolean ReadStatusRecordStatus( ref enRecStatusInGBM inenStatus)
        {
            // inenStatus is always assigned, even when false is returned. A failed read leaves
            // iTemp at 0 and reports Booting, and an out-of-range value such as 20 is cast to an
            // enRecStatusInGBM value that has no named member.
            Int32 iTemp = 0;
            Boolean bResult = true;

            bResult = ReadStatusItem( enStBuff.RecordStatus, ref iTemp );

            if ( iTemp < 0 || iTemp >= (int)enRecStatusInGBM.NumberOfParameter )
            {
                bResult = false;
            }

            inenStatus = (enRecStatusInGBM)iTemp;

            return bResult;
        }

        /// <summary>
        /// 2.2.7 状態通知(計測ﾌｫﾙﾀﾞ名(通算ﾅﾉ秒))
        /// </summary>
        /// <returns></returns>
        public Boolean ReadStatusRecordFolderName( ref Int64 inlRecordFolderName)
        {
            Int32 iUpper = 0;
            Int32 iLower = 0;
            Boolean bResult = true;

            // Both halves must be read successfully. If either read fails, the method returns
            // before touching inlRecordFolderName.
            if ( !ReadStatusItem( enStBuff.RecordFolderNameUpper32bit, ref iUpper ) )
            {
                return false;
            }
            if ( !ReadStatusItem( enStBuff.RecordFolderNameLower32bit, ref iLower ) )
            {
                return false;
            }

            // Masking with 0xFFFFFFFF undoes the sign extension of the Int32 halves. Upper 1 and
            // lower -1 give (1 << 32) | 4294967295 = 8589934591; without the mask, the lower -1
            // cast to Int64 would also set all of the upper 32 bits.
            inlRecordFolderName = ( ( (Int64)iUpper ) & 0xFFFFFFFF ) << 32;
            inlRecordFolderName |= (Int64)( ( (Int64)iLower ) & 0xFFFFFFFF );

            return bResult;
        }

        /// <summary>
        /// 2.2.9状態通知(ﾓｼﾞｭｰﾙｱｸｾｽ状態)
        /// </summary>
        /// <param name="iniSlot">0～8</param>
        /// <param name="iniStatus">返却値現在のﾓｼﾞｭｰﾙｱｸｾｽ状態</param>
        /// <returns>成功：True　失敗：False</returns>
        public Boolean ReadStatusModuleStatus( Int32 iniSlot, ref Int32 iniStatus)
        {

            // Slots are 0-based, so 9 is the first rejected value. The check keeps the enum
            // addition below from reaching SSDOneSampleDataSize, the member right after
            // Ch9ModuleAccessStatus.
            if ( iniSlot < 0 || iniSlot >= 9 )
            {
                return false;
            }

            return ReadStatusItem( (enStBuff)( enStBuff.Ch1ModuleAccessStatus + iniSlot ), ref iniStatus );
        }

        /// <summary>
        /// 2.2.10 状態通知(SSDﾓﾆﾀ ﾌﾚｰﾑにてに設定されるｻﾝﾌﾟﾚﾝｸﾞ数)
        /// </summary>
        /// <param name="iniNumber">返却値現在のSSDﾓﾆﾀ ﾌﾚｰﾑにてに設定されるｻﾝﾌﾟﾚﾝｸﾞ数</param>
        /// <returns>成功：True　失敗：False</returns>
        public Boolean ReadStatusSSDMonitorFrameSampleNumber( ref Int32 iniNumber)
        {
            // Passes the raw sample count through unchanged and leaves iniNumber as passed when
            // the read fails.
            return ReadStatusItem( enStBuff.SSDMonitorFrameSampleNumber, ref iniNumber );
        }

        /// <summary>
        /// 2.2.11 状態通知(計測ﾊﾟﾗﾒｰﾀﾊﾞｯﾌｧ)
        /// </summary>
        /// <param name="inrefiLength">返却値現在の計測ﾊﾟﾗﾒｰﾀ状態の要素数</param>
        /// <returns>成功：True　失敗：False</returns>
        public Boolean GetStatusParameterLength(ref int inrefiLength)
        {
            // Reports the channel count recorded at connect time, not a fresh value from the
            // buffer. ReadStatusParameter copies exactly this many Int32 values.
            Boolean bRsult = true;
            Int32 iIndex = (int)enGBMBuffer.StatusInformation;

            // 記録ﾊﾟﾗﾒｰﾀﾊﾞｯﾌｧ接続確認
            if ( tGBM.tParameter[iIndex].iID < 0 )
            {
                return false;
            }

            inrefiLength = tGBM.tParameter[iIndex].iChannelCount;

            return bRsult;
        }

        /// <summary>
        /// 2.2.11 状態通知(計測ﾊﾟﾗﾒｰﾀﾊﾞｯﾌｧ)
        /// </summary>
        /// <param name="iniParameters">現在の計測ﾊﾟﾗﾒｰﾀをセットする</param>
        /// <returns>成功：True　失敗：False</returns>
        public Boolean ReadStatusParameter( Int32[] iniParameters)
        {
            // Reads the newest whole StatusInformation sample and copies its channel values, one
            // Int32 each, into the caller's array after the 8-byte header. The array must have
            // exactly enStBuff.NumberOfContents elements. Marshal.Copy then writes iChannelCount
            // values into it, so the buffer's channel count must not exceed that length or the
            // copy throws.
            Boolean bResult = true;
            GBMTime_t stTemp = new GBMTime_t();
            Int32 iTimeSize = 0;
            Int32 iSize = 0;
            Int32 iElement = 0;
            Int32 iConnectID = 0;
            Int32 iIndex = 0;

            if ( iniParameters.Length != (int)enStBuff.NumberOfContents )
            {
                return false;
            }

            iIndex = (int)enGBMBuffer.StatusInformation;

            // 記録ﾊﾟﾗﾒｰﾀﾊﾞｯﾌｧ接続確認
            if ( (iConnectID = tGBM.tParameter[iIndex].iID) < 0 )
            {
                return false;
            }

            iTimeSize = Marshal.SizeOf( stTemp );

            // The receive block is the full sample size, header included, matching what
            // GBMReadCurrentSampleEx writes.
            iSize = tGBM.tParameter[iIndex].iSampleSize;

            iElement = tGBM.tParameter[iIndex].iChannelCount;

            if ( iSize <= 0 || iConnectID < 0 )
            {
                return false;
            }

            IntPtr pFirst;

            //配列格納用バッファ確保
            IntPtr pGetValue = Marshal.AllocCoTaskMem( iSize );

            //初期ｱﾄﾞﾚｽ保存用
            pFirst = pGetValue;

            //GBMバッファからパラレータを取得する
            if ( GBMReadCurrentSampleEx( iConnectID, pGetValue ) < 0 )
            {
                bResult = false;
            }
            else
            {
                //存在ﾁｪｯｸ用ﾃﾞｰﾀ以後配列に記録する
                pGetValue = IntPtr.Add( pGetValue, iTimeSize );

                //配列ｺﾋﾟｰ
                Marshal.Copy( pGetValue, iniParameters, 0, iElement );
            }

            // 確保メモリ解放
            Marshal.FreeCoTaskMem( pFirst );

            return bResult;

        }

        /// <summary>
        /// 2.2.14 状態変化通知(ﾃﾞｰﾀ)
        /// </summary>
        /// <param name="inrefiLength">返却値現在のｲﾍﾞﾝﾄﾊﾟﾗﾒｰﾀ状態の要素数</param>
        /// <returns>成功：True　失敗：False</returns>
        public Boolean GetEventsLength( ref int inrefiLength)
        {
            // Returns the channel count stored at connect time; ReadEvents copies that many
            // values.
            Boolean bRsult = true;
            Int32 iIndex = (int)enGBMBuffer.EventInformation;

            // 記録ﾊﾟﾗﾒｰﾀﾊﾞｯﾌｧ接続確認
            if ( tGBM.tParameter[iIndex].iID < 0 )
            {
                return false;
            }

            inrefiLength = tGBM.tParameter[iIndex].iChannelCount;

            return bRsult;
        }

        /// <summary>
        /// 2.2.14 状態変化通知(ﾃﾞｰﾀ)
        /// </summary>
        /// <param name="iniEvents">現在の計測ﾊﾟﾗﾒｰﾀをセットする</param>
        /// <returns>成功：True　失敗：False</returns>
        public Boolean ReadEvents( ref Int32[] iniEvents)
        {
            // Performs the same steps as ReadStatusParameter on the EventInformation buffer, and
            // requires the caller's array to be exactly enEventItems.NumberOfContents (56) long.
            // The array is passed by ref but filled in place, never replaced, and iChannelCount
            // must not exceed 56.
            Boolean bResult = true;
            GBMTime_t stTemp = new GBMTime_t();
            Int32 iTimeSize = 0;
            Int32 iSize = 0;
            Int32 iElement = 0;
            Int32 iConnectID = 0;
            Int32 iIndex = 0;

            if ( iniEvents.Length != (int)enEventItems.NumberOfContents )
            {
                return false;
            }

            iIndex = (int)enGBMBuffer.EventInformation;

            // 記録ﾊﾟﾗﾒｰﾀﾊﾞｯﾌｧ接続確認
            if ( (iConnectID = tGBM.tParameter[iIndex].iID) < 0 )
            {
                return false;
            }

            iTimeSize = Marshal.SizeOf( stTemp );

            iSize = tGBM.tParameter[iIndex].iSampleSize;

            iElement = tGBM.tParameter[iIndex].iChannelCount;

            if ( iSize <= 0 || iConnectID < 0 )
            {
                return false;
            }

            IntPtr pFirst;

            //配列格納用バッファ確保
            IntPtr pGetValue = Marshal.AllocCoTaskMem( iSize );

            //初期ｱﾄﾞﾚｽ保存用
            pFirst = pGetValue;

            //GBMバッファからパラレータを取得する
            if ( GBMReadCurrentSampleEx( iConnectID, pGetValue ) < 0 )
            {
                bResult = false;
            }
            else
            {
                //存在ﾁｪｯｸ用ﾃﾞｰﾀ以後配列に記録する
                pGetValue = IntPtr.Add( pGetValue, iTimeSize );

                //配列ｺﾋﾟｰ
                Marshal.Copy( pGetValue, iniEvents, 0, iElement );
            }

            // 確保メモリ解放
            Marshal.FreeCoTaskMem( pFirst );

            return bResult;
        }

        /// <summary>
        /// 2.2.15 状態通知(ﾌｧｲﾙ制御ｽﾃｰﾀｽ)
        /// </summary>
        /// <param name="inrefiParameters">返却値ﾌｧｲﾙ制御状態</param>
        /// <returns>成功:True　失敗:False</returns>
        public Boolean ReadCurrentFileCtrlStatus( ref Int32 inrefiParameters )
        {
            // Reads one StatusInformation channel through GBMReadCurrentChannelEx into a 12-byte
            // block and returns the Int32 after the header. No iID or table-length check is made
            // here, so ConnectToStatusBuffer must first have filled iChHandle past the
            // FileControlStatus position.
            Boolean bResult = true;
            Int32 iChHndl;
            Int32 iTimeSize;
            Int32 iDataSize;

            Int32[] iTemp = new int[1];
            GBMTime_t stGBMTime = new GBMTime_t();
            IntPtr pFirst;

            // The handle is taken straight from the table. A -1 left by a failed channel lookup is
            // passed to the native call, whose result then decides bResult.
            iChHndl = tGBM.tParameter[(int)enGBMBuffer.StatusInformation].iChHandle[(int)enStBuff.FileControlStatus];

            iTemp = new int[1];

            // 1ﾃﾞｰﾀ分の長さを計算(時間情報分)
            iTimeSize = Marshal.SizeOf( stGBMTime );

            // ﾃﾞｰﾀｻｲｽﾞ
            iDataSize = 4;

            // 受信ﾃﾞｰﾀ格納ﾊﾞｯﾌｧを確保(受信ﾃﾞｰﾀ格納ﾊﾞｯﾌｧを確保するためにﾊﾞｲﾄ数はわかっていなければならない)
            IntPtr pGetValue = Marshal.AllocCoTaskMem( iTimeSize + iDataSize );

            //初期ｱﾄﾞﾚｽ保存用
            pFirst = pGetValue;

            // ﾃﾞｰﾀ取得
            if ( GBMReadCurrentChannelEx( iChHndl, pGetValue ) < 0 )
            {
                // ﾃﾞｰﾀ取得に失敗
                bResult = false;
            }
            else
            {
                // ﾃﾞｰﾀ格納ﾊﾞｯﾌｧｱﾄﾞﾚｽへ変換
                pGetValue = IntPtr.Add( pGetValue, iTimeSize );
                // データ取得
                Marshal.Copy( pGetValue, iTemp, 0, 1 );
            }

            // 確保メモリ解放
            Marshal.FreeCoTaskMem( pFirst );
            // This assignment runs after the free and on both paths. A failed read therefore
            // overwrites the caller's value with 0, unlike ReadStatusItem, which leaves it alone.
            inrefiParameters = iTemp[0];
            return bResult;

        }


        /// <summary>
        /// 2.2.16 状態通知(記録波形ﾌﾚｰﾑ数)
        /// </summary>
        /// <param name="inrefiSampleCount">返却値記録波形ﾌﾚｰﾑ数</param>
        /// <returns>成功:True　失敗:False</returns>
        public Boolean ReadStoredMemoryFrameSampleNumber( ref Int32 inrefiSampleCount )
        {
            // Performs the same single-channel read as ReadCurrentFileCtrlStatus, on the
            // MemoryMonitorFrameSampleNumber channel. The 4-byte data size assumes the count is
            // one Int32, and a failure reports 0.
            Boolean bResult = true;
            Int32 iChHndl;
            Int32 iTimeSize;
            Int32 iDataSize;

            Int32[] iTempSampleCount = new int[1];
            GBMTime_t stGBMTime = new GBMTime_t();
            IntPtr pFirst;

            iChHndl = tGBM.tParameter[(int)enGBMBuffer.StatusInformation].iChHandle[(int)enStBuff.MemoryMonitorFrameSampleNumber];

            // 1ﾃﾞｰﾀ分の長さを計算(時間情報分)
            iTimeSize = Marshal.SizeOf( stGBMTime );

            // ﾌﾚｰﾑ数計算
            iDataSize = 4;

            // 受信ﾃﾞｰﾀ格納ﾊﾞｯﾌｧを確保(受信ﾃﾞｰﾀ格納ﾊﾞｯﾌｧを確保するためにﾊﾞｲﾄ数はわかっていなければならない)
            IntPtr pGetValue = Marshal.AllocCoTaskMem( iTimeSize + iDataSize );

            //初期ｱﾄﾞﾚｽ保存用
            pFirst = pGetValue;

            // ﾌﾚｰﾑ数受取ﾊﾞｯﾌｧｱﾄﾞﾚｽ取得
            if ( GBMReadCurrentChannelEx( iChHndl, pGetValue ) < 0 )
            {
                // ﾌﾚｰﾑ数受取ﾊﾞｯﾌｧｱﾄﾞﾚｽ取得に失敗
                bResult = false;
            }
            else
            {
                // ﾌﾚｰﾑ数格納ﾊﾞｯﾌｧｱﾄﾞﾚｽへ変換
                pGetValue = IntPtr.Add( pGetValue, iTimeSize );
                // ﾌﾚｰﾑ数データ取得
                Marshal.Copy( pGetValue, iTempSampleCount, 0, 1 );
            }

            // 確保メモリ解放
            Marshal.FreeCoTaskMem( pFirst );
            inrefiSampleCount = iTempSampleCount[0];
            return bResult;

        }

        /// <summary>
        /// 2.2.17 状態通知(自己診断ｽﾃｰﾀｽ)
        /// </summary>
        /// <param name="inrefiParameters">現在の自己診断ｽﾃｰﾀｽ</param>
        /// <returns>成功:True　失敗:False</returns>
        public Boolean ReadCurrentDiagnosisStatus( ref Int32 inrefiParameters )
        {
            // Performs the same single-channel read on the DiagnosisStatus channel. It shares the
            // preconditions of ReadCurrentFileCtrlStatus: a built handle table and no connection
            // check.
            Boolean bResult = true;
            Int32 iChHndl;
            Int32 iTimeSize;
            Int32 iDataSize = 4;

            Int32[] iTemp = new int[1];
            GBMTime_t stGBMTime = new GBMTime_t();
            IntPtr pFirst;

            iChHndl = tGBM.tParameter[(int)enGBMBuffer.StatusInformation].iChHandle[(int)enStBuff.DiagnosisStatus];
            iTemp = new int[1];

            // 1ﾃﾞｰﾀ分の長さを計算(時間情報分)
            iTimeSize = Marshal.SizeOf( stGBMTime );

            // 受信ﾃﾞｰﾀ格納ﾊﾞｯﾌｧを確保(受信ﾃﾞｰﾀ格納ﾊﾞｯﾌｧを確保するためにﾊﾞｲﾄ数はわかっていなければならない)
            IntPtr pGetValue = Marshal.AllocCoTaskMem( iTimeSize + iDataSize );

            //初期ｱﾄﾞﾚｽ保存用
            pFirst = pGetValue;

            // ﾃﾞｰﾀ取得
            if ( GBMReadCurrentChannelEx( iChHndl, pGetValue ) < 0 )
            {
                // ﾃﾞｰﾀ取得に失敗
                bResult = false;
            }
            else
            {
                // ﾃﾞｰﾀ格納ﾊﾞｯﾌｧｱﾄﾞﾚｽへ変換
                pGetValue = IntPtr.Add( pGetValue, iTimeSize );
                // データ取得
                Marshal.Copy( pGetValue, iTemp, 0, 1 );
            }

            // 確保メモリ解放
            Marshal.FreeCoTaskMem( pFirst );
            inrefiParameters = iTemp[0];
            return bResult;

        }

        /// <summary>
        /// 2.2.18 状態通知(SSD診断結果)
        /// </summary>
        /// <param name="inrefiParameters">現在のSSD診断結果</param>
        /// <returns>成功:True　失敗:False</returns>
        public Boolean ReadCurrentSSDDiagnosisResult( ref Int32 inrefiParameters )
        {
            // Performs the same single-channel read on the SSDDiagnosisResult channel, returning
            // the raw Int32, or 0 with false when the native read fails.
            Boolean bResult = true;
            Int32 iChHndl;
            Int32 iTimeSize;
            Int32 iDataSize = 4;

            Int32[] iTemp = new int[1];
            GBMTime_t stGBMTime = new GBMTime_t();
            IntPtr pFirst;

            iChHndl = tGBM.tParameter[(int)enGBMBuffer.StatusInformation].iChHandle[(int)enStBuff.SSDDiagnosisResult];
            iTemp = new int[1];

            // 1ﾃﾞｰﾀ分の長さを計算(時間情報分)
            iTimeSize = Marshal.SizeOf( stGBMTime );

            // 受信ﾃﾞｰﾀ格納ﾊﾞｯﾌｧを確保(受信ﾃﾞｰﾀ格納ﾊﾞｯﾌｧを確保するためにﾊﾞｲﾄ数はわかっていなければならない)
            IntPtr pGetValue = Marshal.AllocCoTaskMem( iTimeSize + iDataSize );

            //初期ｱﾄﾞﾚｽ保存用
            pFirst = pGetValue;

            // ﾃﾞｰﾀ取得
            if ( GBMReadCurrentChannelEx( iChHndl, pGetValue ) < 0 )
            {
                // ﾃﾞｰﾀ取得に失敗
                bResult = false;
            }
            else
            {
                // ﾃﾞｰﾀ格納ﾊﾞｯﾌｧｱﾄﾞﾚｽへ変換
                pGetValue = IntPtr.Add( pGetValue, iTimeSize );
                // データ取得
                Marshal.Copy( pGetValue, iTemp, 0, 1 );
            }

            // 確保メモリ解放
            Marshal.FreeCoTaskMem( pFirst );
            inrefiParameters = iTemp[0];
            return bResult;

        }

        /// <summary>
        /// 2.2.19 状態通知(ﾒｲﾝﾎﾞｰﾄﾞのFPGAﾊﾞｰｼﾞｮﾝのｻﾎﾟｰﾄ状態)
        /// </summary>
        /// <param name="inrefiParameters">現在のFPGAﾊﾞｰｼﾞｮﾝのｻﾎﾟｰﾄ状態</param>
        /// <returns>成功:True　失敗:False</returns>
        public Boolean ReadMainFPGASupportStatus( ref Int32 inrefiParameters )
        {
            // Performs the same single-channel read on the MainFPGASupportStatus channel; the
            // value is returned without checking any range.
            Boolean bResult = true;
            Int32 iChHndl;
            Int32 iTimeSize;
            Int32 iDataSize = 4;

            Int32[] iTemp = new int[1];
            GBMTime_t stGBMTime = new GBMTime_t();
            IntPtr pFirst;

            iChHndl = tGBM.tParameter[(int)enGBMBuffer.StatusInformation].iChHandle[(int)enStBuff.MainFPGASupportStatus];
            iTemp = new int[1];

            // 1ﾃﾞｰﾀ分の長さを計算(時間情報分)
            iTimeSize = Marshal.SizeOf( stGBMTime );

            // 受信ﾃﾞｰﾀ格納ﾊﾞｯﾌｧを確保(受信ﾃﾞｰﾀ格納ﾊﾞｯﾌｧを確保するためにﾊﾞｲﾄ数はわかっていなければならない)
            IntPtr pGetValue = Marshal.AllocCoTaskMem( iTimeSize + iDataSize );

            //初期ｱﾄﾞﾚｽ保存用
            pFirst = pGetValue;

            // ﾃﾞｰﾀ取得
            if ( GBMReadCurrentChannelEx( iChHndl, pGetValue ) < 0 )
            {
                // ﾃﾞｰﾀ取得に失敗
                bResult = false;
            }
            else
            {
                // ﾃﾞｰﾀ格納ﾊﾞｯﾌｧｱﾄﾞﾚｽへ変換
                pGetValue = IntPtr.Add( pGetValue, iTimeSize );
                // データ取得
                Marshal.Copy( pGetValue, iTemp, 0, 1 );
            }

            // 確保メモリ解放
            Marshal.FreeCoTaskMem( pFirst );
            inrefiParameters = iTemp[0];
            return bResult;

        }

        /// <summary>
        /// 2.2.20 状態通知(ﾒｲﾝﾎﾞｰﾄﾞのFPGAﾊﾞｰｼﾞｮﾝ)
        /// </summary>
        /// <param name="inrefiParameters">現在のﾒｲﾝﾎﾞｰﾄﾞFPGAﾊﾞｰｼﾞｮﾝ</param>
        /// <returns>成功:True　失敗:False</returns>
        public Boolean ReadMainFPGAVer( ref Int32 inrefiParameters )
        {
            // Performs the same single-channel read on the MainFPGAVer channel; any encoding of
            // the version inside the Int32 is left to the caller.
            Boolean bResult = true;
            Int32 iChHndl;
            Int32 iTimeSize;
            Int32 iDataSize = 4;

            Int32[] iTemp = new int[1];
            GBMTime_t stGBMTime = new GBMTime_t();
            IntPtr pFirst;

            iChHndl = tGBM.tParameter[(int)enGBMBuffer.StatusInformation].iChHandle[(int)enStBuff.MainFPGAVer];
            iTemp = new int[1];

            // 1ﾃﾞｰﾀ分の長さを計算(時間情報分)
            iTimeSize = Marshal.SizeOf( stGBMTime );

            // 受信ﾃﾞｰﾀ格納ﾊﾞｯﾌｧを確保(受信ﾃﾞｰﾀ格納ﾊﾞｯﾌｧを確保するためにﾊﾞｲﾄ数はわかっていなければならない)
            IntPtr pGetValue = Marshal.AllocCoTaskMem( iTimeSize + iDataSize );

            //初期ｱﾄﾞﾚｽ保存用
            pFirst = pGetValue;

            // ﾃﾞｰﾀ取得
            if ( GBMReadCurrentChannelEx( iChHndl, pGetValue ) < 0 )
            {
                // ﾃﾞｰﾀ取得に失敗
                bResult = false;
            }
            else
            {
                // ﾃﾞｰﾀ格納ﾊﾞｯﾌｧｱﾄﾞﾚｽへ変換
                pGetValue = IntPtr.Add( pGetValue, iTimeSize );
                // データ取得
                Marshal.Copy( pGetValue, iTemp, 0, 1 );
            }

            // 確保メモリ解放
            Marshal.FreeCoTaskMem( pFirst );
            inrefiParameters = iTemp[0];
            return bResult;

        }

        /// <summary>
        /// 2.2.21 状態通知(設定復帰ｽﾃｰﾀｽ)
        /// </summary>
        /// <param name="inrefiParameters">現在の設定復帰ｽﾃｰﾀｽ</param>
        /// <returns>成功:True　失敗:False</returns>
        public Boolean ReadSettingRecoveryStatus( ref Int32 inrefiParameters )
        {
            // Performs the same single-channel read on the SettingRecoveryStatus channel, which
            // also depends on ConnectToStatusBuffer having run.
            Boolean bResult = true;
            Int32 iChHndl;
            Int32 iTimeSize;
            Int32 iDataSize = 4;

            Int32[] iTemp = new int[1];
            GBMTime_t stGBMTime = new GBMTime_t();
            IntPtr pFirst;

            iChHndl = tGBM.tParameter[(int)enGBMBuffer.StatusInformation].iChHandle[(int)enStBuff.SettingRecoveryStatus];
            iTemp = new int[1];

            // 1ﾃﾞｰﾀ分の長さを計算(時間情報分)
            iTimeSize = Marshal.SizeOf( stGBMTime );

            // 受信ﾃﾞｰﾀ格納ﾊﾞｯﾌｧを確保(受信ﾃﾞｰﾀ格納ﾊﾞｯﾌｧを確保するためにﾊﾞｲﾄ数はわかっていなければならない)
            IntPtr pGetValue = Marshal.AllocCoTaskMem( iTimeSize + iDataSize );

            //初期ｱﾄﾞﾚｽ保存用
            pFirst = pGetValue;

            // ﾃﾞｰﾀ取得
            if ( GBMReadCurrentChannelEx( iChHndl, pGetValue ) < 0 )
            {
                // ﾃﾞｰﾀ取得に失敗
                bResult = false;
            }
            else
            {
                // ﾃﾞｰﾀ格納ﾊﾞｯﾌｧｱﾄﾞﾚｽへ変換
                pGetValue = IntPtr.Add( pGetValue, iTimeSize );
                // データ取得
                Marshal.Copy( pGetValue, iTemp, 0, 1 );
            }

            // 確保メモリ解放
            Marshal.FreeCoTaskMem( pFirst );
            inrefiParameters = iTemp[0];
            return bResult;

        }

        /// <summary>
        /// 2.2.22 状態通知(RAｼｽﾃﾑﾊﾞｰｼﾞｮﾝ)
        /// </summary>
        /// <param name="inrefiParameters">現在のRAｼｽﾃﾑﾊﾞｰｼﾞｮﾝ</param>
        /// <returns>成功:True　失敗:False</returns>
        public Boolean ReadSystemVer( ref Int32 inrefiParameters )
        {
            // Performs the same single-channel read on the SystemVer channel. Like the five
            // readers above it, it overwrites inrefiParameters with 0 on failure.
            Boolean bResult = true;
            Int32 iChHndl;
            Int32 iTimeSize;
            Int32 iDataSize = 4;

            Int32[] iTemp = new int[1];
            GBMTime_t stGBMTime = new GBMTime_t();
            IntPtr pFirst;

            iChHndl = tGBM.tParameter[(int)enGBMBuffer.StatusInformation].iChHandle[(int)enStBuff.SystemVer];
            iTemp = new int[1];

            // 1ﾃﾞｰﾀ分の長さを計算(時間情報分)
            iTimeSize = Marshal.SizeOf( stGBMTime );

            // 受信ﾃﾞｰﾀ格納ﾊﾞｯﾌｧを確保(受信ﾃﾞｰﾀ格納ﾊﾞｯﾌｧを確保するためにﾊﾞｲﾄ数はわかっていなければならない)
            IntPtr pGetValue = Marshal.AllocCoTaskMem( iTimeSize + iDataSize );

            //初期ｱﾄﾞﾚｽ保存用
            pFirst = pGetValue;

            // ﾃﾞｰﾀ取得
            if ( GBMReadCurrentChannelEx( iChHndl, pGetValue ) < 0 )
            {
                // ﾃﾞｰﾀ取得に失敗
                bResult = false;
            }
            else
            {
                // ﾃﾞｰﾀ格納ﾊﾞｯﾌｧｱﾄﾞﾚｽへ変換
                pGetValue = IntPtr.Add( pGetValue, iTimeSize );
                // データ取得
                Marshal.Copy( pGetValue, iTemp, 0, 1 );
            }

            // 確保メモリ解放
            Marshal.FreeCoTaskMem( pFirst );
            inrefiParameters = iTemp[0];
            return bResult;

        }

        /// <summary>
        /// 2.2.31 状態通知(RA-UIF通信端末未接続時の挙動)
        /// </summary>
        /// <returns></returns>
        public Boolean ReadUIFUnconnectedMode( ref Int32 inrefiActive)
        {
            // Unlike the ReadCurrent... readers above, this goes through ReadStatusItem. It
            // therefore checks the connection and the table size, and leaves inrefiActive
            // unchanged on failure.
            return ReadStatusItem( enStBuff.UIFUnconnectedMode ,ref inrefiActive);
        }


        #endregion


        #region 記録ﾊﾟﾗﾒﾀ 読込み/設定

        /// <summary>
        /// ﾓｼﾞｭｰﾙﾊﾟﾗﾒｰﾀの要素数を取得
        /// </summary>
        /// <param name="inrefiLength">返却値ﾓｼﾞｭｰﾙﾊﾟﾗﾒｰﾀの要素数</param>
        /// <returns>成功：True　失敗：False</returns>
        public Boolean GetModuleParameterLength(ref int inrefiLength)
        {
            // Returns iElementCount, the number of elements per channel, not the channel count.
            // WriteModuleParameter and ReadModuleParameter require arrays of exactly this length,
            // because each call moves one slot's channel.
            Boolean bRsult = true;
            Int32 iIndex = (int)enGBMBuffer.UIFModuleParameter;

            // 記録ﾊﾟﾗﾒｰﾀﾊﾞｯﾌｧ接続確認
            if ( tGBM.tParameter[iIndex].iID < 0 )
            {
                return false;
            }

            // モジュールパラメータ要素数を取得
            inrefiLength = tGBM.tParameter[iIndex].iElementCount;

            return bRsult;

        }

        /// <summary>
        /// Writes one slot's module parameters into the UIFModuleParameter buffer as a single
        /// channel. inuiSlot picks the channel handle, and iniParameters must hold exactly
        /// iElementCount values. The write is stamped, unchanged, with the time last read or
        /// written through this entry. It returns false on a length mismatch, a non-positive size
        /// or count, or a negative native result.
        /// </summary>
        public Boolean WriteModuleParameter( UInt32 inuiSlot,Int32[] iniParameters)
        {
            Boolean bResult = true;
            Int32 iSize = 0;
            Int32 iChCount = 0;
            Int32 iElement = 0;
            Int32 iConnectID;

            GBMTime_t stTemp;                   // GBM時刻取得用
            // The two entries are the slot's handle and the -1 that ends the handle list
            // GBMWriteChannelsEx reads.
            Int32[] iChannel = new Int32[2];    // GBMﾊﾝﾄﾞﾙしまいこみ用。ﾛｰｶﾙ変数
            Int32 iIndex;

            // ワタすバッファ取得用
            IntPtr pSetValue = Marshal.AllocCoTaskMem( Marshal.SizeOf( typeof( Int32 ) ) * 2 );

            iIndex = (int)enGBMBuffer.UIFModuleParameter;            // モジュールパラメータ

            // 記録ﾊﾟﾗﾒｰﾀﾊﾞｯﾌｧ接続確認
            if ( (iConnectID = tGBM.tParameter[iIndex].iID) < 0 )
            {
                return false;
            }

            // モジュールパラ要素数を取得
            iElement = tGBM.tParameter[iIndex].iElementCount;

            // 引数でモジュールを取得
            if ( iElement != iniParameters.Length )
            {
                return false;
            }

            // GBM WriteChanelsEX　第四引数。
            iSize = tGBM.tParameter[iIndex].iSampleSize;           // サンプルサイズのバイト数を取得

            // GBM WriteChanelsEX　第四引数。
            iSize -= Marshal.SizeOf( typeof( GBMTime_t ) );

            // ｲﾝｽﾄ内のﾓｼﾞｭｰﾙﾊﾟﾗ数のｶｳﾝﾄ
            iChCount = tGBM.tParameter[iIndex].iChannelCount;

            // The per-channel size is computed next: a sample of 8 + 9 × 40 = 368 bytes over 9
            // channels gives (368 - 8) / 9 = 40 bytes, which is ten Int32 values per slot.
            if ( iSize <= 0 || iChCount <= 0 || iConnectID < 0 )
            {
                return false;
            }

            // R/W用バッファ
            // 1ﾁｬﾈﾙ分のﾊﾞｲﾄ数を確保
            IntPtr pGetValue = Marshal.AllocCoTaskMem( iSize / iChCount );

            // Marshal.Copy writes iElement × 4 bytes into the per-channel block, so iElementCount
            // × 4 must not exceed (iSampleSize - 8) / iChannelCount.
            Marshal.Copy( iniParameters, 0, pGetValue, iElement );

            // 時刻設定更新
            stTemp.uiSec = tGBM.tParameter[iIndex].uiSec;
            stTemp.uiNSec = tGBM.tParameter[iIndex].uiNSec;

            // inuiSlot is used directly as a handle-table index, so it must be below the table
            // length; slot numbering starts at 0.
            iChannel[0] = tGBM.tParameter[iIndex].iChHandle[(int)inuiSlot];   //ﾒｯｾｰｼﾞﾌﾞﾛｯｸﾊﾝﾄﾞﾙ
            iChannel[1] = -1;

            Marshal.Copy( iChannel, 0, pSetValue, 2 );

            // 書き込み
            if ( GBMWriteChannelsEx( iConnectID,           // GBM識別子
                                     stTemp.uiSec,         // 通算秒数
                                     stTemp.uiNSec,        // 通算ナノ秒
                                     pSetValue,		     // Cｈ識別指定子リスト
                                     pGetValue ) < 0 )		 // ﾃﾞｰﾀリスト
            {
                bResult = false;
            }
            else
            {
                // 書込み成功時には書き込んだ時間を入れる
                tGBM.tParameter[iIndex].uiSec = stTemp.uiSec;
                // Storing the same time that was written keeps the entry's timestamp as it is.
                // Unlike WriteRecParameter, nothing is added, so repeated writes all carry the
                // time of the last ReadModuleParameter.
                tGBM.tParameter[iIndex].uiNSec = stTemp.uiNSec;
            }

            Marshal.FreeCoTaskMem( pGetValue );
            Marshal.FreeCoTaskMem( pSetValue );

            return bResult;

        }

        /// <summary>
        /// 各要素分のﾊﾟﾗﾒｰﾀが格納されたｱﾄﾞﾚｽを引数：記録ﾊﾟﾗﾒｰﾀに設定
        /// </summary>
        /// <param name="iniParameters">計測ﾊﾟﾗﾒｰﾀ配列への ﾎﾟｲﾝﾀ</param>
        /// <returns></returns>
        public Boolean ReadModuleParameter( UInt32 inuiSlot, Int32[] iniParameters )
        {
            // Reads the newest record of one slot's channel in the UIFModuleParameter buffer into
            // the caller's array, which must have exactly iElementCount elements. It also saves
            // the record's time in the entry, and WriteModuleParameter later reuses that time. It
            // returns false before any native call when not connected, on a length mismatch, on
            // bad sizes, or when the slot's handle is -1.
            Boolean bResult = true;
            GBMTime_t stTemp = new GBMTime_t();
            Int32 iTimeSize = 0;
            Int32 iSize = 0;
            Int32 iChCount = 0;
            Int32 iElement = 0;
            Int32 iConnectID = 0;
            Int32 iChannel = 0;
            Int32 iIndex = 0;

            iIndex = (int)enGBMBuffer.UIFModuleParameter;

            // 記録ﾊﾟﾗﾒｰﾀﾊﾞｯﾌｧ接続確認
            if ( (iConnectID = tGBM.tParameter[iIndex].iID) < 0 )
            {
                return false;
            }

            // 時刻ﾃﾞｰﾀ取得
            iTimeSize = Marshal.SizeOf( stTemp );

            iElement = tGBM.tParameter[iIndex].iElementCount;

            //引数で格納された配列の要素数が、GBM格納時のものと一致するか確認。
            if ( iElement != iniParameters.Length )
            {
                return false;
            }

            // サンプルサイズのバイト数を取得
            iSize = tGBM.tParameter[iIndex].iSampleSize;
            iSize -= Marshal.SizeOf( typeof( GBMTime_t ) );

            // ｲﾝｽﾄ内のﾓｼﾞｭｰﾙﾊﾟﾗ数のｶｳﾝﾄ
            iChCount = tGBM.tParameter[iIndex].iChannelCount;

            //サイズのおかしい場合ははじく
            if ( iSize <= 0 || iChCount <= 0 || iConnectID < 0 )
            {
                return false;
            }

            // inuiSlot indexes the handle table directly and must be below its length; the
            // negative-handle check below only catches slots whose lookup failed.
            iChannel = tGBM.tParameter[iIndex].iChHandle[(int)inuiSlot];

            //ﾓｼﾞｭｰﾙﾊﾝﾄﾞﾙのﾁｪｯｸ
            if ( iChannel < 0 )
            {
                return false;
            }

            // 受取用ｱﾄﾞﾚｽ確保
            // 1ﾁｬﾈﾙ分のﾊﾞｲﾄ数 + 時刻情報分
            IntPtr pGetValue = Marshal.AllocCoTaskMem( iTimeSize + iSize / iChCount );

            //初期ｱﾄﾞﾚｽ保存用
            IntPtr pFirst = pGetValue;

            //GBMからデータをとってくる
            if ( GBMReadCurrentChannelEx( iChannel, pGetValue ) < 0 )
            {
                //ﾊﾟﾗﾒｰﾀが設定されていなかったら
                bResult = false;
            }
            else
            {
                // 時刻情報を取得する
                stTemp = (GBMTime_t)Marshal.PtrToStructure( pGetValue, typeof( GBMTime_t ) );
                // Saving the read time here ties a later WriteModuleParameter to this record's
                // timestamp.
                tGBM.tParameter[iIndex].uiSec = stTemp.uiSec;
                tGBM.tParameter[iIndex].uiNSec = stTemp.uiNSec;

                //格納ｱﾄﾞﾚｽ位置を時刻データ以後とする
                pGetValue = IntPtr.Add( pGetValue, iTimeSize );
                Marshal.Copy( pGetValue, iniParameters, 0, iElement );
            }
            // 確保メモリ解放
            Marshal.FreeCoTaskMem( pFirst );

            return bResult;

        }


        /// <summary>
        /// 記録ﾊﾟﾗﾒｰﾀの要素数を取得
        /// </summary>
        /// <param name="inrefiLength">記録ﾊﾟﾗﾒｰﾀ状態の要素数</param>
        /// <returns></returns>
        public Boolean GetRecParameterLength(ref Int32 inrefiLength)
        {
            // Returns the channel count of UIFParameter. ReadRecParameter and WriteRecParameter
            // move this many Int32 values, one per channel.
            Boolean bRsult = true;
            Int32 iIndex = (int)enGBMBuffer.UIFParameter;

            // 記録ﾊﾟﾗﾒｰﾀﾊﾞｯﾌｧ接続確認
            if ( tGBM.tParameter[iIndex].iID < 0 )
            {
                return false;
            }

            // 記録ﾊﾟﾗﾒｰﾀ要素数を取得
            inrefiLength = tGBM.tParameter[iIndex].iChannelCount;

            return bRsult;

        }

        /// <summary>
        /// 各要素分のﾊﾟﾗﾒｰﾀが格納されたｱﾄﾞﾚｽを引数：記録ﾊﾟﾗﾒｰﾀに設定
        /// </summary>
        /// <param name="iniParameters">記録ﾊﾟﾗﾒｰﾀ配列への ﾎﾟｲﾝﾀ</param>
        /// <returns></returns>
        public Boolean ReadRecParameter( Int32[] iniParameters)
        {
            // Reads the newest whole UIFParameter sample into an array of exactly
            // enRecPrmBuff.NumberOfContents (72) elements, one Int32 per channel after the header.
            // It keeps the sample's time so that WriteRecParameter can stamp its next write 1 ms
            // later. The buffer's channel count must not exceed 72, or Marshal.Copy throws.
            Boolean bResult = true;
            GBMTime_t stTemp = new GBMTime_t();
            Int32 iTimeSize = 0;
            Int32 iSize = 0;
            Int32 iElement = 0;
            Int32 iConnectID = 0;
            Int32 iIndex = 0;

            iIndex = (int)enGBMBuffer.UIFParameter;            // 記録ﾊﾟﾗﾒｰﾀ

            if ( iniParameters.Length != (int)enRecPrmBuff.NumberOfContents )
            {
                return false;
            }

            // 記録ﾊﾟﾗﾒｰﾀﾊﾞｯﾌｧ接続確認
            if ( (iConnectID = tGBM.tParameter[iIndex].iID) < 0 )
            {
                return false;
            }


            // 時刻ﾃﾞｰﾀ取得
            iTimeSize = Marshal.SizeOf( stTemp );

            // サンプルサイズのバイト数を取得
            iSize = tGBM.tParameter[iIndex].iSampleSize;

            // ｲﾝｽﾄ内のﾓｼﾞｭｰﾙﾊﾟﾗ数のｶｳﾝﾄに変更
            iElement = tGBM.tParameter[iIndex].iChannelCount;

            if ( iSize <= 0 || iConnectID < 0 )
            {
                return false;
            }

            // 受取用ﾊﾞｯﾌｧ確保
            IntPtr pGetValue = Marshal.AllocCoTaskMem( iSize );

            //初期ｱﾄﾞﾚｽ保存用
            IntPtr pFirst = pGetValue;

            //GBMバッファからパラレータを取得する
            if ( GBMReadCurrentSampleEx( iConnectID, pGetValue ) < 0 )
            {
                bResult = false;
            }
            else
            {
                // Only a successful read updates the stored time. A failure leaves the previous
                // time in place for the next write.
                stTemp = (GBMTime_t)Marshal.PtrToStructure( pGetValue, typeof( GBMTime_t ) );
                tGBM.tParameter[iIndex].uiSec = stTemp.uiSec;
                tGBM.tParameter[iIndex].uiNSec = stTemp.uiNSec;

                // ﾊﾟﾗﾒｰﾀ格納先時刻以後配置から
                pGetValue = IntPtr.Add( pGetValue, iTimeSize );


                Marshal.Copy( pGetValue, iniParameters, 0, iElement );
            }
            // 確保メモリ解放
            Marshal.FreeCoTaskMem( pFirst );

            return bResult;

        }

        //GBMから、生成したバッファ名のバッファ要素数を取得し、GBMの書式定義に沿ったデータ複数を取得したら、
        //SSDやメモリ用のトリガパラメータ配列に格納する。
        //格納先が同じで数値が異なるから要注意
        public Boolean ReadTriggerParameter( Int64[] inlParameters, Double[] indParameters )
        {
            // Reads the newest TriggerParameter sample and copies the same value bytes twice: as
            // Int64 into inlParameters and as Double into indParameters. Each 8-byte item
            // therefore appears in both arrays, as its integer bits in one and as an IEEE double
            // in the other. Callers take each item from whichever array matches its type, and the
            // stored time is not updated.
            Boolean bResult = true;                         // 関数の戻り値
            GBMTime_t stTemp = new GBMTime_t();
            Int32 iTimeSize = 0;                            // 読み込んだバイト数
            Int32 iSize = 0;                                // 読み込みたいバイト数
            Int32 iElement = 0;                             // トリガ要素数
            Int32 iConnectID = 0;                           // GBM識別子
            Int32 iIndex = 0;                               // GBM定義へのアクセス用のIndex

            iIndex = (int)enGBMBuffer.TriggerParameter;     // トリガパラメータバッファの識別子を代入

            // 引数要素数確認
            if ( inlParameters.Length != (int)enTriggerBuff.ParamCount )
            {
                return false;
            }

            // 記録ﾊﾟﾗﾒｰﾀﾊﾞｯﾌｧ接続確認
            if ( ( iConnectID = tGBM.tParameter[iIndex].iID ) < 0 )
            {
                return false;
            }


            // 時刻ﾃﾞｰﾀ取得
            iTimeSize = Marshal.SizeOf( stTemp );

            // サンプルサイズのバイト数を取得
            iSize = tGBM.tParameter[iIndex].iSampleSize;

            // ｲﾝｽﾄ内のﾓｼﾞｭｰﾙﾊﾟﾗ数のｶｳﾝﾄに変更
            iElement = tGBM.tParameter[iIndex].iChannelCount;

            if ( iSize <= 0 || iConnectID < 0 )
            {
                return false;
            }

            // 受取用ﾊﾞｯﾌｧ確保
            IntPtr pGetValue = Marshal.AllocCoTaskMem( iSize );

            //初期ｱﾄﾞﾚｽ保存用
            IntPtr pFirst = pGetValue;

            //GBMバッファからパラレータを取得する
            if ( GBMReadCurrentSampleEx( iConnectID, pGetValue ) < 0 )
            {
                bResult = false;
            }
            else
            {
                stTemp = (GBMTime_t)Marshal.PtrToStructure( pGetValue, typeof( GBMTime_t ) );

                //各値取得するために、時刻情報分ずらす
                pGetValue = IntPtr.Add( pGetValue, iTimeSize );

                // Each Marshal.Copy reads iChannelCount × 8 bytes, so both arrays must hold at
                // least that many items. For example, a threshold of 1.0 stored as a double
                // appears in inlParameters as 4607182418800017408.
                Marshal.Copy( pGetValue, inlParameters, 0, iElement );     // LongPatn
                Marshal.Copy( pGetValue, indParameters, 0, iElement );     // ThreshLvl
            }
            // 確保メモリ解放
            Marshal.FreeCoTaskMem( pFirst );

            return bResult;
        }


        /// <summary>
        /// 各要素分のﾊﾟﾗﾒｰﾀが格納されたｱﾄﾞﾚｽを引数：記録ﾊﾟﾗﾒｰﾀに設定
        /// </summary>
        /// <param name="iniParameters">記録ﾊﾟﾗﾒｰﾀ配列への ﾎﾟｲﾝﾀ</param>
        /// <returns></returns>
        public Boolean WriteRecParameter( int[] iniParameters)
        {
            // Writes the caller's 72-element array as a whole new UIFParameter sample, stamped 1
            // ms after the time last read or written through this entry, and records that new time
            // on success. Only the first iChannelCount values are copied, so the channel count
            // must not exceed 72, and its Int32 values must fit in iSampleSize - 8 bytes.
            Boolean bResult = true;
            Int32 iConnectID;
            Int32 iSize = 0;
            Int32 iElement;
            GBMTime_t stTemp;
            Int32 iIndex;

            iIndex = (int)enGBMBuffer.UIFParameter;            // 記録ﾊﾟﾗﾒｰﾀ

            if ( iniParameters.Length != (int)enRecPrmBuff.NumberOfContents )
            {
                return false;
            }

            // 記録ﾊﾟﾗﾒｰﾀﾊﾞｯﾌｧ接続確認
            if ( (iConnectID = tGBM.tParameter[iIndex].iID) < 0 )
            {
                return false;
            }

            // GBM WriteSampleEX 第4引数のﾊﾞｲﾄ数。
            iSize = tGBM.tParameter[iIndex].iSampleSize;

            // 時刻情報分を除いた値を入れる
            iSize -= Marshal.SizeOf( typeof( GBMTime_t ) );

            // ｲﾝｽﾄ内のﾓｼﾞｭｰﾙﾊﾟﾗ数のｶｳﾝﾄに変更
            iElement = tGBM.tParameter[iIndex].iChannelCount;

            // 書込み用ﾊﾞｯﾌｧ確保
            IntPtr pGetValue = Marshal.AllocCoTaskMem( iSize );

            // pGetValueにﾊﾟﾗﾒｰﾀを転記
            Marshal.Copy( iniParameters, 0, pGetValue, iElement );


            // 時刻情報を取得する
            stTemp.uiSec = tGBM.tParameter[iIndex].uiSec;
            stTemp.uiNSec = tGBM.tParameter[iIndex].uiNSec;

            // 時刻に最小刻みで加算
            stTemp.uiNSec += 1000000;   // 1000000 1ミリ秒　1000000000
            // Worked carry: 10 s 999,500,000 ns plus 1,000,000 ns is 1,000,500,000, which reaches
            // the limit, so the time becomes 11 s 0 ns and the 500,000 ns remainder is not
            // carried. For any stored value below 1,000,000,000 the sum stays well inside UInt32.
            if ( stTemp.uiNSec >= 1000000000 )
            {
                stTemp.uiSec++;
                stTemp.uiNSec = 0 ;
            }

            // 記録ﾊﾟﾗﾒｰﾀGBM書き込みﾊﾟﾗﾒｰﾀにＳｅｔする
            if ( GBMWriteSampleEx( iConnectID,   // GBM識別子
                                   stTemp.uiSec, // 通算秒数
                                   stTemp.uiNSec,// 通算ナノ秒
                                   pGetValue ) < 0 ) // ﾃﾞｰﾀﾘｽﾄ
            {
                bResult = false;
            }
            else
            {
                // The time is stored only on success, so after a failed write the next call
                // computes the same new timestamp again.
                tGBM.tParameter[iIndex].uiSec = stTemp.uiSec;
                tGBM.tParameter[iIndex].uiNSec = stTemp.uiNSec;
            }
            // 確保メモリ解放
            Marshal.FreeCoTaskMem( pGetValue );

            return bResult;

        }
        #endregion


        #region 記録ﾓﾆﾀﾘｰﾀﾞﾃﾞｰﾀ取得

        /// <summary>
        /// ﾌﾚｰﾑ方式記録ﾓﾆﾀ 取得 (ﾌﾚｰﾑﾓﾆﾀ・ﾌﾟﾘﾝﾀﾓﾆﾀ)
        /// </summary>
        /// <param name="inuiReadSize">ﾌﾚｰﾑﾓﾆﾀ・ﾌﾟﾘﾝﾀﾓﾆﾀ ﾊﾞｯﾌｧｻｲｽﾞ + 時刻情報ｻｲｽﾞ</param>
        /// <param name="pDestBuffer">取得配置ｱﾄﾞﾚｽ</param>
        /// <param name="inenBuffer">ＭＥＡＳＭＯＮ１用(ﾗｲﾌﾞﾄﾚﾝﾄﾞ)ﾊﾞｯﾌｧ 取得enum ﾌﾚｰﾑﾓﾆﾀ・ﾌﾟﾘﾝﾀﾓﾆﾀ</param>
        /// <returns>true：処理成功 false：処理失敗</returns>
        public Boolean ReadFrameMonitorData( UInt32 inuiReadSize, IntPtr pDestBuffer, GBMIF.enGBMBuffer inenBuffer )
        {
            // Copies the first inuiReadSize bytes of the newest sample of one monitor buffer, time
            // header included, to pDestBuffer. That memory is caller-owned and must hold at least
            // that many bytes. Any of the five monitor kinds is accepted, so this method and
            // ReadScrollMonitorCurrentData behave identically.
            Boolean bReuslt = true;
            Int32 iConnectID = 0;

            if ( inenBuffer != GBMIF.enGBMBuffer.MemoryMonitorFrame
                 && inenBuffer != GBMIF.enGBMBuffer.MemoryMonitorScroll
                 && inenBuffer != GBMIF.enGBMBuffer.SSDMonitorFrame
                 && inenBuffer != GBMIF.enGBMBuffer.SSDMonitorScroll
                     && inenBuffer != GBMIF.enGBMBuffer.PrtMonitorScroll )
            {
                return false;
            }

            // The 8 is sizeof(GBMTime_t), so with iSampleSize 1000 the largest accepted read is
            // 1008 bytes. The uint-to-int comparison is done in long, so a never-connected entry's
            // iSampleSize of -1 caps reads at 7 bytes rather than wrapping.
            if ( inuiReadSize > tGBM.tParameter[(int)inenBuffer].iSampleSize + 8 /* 時刻情報サイズ*/ )
            {
                return false;
            }

            if ( ( iConnectID = tGBM.tParameter[(int)inenBuffer].iID ) < 0 )
            {
                return false;
            }

            // The size check above keeps inuiReadSize within iSampleSize + 8, so the cast to Int32
            // stays positive.
            if ( GBMReadCurrentSampleBySpecifiedSizeEx( iConnectID, (Int32)inuiReadSize, pDestBuffer ) < 0 )
            {
                return false;
            }

            return bReuslt;
        }

        /// <summary>
        ///  ｽｸﾛｰﾙ方式記録ﾓﾆﾀ用ｳｲﾝﾄﾞｳ最新情報 取得 (ﾒﾓﾘﾓﾆﾀ・SSDﾓﾆﾀ)
        /// </summary>
        /// <param name="inuiReadSize">ﾒﾓﾘﾓﾆﾀ・SSDﾓﾆﾀ ﾊﾞｯﾌｧｻｲｽﾞ + 時刻情報ｻｲｽﾞ</param>
        /// <param name="pDestBuffer">取得配置ｱﾄﾞﾚｽ</param>
        /// <param name="inenBuffer">ＭＥＡＳＭＯＮ１用(ﾗｲﾌﾞﾄﾚﾝﾄﾞ)ﾊﾞｯﾌｧ 取得enum ﾒﾓﾘﾓﾆﾀ・SSDﾓﾆﾀ</param> 
        /// <returns>true：処理成功 false：処理失敗</returns>
        public Boolean ReadScrollMonitorCurrentData( UInt32 inuiReadSize, IntPtr pDestBuffer, GBMIF.enGBMBuffer inenBuffer )
        {
            // Performs the same checks and native call as ReadFrameMonitorData and accepts the
            // same five buffers, returning false on each failure without a native error code.
            Boolean bReuslt = true;
            Int32 iConnectID = 0;

            if ( inenBuffer != GBMIF.enGBMBuffer.MemoryMonitorFrame
                && inenBuffer != GBMIF.enGBMBuffer.MemoryMonitorScroll
                 && inenBuffer != GBMIF.enGBMBuffer.SSDMonitorFrame
                 && inenBuffer != GBMIF.enGBMBuffer.SSDMonitorScroll
                     && inenBuffer != GBMIF.enGBMBuffer.PrtMonitorScroll )
            {
                return false;
            }

            if ( inuiReadSize > tGBM.tParameter[(int)inenBuffer].iSampleSize + 8 /* 時刻情報サイズ*/ )
            {
                return false;
            }

            if ( ( iConnectID = tGBM.tParameter[(int)inenBuffer].iID ) < 0 )
            {
                return false;
            }

            if ( GBMReadCurrentSampleBySpecifiedSizeEx( iConnectID, (Int32)inuiReadSize, pDestBuffer ) < 0 )
            {
                return false;
            }

            return bReuslt;
        }

        /// <summary>
        /// ｽｸﾛｰﾙ方式記録ﾓﾆﾀ 取得 (ﾒﾓﾘﾓﾆﾀ・SSDﾓﾆﾀ)
        /// </summary>
        /// <param name="inenBuffer">ＭＥＡＳＭＯＮ１用(ﾗｲﾌﾞﾄﾚﾝﾄﾞ)ﾊﾞｯﾌｧ 取得enum ﾒﾓﾘﾓﾆﾀ・SSDﾓﾆﾀ</param>
        /// <param name="inuiReadSize">ﾒﾓﾘﾓﾆﾀ・SSDﾓﾆﾀ ﾊﾞｯﾌｧｻｲｽﾞ + 時刻情報ｻｲｽﾞ</param>
        /// <param name="inuiTimeSecs">起算時刻 秒数</param>
        /// <param name="inuiTimeNSecs">起算時刻 ﾅﾉ秒数</param>
        /// <param name="iniMaxSamples">最大取得ｻﾝﾌﾟﾙ数</param>
        /// <param name="piFoundSamples">取得できたｻﾝﾌﾟﾙ数</param>
        /// <param name="pDestBuffer">取得配置ｱﾄﾞﾚｽ</param>
        /// <returns>true：処理成功 false：処理失敗</returns>
        public Boolean ReadScrollMonitorData( enGBMBuffer inenBuffer, uint inuiReadSize, uint inuiTimeSecs, uint inuiTimeNSecs, Int32 iniMaxSamples, ref Int32 piFoundSamples, IntPtr pDestBuffer )
        {
            // Reads samples of one monitor buffer since the given time, in seconds and
            // nanoseconds, up to iniMaxSamples, with inuiReadSize as the per-sample size, into
            // caller-owned memory at pDestBuffer. The buffer kind and read size are validated
            // exactly as in ReadFrameMonitorData before the handle is used.
            Boolean bReuslt = true;
            Int32 iConnectID = 0;

            if ( inenBuffer != GBMIF.enGBMBuffer.MemoryMonitorFrame
                && inenBuffer != GBMIF.enGBMBuffer.MemoryMonitorScroll
                 && inenBuffer != GBMIF.enGBMBuffer.SSDMonitorFrame
                 && inenBuffer != GBMIF.enGBMBuffer.SSDMonitorScroll
                     && inenBuffer != GBMIF.enGBMBuffer.PrtMonitorScroll )
            {
                return false;
            }

            if ( inuiReadSize > tGBM.tParameter[(int)inenBuffer].iSampleSize + 8 /* 時刻情報サイズ*/ )
            {
                return false;
            }

            if ( ( iConnectID = tGBM.tParameter[(int)inenBuffer].iID ) < 0 )
            {
                return false;
            }


            // piFoundSamples goes to the native call by ref, so the caller sees whatever count it
            // writes. On the early-return paths above, the count is left untouched.
            if ( GBMReadSamplesBySpecifiedSizeSinceEx( iConnectID, (int)inuiReadSize, inuiTimeSecs, inuiTimeNSecs, iniMaxSamples, ref piFoundSamples, pDestBuffer ) < 0 )
            {
                return false;
            }

            return bReuslt;
        }

        #endregion






        #region 遠隔関数


        /// <summary>
        /// (遠隔関数)FFTSAMPData送信ﾊﾞｯﾌｧに紐づくﾊﾞｯﾌｧへ、FFT用DATA取得ﾊﾞｯﾌｧｻｲｽﾞ+時刻情報ｻｲｽﾞﾊﾞｲﾄ分取得配置ｱﾄﾞﾚｽに配置を依頼
        /// </summary>
        /// <param name="inuiReadSize">FFTSAMPDataﾊﾞｯﾌｧｻｲｽﾞ + 時刻情報ｻｲｽﾞ(ﾊﾞｲﾄ数で指定する)</param>
        /// <param name="pDestBuffer">取得配置ｱﾄﾞﾚｽ(取得したﾃﾞｰﾀの格納ｱﾄﾞﾚｽ)</param>
        /// <returns></returns>
        public Boolean ReadFrameData( uint inuiReadSize, IntPtr pDestBuffer )
        {
            // Reads a prefix of the FFTSampData buffer with the same 8-byte allowance as the
            // monitor readers. It has no buffer argument, and it checks the size before the
            // connection.
            Boolean bReuslt = true;
            Int32 iConnectID = 0;
            Int32 iIndex;

            iIndex = (int)enGBMBuffer.FFTSampData;

            if ( inuiReadSize > tGBM.tParameter[iIndex].iSampleSize + 8/* 時刻情報サイズ*/ )
            {
                return false;
            }

            // ﾌﾚｰﾑﾃﾞｰﾀ取得ﾊﾞｯﾌｧ接続確認
            if ( ( iConnectID = tGBM.tParameter[iIndex].iID ) < 0 )
            {
                return false;
            }


            // ﾌﾚｰﾑ送信ﾊﾞｯﾌｧに紐づくﾊﾞｯﾌｧから、ﾌﾚｰﾑﾃﾞｰﾀ取得ﾊﾞｯﾌｧｻｲｽﾞ + 時刻情報ｻｲｽﾞﾊﾞｲﾄ分取得配置ｱﾄﾞﾚｽに配置を依頼
            if ( GBMReadCurrentSampleBySpecifiedSizeEx( iConnectID, (Int32)inuiReadSize, pDestBuffer ) < 0 )
            {
                return false;
            }

            return bReuslt;
        }


        /// <summary>
        /// OSInfoバッファからデータを取得を行う
        /// </summary>
        /// <param name="intInfo"></param>
        /// <returns></returns>
        public Boolean ReadOSInfo( ref tOSInfoParameters intInfo )
        {
            // Reads the newest OSInfo sample and decodes it channel by channel into intInfo. The
            // value area after the 8-byte header is split into iChannelCount equal slots. Channels
            // 1 to 5 and 22 are ASCII strings ending at the first zero byte, and the other
            // channels are UInt32 values taken from each slot's first four bytes. A native result
            // other than exactly 0 counts as failure.
            Boolean bReuslt = true;
            Int32 iConnectID = 0;
            Int32 iIndex;

            Int32 iMax, iElementSize, iSize, iCount, iChIndex;
            Byte[] pszGetValue;
            GBMTime_t stGBMTime = new GBMTime_t();
            UInt32 uiValue = 0;

            iIndex = (int)enGBMBuffer.OSInfo;

            // ﾌﾚｰﾑﾃﾞｰﾀ取得ﾊﾞｯﾌｧ接続確認
            if ( ( iConnectID = tGBM.tParameter[iIndex].iID ) < 0 )
            {
                return false;
            }

            iSize = tGBM.tParameter[iIndex].iSampleSize;


            // 受取ｱﾄﾞﾚｽ確保
            IntPtr temp;    // 一時的に值参照
            IntPtr pGetValue = Marshal.AllocCoTaskMem( iSize );

            //時刻情報をとる
            iCount = Marshal.SizeOf( stGBMTime );

            // 格納要素をとる
            iElementSize = iSize - iCount;

            // 要素分のお値取得を行う
            iCount = tGBM.tParameter[iIndex].iChannelCount;
            // Worked slot width: a sample of 8 + 23 × 64 = 1480 bytes over 23 channels gives iMax
            // = 1472 / 23 = 64 bytes per channel.
            iMax = iElementSize / iCount;

            // 開放用に初期ｱﾄﾞﾚｽを保存
            temp = pGetValue;

            //  読み込みが失敗したら
            if ( GBMReadCurrentSampleEx( iConnectID, pGetValue ) != 0 )
            {
                bReuslt = false;
            }
            //読み込み成功
            else
            {
                pszGetValue = new Byte[iMax];
                stGBMTime = (GBMTime_t)Marshal.PtrToStructure( pGetValue, typeof( GBMTime_t ) );
                try
                {
                    pGetValue = IntPtr.Add( pGetValue, Marshal.SizeOf( stGBMTime ) );
                    // The for header moves pGetValue on by one slot per channel, so channel i
                    // starts at header + i × iMax. pszGetValue is reused, and the copy refills it
                    // completely on each pass.
                    for ( iChIndex = 0; iChIndex < iCount; pGetValue = IntPtr.Add( pGetValue, iMax ), iChIndex++ )
                    {
                        Marshal.Copy( pGetValue, pszGetValue, 0, iMax );

                        //文字列形式项目群
                        if ( iChIndex == 1 || iChIndex == 2 || iChIndex == 3 || iChIndex == 4 || iChIndex == 5 || iChIndex == 22 )
                        {
                            // 読み込んだ文字列の長さを取得する

                            for ( iSize = 0; iSize < iMax; iSize++ )
                            {
                                // Scanning stops at the first zero byte. If there is none, iSize
                                // ends at iMax and the whole slot becomes the string. iSize is
                                // reused here after serving as the sample size.
                                if ( pszGetValue[iSize] == (byte)0 )
                                {
                                    break;
                                }
                            }
                            switch ( iChIndex )
                            {
                                case (int)enGBMOSInfo.OSEdition:
                                    // Encoding.ASCII turns any byte above 127 into '?'. The other
                                    // five string cases decode the same way.
                                    intInfo.stOSEdition = System.Text.Encoding.ASCII.GetString( pszGetValue, 0, iSize );
                                    break;
                                case (int)enGBMOSInfo.OSVer:
                                    intInfo.stOSVer = System.Text.Encoding.ASCII.GetString( pszGetValue, 0, iSize );
                                    break;
                                case (int)enGBMOSInfo.OSBuild:
                                    intInfo.stOSBuild = System.Text.Encoding.ASCII.GetString( pszGetValue, 0, iSize );
                                    break;
                                case (int)enGBMOSInfo.ComputerName:
                                    intInfo.stPCName = System.Text.Encoding.ASCII.GetString( pszGetValue, 0, iSize );
                                    break;
                                case (int)enGBMOSInfo.TimeZone:
                                    intInfo.stTimeZone = System.Text.Encoding.ASCII.GetString( pszGetValue, 0, iSize );
                                    break;
                                case (int)enGBMOSInfo.SerialNumber:
                                    intInfo.stSerialNumber = System.Text.Encoding.ASCII.GetString( pszGetValue, 0, iSize );
                                    break;
                            }
                        }
                        else
                        {
                            //uint数値項目群
                            uiValue = BitConverter.ToUInt32( pszGetValue, 0 );
                            // BitConverter uses the machine's byte order. A slot narrower than 4
                            // bytes makes it throw, and the catch below turns that into false.
                            switch ( iChIndex )
                            {
                                case (int)enGBMOSInfo.OSReStartStatus:
                                    intInfo.uiReboot = uiValue;
                                    break;
                                case (int)enGBMOSInfo.DaylightSavingTime:
                                    intInfo.uiDaylightSavingTime = uiValue;
                                    break;
                                case (int)enGBMOSInfo.Language:
                                    intInfo.uiLanguage = uiValue;
                                    break;
                                case (int)enGBMOSInfo.Brightness:
                                    intInfo.uiBrightness = uiValue;
                                    break;
                                case (int)enGBMOSInfo.TutnOFFDisplay:
                                    intInfo.uiTutnOFFDisplay = uiValue;
                                    break;
                                case (int)enGBMOSInfo.IPAddressDHCP:
                                    intInfo.uiIPAddressDHCP = uiValue;
                                    break;
                                case (int)enGBMOSInfo.IPAddress:
                                    intInfo.uiIPAddress = uiValue;
                                    break;
                                case (int)enGBMOSInfo.SubNetMask:
                                    intInfo.uiSubNetMask = uiValue;
                                    break;
                                case (int)enGBMOSInfo.DefaultGateway:
                                    intInfo.uiDefaultGateway = uiValue;
                                    break;
                                case (int)enGBMOSInfo.DNSDHCP:
                                    intInfo.uiDNSDHCP = uiValue;
                                    break;
                                case (int)enGBMOSInfo.PerferredDNSAddr:
                                    intInfo.uiPerferredDNSAddr = uiValue;
                                    break;
                                case (int)enGBMOSInfo.AlternateDNSAddr:
                                    intInfo.uiAlternateDNSAddr = uiValue;
                                    break;
                                case (int)enGBMOSInfo.COMNumber:
                                    intInfo.uiCOMNumber = uiValue;
                                    break;
                                case (int)enGBMOSInfo.OSDiskHealth:
                                    intInfo.uiOSDiskHealth = uiValue;
                                    break;
                                case (int)enGBMOSInfo.OSDiskWearout:
                                    intInfo.uiOSDiskWearout = uiValue;
                                    break;
                                case (int)enGBMOSInfo.DataDiskHealth:
                                    intInfo.uiDataDiskHealth = uiValue;
                                    break;
                                case (int)enGBMOSInfo.DataDiskWearout:
                                    intInfo.uiDataDiskWearout = uiValue;
                                    break;
                            }
                        }
                    }
                }
                catch
                {
                    // Fields assigned before the exception stay assigned, so intInfo can be partly
                    // updated when false is returned.
                    bReuslt = false;
                }
            }

            // temp holds the block's start, because pGetValue has been moved through the slots.
            Marshal.FreeCoTaskMem( temp );
            return bReuslt;
        }


        /// <summary>
        /// SysInfoバッファからデータを取得を行う
        /// </summary>
        /// <param name="intInfo"></param>
        /// <returns></returns>
        public Boolean ReadSysInfo( ref tSysInfoParameters intInfo )
        {
            // Applies the same slot decoding as ReadOSInfo to the SysInfo buffer, but every
            // channel is an Int32 read from the first four bytes of its slot and routed by
            // enGBMSysInfo. Channels beyond AutoDelete are read but match no case, and a native
            // result other than 0 leaves intInfo untouched.
            Boolean bReuslt = true;
            Int32 iConnectID = 0;
            Int32 iIndex;

            Int32 iMax, iElementSize, iSize, iCount, iChIndex, iValue = 0;
            Byte[] pszGetValue;
            GBMTime_t stGBMTime = new GBMTime_t();

            iIndex = (int)enGBMBuffer.SysInfo;

            // ﾌﾚｰﾑﾃﾞｰﾀ取得ﾊﾞｯﾌｧ接続確認
            if ( ( iConnectID = tGBM.tParameter[iIndex].iID ) < 0 )
            {
                return false;
            }


            iSize = tGBM.tParameter[iIndex].iSampleSize;

            // 受取ｱﾄﾞﾚｽ確保
            IntPtr temp;    // 一時的に值参照
            IntPtr pGetValue = Marshal.AllocCoTaskMem( iSize );

            //時刻情報をとる
            iCount = Marshal.SizeOf( stGBMTime );

            // 格納要素をとる
            iElementSize = iSize - iCount;

            // 要素分のお値取得を行う
            iCount = tGBM.tParameter[iIndex].iChannelCount;
            // Example: 8 + 11 × 4 = 52 bytes over 11 channels gives 4-byte slots, one Int32 each.
            iMax = iElementSize / iCount;

            // 開放用に初期ｱﾄﾞﾚｽを保存
            temp = pGetValue;

            //  読み込みが失敗したら
            if ( GBMReadCurrentSampleEx( iConnectID, pGetValue ) != 0 )
            {
                bReuslt = false;
            }
            //読み込み成功
            else
            {
                pszGetValue = new Byte[iMax];
                stGBMTime = (GBMTime_t)Marshal.PtrToStructure( pGetValue, typeof( GBMTime_t ) );
                try
                {
                    pGetValue = IntPtr.Add( pGetValue, Marshal.SizeOf( stGBMTime ) );
                    //引数格納
                    for ( iChIndex = 0; iChIndex < iCount; pGetValue = IntPtr.Add( pGetValue, iMax ), iChIndex++ )
                    {
                        Marshal.Copy( pGetValue, pszGetValue, 0, iMax );
                        //数値モノをとる                 

                        iValue = BitConverter.ToInt32( pszGetValue, 0 );

                        switch ( iChIndex )
                        {
                            case (int)enGBMSysInfo.COMOpen:
                                intInfo.iCOMOpen = iValue;
                                break;
                            case (int)enGBMSysInfo.COMBaudRate:
                                intInfo.iCOMBaudRate = iValue;
                                break;
                            case (int)enGBMSysInfo.COMDataBit:
                                intInfo.iCOMDataBit = iValue;
                                break;
                            case (int)enGBMSysInfo.COMParityBit:
                                intInfo.iCOMParityBit = iValue;
                                break;
                            case (int)enGBMSysInfo.COMStopBit:
                                intInfo.iCOMStopBit = iValue;
                                break;
                            case (int)enGBMSysInfo.COMFlowCtrl:
                                intInfo.iCOMFlowCtrl = iValue;
                                break;
                            case (int)enGBMSysInfo.CmdDelimiter:
                                intInfo.iCmdDelimiter = iValue;
                                break;
                            case (int)enGBMSysInfo.CmdTimeOut:
                                intInfo.iCmdTimeOut = iValue;
                                break;
                            case (int)enGBMSysInfo.BuzzerActive:
                                intInfo.iBuzzerActive = iValue;
                                break;
                            case (int)enGBMSysInfo.TRIGKeyAssignment:
                                intInfo.iTRIGKeyAssignment = iValue;
                                break;
                            case (int)enGBMSysInfo.AutoDelete:
                                intInfo.iAutoDelete = iValue;
                                break;
                        }
                    }
                }
                catch
                {
                    bReuslt = false;
                }
            }

            Marshal.FreeCoTaskMem( temp );
            return bReuslt;
        }

        /// <summary>
        /// RA-UIFs計測ﾊﾟﾗﾒｰﾀ ﾍｯﾀﾞｰ有無設定（TRUE : 有り、FALSE : 無し）
        /// </summary>
        /// <param name="inbActive">true：ﾍｯﾀﾞｰ有り、false：ﾍｯﾀﾞｰ無し</param>
        /// <returns>true 成功  false 失敗</returns>
        public Boolean RAUIFsWriteHeaderActive( Boolean inbActive )
        {
            // Writes 1 or 0 into the header-flag channel of the RAUIFsParam buffer as one 8-byte
            // value, stamped with the fixed time 0 s 10000 ns. The handle list is the HeaderActive
            // handle followed by -1, and a negative native result returns false.
            int iConnectID = 0;
            Boolean bResult = true;
            Int32 iRead;


            int[] iChannel = new int[2];
            IntPtr pChannel = Marshal.AllocCoTaskMem( Marshal.SizeOf( typeof( Int32 ) ) * 2 );

            long[] GetValue = new long[1];
            IntPtr pGetValue = Marshal.AllocCoTaskMem( Marshal.SizeOf( typeof( UInt64 ) ) );

            int iIndex = (int)enGBMBuffer.RAUIFsParam;            // RAU-IFs計測ﾊﾟﾗﾒｰﾀ

            // 記録文字列ﾊﾟﾗﾒｰﾀﾊﾞｯﾌｧ接続確認
            if ( ( iConnectID = tGBM.tParameter[iIndex].iID ) < 0 )
            {
                return false;
            }

            // This is index 0 of the handle table, per enGBMRAUIFsCh. The table must already have
            // been built by ConnectToRAUIFsParameterBuffer.
            iChannel[0] = tGBM.tParameter[iIndex].iChHandle[(int)enGBMRAUIFsCh.HeaderActive];


            iChannel[1] = -1;

            Marshal.Copy( iChannel, 0, pChannel, 2 );

            if ( inbActive )
            {
                // The flag is written as a full Int64, the same 8-byte width ReadRAUIFsParameter
                // decodes with ToUInt64, so true reads back there as "1".
                GetValue[0] = 0x0001;
            }
            else
            {
                GetValue[0] = 0x0000;
            }


            Marshal.Copy( GetValue, 0, pGetValue, 1 );


            // The time is a constant, not the entry's stored time. These flag writes therefore
            // always carry 0 s 10000 ns and leave uiSec/uiNSec unchanged.
            iRead = GBMWriteChannelsEx( iConnectID,          // GBM識別子
                                        0,                     // 通算秒数
                                        10000,                  // 通算ナノ秒
                                        pChannel,            // Cｈ識別指定子リスト
                                        pGetValue );           // ﾃﾞｰﾀリスト

            Marshal.FreeCoTaskMem( pChannel );
            Marshal.FreeCoTaskMem( pGetValue );

            if ( iRead < 0 )
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// RA-UIFs計測ﾊﾟﾗﾒｰﾀ ﾌｯﾀ有無設定（TRUE : 有り、FALSE : 無し）
        /// </summary>
        /// <param name="inbActive">true：ﾌｯﾀ有り、false：ﾌｯﾀ無し</param>
        /// <returns>true 成功  false 失敗</returns>
        public Boolean RAUIFsWriteFooterActive( Boolean inbActive)
        {
            // Identical to RAUIFsWriteHeaderActive except that it targets the FooterActive
            // channel, index 1 of the handle table.
            int iConnectID = 0;
            Boolean bResult = true;
            Int32 iRead;


            int[] iChannel = new int[2];
            IntPtr pChannel = Marshal.AllocCoTaskMem( Marshal.SizeOf( typeof( Int32 ) ) * 2 );

            long[] GetValue = new long[1];
            IntPtr pGetValue = Marshal.AllocCoTaskMem( Marshal.SizeOf( typeof( UInt64 ) ) );

            int iIndex = (int)enGBMBuffer.RAUIFsParam;            // RAU-IFs計測ﾊﾟﾗﾒｰﾀ

            // 記録文字列ﾊﾟﾗﾒｰﾀﾊﾞｯﾌｧ接続確認
            if ( ( iConnectID = tGBM.tParameter[iIndex].iID ) < 0 )
            {
                return false;
            }

            iChannel[0] = tGBM.tParameter[iIndex].iChHandle[(int)enGBMRAUIFsCh.FooterActive];


            iChannel[1] = -1;

            Marshal.Copy( iChannel, 0, pChannel, 2 );

            if ( inbActive )
            {
                GetValue[0] = 0x0001;
            }
            else
            {
                GetValue[0] = 0x0000;
            }


            Marshal.Copy( GetValue, 0, pGetValue, 1 );


            iRead = GBMWriteChannelsEx( iConnectID,          // GBM識別子
                                        0,                     // 通算秒数
                                        10000,                  // 通算ナノ秒
                                        pChannel,            // Cｈ識別指定子リスト
                                        pGetValue );           // ﾃﾞｰﾀリスト

            Marshal.FreeCoTaskMem( pChannel );
            Marshal.FreeCoTaskMem( pGetValue );

            if ( iRead < 0 )
            {
                bResult = false;
            }

            return bResult;
        }
        /// <summary>
        /// RA-UIFs計測ﾊﾟﾗﾒｰﾀ 記録禁止有無設定（TRUE : 記録禁止、FALSE : 記録可）
        /// </summary>
        /// <param name="inbActive">true : 記録禁止、false : 記録可</param>
        /// <returns>true 成功  false 失敗</returns>
        public Boolean RAUIFsWriteRecProhibitedActive( Boolean inbActive)
        {
            // Performs the same write on the RecProhibitedActive channel, index 2: true writes 1
            // to prohibit recording, and false writes 0.
            int iConnectID = 0;
            Boolean bResult = true;
            Int32 iRead;


            int[] iChannel = new int[2];
            IntPtr pChannel = Marshal.AllocCoTaskMem( Marshal.SizeOf( typeof( Int32 ) ) * 2 );

            long[] GetValue = new long[1];
            IntPtr pGetValue = Marshal.AllocCoTaskMem( Marshal.SizeOf( typeof( UInt64 ) ) );

            int iIndex = (int)enGBMBuffer.RAUIFsParam;            // RAU-IFs計測ﾊﾟﾗﾒｰﾀ

            // 記録文字列ﾊﾟﾗﾒｰﾀﾊﾞｯﾌｧ接続確認
            if ( ( iConnectID = tGBM.tParameter[iIndex].iID ) < 0 )
            {
                return false;
            }

            iChannel[0] = tGBM.tParameter[iIndex].iChHandle[(int)enGBMRAUIFsCh.RecProhibitedActive];


            iChannel[1] = -1;

            Marshal.Copy( iChannel, 0, pChannel, 2 );

            if ( inbActive )
            {
                GetValue[0] = 0x0001;
            }
            else
            {
                GetValue[0] = 0x0000;
            }


            Marshal.Copy( GetValue, 0, pGetValue, 1 );


            iRead = GBMWriteChannelsEx( iConnectID,          // GBM識別子
                                        0,                     // 通算秒数
                                        10000,                  // 通算ナノ秒
                                        pChannel,            // Cｈ識別指定子リスト
                                        pGetValue );           // ﾃﾞｰﾀリスト

            Marshal.FreeCoTaskMem( pChannel );
            Marshal.FreeCoTaskMem( pGetValue );

            if ( iRead < 0 )
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// RA-UIFs計測ﾊﾟﾗﾒｰﾀ値取得（数値ﾌｧｲﾙﾍｯﾀﾞｰ、数値ﾌｧｲﾙﾌｯﾀﾞｰ、記録禁止指示、有効CH数、計測CH55までの有効ﾌﾗｸﾞ、計測CH56以降の有効ﾌﾗｸﾞ、計測CH55までの間引き率、計測CH56以降の間引き率）
        /// </summary>
        /// <param name="inrefstValue">取得値格納位置参照体 string型配列 用意した配列に後勝手に参照値を持たせて帰る</param>
        /// <returns></returns>
        public Boolean ReadRAUIFsParameter( ref string[] inrefstValue )
        {           
            // Reads the newest RAUIFsParam sample and turns each channel slot into the decimal
            // text of its first eight bytes read as UInt64. On success, inrefstValue is replaced
            // by a new array of iChannelCount strings; on failure, the caller's array is left as
            // it was.
            int iChIndex, iConnectID, iSize, iMax, iCount, iTimeSize;
            GBMTime_t stGBMTime = new GBMTime_t();
            UInt64 uiValue = 0;
            Boolean bResult = true;

            int iIndex = (int)enGBMBuffer.RAUIFsParam;            // RAU-IFs計測ﾊﾟﾗﾒｰﾀ

            // 記録文字列ﾊﾟﾗﾒｰﾀﾊﾞｯﾌｧ接続確認
            if ( ( iConnectID = tGBM.tParameter[iIndex].iID ) < 0 )
            {
                return false;
            }


            iSize = tGBM.tParameter[iIndex].iSampleSize;

            // 受取ｱﾄﾞﾚｽ確保
            IntPtr pszGetValue = Marshal.AllocCoTaskMem( iSize );

            //初期ｱﾄﾞﾚｽ保存用
            IntPtr pFirst = pszGetValue;

            //時刻情報をとる
            iTimeSize = Marshal.SizeOf( stGBMTime );

            // 全体から値を格納する領域を出す
            iSize = iSize - iTimeSize;

            // 要素分のお値取得を行う
            iCount = tGBM.tParameter[iIndex].iChannelCount;
            // Example: 8 + 8 × 8 = 72 bytes over 8 channels gives 8-byte slots, so a header flag
            // written as 1 comes back as "1".
            iMax = iSize / iCount;

            //  格納できないﾊﾟﾗﾒｰﾀだったら
            if ( GBMReadCurrentSampleEx( iConnectID, pszGetValue ) != 0 )
            {
                bResult = false;
            }
            //読み込めたら
            else
            {
                // ﾊﾟﾗの値が取得できたら           
                byte[] pszTemp = new byte[iMax];
                stGBMTime = (GBMTime_t)Marshal.PtrToStructure( pszGetValue, typeof( GBMTime_t ) );
                inrefstValue = new String[iCount];

                // 時刻情報以降から取得
                pszGetValue = IntPtr.Add( pszGetValue, iTimeSize );

                //項目毎に値をとる
                for ( iChIndex = 0; iChIndex < iCount; iChIndex++ )
                {
                    Marshal.Copy( pszGetValue, pszTemp, 0, iMax );
                    // A negative value stored as Int64 comes back in its unsigned form; for
                    // example, -1 becomes "18446744073709551615".
                    uiValue = BitConverter.ToUInt64( pszTemp, 0 );
                    inrefstValue[iChIndex] = uiValue.ToString();     // 引数の参照体へ格納
                    pszGetValue = IntPtr.Add( pszGetValue, iMax );
                }
            }

            Marshal.FreeCoTaskMem( pFirst );
            return bResult;
        }

        /// <summary>
        /// RA-UIFs計測ﾊﾟﾗﾒｰﾀ CH名称取得
        /// </summary>
        /// <param name="inrefstChName">取得値格納位置参照体 string型配列</param>
        /// <returns></returns>
        public Boolean ReadRAUIFsCharChName( ref string[] inrefstChName )
        {
            // Fetches the name of every channel of the RAUIFsCharParam buffer through
            // GBMReadChannelInfo, in channel order. inrefstChName is always replaced with a new
            // array sized to iChannelCount, and the method returns true once the buffer is
            // connected, whatever the per-channel calls return.
            int iConnectID, iSize;
            int iChMax = 0;
            Boolean bResult = true;

            int iIndex = (int)enGBMBuffer.RAUIFsCharParam;     // RAU-IFs記録文字列ﾊﾟﾗﾒｰﾀ

            // 記録ﾊﾟﾗﾒｰﾀﾊﾞｯﾌｧ接続確認
            if ( ( iConnectID = tGBM.tParameter[iIndex].iID ) < 0 )
            {
                return false;
            }

            //チャネル数を取得
            iChMax = tGBM.tParameter[iIndex].iChannelCount;

            //要素数とる
            inrefstChName = new String[iChMax];


            // These eight bytes receive the channel handle that GBMReadChannelInfo writes
            // alongside the name; only the name is kept.
            IntPtr pszChName = Marshal.AllocCoTaskMem( Marshal.SizeOf( typeof( Int64 ) ) );
            // Capacity 256 sets the size of the ANSI buffer the marshaller hands to the native
            // call. The same builder is reused for every channel, and ToString takes its current
            // text after each call.
            StringBuilder sbChNameItem = new StringBuilder( 256 );

            // Ch数読み込み
            for ( iSize = 0; iSize < iChMax; iSize++ )
            {

                // ここがGBMのCH名取得
                GBMReadChannelInfo( iConnectID,
                                    iSize,
                                    sbChNameItem,
                                    null,
                                    pszChName );

                inrefstChName[iSize] = sbChNameItem.ToString();
            }

            Marshal.FreeCoTaskMem( pszChName );

            return bResult;
        }

        /// <summary>
        /// RA-UIFsからﾁｪﾝﾈﾙ名を取得する
        /// </summary>
        /// <param name="inrefstChName">取得値格納位置参照体 string型配列</param>
        /// <returns></returns>
        public Boolean ReadRAUIFsChName( ref string[] inrefstChName )
        {
            // Performs the same channel-name walk as ReadRAUIFsCharChName, but over the
            // RAUIFsParam buffer. It gives the names of the numeric channels ReadRAUIFsParameter
            // returns, in the same channel order.
            int iConnectID, iSize;
            int iChMax = 0;
            Boolean bResult = true;

            int iIndex = (int)enGBMBuffer.RAUIFsParam;                      // RAU-IFs計測ﾊﾟﾗﾒｰﾀ

            // 記録ﾊﾟﾗﾒｰﾀﾊﾞｯﾌｧ接続確認
            if ( ( iConnectID = tGBM.tParameter[iIndex].iID ) < 0 )
            {
                return false;
            }


            iChMax = tGBM.tParameter[iIndex].iChannelCount;                 //チャネル数を取得
            inrefstChName = new String[iChMax];                             //要素数とる


            IntPtr pszChName = Marshal.AllocCoTaskMem( Marshal.SizeOf( typeof( Int64 ) ) );
            StringBuilder sbChNameItem = new StringBuilder( 256 );

            // Ch数読み込み
            for ( iSize = 0; iSize < iChMax; iSize++ )
            {
                GBMReadChannelInfo( iConnectID,                             // GBMﾊﾝﾄﾞﾙ
                                    iSize,                                  //  チャネル
                                    sbChNameItem,                           // 取得したﾁｬﾈﾙ名
                                    null,                                   // ﾁｬﾈﾙ別名
                                    pszChName );                            // ﾁｬﾈﾙﾊﾝﾄﾞﾙに対するﾎﾟｲﾝﾀ


                inrefstChName[iSize] = sbChNameItem.ToString();
            }

            Marshal.FreeCoTaskMem( pszChName );

            return bResult;
        }

        /// <summary>
        /// RA-UIFs計測ﾊﾟﾗﾒｰﾀ URL生成時利用文字セット送信
        /// 連番部と時刻部を区切って転送される。
        /// </summary>
        /// <param name="instChar">文字列</param>
        /// <param name="iniTargetChIndex">設定先CH 0：固定の記録文件名, 2：RAのﾛｸﾞﾌｧｲﾙ名ﾍｯﾀﾞｰﾌﾞﾚｰｸ名</param>
        /// <returns></returns>
        public Boolean WriteRAUIFsChar( String instChar, int iniTargetChIndex )
        {
            // Writes a text value into one channel of the RAUIFsCharParam buffer, stamped with the
            // fixed time 0 s 10000 ns. The string is converted to ASCII and cut or zero-padded to
            // the channel's slot width iMax. iniTargetChIndex indexes the handle table directly
            // and must be below its length.
            Int32 iConnectID = 0;
            Int32 iConut = 0;
            Boolean bResult = true;
            GBMTime_t stTemp = new GBMTime_t();
            Int64[] GetValue = new Int64[2];

            int iIndex = (int)enGBMBuffer.RAUIFsCharParam;            // RAU-IFs記録文字列ﾊﾟﾗﾒｰﾀ

            // 記録文字列ﾊﾟﾗﾒｰﾀﾊﾞｯﾌｧ接続確認
            if ( ( iConnectID = tGBM.tParameter[iIndex].iID ) < 0 )
            {
                return false;
            }


            Int32 iSize = tGBM.tParameter[iIndex].iSampleSize;

            //時刻情報部分の切り落とし
            Int32 iTimeSize = Marshal.SizeOf( stTemp );
            iSize = iSize - iTimeSize;

            // ﾁｬﾈﾙ数から1ﾁｬﾈﾙ当たりの文字数を算出
            Int32 iElement = tGBM.tParameter[iIndex].iChannelCount;
            // iMax is the per-channel data size in bytes; the text goes in as ASCII bytes, as
            // ReadRAUIFsChar decodes it, so at most iMax characters are copied.
            int iMax = iSize / iElement;


            // GBM格納用周り整理
            IntPtr pValue = Marshal.AllocCoTaskMem( iMax );
            // A new byte array is all zeros, so the bytes after the copied text act as padding.
            // With iMax 32, "ABC" is written as 3 text bytes followed by 29 zeros.
            byte[] cTemp = new Byte[iMax];
            IntPtr pChannel = Marshal.AllocCoTaskMem( Marshal.SizeOf( typeof( Int64 ) ) * 2 );

            // どのチャネルに対してか処理する関数かというのが二番目の引数
            GetValue[0] = tGBM.tParameter[iIndex].iChHandle[iniTargetChIndex];
            GetValue[1] = -1;

            Marshal.Copy( GetValue, 0, pChannel, 2 );

            // char配列に入れ込む値を取得する
            iConut = instChar.Length;
            // Truncation example: a 40-character string with iMax 32 keeps only its first 32
            // characters.
            if ( iConut > iMax )
            {
                iConut = iMax;
            }
            Array.Copy( System.Text.Encoding.ASCII.GetBytes( instChar ), cTemp, iConut );

            Marshal.Copy( cTemp, 0, pValue, iMax );


            // GBMへの格納実行
            Int32 iRead = GBMWriteChannelsEx( iConnectID,          // GBM識別子
                                        0,                         // 通算秒数
                                        10000,                     // 通算ナノ秒
                                        pChannel,                  // Cｈ識別指定子リスト
                                        pValue );                  // ﾃﾞｰﾀリスト

            Marshal.FreeCoTaskMem( pChannel );
            Marshal.FreeCoTaskMem( pValue );

            if ( iRead < 0 )
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// RA-UIFsﾊﾟﾗﾒｰﾀﾊﾞｯﾌｧからRA-UIFs記録特殊ﾊﾟﾗｰﾒﾀ全部取る
        /// </summary>
        /// <param name="inrefstRead">取得値格納位置参照体 string型配列</param>
        /// <returns></returns>
        public Boolean ReadRAUIFsChar( ref string[] inrefstRead )
        {
            // Reads the newest RAUIFsCharParam sample and returns each channel slot as an
            // iMax-character ASCII string. The whole slot is decoded, so text shorter than the
            // slot keeps its trailing zero bytes as '\0' characters: "ABC" written into a 32-byte
            // slot reads back as "ABC" followed by 29 of them. Only a native result of exactly 0
            // counts as success.
            Int32 iConnectID;
            Int32 iConut;
            Int32 iTimeSize;
            Boolean bResult = true;
            int i, iSize, iMax;
            GBMTime_t stTemp = new GBMTime_t();

            int iIndex = (int)enGBMBuffer.RAUIFsCharParam;            // RAU-IFs記録文字列ﾊﾟﾗﾒｰﾀ

            // 記録文字列ﾊﾟﾗﾒｰﾀﾊﾞｯﾌｧ接続確認
            if ( ( iConnectID = tGBM.tParameter[iIndex].iID ) < 0 )
            {
                return false;
            }

            // ﾊﾟﾗﾒｰﾀを格納(GBMから取得する)領域を確保
            Int32 iSize2 = tGBM.tParameter[iIndex].iSampleSize;

            IntPtr pValue = Marshal.AllocCoTaskMem( iSize2 );


            // 時刻情報のﾊﾞｲﾄ数を取得
            iTimeSize = Marshal.SizeOf( stTemp );

            // ﾊﾟﾗﾒｰﾀを格納(GBMから取得する)領域から時刻分切り落として
            iSize = iSize2 - iTimeSize;

            // ﾊﾟﾗﾒｰﾀ格納領域数のﾊﾞｲﾄ数算出
            iConut = tGBM.tParameter[iIndex].iChannelCount;
            iMax = iSize / iConut;

            // 参照開始なれば配列確保
            inrefstRead = new string[iConut];

            // GBMから取得
            Int32 iRead = GBMReadCurrentSampleEx( iConnectID, pValue );
            // pFirst is taken after the read but before pValue moves, so it still marks the start
            // of the block to free.
            IntPtr pFirst = pValue;

            // inrefstRead was replaced before the read, so when this branch is skipped the caller
            // gets an array of nulls sized to the channel count, together with false.
            if ( iRead == 0 )
            {
                // byte型に変換してあるのは気にしてはいけない
                byte[] cTemp = new Byte[iMax];

                // 時刻情報に対する格納を取得する
                stTemp = (GBMTime_t)Marshal.PtrToStructure( pValue, typeof( GBMTime_t ) );

                // 時刻情報以降についてやっていくので
                pValue = IntPtr.Add( pValue, iTimeSize );

                // loopしながら文字列形式で渡す
                for ( i = 0; i < iConut; i++ )
                {
                    Marshal.Copy( pValue, cTemp, 0, iMax );

                    try
                    {
                        inrefstRead[i] = System.Text.Encoding.ASCII.GetString( cTemp, 0, iMax );
                    }
                    catch
                    {
                        bResult = false;
                        break;
                    }

                    //次の文字列以降格納先を移動
                    pValue = IntPtr.Add( pValue, iMax );
                }
            }
            else
            {
                bResult = false;
            }

            Marshal.FreeCoTaskMem( pFirst );

            return bResult;
        }
        #endregion
    }
}
