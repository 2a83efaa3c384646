// Stand-in for the recorder device: its monitor data (../../../shared/STANDINS.md section 3i).
// Every 200 ms it publishes the newest 2000 samples to the memory and SSD frame monitors and each
// new sample (at most 1 kHz) to the three scroll monitors; after R02 it publishes the newest
// `count` samples to FFTSampData every `cycleMs`. A channel's input comes from --inputs, lines
// "slot ch dc amp freqHz [open]" (slot 1..9, ch 1..n, an RA30-106's CJCs (D04) ch 3..4,
// full-scale units; re-read on change);
// unlisted channels get "0 0.5 10*(ch+1)". It goes through the front end (zero/full codes) and
// the channel calibration kept here (gain, offset, zero-cancel) and an RA30-104's R_BAL.
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using RAUtilCS;

namespace RACentral
{
    public partial class Device
    {
        /// <summary>One channel's input: x = Dc + Amp * sin(2 pi Freq t), in full-scale units.</summary>
        public class Input
        {
            public double Dc, Amp, Freq;
            public bool Open;
        }

        private enum MonitorKind { Memory, SSD, Printer }

        /// <summary>Hz per sampling index (011 RAChkRecordControl.cs:130-132).</summary>
        private static readonly double[] rateHz = { 0.167, 0.333, 0.8333, 1, 2, 5, 10, 20, 50, 100, 200, 500,
            1000, 2000, 5000, 10000, 20000, 50000, 100000, 200000, 500000,
            1000000, 2000000, 5000000, 10000000, 20000000, 1, 1 };

        // チャネルごとの校正状態 [slot, ch]: D08/D09, E01 と RA30-104 のレジスタが設定する
        public readonly int[,] ChGain = new int[9, 4];
        public readonly int[,] ChOffset = new int[9, 4];
        public readonly int[,] ZeroCancel = new int[9, 4];
        public readonly int[,] FrontZero = new int[9, 4];
        public readonly int[,] FrontFull = new int[9, 4];
        /// <summary>Trigger field of the live memory frames (D12).</summary>
        public ushort MemFrameTrigger;
        /// <summary>Live memory frames are published while set (R01 holds a dump until E02).</summary>
        public bool MemFrameLive = true;

        private readonly Input[,] inputs = new Input[9, 4];
        private DateTime inputsWritten;
        /// <summary>Time base of the samples (O01 moves only their time stamps).</summary>
        private readonly Stopwatch monitorClock = new Stopwatch();
        private double scrollDone;
        private int monitorTicks;
        private Timer fftTimer;

        /// <summary>Channels of a module ID (004 RAMeasurement.cs:148-162); 0 for others.</summary>
        public static int ChannelCount(int mid)
        {
            switch (mid & 0xFF)
            {
                case 5: return 1;
                case 1: case 3: case 4: case 6: case 7: case 9: case 0xF0: case 0xF3: return 2;
                case 2: case 8: case 13: case 0xF1: case 0xF2: return 4;
                default: return 0;
            }
        }

        /// <summary>Bytes of one value of a module ID (004 RAMeasurement.cs:130-146).</summary>
        private static int ValueSize(int mid) { return (mid & 0xFF) == 0xF2 ? 4 : 2; }

        [Startup]
        private void StartMonitor()
        {
            for (int s = 0; s < 9; s++)
            {
                // モジュール既定値: 全CHを取り込む
                Mod[s * 57] = (1 << ChannelCount(Opt.SlotIds[s])) - 1;
                for (int c = 0; c < 4; c++)
                {
                    ChGain[s, c] = 0x1000000;
                    FrontZero[s, c] = 16;
                    FrontFull[s, c] = 31760;
                }
            }
            // ﾒﾓﾘﾓﾆﾀ監視ｻﾝﾌﾟﾘﾝｸﾞﾀｲﾑ 既定値 1 kHz
            Prm[(int)GBMIF.enRecPrmBuff.MemMonitorSamplingTime] = 12;
            monitorClock.Start();
            Every100ms += MonitorTick;
        }

