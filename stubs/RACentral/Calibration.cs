// Stand-in for the recorder device: the modules' calibration tables (client 016 RAChkCmd.cs
// D02 :5290, D03 :5360; senders 004 RA30_ADModule.cs, RA30_104.cs, RA30_106.cs, RA30_107.cs,
// RA30_109.cs). A table is kept per (slot, EEPROM or RAM, module ID) with its revision; EEPROM
// tables persist under --state as cal-s<slot>-m<MID>.e2p (revision, then the bytes) and the RAM
// tables start as copies of them. D04 reads a channel's raw code, D08/D09 set the channel gain
// and offset the monitor data goes through (Monitor.cs). See STANDINS.md section 3h.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace RACentral
{
    public partial class Device
    {
        /// <summary>Calibration tables by (slot 0-8, EEPROM, MID): revision and bytes.</summary>
        private readonly Dictionary<(int, bool, int), Tuple<uint, byte[]>> calTables = new Dictionary<(int, bool, int), Tuple<uint, byte[]>>();

        private string CalFile(int s, int mid) { return Path.Combine(Opt.State, "cal-s" + (s + 1) + "-m" + mid + ".e2p"); }

        [Startup]
        private void LoadCalTables()
        {
            for (int s = 0; s < 9; s++)
            {
                int mid = Opt.SlotIds[s] & 0xFF;
                if (mid == 0 || !File.Exists(CalFile(s, mid))) continue;
                byte[] f = File.ReadAllBytes(CalFile(s, mid));
                var t = Tuple.Create(BitConverter.ToUInt32(f, 0), f.Skip(4).ToArray());
                calTables[(s, true, mid)] = t;
                calTables[(s, false, mid)] = t;
            }
        }

        /// <summary>The slot 0-8 of a 1-based slot argument that holds this module ID, or -1.</summary>
        private int CalSlot(Request r, int mid)
        {
            int s = r.Int(0) - 1;
            return (Opt.SlotIds[s] & 0xFF) == mid ? s : -1;
        }

        /// <summary>D02 s,e2p,MID,rev,size,bytes: stores the table.</summary>
        [Cmd("D02")]
        private object D02(Request r)
        {
            int mid = r.Int(2), s = CalSlot(r, mid);
            uint rev = r.UInt(3);
            if (s < 0) return Nak("D02", -2);
            bool e2p = r.Bool(1);
            calTables[(s, e2p, mid)] = Tuple.Create(rev, r.Data);
            if (e2p) File.WriteAllBytes(CalFile(s, mid), BitConverter.GetBytes(rev).Concat(r.Data).ToArray());
            return Ack("D02");
        }

        /// <summary>D03 s,e2p,MID: "ACK D03,rev,size," and the bytes; NAK -4 for a table never written.</summary>
        [Cmd("D03")]
        private object D03(Request r)
        {
            int mid = r.Int(2), s = CalSlot(r, mid);
            Tuple<uint, byte[]> t;
            if (s < 0) return Nak("D03", -2);
            if (!calTables.TryGetValue((s, r.Bool(1), mid), out t)) return Nak("D03", -4);
            return Encoding.ASCII.GetBytes(Ack("D03", t.Item1, t.Item2.Length) + ",").Concat(t.Item2).ToArray();
        }

        /// <summary>D04 s,c,cjc,full: the raw code of the present input (its DC, as the monitor
        /// computes it) of the ADC channel or of its CJC (channel + 2, 004 RA30_106.cs:1221-1230).</summary>
        [Cmd("D04")]
        private object D04(Request r)
        {
            int s = r.Int(0) - 1, c = r.Int(1) - 1 + (r.Bool(2) ? 2 : 0);
            if (Opt.SlotIds[s] == 0) return Nak("D04", -2);
            return Ack("D04", (uint)(int)Math.Round(FrontZero[s, c] + InputOf(s, c).Dc * (FrontFull[s, c] - FrontZero[s, c])));
        }

        /// <summary>D08 s,c,gain (0x1000000 = 1.0) and D09 s,c,offset (signed 16-bit) of a channel;
        /// the monitor frames show them before the answer.</summary>
        [Cmd("D08", "D09")]
        private object D08(Request r)
        {
            int s = r.Int(0) - 1, c = r.Int(1) - 1;
            if (Opt.SlotIds[s] == 0) return Nak(r.Code, -2);
            if (r.Code == "D08") ChGain[s, c] = (int)r.UInt(2);
            else ChOffset[s, c] = (short)r.UInt(2);
            PublishMonitor();
            return Ack(r.Code);
        }
    }
}
