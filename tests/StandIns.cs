using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace RATests
{
    /// <summary>
    /// Starts the stand-ins of stubs/ for the tests: one device per slot list, on a free port,
    /// with its own buffer store and C:\ folder. Needs LD_PRELOAD of libkernel32.so and
    /// libGBMx64.so on LD_LIBRARY_PATH, as .ci/run sets them.
    /// </summary>
    public static class StandIns
    {
        public const string DefaultSlots = "1,2,3,4,6,7,8,9,13";
        public static readonly string Root = FindRoot();
        public static readonly string Temp = Path.Combine(Path.GetTempPath(), "ra-tests-" + Process.GetCurrentProcess().Id);
        /// <summary>The folder that stands for C:\ in this test run.</summary>
        public static readonly string CRoot = Path.Combine(Temp, "c");
        /// <summary>The device's --inputs file (lines "slot ch dc amp freqHz"), read when it changes.</summary>
        public static readonly string Inputs = Path.Combine(Temp, "inputs.txt");
        private static Process device;
        private static string deviceSlots;
        public static int DevicePort;

        static StandIns()
        {
            Directory.CreateDirectory(CRoot);
            Environment.SetEnvironmentVariable("GBMX64_DIR", Path.Combine(Temp, "gbm"));
            Environment.SetEnvironmentVariable("RA_CROOT", CRoot);
            Directory.CreateDirectory(Path.Combine(Temp, "gbm"));
        }

        private static string FindRoot()
        {
            string d = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(d, "RA.sln"))) d = Path.GetDirectoryName(d);
            return d;
        }

        /// <summary>Starts the device stand-in with this slot list unless it already runs with it.</summary>
        public static int Device(string slots = DefaultSlots)
        {
            if (device != null && !device.HasExited && deviceSlots == slots) return DevicePort;
            Stop(ref device);
            DevicePort = UI.FreePort();
            deviceSlots = slots;
            device = Start("RACentral", DevicePort, "--port " + DevicePort + " --slots " + slots + " --state " + Path.Combine(Temp, "state")
                + " --inputs " + Inputs);
            return DevicePort;
        }

        /// <summary>
        /// Starts stubs/name/bin/Debug/name.exe under Mono and waits for its port. A shell beside
        /// it ends it when this test process is gone (Mono's test host exits without ProcessExit);
        /// its stdout carries only the stand-in's pid, so an unread pipe never fills.
        /// </summary>
        public static Process Start(string name, int port, string args)
        {
            string exe = Path.Combine(Root, "stubs", name, "bin", "Debug", name + ".exe");
            string watch = "mono '" + exe + "' " + args + " >/dev/null & c=$!; echo $c; while kill -0 "
                + Process.GetCurrentProcess().Id + " 2>/dev/null && kill -0 $c 2>/dev/null; do sleep 1; done; kill $c 2>/dev/null";
            var psi = new ProcessStartInfo("sh", "-c \"" + watch + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            var p = Process.Start(psi);
            children[p] = int.Parse(p.StandardOutput.ReadLine());
            p.ErrorDataReceived += (s, e) => { if (e.Data != null) Console.Error.WriteLine(name + ": " + e.Data); };
            p.BeginErrorReadLine();
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) return p; }
                catch (SocketException) { Thread.Sleep(100); }
                if (p.HasExited) break;
            }
            throw new Exception(name + " did not start");
        }

        private static readonly System.Collections.Generic.Dictionary<Process, int> children = new System.Collections.Generic.Dictionary<Process, int>();

        public static void Stop(ref Process p)
        {
            try
            {
                if (p != null && !p.HasExited)
                {
                    Process.GetProcessById(children[p]).Kill();
                    p.WaitForExit();
                }
            }
            catch (Exception) { }
            p = null;
        }
    }
}
