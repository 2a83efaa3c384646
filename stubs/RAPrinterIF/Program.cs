// Stand-in for the printer interface program: command line, the two servers and their framing.
// RAPrinterIF.exe --printer SERIAL:DEVID … (≤5) [--port 6000] [--data-port 6001] [--fpga-buf 65536]
//                 [--app-buf 1048576] [--fpga-version 1,1,0,0] [--fpga-date 0x20240101] [--chart-sensor 3.0]
// Commands (127.0.0.1:port): Shift_JIS lines "Pnn a,b,…" + CR LF, one ASCII reply line each.
// Print data (127.0.0.1:data-port): frames of a 4-byte little-endian n and n bytes, one ack line each.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace RAPrinterIF
{
    public class Options
    {
        public List<string[]> Printers = new List<string[]>();
        public int Port = 6000, DataPort = 6001;
        public long FpgaBuf = 65536, AppBuf = 1048576;
        public uint[] FpgaVersion = { 1, 1, 0, 0 };
        public uint FpgaDate = 0x20240101;
        public double ChartSensor = 3.0;

        public static Options Parse(string[] args)
        {
            var o = new Options();
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                string v = args[i + 1];
                switch (args[i])
                {
                    case "--printer": o.Printers.Add(v.Split(':')); break;
                    case "--port": o.Port = int.Parse(v); break;
                    case "--data-port": o.DataPort = int.Parse(v); break;
                    case "--fpga-buf": o.FpgaBuf = long.Parse(v); break;
                    case "--app-buf": o.AppBuf = long.Parse(v); break;
                    case "--fpga-version": o.FpgaVersion = Array.ConvertAll(v.Split(','), uint.Parse); break;
                    case "--fpga-date": o.FpgaDate = uint.Parse(v.Replace("0x", ""), NumberStyles.HexNumber); break;
                    case "--chart-sensor": o.ChartSensor = double.Parse(v, CultureInfo.InvariantCulture); break;
                    default: throw new ArgumentException("unknown option " + args[i]);
                }
            }
            if (o.Printers.Count > 5 || o.Printers.Exists(p => p.Length != 2)) throw new ArgumentException("--printer SERIAL:DEVID, at most 5");
            return o;
        }
    }

    public static class Program
    {
        private static readonly Encoding Sjis = Encoding.GetEncoding("Shift_JIS");

        public static int Main(string[] args)
        {
            var printer = new Printer(Options.Parse(args));
            var cmd = new TcpListener(IPAddress.Loopback, printer.Opt.Port);
            var data = new TcpListener(IPAddress.Loopback, printer.Opt.DataPort);
            cmd.Start();
            data.Start();
            Console.WriteLine("RAPrinterIF: commands on 127.0.0.1:" + printer.Opt.Port + ", data on 127.0.0.1:" + printer.Opt.DataPort);
            new Thread(() => Accept(data, c => DataConnection(printer, c))) { IsBackground = true }.Start();
            Accept(cmd, c => CmdConnection(printer, c));
            return 0;
        }

        private static void Accept(TcpListener l, Action<TcpClient> serve)
        {
            while (true)
            {
                TcpClient c = l.AcceptTcpClient();
                new Thread(() =>
                {
                    try { serve(c); }
                    catch (IOException) { }
                    catch (ObjectDisposedException) { }
                    finally { c.Close(); }
                }) { IsBackground = true }.Start();
            }
        }

        private static void CmdConnection(Printer printer, TcpClient c)
        {
            NetworkStream ns = c.GetStream();
            var pending = new List<byte>();
            var chunk = new byte[4096];
            while (true)
            {
                int end;
                while ((end = pending.FindIndex(b => b == '\r' || b == '\n')) < 0)
                {
                    int n = ns.Read(chunk, 0, chunk.Length);
                    if (n <= 0) return;
                    for (int i = 0; i < n; i++) pending.Add(chunk[i]);
                }
                string line = Sjis.GetString(pending.GetRange(0, end).ToArray());
                pending.RemoveRange(0, end + 1);
                if (line.Length == 0) continue;
                byte[] reply = Encoding.ASCII.GetBytes(printer.Command(line) + "\r\n");
                ns.Write(reply, 0, reply.Length);
            }
        }

        private static void DataConnection(Printer printer, TcpClient c)
        {
            NetworkStream ns = c.GetStream();
            var conn = printer.AddDataConnection((IPEndPoint)c.Client.RemoteEndPoint);
            var buf = new byte[65536];
            try
            {
                while (true)
                {
                    if (!ReadFull(ns, buf, 4)) return;
                    long size = BitConverter.ToUInt32(buf, 0), left = size;
                    while (left > 0)
                    {
                        int n = ns.Read(buf, 0, (int)Math.Min(left, buf.Length));
                        if (n <= 0) return;
                        left -= n;
                    }
                    byte[] ack = Encoding.ASCII.GetBytes(printer.Data(conn, size) + "\r\n");
                    ns.Write(ack, 0, ack.Length);
                }
            }
            finally { printer.RemoveDataConnection(conn); }
        }

        private static bool ReadFull(NetworkStream ns, byte[] buf, int count)
        {
            for (int got = 0, n; got < count; got += n)
                if ((n = ns.Read(buf, got, count - got)) <= 0) return false;
            return true;
        }
    }
}
