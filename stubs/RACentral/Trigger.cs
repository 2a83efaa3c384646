// Stand-in for the recorder device: its trigger conditions (client 016 RAChkCmd.cs:2590-2847;
// sender 011 RAChkRecord.InitAndTrigger.cs btnTChApply_Click, btnMemoryTriggermodeApply_Click).
// Each condition is stored in its 11-entry block of TriggerParameter (enTriggerParameter order),
// where 011's "Read parameters from GBM" shows it back: start trigger at 3 (S21 analog, S22 logic),
// stop trigger at 214 (S54, S55), memory trigger clip n at 16 + (n-1)*11 (S24, S25); S26 sets the
// memory trigger mode at 15. Slot, channel and clip arrive 1-based and are stored 0-based. See
// STANDINS.md sections 3d and 3e.
using System;
using System.Globalization;
using RAUtilCS;

namespace RACentral
{
    public partial class Device
    {
        private const int StartTrigBlock = 3, StopTrigBlock = 214, ClipTrigBlock = 16, MemTrigMode = 15;

        private static int T(GBMIF.enTriggerParameter k) { return (int)k; }

        /// <summary>Argument i as a number from min to max.</summary>
        private static long Arg(Request r, int i, long min, long max)
        {
            long v = long.Parse(r.Args[i].Trim(), CultureInfo.InvariantCulture);
            if (v < min || v > max) throw new ArgumentException("out of range");
            return v;
        }

        /// <summary>active,slot,ch,upper,lower,type,filter from argument a on, into the block at b.</summary>
        private object AnalogTrigger(Request r, int a, int b)
        {
            if (r.Args.Length != a + 7) throw new FormatException("argument count");
            Trig[b + T(GBMIF.enTriggerParameter.ChannelActive)] = Arg(r, a, 0, 1);
            Trig[b + T(GBMIF.enTriggerParameter.AnalogSlot)] = Arg(r, a + 1, 1, 9) - 1;
            Trig[b + T(GBMIF.enTriggerParameter.AnalogChannel)] = Arg(r, a + 2, 1, 4) - 1;
            Trig[b + T(GBMIF.enTriggerParameter.AnalogUpperThreshold)] = Arg(r, a + 3, int.MinValue, int.MaxValue);
            Trig[b + T(GBMIF.enTriggerParameter.AnalogLowerThreshold)] = Arg(r, a + 4, int.MinValue, int.MaxValue);
            Trig[b + T(GBMIF.enTriggerParameter.AnalogType)] = Arg(r, a + 5, 0, (int)RA3100Const.enTriggerType.NumberOfType - 1);
            Trig[b + T(GBMIF.enTriggerParameter.FilterTime)] = Arg(r, a + 6, 0, long.MaxValue);
            PublishTrigger();
            return Ack(r.Code);
        }

        /// <summary>active,slot,ch,bits,pattern,mode,filter from argument a on, into the block at b.</summary>
        private object LogicTrigger(Request r, int a, int b)
        {
            if (r.Args.Length != a + 7) throw new FormatException("argument count");
            Trig[b + T(GBMIF.enTriggerParameter.ChannelActive)] = Arg(r, a, 0, 1);
            // Slot は AnalogSlot の欄を共用する
            Trig[b + T(GBMIF.enTriggerParameter.AnalogSlot)] = Arg(r, a + 1, 1, 9) - 1;
            Trig[b + T(GBMIF.enTriggerParameter.LogicChannel)] = Arg(r, a + 2, 1, 2) - 1;
            Trig[b + T(GBMIF.enTriggerParameter.LogicBitActive)] = Arg(r, a + 3, 0, 255);
            Trig[b + T(GBMIF.enTriggerParameter.LogicPattern)] = Arg(r, a + 4, 0, 255);
            Trig[b + T(GBMIF.enTriggerParameter.LogicMode)] = Arg(r, a + 5, 0, (int)RA3100Const.enTriggerLogic.NumberOfTriggerLogic - 1);
            Trig[b + T(GBMIF.enTriggerParameter.FilterTime)] = Arg(r, a + 6, 0, long.MaxValue);
            PublishTrigger();
            return Ack(r.Code);
        }

        /// <summary>The block of memory trigger clip n (argument 0, 1..18).</summary>
        private static int ClipBlock(Request r)
        {
            return ClipTrigBlock + (int)(Arg(r, 0, 1, 18) - 1) * (int)GBMIF.enTriggerParameter.ParamCount;
        }

        [Cmd("S21")]
        private object S21(Request r) { return AnalogTrigger(r, 0, StartTrigBlock); }

        [Cmd("S22")]
        private object S22(Request r) { return LogicTrigger(r, 0, StartTrigBlock); }

        [Cmd("S54")]
        private object S54(Request r) { return AnalogTrigger(r, 0, StopTrigBlock); }

        [Cmd("S55")]
        private object S55(Request r) { return LogicTrigger(r, 0, StopTrigBlock); }

        [Cmd("S24")]
        private object S24(Request r) { return AnalogTrigger(r, 1, ClipBlock(r)); }

        [Cmd("S25")]
        private object S25(Request r) { return LogicTrigger(r, 1, ClipBlock(r)); }

        /// <summary>S26 mode: OFF, OR or AND of the memory trigger clips.</summary>
        [Cmd("S26")]
        private object S26(Request r)
        {
            if (r.Args.Length != 1) throw new FormatException("argument count");
            Trig[MemTrigMode] = Arg(r, 0, 0, (int)RA3100Const.enMemTriggerLogic.NumberOfTriggerLogic - 1);
            PublishTrigger();
            return Ack("S26");
        }
    }
}
