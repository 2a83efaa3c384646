// Stand-in for the recorder device (RA3100). It is not the device: it creates the device's
// shared buffers through the GBMx64 stand-in, publishes the device's state in them, takes the
// settings the user programs write into them, and answers the text command protocol on
// 127.0.0.1 (Server.cs). The commands live in the other files of this folder, one job each.
// All state is guarded by one lock, L. See ../../../shared/STANDINS.md section 3.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using RAUtilCS;

namespace RACentral
{
    /// <summary>Marks a method run once after the buffers exist: void M().</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class StartupAttribute : Attribute { }

    /// <summary>One shared buffer of the device.</summary>
    public class Gbm
    {
        [DllImport("GBMx64.dll")]
        private static extern int GBMCreateBuffer(string name, int channels, int elements, double timeDiff,
                                                  int sampleSize, int numSamples, ushort dataType, string names);

        public readonly string Name;
        public readonly int Channels, Elements, Width, SampleSize;
        public int Id = -1;
        /// <summary>Data bytes (no time header) of the last sample this device wrote.</summary>
        public byte[] Last;

        public Gbm(string name, int channels, int elements, int width, int depth, IEnumerable<string> names)
        {
            Name = name; Channels = channels; Elements = elements; Width = width;
            SampleSize = 8 + channels * elements * width;
            ushort type = (ushort)(width == 1 ? 0x8001 : width == 4 ? 0x8004 : 0x8006);
            if (GBMCreateBuffer(name, channels, elements, 0, SampleSize, depth, type, string.Join("\n", names)) != 0
                || (Id = GBMIF.GBMConnect(name)) < 0)
            {
                throw new IOException("cannot create buffer " + name);
            }
        }

        public int DataSize { get { return SampleSize - 8; } }

        /// <summary>Appends one sample: the time stamp, then data (cut or zero-padded to size).</summary>
        public void Write(byte[] data, DateTime time)
        {
            byte[] d = new byte[DataSize];
            Array.Copy(data, d, Math.Min(data.Length, d.Length));
            IntPtr p = Marshal.AllocHGlobal(d.Length);
            try
            {
                Marshal.Copy(d, 0, p, d.Length);
                long ns = (time - Device.Epoch).Ticks * 100;
                GBMIF.GBMWriteSampleEx(Id, (uint)(ns / 1000000000), (uint)(ns % 1000000000), p);
                Last = d;
            }
            finally { Marshal.FreeHGlobal(p); }
        }

        /// <summary>Data bytes of the newest sample, or null when there is none.</summary>
        public byte[] Read()
        {
            IntPtr p = Marshal.AllocHGlobal(SampleSize);
            try
            {
                if (GBMIF.GBMReadCurrentSampleEx(Id, p) != 0) return null;
                byte[] d = new byte[DataSize];
                Marshal.Copy(IntPtr.Add(p, 8), d, 0, d.Length);
                return d;
            }
            finally { Marshal.FreeHGlobal(p); }
        }
    }

    public partial class Device
    {
        public static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        /// <summary>Bytes of one frame sample: 9 slots x 4 ch x 4 B x 2 (PP), + 2 status bytes.</summary>
        public const int Bmax = 290;
        public const int FrameSamples = 2000;

        public readonly object L = new object();
        public readonly Options Opt;
        public readonly Dictionary<GBMIF.enGBMBuffer, Gbm> Buf = new Dictionary<GBMIF.enGBMBuffer, Gbm>();

        // 公開する状態（各バッファの内容）
        public readonly int[] St = new int[(int)GBMIF.enStBuff.NumberOfContents];
        public readonly int[] Prm = new int[(int)GBMIF.enRecPrmBuff.NumberOfContents];
        public readonly int[] Mod = new int[9 * 57];
        public readonly long[] Trig = new long[(int)GBMIF.enTriggerBuff.ParamCount];
        public readonly int[] Event = new int[(int)GBMIF.enEventItems.NumberOfContents];
        public readonly int[] Sys = new int[11];
        public readonly byte[] OS = new byte[23 * 64];
        public readonly long[] Uifs = new long[7];
        public readonly byte[] UifsChar = new byte[3 * 260];
        public readonly long[] MemRec;
        /// <summary>RAChkCmd.enRA3100Status, answered by I05.</summary>
        public RAChkCmd.enRA3100Status State = RAChkCmd.enRA3100Status.Launching;
        /// <summary>Added to the host clock for every time stamp (O01).</summary>
        public TimeSpan ClockOffset = TimeSpan.Zero;

