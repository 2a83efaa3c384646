// Stand-in for the recorder device: its OS setup (client 016 RAChkCmd.cs:5923-6083; sender 011
// RAChkRecord.RecordAndCommands.cs, RAChkRecord.OSInfoAndSystem.cs), shown in the OSInfo buffer
// that 011's "Read from OS GBM" reads (GBMIF.ReadOSInfo). O01 date and time sets the clock of every
// time stamp this device writes (the host clock is never touched); O02 time zone, daylight saving
// -> OS[5..6]; O03 language -> OS[7]; O04 brightness, display off time -> OS[8..9]; O05 IP DHCP, IP
// address, subnet mask, gateway, DNS DHCP, preferred and alternate DNS -> OS[10..16]; O06 PC name
// -> OS[4]; O08 serial number -> OS[22]. See STANDINS.md section 3d.
using System;

namespace RACentral
{
    public partial class Device
    {
        private enum OSItem { ComputerName = 4, TimeZone, DaylightSavingTime, Language, Brightness, TutnOFFDisplay,
            IPAddressDHCP, SerialNumber = 22 }

        [Cmd("O01")]
        private object O01(Request r)
        {
            var t = new DateTime(r.Int(0), r.Int(1), r.Int(2), r.Int(3), r.Int(4), r.Int(5), DateTimeKind.Local);
            ClockOffset = t.ToUniversalTime() - DateTime.UtcNow;
            return Ack("O01");
        }

        [Cmd("O02")]
        private object O02(Request r)
        {
            // ゾーン名は最後のカンマより前のすべて
            int comma = r.Text.LastIndexOf(',');
            SetOS((int)OSItem.DaylightSavingTime, uint.Parse(r.Text.Substring(comma + 1).Trim()));
            SetOS((int)OSItem.TimeZone, r.Text.Substring(0, comma));
            PublishOS();
            return Ack("O02");
        }

        [Cmd("O03")]
        private object O03(Request r)
        {
            SetOS((int)OSItem.Language, r.UInt(0));
            PublishOS();
            return Ack("O03");
        }

        [Cmd("O04")]
        private object O04(Request r)
        {
            SetOS((int)OSItem.Brightness, r.UInt(0));
            SetOS((int)OSItem.TutnOFFDisplay, r.UInt(1));
            PublishOS();
            return Ack("O04");
        }

        [Cmd("O05")]
        private object O05(Request r)
        {
            var v = new uint[7];
            for (int i = 0; i < v.Length; i++) v[i] = r.UInt(i);
            for (int i = 0; i < v.Length; i++) SetOS((int)OSItem.IPAddressDHCP + i, v[i]);
            PublishOS();
            return Ack("O05");
        }

        [Cmd("O06")]
        private object O06(Request r)
        {
            SetOS((int)OSItem.ComputerName, r.Text);
            PublishOS();
            return Ack("O06");
        }

        [Cmd("O08")]
        private object O08(Request r)
        {
            SetOS((int)OSItem.SerialNumber, r.Text);
            PublishOS();
            return Ack("O08");
        }
    }
}
