// Stand-in for the recorder device: its file control F01-F07 (client 016 RAChkCmd.cs:5490-5676,
// sender 007 RA3100ChkFileCtrl.cs:365-442). One job at a time (NAK -3 while one runs), steps
// about 1 s apart: 1 Preparing -> 2 Copying (F01 file, F02 directory) / 3 Deleting (F03 file, F04
// directory) / 4 Triming (F05) -> 0 Idle; 5 Error when the operation fails; F07 -> 6 TaskTerm -> 0.
// The operation is real and runs on the typed path, C:\ standing for $RA_CROOT as in the kernel32
// stand-in; F05 only checks that the drive's folder $RA_CROOT/../<letter> exists (D, the data
// drive, is made at start). The state is answered by F06 and shown in St[FileControlStatus]. See
// STANDINS.md sections 3d and 3f.
using System;
using System.IO;
using RAUtilCS;

namespace RACentral
{
    public partial class Device
    {
        private RAChkCmd.enFileCtrlStatus fileState = RAChkCmd.enFileCtrlStatus.Idle;
        /// <summary>Counts the F jobs: a pending step of a stopped job finds it changed and does nothing.</summary>
        private int fileJob;

        public static string CRoot { get { return Environment.GetEnvironmentVariable("RA_CROOT") ?? Path.GetTempPath(); } }

        [Startup]
        private void StartFileControl()
        {
            Directory.CreateDirectory(Path.Combine(CRoot, "..", "D"));
        }

        /// <summary>A path as the device sees it: C:\ (any case, either slash) is $RA_CROOT, '\' is '/'.</summary>
        public static string DevicePath(string path)
        {
            if (path.Length >= 3 && char.ToUpperInvariant(path[0]) == 'C' && path[1] == ':' && (path[2] == '\\' || path[2] == '/'))
            {
                path = CRoot + "/" + path.Substring(3);
            }
            return path.Replace('\\', '/');
        }

        private void SetFileState(RAChkCmd.enFileCtrlStatus s)
        {
            fileState = s;
            St[(int)GBMIF.enStBuff.FileControlStatus] = (int)s;
            PublishStatus();
        }

        /// <summary>Preparing now; after a step the operation, shown as doing; after another, Idle.</summary>
        private object FileJob(string code, RAChkCmd.enFileCtrlStatus doing, Action operation)
        {
            if (fileState != RAChkCmd.enFileCtrlStatus.Idle && fileState != RAChkCmd.enFileCtrlStatus.Error) return Nak(code, -3);
            int job = ++fileJob;
            Steps(1000,
                () => SetFileState(RAChkCmd.enFileCtrlStatus.Preparing),
                () =>
                {
                    if (job != fileJob) return;
                    SetFileState(doing);
                    try { operation(); }
                    catch (Exception)
                    {
                        fileJob++;
                        SetFileState(RAChkCmd.enFileCtrlStatus.Error);
                    }
                },
                () => { if (job == fileJob) SetFileState(RAChkCmd.enFileCtrlStatus.Idle); });
            return Ack(code);
        }

        private static void CopyDirectory(string src, string dst)
        {
            string[] files = Directory.GetFiles(src);
            Directory.CreateDirectory(dst);
            foreach (string f in files) File.Copy(f, Path.Combine(dst, Path.GetFileName(f)), true);
            foreach (string d in Directory.GetDirectories(src)) CopyDirectory(d, Path.Combine(dst, Path.GetFileName(d)));
        }

        [Cmd("F01")]
        private object F01(Request r)
        {
            string src = DevicePath(r.Args[0]), dst = DevicePath(r.Rest(1));
            return FileJob("F01", RAChkCmd.enFileCtrlStatus.Copying, () => File.Copy(src, dst, true));
        }

        [Cmd("F02")]
        private object F02(Request r)
        {
            string src = DevicePath(r.Args[0]), dst = DevicePath(r.Rest(1));
            return FileJob("F02", RAChkCmd.enFileCtrlStatus.Copying, () => CopyDirectory(src, dst));
        }

        [Cmd("F03")]
        private object F03(Request r)
        {
            string path = DevicePath(r.Text);
            return FileJob("F03", RAChkCmd.enFileCtrlStatus.Deleting, () =>
            {
                // File.Delete は無いファイルでも例外を出さない
                if (!File.Exists(path)) throw new FileNotFoundException(path);
                File.Delete(path);
            });
        }

        [Cmd("F04")]
        private object F04(Request r)
        {
            string path = DevicePath(r.Text);
            return FileJob("F04", RAChkCmd.enFileCtrlStatus.Deleting, () => Directory.Delete(path, true));
        }

        [Cmd("F05")]
        private object F05(Request r)
        {
            string drive = Path.Combine(CRoot, "..", r.Text);
            return FileJob("F05", RAChkCmd.enFileCtrlStatus.Triming, () =>
            {
                if (!Directory.Exists(drive)) throw new DirectoryNotFoundException(drive);
            });
        }

        [Cmd("F06")]
        private object F06(Request r)
        {
            return Ack("F06", (int)fileState);
        }

        [Cmd("F07")]
        private object F07(Request r)
        {
            int job = ++fileJob;
            SetFileState(RAChkCmd.enFileCtrlStatus.TaskTerm);
            After(1000, () => { if (job == fileJob) SetFileState(RAChkCmd.enFileCtrlStatus.Idle); });
            return Ack("F07");
        }
    }
}