        /// <summary>Raised under L every 100 ms.</summary>
        public event Action Every100ms;

        public Device(Options opt)
        {
            Opt = opt;
            MemRec = new long[(1 + opt.MaxBlocks) * 5];
            Directory.CreateDirectory(opt.State);
        }

        public DateTime Now { get { return DateTime.UtcNow + ClockOffset; } }

        #region バッファ
        private static string[] Names(Type e, int count)
        {
            var n = new string[count];
            for (int i = 0; i < count; i++) n[i] = "Reserved" + i;
            foreach (var f in e.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                int v = Convert.ToInt32(f.GetValue(null));
                if (v >= 0 && v < count && f.Name != "NumberOfContents" && f.Name != "ParamCount") n[v] = f.Name;
            }
            return n;
        }

        private static Type Private(string name)
        {
            return typeof(GBMIF).GetNestedType(name, BindingFlags.NonPublic);
        }

        private void CreateBuffers()
        {
            // C:\ は RA_CROOT（kernel32 スタンドインと同じ対応）
            Directory.CreateDirectory(Path.Combine(Environment.GetEnvironmentVariable("RA_CROOT") ?? Path.GetTempPath(),
                                                   "ExampleVendor", "RA", "Parameter"));
            var ini = new INIFile(@"C:\ExampleVendor\RA\Parameter\RAGBM.ini");
            string[] trig = Names(typeof(GBMIF.enTriggerBuff), Trig.Length);
            string[] tp = Names(typeof(GBMIF.enTriggerParameter), 11);
            for (int n = 2; n <= 18; n++)
                for (int k = 0; k < 11; k++) trig[16 + (n - 1) * 11 + k] = "MemTrigCh" + n + tp[k];
            var uifs = Names(Private("enGBMRAUIFsCh"), 7).Take(3)
                .Concat(new[] { "RecordDataCount", "RecordStatus", "RecordStartTimeStamp", "RecordEndTimeStamp" });
            var teds = Enumerable.Range(0, 36).Select(i => "Slot" + (i / 4 + 1) + "Ch" + (i % 4 + 1));
            var blocks = new[] { "TriggerStatus" }.Concat(Enumerable.Range(1, Opt.MaxBlocks).Select(b => "Block" + b));
            var one = new string[1];
            int frame = FrameSamples * Bmax;

            Add(GBMIF.enGBMBuffer.MemoryMonitorFrame, "MemoryFrameMonitor", 1, frame + 2, 1, 4, one);
            Add(GBMIF.enGBMBuffer.MemoryMonitorScroll, "MemoryScrollMonitor", 1, Bmax, 1, 4096, one);
            Add(GBMIF.enGBMBuffer.SSDMonitorFrame, "SSDFrameMonitor", 1, frame, 1, 4, one);
            Add(GBMIF.enGBMBuffer.SSDMonitorScroll, "SSDScrollMonitor", 1, Bmax, 1, 4096, one);
            Add(GBMIF.enGBMBuffer.PrtMonitorScroll, "PrinterScrollMonitor", 1, Bmax, 1, 4096, one);
            Add(GBMIF.enGBMBuffer.EventInformation, "EventInformation", Event.Length, 1, 4, 16, Names(typeof(GBMIF.enEventItems), Event.Length));
            Add(GBMIF.enGBMBuffer.StatusInformation, "RA3100Status", St.Length, 1, 4, 16, Names(typeof(GBMIF.enStBuff), St.Length));
            Add(GBMIF.enGBMBuffer.MemoryRecordStatusInformation, "MemoryRecordStatusInformation", 1 + Opt.MaxBlocks, 5, 8, 16, blocks);
            Add(GBMIF.enGBMBuffer.ErrorInformation, "ErrorInformation", 1, 16, 1, 16, new[] { "ErrorInformation" });
            Add(GBMIF.enGBMBuffer.UIFParameter, "UIFParameter", Prm.Length, 1, 4, 16, Names(typeof(GBMIF.enRecPrmBuff), Prm.Length));
            Add(GBMIF.enGBMBuffer.UIFModuleParameter, "UIFModuleParameter", 9, 57, 4, 16, Enumerable.Range(1, 9).Select(s => "Slot" + s));
            Add(GBMIF.enGBMBuffer.TEDSInformation, "TEDSInformation", 36, 6, 8, 16, teds);
            Add(GBMIF.enGBMBuffer.TriggerParameter, "TriggerParameter", Trig.Length, 1, 8, 16, trig);
            Add(GBMIF.enGBMBuffer.FFTSampData, "FFTSampData", 1, frame, 1, 2, one);
            Add(GBMIF.enGBMBuffer.OSInfo, "RA3100OSInfo", 23, 64, 1, 16, Names(Private("enGBMOSInfo"), 23));
            Add(GBMIF.enGBMBuffer.SysInfo, "SystemInfo", Sys.Length, 1, 4, 16, Names(Private("enGBMSysInfo"), Sys.Length));
            Add(GBMIF.enGBMBuffer.RAUIFsParam, "RA3100RAUIFsParameter", 7, 1, 8, 16, uifs);
            Add(GBMIF.enGBMBuffer.RAUIFsCharParam, "RA3100RAUIFsCharParameter", 3, 260, 1, 16, new[] { "RecordName", "HeaderText", "FooterText" });

            // GBMIF は接続のたびに RAGBM.ini からバッファ名を読む
            string[] keys = { "MemoryFrameMonitor", "MemoryScrollMonitor", "SSDFrameMonitor", "SSDScrollMonitor",
                "PrinterScrollMonitor", "EventInformation", "StatusInformation", "MemoryRecordStatusInformation",
                "ErrorInformation", "UIFParameter", "UIFModuleParameter", "TEDSInformation", "TriggerParameter",
                "FFTSampData", "OSInfo", "SystemInfo", "RAUIFsParameter", "RAUIFsCharParameter" };
            foreach (var b in Buf) ini["BufferName", keys[(int)b.Key]] = b.Value.Name;
        }