        /// <summary>R02 count,cycleMs: count samples to FFTSampData every cycleMs; count 0 stops.</summary>
        [Cmd("R02")]
        private object R02(Request r)
        {
            int count = r.Int(0), cycle = r.Int(1);
            if (count < 0 || count > FrameSamples || (count > 0 && cycle <= 0)) return Nak("R02", -1);
            fftTimer?.Dispose();
            fftTimer = null;
            if (count > 0)
            {
                fftTimer = new Timer(_ =>
                {
                    lock (L)
                    {
                        double rate = SampleRate();
                        Buf[GBMIF.enGBMBuffer.FFTSampData].Write(Samples(MonitorKind.Memory, Newest(rate), rate, count, 0), Now);
                    }
                }, null, 0, cycle);
            }
            return Ack("R02");
        }

        private double SampleRate()
        {
            int i = Prm[(int)GBMIF.enRecPrmBuff.MemMonitorSamplingTime];
            return i >= 0 && i < rateHz.Length ? rateHz[i] : 1;
        }

        /// <summary>Seconds since start of the newest sample at this rate.</summary>
        private double Newest(double rate)
        {
            return Math.Floor(monitorClock.Elapsed.TotalSeconds * rate) / rate;
        }

        /// <summary>Every 200 ms: the frames, and the scroll records since the last ones.</summary>
        private void MonitorTick()
        {
            if (++monitorTicks % 2 == 0) PublishMonitor();
        }

        /// <summary>The frames and scroll records of now; also at once after a calibration change.</summary>
        private void PublishMonitor()
        {
            ReadInputs();
            int[] sizes = { BlockSize(MonitorKind.SSD), BlockSize(MonitorKind.Memory), BlockSize(MonitorKind.Printer) };
            int st = (int)GBMIF.enStBuff.SSDOneSampleDataSize;
            if (St[st] != sizes[0] || St[st + 1] != sizes[1] || St[st + 2] != sizes[2])
            {
                Array.Copy(sizes, 0, St, st, 3);
                PublishStatus();
            }

            double rate = SampleRate(), newest = Newest(rate);
            if (MemFrameLive)
            {
                byte[] frame = Samples(MonitorKind.Memory, newest, rate, FrameSamples, 2);
                frame[frame.Length - 2] = (byte)MemFrameTrigger;
                frame[frame.Length - 1] = (byte)(MemFrameTrigger >> 8);
                Buf[GBMIF.enGBMBuffer.MemoryMonitorFrame].Write(frame, Now);
            }
            Buf[GBMIF.enGBMBuffer.SSDMonitorFrame].Write(Samples(MonitorKind.SSD, newest, rate, FrameSamples, 0), Now);

            // スクロール: 1サンプル1レコード (1 kHz まで)
            double step = 1 / Math.Min(rate, 1000);
            double t = Math.Max(scrollDone + step, newest - 4095 * step);
            for (; t <= newest; t += step)
            {
                DateTime time = Now - TimeSpan.FromSeconds(monitorClock.Elapsed.TotalSeconds - t);
                Buf[GBMIF.enGBMBuffer.MemoryMonitorScroll].Write(Samples(MonitorKind.Memory, t, rate, 1, 0), time);
                Buf[GBMIF.enGBMBuffer.SSDMonitorScroll].Write(Samples(MonitorKind.SSD, t, rate, 1, 0), time);
                Buf[GBMIF.enGBMBuffer.PrtMonitorScroll].Write(Samples(MonitorKind.Printer, t, rate, 1, 0), time);
                scrollDone = t;
            }
        }

        /// <summary>SSD blocks carry PP values when the SSD monitor data type is 1; printer blocks always.</summary>
        private bool HasPP(MonitorKind kind)
        {
            return kind == MonitorKind.Printer
                || (kind == MonitorKind.SSD && Prm[(int)GBMIF.enRecPrmBuff.SSDMonitorDataType] == 1);
        }

        private bool Active(int s, int c)
        {
            return c < ChannelCount(Opt.SlotIds[s]) && (Mod[s * 57] & (1 << c)) != 0;
        }

        /// <summary>Bytes of one sample: each active channel's value (and PP), then 2 status bytes for SSD/printer.</summary>
        private int BlockSize(MonitorKind kind)
        {
            int b = kind == MonitorKind.Memory ? 0 : 2;
            for (int s = 0; s < 9; s++)
                for (int c = 0; c < 4; c++)
                    if (Active(s, c)) b += ValueSize(Opt.SlotIds[s]) * (HasPP(kind) ? 2 : 1);
            return b;
        }

