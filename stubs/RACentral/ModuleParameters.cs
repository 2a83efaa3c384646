// Stand-in for the recorder device: the module settings commands (client 016 RAChkCmd.cs
// :2982-3922), kept where the user programs read them, in UIFModuleParameter: one 57-word block
// per slot, word 0 the active mask (bit c), field k of channel c at 1 + k*nCh + c, nCh the
// module's channels (Monitor.cs ChannelCount) (STANDINS.md sections 3d, 3e). "s,c,active,fields": s = slot 1..9 or F (every slot holding the
// command's module), c = channel 1..n or F.
using System.Collections.Generic;
using System.Linq;

namespace RACentral
{
    public partial class Device
    {
        /// <summary>What one settings command addresses: its module ID, and the field k set by
        /// each argument after "active" (-1: kept in no word).</summary>
        private class ModLayout
        {
            public int Mid;
            public int[] Fields;
        }

        private static readonly Dictionary<string, ModLayout> modLayouts = new Dictionary<string, ModLayout>
        {
            // range, filter, sigSel, rlOn, calValue, cb, rFine; field 6 (R_BAL) is E22's (011 RA30_104.cs eRA30_104_GBMPrm)
            { "D14", new ModLayout { Mid = 4, Fields = new[] { 0, 1, 2, 3, 4, 5, 7 } } },
            // range, join, filter, measMode, response (011 RA30_107.cs eRA30_107_GBMPrm)
            { "D15", new ModLayout { Mid = 7, Fields = new[] { 0, 1, 2, 3, 4 } } },
            // range, join, lpf, aaf, measMode, inputSelect, sensitivity, chargeConverter, inversion,
            // measFunction, tedsRead (no word), currentSrc (011 RA30_109.cs eRA30_109_GBMPrm)
            { "D17", new ModLayout { Mid = 9, Fields = new[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, -1, 10 } } },
        };

        [Cmd("D14", "D15", "D17")]
        private object SetModule(Request r)
        {
            ModLayout m = modLayouts[r.Code];
            int n = ChannelCount(m.Mid);
            IEnumerable<int> slots = r.Args[0].Trim() == "F"
                ? Enumerable.Range(0, 9).Where(s => (Opt.SlotIds[s] & 0xFF) == m.Mid).ToArray() : new[] { r.Int(0) - 1 };
            IEnumerable<int> chs = r.Args[1].Trim() == "F" ? Enumerable.Range(0, n) : new[] { r.Int(1) - 1 };
            if (slots.Any(s => (Opt.SlotIds[s] & 0xFF) != m.Mid)) return Nak(r.Code, -2);
            if (chs.Any(c => c < 0 || c >= n) || r.Args.Length != 3 + m.Fields.Length) return Nak(r.Code, -1);
            foreach (int s in slots)
            {
                foreach (int c in chs)
                {
                    int b = s * 57;
                    Mod[b] = r.Bool(2) ? Mod[b] | 1 << c : Mod[b] & ~(1 << c);
                    for (int k = 0; k < m.Fields.Length; k++)
                    {
                        if (m.Fields[k] >= 0) Mod[b + 1 + m.Fields[k] * n + c] = r.Int(3 + k);
                    }
                }
            }
            PublishModule();
            return Ack(r.Code);
        }
    }
}