        private void Add(GBMIF.enGBMBuffer key, string name, int ch, int el, int width, int depth, IEnumerable<string> names)
        {
            Buf[key] = new Gbm(name, ch, el, width, depth, names);
        }

        public static byte[] Bytes(Array a)
        {
            var b = new byte[Buffer.ByteLength(a)];
            Buffer.BlockCopy(a, 0, b, 0, b.Length);
            return b;
        }

        public void Publish(GBMIF.enGBMBuffer key, Array data)
        {
            Buf[key].Write(data as byte[] ?? Bytes(data), Now);
        }

        public void PublishStatus() { Publish(GBMIF.enGBMBuffer.StatusInformation, St); }
        public void PublishPrm() { Publish(GBMIF.enGBMBuffer.UIFParameter, Prm); }
        public void PublishModule() { Publish(GBMIF.enGBMBuffer.UIFModuleParameter, Mod); }
        public void PublishTrigger() { Publish(GBMIF.enGBMBuffer.TriggerParameter, Trig); }
        public void PublishOS() { Publish(GBMIF.enGBMBuffer.OSInfo, OS); }
        public void PublishSys() { Publish(GBMIF.enGBMBuffer.SysInfo, Sys); }
        public void PublishUifs() { Publish(GBMIF.enGBMBuffer.RAUIFsParam, Uifs); }
        public void PublishEvent() { Publish(GBMIF.enGBMBuffer.EventInformation, Event); }
        public void PublishMemRec() { Publish(GBMIF.enGBMBuffer.MemoryRecordStatusInformation, MemRec); }

        /// <summary>Sets an OSInfo slot: text (ASCII, zero-padded) or a UInt32.</summary>
        public void SetOS(int ch, object value)
        {
            byte[] v = value is string ? Encoding.ASCII.GetBytes((string)value) : BitConverter.GetBytes(Convert.ToUInt32(value));
            Array.Clear(OS, ch * 64, 64);
            Array.Copy(v, 0, OS, ch * 64, Math.Min(v.Length, 63));
        }

        /// <summary>
        /// One record of the error buffer per NAK, as 002 reads it (CUIF_Interop.cs
        /// GBMErrorInformation_t): type 1 (warning), number = n of "NAK code,10,n" negated (0 for
        /// NAK FMT/HAD), time in 1/2^24 s since the host booted.
        /// </summary>
        public void PublishError(string nak)
        {
            int n;
            int.TryParse(nak.Substring(nak.LastIndexOf(',') + 1), out n);
            var rec = new byte[16];
            BitConverter.GetBytes(1u).CopyTo(rec, 0);
            BitConverter.GetBytes(-n).CopyTo(rec, 4);
            BitConverter.GetBytes(((ulong)(uint)Environment.TickCount << 24) / 1000).CopyTo(rec, 8);
            Publish(GBMIF.enGBMBuffer.ErrorInformation, rec);
        }
        #endregion

