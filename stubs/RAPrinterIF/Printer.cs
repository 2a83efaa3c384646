// Stand-in for the printer interface program that PrinterUser (003) drives: it is not the
// interface nor a printer. It holds the configured printers, opens one at a time, keeps the
// settings it is given, fills an application ring and an FPGA buffer with print data and drains
// them at the chart's data rate while Rec runs, and reports status, sensors and an FPGA update
// that steps through its states. All state is guarded by one lock, L.
// See ../../../shared/STANDINS.md section 4.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;

namespace RAPrinterIF
{
    public class DataConnection
    {
        public IPEndPoint Remote;
        public bool Associated;
    }

    public class Printer
    {
        public readonly Options Opt;
        private readonly object L = new object();
        private readonly List<DataConnection> data = new List<DataConnection>();
        private readonly Stopwatch clock = Stopwatch.StartNew();
        private double last;

        private int open = -1;                 // index of the open printer
        private bool rec, bypass, lastNak, overflow, paperOut, headTempErr;
        private int reso = 1;
        private uint speed = 6000;             // mm/min
        private double rate = 432000;          // B/s
        private long app, fpga;                // bytes held in the application ring and the FPGA buffer
        private double drainCarry, paper, headTemp = 25;
        private double paperNonExistTh, paperExistTh, headTempTh = 70;
        private bool[] prtParams = new bool[4];
        private short strobe;
        private uint updateId, fpgaDate;
        private string updateFile;
        private double updateStart;

        public Printer(Options opt)
        {
            Opt = opt;
            fpgaDate = opt.FpgaDate;
        }

        public DataConnection AddDataConnection(IPEndPoint remote)
        {
            var c = new DataConnection { Remote = remote };
            lock (L) data.Add(c);
            return c;
        }

        public void RemoveDataConnection(DataConnection c)
        {
            lock (L) data.Remove(c);
        }

        /// <summary>Runs the printer up to now: drain at the rate, paper, head temperature, FPGA update.</summary>
        private void Advance()
        {
            double now = clock.Elapsed.TotalSeconds, dt = now - last;
            last = now;
            if (rec)
            {
                drainCarry += rate * dt;
                // the FPGA buffer prints first; the ring refills it as it goes
                long take = Math.Min(app + fpga, (long)drainCarry), fromFpga = Math.Min(fpga, take);
                fpga -= fromFpga;
                app -= take - fromFpga;
                drainCarry -= (long)drainCarry;
                paper += speed / 60.0 * dt;
                headTemp += dt;
            }
            else headTemp = Math.Max(25, headTemp - dt);
            Refill();
            if (headTemp > headTempTh) headTempErr = true;
            if (Opt.ChartSensor <= paperNonExistTh) paperOut = true;
            else if (Opt.ChartSensor >= paperExistTh) paperOut = false;
            if (updateFile != null && UpdateStep() == 0)
            {
                fpgaDate = uint.Parse(File.GetLastWriteTime(updateFile).ToString("yyyyMMdd"), NumberStyles.HexNumber);
                updateFile = null;
            }
        }

        /// <summary>The application ring keeps the FPGA buffer full.</summary>
        private void Refill()
        {
            long move = Math.Min(app, Opt.FpgaBuf - fpga);
            app -= move;
            fpga += move;
        }

        /// <summary>1 ReadingFile, 2 Flushing, 3 Writing, 4 Verifying, about 1 s each, then 0.</summary>
        private uint UpdateStep()
        {
            if (updateFile == null) return 0;
            double t = last - updateStart;
            return t >= 4 ? 0 : 1 + (uint)t;
        }

        private byte Status()
        {
            return (byte)((rec ? 1 : 0) | (paperOut ? 2 : 0) | (headTempErr ? 8 : 0) | (lastNak ? 16 : 0)
                          | (overflow ? 32 : 0) | (rec && app + fpga == 0 ? 64 : 0));
        }

        private void Close()
        {
            open = -1;
            rec = false;
            app = fpga = 0;
        }

        /// <summary>One print data frame of n bytes from connection c; returns the ack line.</summary>
        public string Data(DataConnection c, long n)
        {
            lock (L)
            {
                Advance();
                int status = 0;
                if (open < 0 || !c.Associated) status = -2;
                else
                {
                    long room = bypass ? Opt.FpgaBuf - fpga : Opt.AppBuf - app, put = Math.Min(n, room);
                    if (bypass) fpga += put; else app += put;
                    overflow = put < n;
                    if (overflow) status = -17;
                    Refill();
                }
                return "ACK DATA," + status + "," + (Opt.FpgaBuf - fpga) + "," + (Opt.AppBuf - app) + ","
                       + (uint)paper + "," + Status();
            }
        }

