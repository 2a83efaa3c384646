// Stand-in for RAManager's window (013 MainWindow), which is WPF and does not run under Mono:
// runs 013's own TCPAsyncServer (M01-M04) from the built RAManager.exe.
// RAManagerHost.exe <work folder> [port 3001]
// 013 acts on the machine (TerminateSystem closes processes by name and runs shutdown.exe and
// taskkill.exe; LaunchExplorer runs explorer.exe), so the host refuses to run wherever one of
// those could reach something real. M01 ends the host (Environment.Exit in TerminateSystem).
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace RAManagerHost
{
    public static class Program
    {
        // What TerminateSystem and Updater close by name (RAMgFunction.cs:217-226, 397)
        static readonly string[] Closed = { "RA3100ChkRecord", "Omniace", "explorer", "RAServer", "GBMServerRCx64", "RAPrinterIF", "RACentral" };
        // What 013 starts by a bare name (RAMgFunction.cs:151, 206, 230, 700, 764)
        static readonly string[] Started = { "shutdown.exe", "taskkill.exe", "cmd.exe", "explorer.exe" };

        public static int Main(string[] args)
        {
            Directory.CreateDirectory(args[0]);
            Directory.SetCurrentDirectory(args[0]);
            int port = args.Length > 1 ? int.Parse(args[1]) : 3001;

            var dirs = (Environment.GetEnvironmentVariable("PATH") ?? "").Split(Path.PathSeparator).Append(".");
            string found = Started.FirstOrDefault(n => dirs.Any(d => d != "" && File.Exists(Path.Combine(d, n))));
            if (found != null)
            {
                Console.Error.WriteLine("refused: " + found + " can be started here");
                return 1;
            }
            Process running = Process.GetProcesses().FirstOrDefault(p => Closed.Any(n => Regex.IsMatch(Name(p), n)));
            if (running != null)
            {
                Console.Error.WriteLine("refused: process " + running.ProcessName + " (" + running.Id + ") would be closed");
                return 1;
            }
            return new RAManager.TCPAsyncServer().StartListening(port);
        }

        // A process that ends while the list is read has no name and needs no refusal.
        static string Name(Process p)
        {
            try { return p.ProcessName; }
            catch (InvalidOperationException) { return ""; }
        }
    }
}
