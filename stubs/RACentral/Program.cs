// Stand-in for the recorder device (RA3100): start-up and command line.
// RACentral.exe --slots 1,4,6,7,9,0,0,0,0 --state <dir> [--port 3000] [--main-info 0x...]
//               [--inputs <file>] [--max-blocks 16]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace RACentral
{
    public class Options
    {
        public int[] SlotIds = new int[9];
        public uint[] SlotInfo = new uint[9];
        public string State = Path.Combine(Path.GetTempPath(), "ra-state");
        public int Port = 3000;
        public uint MainInfo = 0x01000000;
        public string Inputs;
        public int MaxBlocks = 16;

        public static Options Parse(string[] args)
        {
            var o = new Options();
            var slots = "1,2,3,4,6,7,8,9,13";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                string v = args[i + 1];
                switch (args[i])
                {
                    case "--slots": slots = v; break;
                    case "--state": o.State = v; break;
                    case "--port": o.Port = int.Parse(v); break;
                    case "--main-info": o.MainInfo = ParseUInt(v); break;
                    case "--inputs": o.Inputs = Path.GetFullPath(v); break;
                    case "--max-blocks": o.MaxBlocks = int.Parse(v); break;
                    default: throw new ArgumentException("unknown option " + args[i]);
                }
            }
            // スロット s のモジュールID（0 = 空き）、"4:1.2.3" で版数 major.minor.rev
            string[] list = slots.Split(',');
            for (int s = 0; s < 9 && s < list.Length; s++)
            {
                string[] idVer = list[s].Split(':');
                int id = (int)ParseUInt(idVer[0]);
                uint[] ver = { 1, 0, 0 };
                if (idVer.Length > 1)
                {
                    string[] p = idVer[1].Split('.');
                    for (int k = 0; k < 3 && k < p.Length; k++) ver[k] = uint.Parse(p[k]);
                }
                o.SlotIds[s] = id;
                o.SlotInfo[s] = id == 0 ? 0 : ((uint)id & 0xFF) | (ver[2] << 8) | (ver[1] << 16) | (ver[0] << 24);
            }
            return o;
        }

        public static uint ParseUInt(string v)
        {
            return v.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                ? uint.Parse(v.Substring(2), NumberStyles.HexNumber) : uint.Parse(v);
        }
    }

    public static class Program
    {
        public static int Main(string[] args)
        {
            var device = new Device(Options.Parse(args));
            device.Start();
            device.Serve();
            return 0;
        }
    }
}
