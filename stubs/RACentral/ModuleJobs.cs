// Stand-in for the recorder device: the module jobs besides the plain settings of
// ModuleParameters.cs (client 016 RAChkCmd.cs:3314, 5828, 6254, 6301; sender 011 RA30_1xx.cs).
// - M05 s,c,active,input,volt,connect (RA30-105; c = 1..16, A = 1-8, B = 9-16 or F): word 1 the
//   channel mask, word 2+c = input | volt << 16 | connect << 24, word 0 = 1 while any is active
//   (011 RA30_105.cs).
// - D10 s,c,aaf,lpf (RA30-101 third-order filter adjust): stored per channel.
// - E22 s,c (RA30-104 balance): the channel's DC output becomes its R_BAL (written as R_BAL_SET,
//   so it shows in R_BAL_STATUS and Monitor.cs takes it off the output) and the module word
//   R_BALValue; result in CTRL2 bits 16-17: 0, or 1 when it needs more than 16 bits.
// - D14 (ModuleParameters.cs) also sets the RA30-104's CB enable, bit 6 of CTRL2, from its cb.
// - E23 s,c (RA30-104 bridge check): result in CTRL2 bits 18-20: 0, or 4 (断線検出) for an input
//   marked "open". Both complete at once (busy bits 0).
// Slots are 1..9 or F (every slot of the module), channels 1..n or F; NAK -2 for a slot holding
// another module, -1 for a channel it lacks. See STANDINS.md sections 3d, 3g.
using System;
using System.Collections.Generic;
using System.Linq;

namespace RACentral
{
    public partial class Device
    {
        private const uint Ctrl2Reg = 0x1A8, RBalSetReg = 0x1D8, RBalStatusReg = 0x1E0;
        /// <summary>D10 per slot and channel: AAF value, LPF.</summary>
        public readonly uint[,,] ThirdLpf = new uint[9, 4, 2];

        /// <summary>The addressed (slot, channel) pairs of a module ID, or null when s/c do not fit it.</summary>
        private List<Tuple<int, int>> Targets(Request r, int mid, int nCh, out string nak)
        {
            string s = r.Args[0].Trim(), c = r.Args[1].Trim();
            int[] slots = s == "F" ? Enumerable.Range(0, 9).Where(i => (Opt.SlotIds[i] & 0xFF) == mid).ToArray() : new[] { r.Int(0) - 1 };
            int[] chs = c == "F" ? Enumerable.Range(0, nCh).ToArray()
                : mid == 5 && c == "A" ? Enumerable.Range(0, 8).ToArray()
                : mid == 5 && c == "B" ? Enumerable.Range(8, 8).ToArray() : new[] { r.Int(1) - 1 };
            nak = slots.Any(i => (Opt.SlotIds[i] & 0xFF) != mid) ? Nak(r.Code, -2)
                : chs.Any(i => i < 0 || i >= nCh) ? Nak(r.Code, -1) : null;
            return nak != null ? null : slots.SelectMany(i => chs.Select(k => Tuple.Create(i, k))).ToList();
        }

        [Cmd("M05")]
        private object M05(Request r)
        {
            string nak;
            var targets = Targets(r, 5, 16, out nak);
            if (targets == null) return nak;
            if (r.Args.Length != 6) return Nak("M05", -1);
            foreach (var t in targets)
            {
                int b = t.Item1 * 57, c = t.Item2;
                Mod[b + 1] = r.Bool(2) ? Mod[b + 1] | 1 << c : Mod[b + 1] & ~(1 << c);
                Mod[b + 2 + c] = r.Int(3) | r.Int(4) << 16 | r.Int(5) << 24;
                Mod[b] = Mod[b + 1] != 0 ? 1 : 0;
            }
            PublishModule();
            return Ack("M05");
        }

        [Cmd("D10")]
        private object D10(Request r)
        {
            string nak;
            var targets = Targets(r, 1, 2, out nak);
            if (targets == null) return nak;
            foreach (var t in targets)
            {
                ThirdLpf[t.Item1, t.Item2, 0] = r.UInt(2);
                ThirdLpf[t.Item1, t.Item2, 1] = r.UInt(3);
            }
            return Ack("D10");
        }

        /// <summary>An RA30-104 channel's R_BAL in output codes (R_BAL_STATUS, sign in bit 16); 0 for other modules.</summary>
        private int RBal(int s, int c)
        {
            uint v;
            if ((Opt.SlotIds[s] & 0xFF) != 4 || c > 1 || !Reg.TryGetValue((0, (uint)(s + 1) * SlotBlock + RBalStatusReg + 4 * (uint)c), out v)) return 0;
            return (v & 0x10000) != 0 ? -(int)(v & 0xFFFF) : (int)(v & 0xFFFF);
        }

        /// <summary>Sets an RA30-104 channel's CTRL2 result bits (width bits at shift), busy bits clear.</summary>
        private void Ctrl2Result(int s, int c, int shift, uint width, uint result)
        {
            uint a = (uint)(s + 1) * SlotBlock + Ctrl2Reg + 4 * (uint)c, mask = ((1u << (int)width) - 1) << shift;
            Reg[(0, a)] = ReadReg(0, a) & ~mask & ~0x3Fu | result << shift;
        }

        /// <summary>An RA30-104 channel's CB enable (CTRL2 bit 6) as its module word CBEnable says.</summary>
        private void CbEnable104(int s, int c)
        {
            uint a = (uint)(s + 1) * SlotBlock + Ctrl2Reg + 4 * (uint)c;
            Reg[(0, a)] = ReadReg(0, a) & ~0x40u | (Mod[s * 57 + 1 + 5 * 2 + c] != 0 ? 0x40u : 0);
        }

        [Cmd("E22")]
        private object E22(Request r)
        {
            string nak;
            var targets = Targets(r, 4, 2, out nak);
            if (targets == null) return nak;
            ReadInputs();
            foreach (var t in targets)
            {
                int s = t.Item1, c = t.Item2;
                // R_BAL を除いた今の DC 出力
                int bal = (int)Math.Round(Output(s, c, InputOf(s, c).Dc) + RBal(s, c));
                bool over = Math.Abs(bal) > 0xFFFF;
                if (!over)
                {
                    WriteReg(0, (uint)(s + 1) * SlotBlock + RBalSetReg + 4 * (uint)c, (uint)Math.Abs(bal) | (bal < 0 ? 0x10000u : 0));
                    Mod[s * 57 + 1 + 6 * 2 + c] = bal;
                }
                Ctrl2Result(s, c, 16, 2, over ? 1u : 0);
            }
            PublishModule();
            return Ack("E22");
        }

        [Cmd("E23")]
        private object E23(Request r)
        {
            string nak;
            var targets = Targets(r, 4, 2, out nak);
            if (targets == null) return nak;
            ReadInputs();
            foreach (var t in targets) Ctrl2Result(t.Item1, t.Item2, 18, 3, InputOf(t.Item1, t.Item2).Open ? 4u : 0);
            return Ack("E23");
        }
    }
}