        #region 起動
        public void Start()
        {
            lock (L)
            {
                CreateBuffers();
                for (int s = 0; s < 9; s++) St[s] = (int)Opt.SlotInfo[s];
                St[(int)GBMIF.enStBuff.RecordStatus] = (int)GBMIF.enRecStatusInGBM.Booting;
                St[(int)GBMIF.enStBuff.MemoryMonitorFrameSampleNumber] = FrameSamples;
                St[(int)GBMIF.enStBuff.MainFPGAVer] = (int)Opt.MainInfo;
                var os = Environment.OSVersion;
                SetOS(1, os.Platform.ToString());
                SetOS(2, os.Version.Major + "." + os.Version.Minor);
                SetOS(3, os.Version.Build.ToString());
                SetOS(4, Environment.MachineName);
                foreach (var m in GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    if (m.GetCustomAttributes(typeof(StartupAttribute), false).Length > 0) m.Invoke(this, null);
                }
                PublishAll();
            }
            // 起動中 → モニタ中
            After(1000, () =>
            {
                State = RAChkCmd.enRA3100Status.Monitoring;
                St[(int)GBMIF.enStBuff.RecordStatus] = (int)GBMIF.enRecStatusInGBM.Monitoring;
                PublishStatus();
            });
            new Thread(Watch) { IsBackground = true }.Start();
        }

        public void PublishAll()
        {
            PublishStatus(); PublishPrm(); PublishModule(); PublishTrigger(); PublishOS(); PublishSys();
            PublishUifs(); PublishEvent(); PublishMemRec();
            Publish(GBMIF.enGBMBuffer.RAUIFsCharParam, UifsChar);
            Publish(GBMIF.enGBMBuffer.TEDSInformation, new byte[Buf[GBMIF.enGBMBuffer.TEDSInformation].DataSize]);
            Publish(GBMIF.enGBMBuffer.ErrorInformation, new byte[16]);
        }

        /// <summary>Runs the action under L after ms milliseconds.</summary>
        public void After(int ms, Action a)
        {
            Timer t = null;
            t = new Timer(_ => { lock (L) { a(); } t.Dispose(); }, null, ms, Timeout.Infinite);
        }

        /// <summary>Runs the steps under L, the first at once, then one every ms milliseconds.</summary>
        public void Steps(int ms, params Action[] steps)
        {
            for (int i = 0; i < steps.Length; i++)
            {
                if (i == 0) steps[0]();
                else After(ms * i, steps[i]);
            }
        }

        /// <summary>
        /// A settings buffer whose newest sample differs from what the device last wrote was
        /// written by a user program, and its content is taken as new settings. Runs every 100 ms
        /// and before each command, so a command never publishes over a write not yet taken.
        /// </summary>
        private void TakeUserWrites()
        {
            var taken = new[] {
                Tuple.Create(GBMIF.enGBMBuffer.UIFParameter, (Array)Prm),
                Tuple.Create(GBMIF.enGBMBuffer.UIFModuleParameter, (Array)Mod),
                Tuple.Create(GBMIF.enGBMBuffer.TriggerParameter, (Array)Trig),
                Tuple.Create(GBMIF.enGBMBuffer.RAUIFsParam, (Array)Uifs),
                Tuple.Create(GBMIF.enGBMBuffer.RAUIFsCharParam, (Array)UifsChar) };
            foreach (var t in taken)
            {
                Gbm b = Buf[t.Item1];
                byte[] now = b.Read();
                if (now != null && b.Last != null && !now.SequenceEqual(b.Last))
                {
                    Buffer.BlockCopy(now, 0, t.Item2, 0, Math.Min(now.Length, Buffer.ByteLength(t.Item2)));
                    b.Last = now;
                }
            }
        }

        private void Watch()
        {
            while (true)
            {
                Thread.Sleep(100);
                lock (L)
                {
                    TakeUserWrites();
                    Every100ms?.Invoke();
                }
            }
        }
        #endregion
    }
}
