// Stand-in for the recorder device: its record parameters and record start/stop (client 016
// RAChkCmd.cs:2366-2530, 2880, 4466, 4754; sender 011 RAChkRecord.RecordAndCommands.cs,
// RAChkRecordControl.cs). S01-S04 store the common, memory, SSD and printer record parameters in
// UIFParameter, where 011's Read shows them back; S48 stores the control mode there and in the
// status buffer; S28 sets all four groups to RAChkCmd's struct defaults. E07 1 goes PreRec ->
// Recording, E07 0 PostRec -> Monitoring, steps about 1 s apart, shown in I05 and St[RecordStatus].
// See STANDINS.md sections 3d and 3f.
using System;
using System.Globalization;
using System.Linq;
using RAUtilCS;

namespace RACentral
{
    public partial class Device
    {
        /// <summary>Counts E07 commands: a pending step of an overtaken one does nothing.</summary>
        private int recordJob;

        /// <summary>Exactly n unsigned arguments.</summary>
        private static ulong[] Values(Request r, int n)
        {
            if (r.Args.Length != n) throw new FormatException("argument count");
            return r.Args.Select(a => ulong.Parse(a.Trim(), CultureInfo.InvariantCulture)).ToArray();
        }

        /// <summary>A 64-bit value as two channels: upper 32 bits at hi, lower at hi + 1.</summary>
        private static void Put64(int[] a, int hi, ulong v)
        {
            a[hi] = (int)(uint)(v >> 32);
            a[hi + 1] = (int)(uint)v;
        }

        private static int P(GBMIF.enRecPrmBuff k) { return (int)k; }

        #region 記録パラメータ
        private void SetCommon(ulong[] v)
        {
            Prm[P(GBMIF.enRecPrmBuff.RecordPreSet)] = (int)v[0];
            Prm[P(GBMIF.enRecPrmBuff.RecordTimes)] = (int)v[1];
            Prm[P(GBMIF.enRecPrmBuff.MaxmumRecordMode)] = (int)v[2];
            Put64(Prm, P(GBMIF.enRecPrmBuff.RecordTermH), v[3]);
            Prm[P(GBMIF.enRecPrmBuff.RecordSampleCount)] = (int)v[4];
            Prm[P(GBMIF.enRecPrmBuff.IntervalTerm)] = (int)v[5];
            Prm[P(GBMIF.enRecPrmBuff.StartUpRecordingActive)] = (int)v[6];
            // 記録開始時刻は10進の yyyymmddhhmmss
            ulong start = ((((v[7] * 100 + v[8]) * 100 + v[9]) * 100 + v[10]) * 100 + v[11]) * 100 + v[12];
            Put64(Prm, P(GBMIF.enRecPrmBuff.RecordStartTimerUpper32bit), start);
            for (int k = 0; k < 6; k++) Prm[P(GBMIF.enRecPrmBuff.CustomFunctionStartTrig) + k] = (int)v[13 + k];
        }

        private void SetMemRec(ulong[] v)
        {
            Prm[P(GBMIF.enRecPrmBuff.MemRecordActive)] = (int)v[0];
            Prm[P(GBMIF.enRecPrmBuff.MemRecordSamplingTime)] = (int)v[1];
            Put64(Prm, P(GBMIF.enRecPrmBuff.MemRecordUserSamplingTimeH), v[2]);
            Prm[P(GBMIF.enRecPrmBuff.MemRecordBlockNum)] = (int)v[3];
            Put64(Prm, P(GBMIF.enRecPrmBuff.MemRecordSamlpeSizeH), v[4]);
            // 011 はプリトリガ位置を 1/100 で表示する
            Prm[P(GBMIF.enRecPrmBuff.PreTriggerPosition)] = (int)v[5] * 100;
            Prm[P(GBMIF.enRecPrmBuff.MemRecordSSDSave)] = (int)v[6];
            Prm[P(GBMIF.enRecPrmBuff.MemMonitorTriggerSyncMode)] = (int)v[7];
            Prm[P(GBMIF.enRecPrmBuff.MemRecordCSVOutput)] = (int)v[8];
            Prm[P(GBMIF.enRecPrmBuff.MemRecordCSVOutputRange)] = (int)v[9];
        }

        private void SetSSDRec(ulong[] v)
        {
            Prm[P(GBMIF.enRecPrmBuff.SSDRecordActive)] = (int)v[0];
            Prm[P(GBMIF.enRecPrmBuff.SSDRecordSamplingTime)] = (int)v[1];
            Put64(Prm, P(GBMIF.enRecPrmBuff.SSDRecordUserSamplingTimeH), v[2]);
            Prm[P(GBMIF.enRecPrmBuff.DataType)] = (int)v[3];
        }

        private void SetPrtRec(ulong[] v)
        {
            Prm[P(GBMIF.enRecPrmBuff.PrinterRecordActive)] = (int)v[0];
            Prm[P(GBMIF.enRecPrmBuff.PrinterRecordSamplingTime)] = (int)v[1];
            Put64(Prm, P(GBMIF.enRecPrmBuff.PrinterRecordUserSamplingTimeH), v[2]);
            Prm[P(GBMIF.enRecPrmBuff.PrinterRecordPrintActive)] = (int)v[3];
            Prm[P(GBMIF.enRecPrmBuff.PrinterRecordSheetNum)] = (int)v[4];
            Prm[P(GBMIF.enRecPrmBuff.PrinterRecordAnySpeedActive)] = (int)v[5];
            Prm[P(GBMIF.enRecPrmBuff.PrinterRecordAnySpeedValue)] = (int)v[6];
            Prm[P(GBMIF.enRecPrmBuff.PrinterRecordAnySpeedUnit)] = (int)v[7];
        }