        /// <summary>n samples of a kind ending at time `last` (s since start), back to back, and `extra` zero bytes.</summary>
        private byte[] Samples(MonitorKind kind, double last, double rate, int n, int extra)
        {
            bool pp = HasPP(kind);
            int b = BlockSize(kind);
            var data = new byte[n * b + extra];
            int p = 0;
            for (int k = 0; k < n; k++)
            {
                double t = last - (n - 1 - k) / rate;
                for (int s = 0; s < 9; s++)
                {
                    for (int c = 0; c < 4; c++)
                    {
                        if (!Active(s, c)) continue;
                        int size = ValueSize(Opt.SlotIds[s]);
                        Input i = InputOf(s, c);
                        double w = 2 * Math.PI * i.Freq;
                        p = Put(data, p, size, Output(s, c, i.Dc + i.Amp * Math.Sin(w * t)));
                        if (pp)
                        {
                            // 1サンプル周期内の max - min
                            double lo, hi;
                            SinRange(w * (t - 1 / rate), w * t, out lo, out hi);
                            p = Put(data, p, size, Math.Abs(Output(s, c, i.Amp * hi) - Output(s, c, i.Amp * lo)));
                        }
                    }
                }
                if (kind != MonitorKind.Memory) p += 2; // ステータス (0)
            }
            return data;
        }

        /// <summary>A channel's input: its --inputs line, else "0 0.5 10*(ch+1)".</summary>
        private Input InputOf(int s, int c)
        {
            return inputs[s, c] ?? new Input { Dc = 0, Amp = 0.5, Freq = 10 * (c + 1) };
        }

        /// <summary>The calibrated output code of input x (004 RA30_ADModule.cs:864-890).</summary>
        private double Output(int s, int c, double x)
        {
            double raw = FrontZero[s, c] + x * (FrontFull[s, c] - FrontZero[s, c]);
            return (raw - ChOffset[s, c]) * ChGain[s, c] / (double)(1 << 24) - ZeroCancel[s, c] - RBal(s, c);
        }

        /// <summary>Writes v little-endian in size bytes, clamped to Int16 or Int32.</summary>
        private static int Put(byte[] data, int p, int size, double v)
        {
            long max = size == 2 ? short.MaxValue : int.MaxValue;
            long x = (long)Math.Round(Math.Max(-max - 1, Math.Min(max, v)));
            for (int k = 0; k < size; k++) data[p + k] = (byte)(x >> (8 * k));
            return p + size;
        }

        /// <summary>Least and greatest sin over the phases a..b.</summary>
        private static void SinRange(double a, double b, out double lo, out double hi)
        {
            lo = Math.Min(Math.Sin(a), Math.Sin(b));
            hi = Math.Max(Math.Sin(a), Math.Sin(b));
            // 区間内の山 (pi/2 + 2k pi) と谷 (3pi/2 + 2k pi)
            if (Math.Floor((b - Math.PI / 2) / (2 * Math.PI)) > Math.Floor((a - Math.PI / 2) / (2 * Math.PI))) hi = 1;
            if (Math.Floor((b - 3 * Math.PI / 2) / (2 * Math.PI)) > Math.Floor((a - 3 * Math.PI / 2) / (2 * Math.PI))) lo = -1;
        }

        /// <summary>Re-reads the --inputs file when it has changed.</summary>
        private void ReadInputs()
        {
            if (Opt.Inputs == null || !File.Exists(Opt.Inputs) || File.GetLastWriteTimeUtc(Opt.Inputs) == inputsWritten) return;
            string[] lines;
            try { lines = File.ReadAllLines(Opt.Inputs); }
            catch (IOException) { return; }
            inputsWritten = File.GetLastWriteTimeUtc(Opt.Inputs);
            Array.Clear(inputs, 0, inputs.Length);
            foreach (string line in lines)
            {
                string[] f = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                int s, c;
                var v = new double[3];
                if (f.Length < 5 || !int.TryParse(f[0], out s) || !int.TryParse(f[1], out c) || s < 1 || s > 9 || c < 1 || c > 4
                    || !Enumerable.Range(0, 3).All(k => double.TryParse(f[2 + k], NumberStyles.Float, CultureInfo.InvariantCulture, out v[k])))
                {
                    continue;
                }
                inputs[s - 1, c - 1] = new Input { Dc = v[0], Amp = v[1], Freq = v[2], Open = f.Length > 5 && f[5] == "open" };
            }
        }
    }
}
