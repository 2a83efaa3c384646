// Stand-in for the recorder device: its register file, read by D05 and written by D06
// (client 016 RAChkCmd.cs:5098, 5147; 010 RA3100ModuleIF.cs:518-727, 004 and 011 through
// RARemoteFPGA). (bar, offset) -> uint32, 0 until written. On BAR 0: 0x700 (link reset) starts
// at 1; 0x704 bit s is set while 0x700 is 1 and slot s (0-8) is fitted; slot s owns the block at
// (s+1)*0x1000, whose +0 word is the read-only info word (module ID in the low byte); the block
// of an empty slot reads 0. An RA30-104's DAC control registers act at once (Write104).
// See STANDINS.md section 3g.
using System.Collections.Generic;

namespace RACentral
{
    public partial class Device
    {
        private const uint LinkResetReg = 0x700, LinkStatusReg = 0x704, SlotBlock = 0x1000;

        /// <summary>Every register written so far, by (bar, offset).</summary>
        public readonly Dictionary<(uint, uint), uint> Reg = new Dictionary<(uint, uint), uint> { { (0, LinkResetReg), 1 } };

        /// <summary>The slot 0-8 whose block holds this BAR 0 offset, or -1.</summary>
        private static int RegSlot(uint bar, uint offset)
        {
            return bar == 0 && offset >= SlotBlock && offset < 10 * SlotBlock ? (int)(offset / SlotBlock) - 1 : -1;
        }

        public uint ReadReg(uint bar, uint offset)
        {
            int s = RegSlot(bar, offset);
            uint v;
            if (bar == 0 && offset == LinkStatusReg)
            {
                v = 0;
                for (int i = 0; i < 9; i++)
                {
                    if (ReadReg(0, LinkResetReg) == 1 && Opt.SlotIds[i] != 0) v |= 1u << i;
                }
                return v;
            }
            if (s >= 0 && Opt.SlotIds[s] == 0) return 0;
            if (s >= 0 && offset % SlotBlock == 0) return Opt.SlotInfo[s];
            if (s >= 0 && (Opt.SlotIds[s] & 0xFF) == 4 && DigitalCal104(offset % SlotBlock) != null)
                return (uint)DigitalCal104(offset % SlotBlock)[s, (offset & 4) >> 2];
            return Reg.TryGetValue((bar, offset), out v) ? v : 0;
        }

        public void WriteReg(uint bar, uint offset, uint value)
        {
            int s = RegSlot(bar, offset);
            // リンク状態・情報ワード・空きスロットは書けない
            if ((bar == 0 && offset == LinkStatusReg) || (s >= 0 && (Opt.SlotIds[s] == 0 || offset % SlotBlock == 0))) return;
            if (s >= 0 && (Opt.SlotIds[s] & 0xFF) == 4) value = Write104(s, offset % SlotBlock, value);
            Reg[(bar, offset)] = value;
        }

        /// <summary>
        /// RA30-104 (004 RA3100ChkCommon/RA30_104FPGA.cs:33-59), register r of the block at b, +4 for
        /// ch2: a start (bit 0) of CTRL1 0x168 sends the *_DIRECT words 0x140-0x160 to *_STATUS
        /// 0x1B0-0x1D0, one of CTRL2 0x1A8 the signal and BV gains 0x180/0x188 to 0x1B8/0x1C0, and
        /// completes at once (busy bits 0-5 read 0; CTRL2 keeps bits 6 and 16-20); R_BAL_SET 0x1D8
        /// shows in R_BAL_STATUS 0x1E0; the digital calibration is the monitor's channel gain and
        /// offset, in the frames before the write is answered. Returns the value the register then holds.
        /// </summary>
        private uint Write104(int s, uint r, uint value)
        {
            uint ch = r & 4, b = (uint)(s + 1) * SlotBlock;
            if (DigitalCal104(r) != null)
            {
                DigitalCal104(r)[s, ch >> 2] = (int)value;
                PublishMonitor();
            }
            if (r - ch == 0x168 && (value & 1) != 0)
            {
                for (uint k = 0; k < 5; k++) Reg[(0, b + 0x1B0 + 8 * k + ch)] = ReadReg(0, b + 0x140 + 8 * k + ch);
                return value & ~0x3Fu;
            }
            if (r - ch == 0x1A8 && (value & 1) != 0)
            {
                Reg[(0, b + 0x1B8 + ch)] = ReadReg(0, b + 0x180 + ch);
                Reg[(0, b + 0x1C0 + ch)] = ReadReg(0, b + 0x188 + ch);
                return value & 0x1F0040;
            }
            if (r - ch == 0x1D8) Reg[(0, b + 0x1E0 + ch)] = value;
            return value;
        }

        /// <summary>RA30-104 ADC(R) gain 0x100/0x104 (2^24 = 1.0) and offset 0x108/0x10C: the
        /// channel gain and offset of Monitor.cs (STANDINS.md 3i); null for other registers.</summary>
        private int[,] DigitalCal104(uint r)
        {
            return r >= 0x100 && r < 0x110 ? (r < 0x108 ? ChGain : ChOffset) : null;
        }

        [Cmd("D05")]
        private object D05(Request r)
        {
            return Ack("D05", ReadReg(r.UInt(0), r.UInt(1)));
        }

        [Cmd("D06")]
        private object D06(Request r)
        {
            WriteReg(r.UInt(0), r.UInt(1), r.UInt(2));
            return Ack("D06");
        }
    }
}