        /// <summary>One command line "Pnn a,b,…"; returns "ACK Pnn[,v…]" or "NAK Pnn,err".</summary>
        public string Command(string line)
        {
            string code = line.Length >= 3 ? line.Substring(0, 3) : line;
            string text = line.Length > 4 ? line.Substring(4) : "";
            string[] a = text.Split(',');
            string reply;
            lock (L)
            {
                Advance();
                try
                {
                    object[] values = Handle(code, text, a);
                    reply = "ACK " + code + string.Concat(values.Select(v => "," + Convert.ToString(v, CultureInfo.InvariantCulture)));
                }
                catch (PrinterError e) { reply = "NAK " + code + "," + e.Code; }
                catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is OverflowException)
                {
                    reply = "NAK " + code + ",-1";
                }
                lastNak = reply.StartsWith("NAK");
            }
            return reply;
        }

        private class PrinterError : Exception
        {
            public readonly int Code;
            public PrinterError(int code) { Code = code; }
        }

        private static bool Bool(string s) { return int.Parse(s.Trim()) != 0; }
        private static double Dbl(string s) { return double.Parse(s.Trim(), CultureInfo.InvariantCulture); }

        private object[] Handle(string code, string text, string[] a)
        {
            var none = new object[0];
            // P00, P01, P10 and P18 need no open printer; the others act on the open one (-2).
            if (open < 0 && code != "P00" && code != "P01" && code != "P10" && code != "P18") throw new PrinterError(-2);
            switch (code)
            {
                case "P00":
                    var ep = new IPEndPoint(IPAddress.Parse(a[0].Trim()), int.Parse(a[1].Trim()));
                    DataConnection c = data.FirstOrDefault(d => d.Remote.Equals(ep));
                    if (c == null) throw new PrinterError(-5);
                    c.Associated = true;
                    return none;
                case "P01":
                    if (!Bool(a[0]))
                    {
                        if (open < 0) throw new PrinterError(-2);
                        Close();
                        return none;
                    }
                    int i = Opt.Printers.FindIndex(p => p[0] == a[1].Trim());
                    if (i < 0 || (open >= 0 && open != i)) throw new PrinterError(-3);
                    open = i;
                    return none;
                case "P02":
                    if (Bool(a[0])) paper = 0;
                    if (Bool(a[1])) headTempErr = headTemp > headTempTh;
                    return none;
                case "P03":
                    int r = int.Parse(a[0].Trim());
                    uint s = uint.Parse(a[1].Trim());
                    if (r < 0 || r > 3) throw new PrinterError(-1);
                    reso = r;
                    speed = s;
                    rate = (10 << reso) * speed / 60.0 * 216;
                    return new object[] { rate };
                case "P04":
                    return new object[] { Opt.FpgaBuf, Opt.AppBuf, app + fpga };
                case "P05":
                    bypass = Bool(a[0]);
                    if (bypass) app = 0;
                    return none;
                case "P06":
                    rec = Bool(a[0]);
                    return none;
                case "P07":
                    paperNonExistTh = Dbl(a[0]);
                    paperExistTh = Dbl(a[1]);
                    Advance();
                    return none;
                case "P08":
                    headTempTh = Dbl(a[0]);
                    Advance();
                    return none;
                case "P09":
                    prtParams = a.Take(4).Select(Bool).ToArray();
                    if (prtParams.Length != 4) throw new PrinterError(-1);
                    return none;
                case "P10":
                    return new object[] { Opt.Printers.Count }.Concat(Opt.Printers.SelectMany(p => p)).ToArray();
                case "P11":
                    return new object[] { Status(), (uint)paper, Opt.AppBuf - app };
                case "P12":
                    return new object[] { fpgaDate };
                case "P13":
                    return new object[] { Math.Round(headTemp, 1), Opt.ChartSensor };
                case "P14":
                    strobe = short.Parse(a[0].Trim());
                    return none;
                case "P15":
                    if (updateFile != null) throw new PrinterError(-6);
                    if (!File.Exists(text)) throw new PrinterError(-4);
                    updateFile = text;
                    updateStart = last;
                    return new object[] { ++updateId };
                case "P16":
                    return new object[] { updateId, UpdateStep() };
                case "P17":
                    return Opt.FpgaVersion.Cast<object>().ToArray();
                case "P18":
                    Close();
                    return none;
            }
            throw new PrinterError(-1);
        }
    }
}