        [Cmd("S01")]
        private object S01(Request r)
        {
            SetCommon(Values(r, 19));
            PublishPrm();
            return Ack("S01");
        }

        [Cmd("S02")]
        private object S02(Request r)
        {
            ulong[] v = Values(r, 10);
            if (v[3] > (ulong)Opt.MaxBlocks) return Nak("S02", -1);
            SetMemRec(v);
            PublishPrm();
            return Ack("S02");
        }

        [Cmd("S03")]
        private object S03(Request r)
        {
            SetSSDRec(Values(r, 4));
            PublishPrm();
            return Ack("S03");
        }

        [Cmd("S04")]
        private object S04(Request r)
        {
            SetPrtRec(Values(r, 8));
            PublishPrm();
            return Ack("S04");
        }

        /// <summary>S48 mode: the control mode, also shown as its status.</summary>
        [Cmd("S48")]
        private object S48(Request r)
        {
            int mode = (int)Values(r, 1)[0];
            Prm[P(GBMIF.enRecPrmBuff.ControlMode)] = mode;
            St[(int)GBMIF.enStBuff.ControlModeStatus] = mode;
            PublishPrm();
            PublishStatus();
            return Ack("S48");
        }

        /// <summary>S28: the record parameters back to the defaults of RAChkCmd's structs (RAChkCmd.cs:123ff).</summary>
        [Cmd("S28")]
        private object S28(Request r)
        {
            // 開始日 19年1月1日、CSV出力範囲 100、任意速度 10 mm/s
            SetCommon(new ulong[] { 0, 0, 0, 0, 0, 0, 0, 19, 1, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0 });
            SetMemRec(new ulong[] { 0, 0, 0, 0, 0, 0, 0, 0, (ulong)RA3100Const.enMemRecordCSVOutput.OFF, 100 });
            SetSSDRec(new ulong[4]);
            SetPrtRec(new ulong[] { 0, 0, 0, 0, 0, 0, 10, (ulong)RA3100Const.enPrinterRecordAnySpeedUnit.mm_s });
            PublishPrm();
            return Ack("S28");
        }
        #endregion

        #region 記録開始・終了
        public bool RecordRunning
        {
            get
            {
                return State == RAChkCmd.enRA3100Status.PreRec || State == RAChkCmd.enRA3100Status.Recording
                    || State == RAChkCmd.enRA3100Status.PostRec;
            }
        }

        /// <summary>Raised under L when recording starts (true) and when it ends (false).</summary>
        public event Action<bool> RecordChanged;

        private long NowNs { get { return (Now - Epoch).Ticks * 100; } }

        private void SetRecordState(RAChkCmd.enRA3100Status state, GBMIF.enRecStatusInGBM status)
        {
            State = state;
            St[(int)GBMIF.enStBuff.RecordStatus] = (int)status;
            Uifs[4] = (long)status;     // RecordStatus
            PublishStatus();
            PublishUifs();
        }

        /// <summary>E07 1: record start; E07 0: record stop.</summary>
        [Cmd("E07")]
        private object E07(Request r)
        {
            bool start = Values(r, 1)[0] != 0;
            if (start)
            {
                // 記録中、または記録禁止 (RAUIFs RecProhibitedActive)
                if (RecordRunning || Uifs[2] != 0) return Nak("E07", -5);
                int job = ++recordJob;
                Steps(1000,
                    () => SetRecordState(RAChkCmd.enRA3100Status.PreRec, GBMIF.enRecStatusInGBM.PreparingRecord),
                    () =>
                    {
                        if (job != recordJob) return;
                        long ns = NowNs;
                        St[(int)GBMIF.enStBuff.RecordFolderNameUpper32bit] = (int)(ns >> 32);
                        St[(int)GBMIF.enStBuff.RecordFolderNameLower32bit] = (int)ns;
                        St[(int)GBMIF.enStBuff.RecordStartTimeStampUpper32bit] = (int)(ns >> 32);
                        St[(int)GBMIF.enStBuff.RecordStartTimeStampLower32bit] = (int)ns;
                        Uifs[5] = ns;           // RecordStartTimeStamp
                        SetRecordState(RAChkCmd.enRA3100Status.Recording, GBMIF.enRecStatusInGBM.Recording);
                        RecordChanged?.Invoke(true);
                    });
            }
            else if (RecordRunning)
            {
                int job = ++recordJob;
                Steps(1000,
                    () =>
                    {
                        SetRecordState(RAChkCmd.enRA3100Status.PostRec, GBMIF.enRecStatusInGBM.TerminatingRecord);
                        RecordChanged?.Invoke(false);
                    },
                    () =>
                    {
                        if (job != recordJob) return;
                        Uifs[6] = NowNs;        // RecordEndTimeStamp
                        SetRecordState(RAChkCmd.enRA3100Status.Monitoring, GBMIF.enRecStatusInGBM.Monitoring);
                    });
            }
            return Ack("E07");
        }
        #endregion
    }
}
