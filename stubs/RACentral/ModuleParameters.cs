// Stand-in for the recorder device: the module settings commands (client 016 RAChkCmd.cs
// :2982-3922), kept where the user programs read them, in UIFModuleParameter: one 57-word block
// per slot, word 0 the active mask (bit c), field k of channel c at 1 + k*nCh + c, nCh the
// module's channels (Monitor.cs ChannelCount) unless its layout says otherwise (STANDINS.md
// sections 3d, 3e). "s,c,active,fields": s = slot 1..9 or F (every slot holding the command's
// module), c = channel 1..n or F; M99 sends the module ID before active, M12 only "s,fields".
// Values come as the client's UInt32 text (a negative int as its bit pattern).
using System.Collections.Generic;
using System.Linq;

namespace RACentral
{
    public partial class Device
    {
        /// <summary>What one settings command addresses: its module ID (0: the argument before
        /// active), the module's channels (0: ChannelCount), the words per field (0: = channels),
        /// and the field k set by each argument after "active" (-1: kept in no word, Active2: bit
        /// c+2 of word 0). NoCh: "s,fields", no channel or active.</summary>
        private class ModLayout
        {
            public int Mid, Ch, Stride;
            public int[] Fields;
            public bool NoCh;
        }

        private const int Active2 = -2;

        private static readonly Dictionary<string, ModLayout> modLayouts = new Dictionary<string, ModLayout>
        {
            // range, filter, sigSel, rlOn, calValue, cb, rFine; field 6 (R_BAL) is E22's (011 RA30_104.cs eRA30_104_GBMPrm)
            { "D14", new ModLayout { Mid = 4, Fields = new[] { 0, 1, 2, 3, 4, 5, 7 } } },
            // range, join, filter, measMode, response (011 RA30_107.cs eRA30_107_GBMPrm)
            { "D15", new ModLayout { Mid = 7, Fields = new[] { 0, 1, 2, 3, 4 } } },
            // range, join, lpf, aaf, measMode, inputSelect, sensitivity, chargeConverter, inversion,
            // measFunction, tedsRead (no word), currentSrc (011 RA30_109.cs eRA30_109_GBMPrm)
            { "D17", new ModLayout { Mid = 9, Fields = new[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, -1, 10 } } },
            // range, join, lpf, aaf (011 RA30_101.cs); range, join, lpf (RA30_102.cs, RA30_103.cs, RA30_113.cs)
            { "M01", new ModLayout { Mid = 1, Fields = new[] { 0, 1, 2, 3 } } },
            { "M02", new ModLayout { Mid = 2, Fields = new[] { 0, 1, 2 } } },
            { "M03", new ModLayout { Mid = 3, Fields = new[] { 0, 1, 2 } } },
            { "M13", new ModLayout { Mid = 13, Fields = new[] { 0, 1, 2 } } },
            // refresh, sensor, TC range, TC sensor, ref. junction, burnout, RTD range, RTD sensor (011 RA30_106.cs)
            { "M06", new ModLayout { Mid = 6, Fields = new[] { 0, 1, 2, 3, 4, 5, 6, 7 } } },
            // two channels (the monitor has four); active2 (AD) = bit c+2, then the 28 fields of
            // eRA30_108_GBMPrm in order (011 RA30_108.cs)
            { "D16", new ModLayout { Mid = 8, Ch = 2, Fields = new[] { Active2 }.Concat(Enumerable.Range(0, 28)).ToArray() } },
            // filter [1], Ext1 [5], in/out [4], Ext1 pattern [7], Ext2 [6], AC clock [3], Ext2 pattern [8] (011 RA30_112.cs)
            { "M12", new ModLayout { Mid = 12, Ch = 1, NoCh = true, Fields = new[] { 0, 4, 3, 6, 5, 2, 7 } } },
            // data type, DC amp, SAW refresh step, SAW step, SAW max, SAW min, sin refresh step; 4 words a field (011 RA30_240.cs)
            { "M99", new ModLayout { Stride = 4, Fields = new[] { 0, 1, 2, 3, 4, 5, 6 } } },
        };

        [Cmd("D14", "D15", "D16", "D17", "M01", "M02", "M03", "M06", "M12", "M13", "M99")]
        private object SetModule(Request r)
        {
            ModLayout m = modLayouts[r.Code];
            int a = m.NoCh ? 1 : 2;
            int mid = m.Mid != 0 ? m.Mid : r.Int(a++);
            int nCh = m.Ch != 0 ? m.Ch : ChannelCount(mid), stride = m.Stride != 0 ? m.Stride : nCh;
            IEnumerable<int> slots = r.Args[0].Trim() == "F"
                ? Enumerable.Range(0, 9).Where(s => (Opt.SlotIds[s] & 0xFF) == mid).ToArray() : new[] { r.Int(0) - 1 };
            IEnumerable<int> chs = m.NoCh ? new[] { 0 } : r.Args[1].Trim() == "F" ? Enumerable.Range(0, nCh) : new[] { r.Int(1) - 1 };
            if (slots.Any(s => (Opt.SlotIds[s] & 0xFF) != mid)) return Nak(r.Code, -2);
            if (!m.NoCh) a++; // active
            if (chs.Any(c => c < 0 || c >= nCh) || r.Args.Length != a + m.Fields.Length) return Nak(r.Code, -1);
            foreach (int s in slots)
            {
                foreach (int c in chs)
                {
                    int b = s * 57;
                    if (!m.NoCh) Mod[b] = r.Bool(a - 1) ? Mod[b] | 1 << c : Mod[b] & ~(1 << c);
                    for (int k = 0; k < m.Fields.Length; k++)
                    {
                        int v = (int)r.Long(a + k);
                        if (m.Fields[k] >= 0) Mod[b + 1 + m.Fields[k] * stride + c] = v;
                        else if (m.Fields[k] == Active2) Mod[b] = v != 0 ? Mod[b] | 1 << (c + 2) : Mod[b] & ~(1 << (c + 2));
                    }
                    if (mid == 4) CbEnable104(s, c);
                }
            }
            PublishModule();
            return Ack(r.Code);
        }
    }
}
