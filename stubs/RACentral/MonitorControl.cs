// Stand-in for the recorder device: adjustments of its monitor output (client 016 RAChkCmd.cs
// :4882, 5257; sender 011 RAChkRecord.OSInfoAndSystem.cs, RA30_1xx.cs). E01 s,c (slot 1..9 or F =
// every fitted slot, channel 1..n or F = every channel of the module) takes each channel's present
// output as its zero-cancel value, which Monitor.cs subtracts from then on (NAK -2 for an empty
// slot, -1 for a channel the module lacks). D12 point sets the trigger field of the live memory
// frames; the unit is unstated and taken as a sample index 0..1999 (NAK -1 outside). See
// STANDINS.md 3d, 3i.
using System;
using System.Linq;

namespace RACentral
{
    public partial class Device
    {
        [Cmd("E01")]
        private object E01(Request r)
        {
            bool allSlots = r.Args[0].Trim() == "F", allChs = r.Args[1].Trim() == "F";
            int[] slots = allSlots ? Enumerable.Range(0, 9).Where(s => Opt.SlotIds[s] != 0).ToArray() : new[] { r.Int(0) - 1 };
            if (slots.Any(s => Opt.SlotIds[s] == 0)) return Nak("E01", -2);
            int ch = allChs ? 0 : r.Int(1) - 1;
            if (!allChs && slots.Any(s => ch < 0 || ch >= ChannelCount(Opt.SlotIds[s]))) return Nak("E01", -1);
            double t = Newest(SampleRate());
            foreach (int s in slots)
            {
                for (int c = 0; c < ChannelCount(Opt.SlotIds[s]); c++)
                {
                    if (!allChs && c != ch) continue;
                    Input i = InputOf(s, c);
                    ZeroCancel[s, c] = 0;
                    ZeroCancel[s, c] = (int)Math.Round(Output(s, c, i.Dc + i.Amp * Math.Sin(2 * Math.PI * i.Freq * t)));
                }
            }
            return Ack("E01");
        }

        [Cmd("D12")]
        private object D12(Request r)
        {
            double point = r.Dbl(0);
            if (point < 0 || point >= FrameSamples) return Nak("D12", -1);
            MemFrameTrigger = (ushort)point;
            return Ack("D12");
        }
    }
}
