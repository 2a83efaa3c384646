// Stand-in for the recorder device: its system setup (client 016 RAChkCmd.cs:4715, 4849, 4499,
// 2912, 2946, 4342, 4676, 4620; sender 011 RAChkRecord.OSInfoAndSystem.cs, RAChkRecordControl.cs),
// shown in the SystemInfo buffer that 011's "Read System GBM" reads. E06 command COM port (open,
// baud, data, parity, stop, flow) -> Sys[0..5], baud..flow also in the record parameters [31..35];
// O07 delimiter, timeout -> Sys[6..7] and [40], replies after its ACK end with the new delimiter;
// E08 buzzer -> Sys[8]; S49 TRIG key -> Sys[9]; S53 auto delete -> Sys[10]. I13 answers whether an
// auto delete pass runs (St[AutoDeleteActiveStatus]): one runs for 2 s after recording stops while
// S53 is 1; there are no record files, so it deletes nothing. E05 (LEDs) and E12 (TabTip) are
// stored only. Start-up values are RAChkCmd's struct defaults. See STANDINS.md section 3d.
using RAUtilCS;

namespace RACentral
{
    public partial class Device
    {
        private enum SysItem { COMOpen, COMBaudRate, COMDataBit, COMParityBit, COMStopBit, COMFlowCtrl,
            CmdDelimiter, CmdTimeOut, BuzzerActive, TRIGKeyAssignment, AutoDelete }

        /// <summary>E05: start, trigger, encoder 1, encoder 2, print.</summary>
        public readonly bool[] Led = new bool[5];
        /// <summary>E12.</summary>
        public bool TabTip;
        private int lastRecordStatus;

        [Startup]
        private void StartSystemSetup()
        {
            var com = new RAChkCmd.tCOMCtrl(0);
            SetCom(com.bOpen ? 1 : 0, (int)com.enBaudRate, (int)com.enDatabit, (int)com.enParityBit, (int)com.enStopBit, (int)com.enFlowCtrl);
            var cmd = new RAChkCmd.tCmdParameters(0);
            Sys[(int)SysItem.CmdDelimiter] = Prm[(int)GBMIF.enRecPrmBuff.CmdDelimiterType] = (int)cmd.enDelimiter;
            Sys[(int)SysItem.CmdTimeOut] = (int)cmd.uiTimeOutSec;
            Every100ms += AutoDeleteTick;
        }

        private void SetCom(params int[] v)
        {
            for (int i = 0; i < 6; i++)
            {
                Sys[(int)SysItem.COMOpen + i] = v[i];
                if (i > 0) Prm[(int)GBMIF.enRecPrmBuff.COMBaudRate + i - 1] = v[i];
            }
        }

        [Cmd("E06")]
        private object E06(Request r)
        {
            SetCom(r.Int(0), r.Int(1), r.Int(2), r.Int(3), r.Int(4), r.Int(5));
            PublishSys();
            PublishPrm();
            return Ack("E06");
        }

        [Cmd("O07")]
        private object O07(Request r)
        {
            Sys[(int)SysItem.CmdDelimiter] = Prm[(int)GBMIF.enRecPrmBuff.CmdDelimiterType] = r.Int(0);
            Sys[(int)SysItem.CmdTimeOut] = r.Int(1);
            PublishSys();
            PublishPrm();
            // この ACK は旧デリミタで返る (Handle が先に決める)。以後の応答は新デリミタ
            Delimiter = (RAChkCmd.enCmdDelimiter)r.Int(0);
            return Ack("O07");
        }

        [Cmd("E08")]
        private object E08(Request r)
        {
            Sys[(int)SysItem.BuzzerActive] = r.Bool(0) ? 1 : 0;
            PublishSys();
            return Ack("E08");
        }

        [Cmd("S49")]
        private object S49(Request r)
        {
            Sys[(int)SysItem.TRIGKeyAssignment] = r.Int(0);
            PublishSys();
            return Ack("S49");
        }

        [Cmd("S53")]
        private object S53(Request r)
        {
            Sys[(int)SysItem.AutoDelete] = r.Int(0);
            PublishSys();
            return Ack("S53");
        }

        [Cmd("I13")]
        private object I13(Request r)
        {
            return Ack("I13", St[(int)GBMIF.enStBuff.AutoDeleteActiveStatus]);
        }

        /// <summary>Starts a 2 s auto delete pass when recording has stopped while S53 is 1.</summary>
        private void AutoDeleteTick()
        {
            int now = St[(int)GBMIF.enStBuff.RecordStatus];
            bool was = lastRecordStatus == (int)GBMIF.enRecStatusInGBM.Recording
                || lastRecordStatus == (int)GBMIF.enRecStatusInGBM.TerminatingRecord;
            bool isNow = now == (int)GBMIF.enRecStatusInGBM.Recording || now == (int)GBMIF.enRecStatusInGBM.TerminatingRecord;
            lastRecordStatus = now;
            if (!was || isNow || Sys[(int)SysItem.AutoDelete] != 1) return;
            St[(int)GBMIF.enStBuff.AutoDeleteActiveStatus] = 1;
            PublishStatus();
            After(2000, () =>
            {
                St[(int)GBMIF.enStBuff.AutoDeleteActiveStatus] = 0;
                PublishStatus();
            });
        }

        [Cmd("E05")]
        private object E05(Request r)
        {
            for (int i = 0; i < Led.Length; i++) Led[i] = r.Bool(i);
            return Ack("E05");
        }

        [Cmd("E12")]
        private object E12(Request r)
        {
            TabTip = r.Bool(0);
            return Ack("E12");
        }
    }
}
