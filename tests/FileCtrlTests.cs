/*
 * Exercises the file control form's copy, delete, trim, stop and status buttons against the device
 * that StandIns.Device starts, and checks results in the local folder that backs the device's C:\
 * drive. Connected connects RACentral and then GBM, then polls the status button until no earlier
 * job is running. Folder creates a unique directory and returns both its device path and its local
 * path. Job clicks a command and follows the status through the working state back to Idle. Each
 * test fills in paths, runs one job, then checks the files on disk.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;
using FileCtrl = RA3100ChkFileCtrl.RA3100ChkFileCtrl;

namespace RATests
{
    /// <summary>007: file control by command (F01-F07) against the device stand-in.</summary>
    public class FileCtrlTests
    {
        /// <summary>A fresh folder under the stand-in's C:\, as its C:\ path and its local path.</summary>
        private static string Folder(out string local)
        {
            // Eight hex digits of a new GUID keep each test's folder apart, so leftovers from
            // other tests cannot affect the checks.
            string name = "fc" + Guid.NewGuid().ToString("N").Substring(0, 8);
            local = Path.Combine(StandIns.CRoot, name);
            Directory.CreateDirectory(local);
            // The same name is returned under C:\ because StandIns.CRoot is where the device's C:
            // drive lives locally. For example, a name fc1a2b3c4d is created under CRoot and
            // returned as C:\fc1a2b3c4d.
            return @"C:\" + name;
        }

        /// <summary>
        /// Reads the GBM status box as it stands, without clicking anything, so it shows whatever
        /// the form last wrote there on its own.
        /// </summary>
        private static string InGBM(FileCtrl f) => UI.Get<TextBox>(f, "txtFileCtrlStatusInGBM").Text;

        private static void Connected(Action<FileCtrl> body)
        {
            StandIns.Device();
            UI.Run(() => new FileCtrl(), f =>
            {
                UI.Set(f, "txtCntRACentPort", StandIns.DevicePort.ToString());
                UI.Click(f, "btnCntRACnt");
                UI.AssertStatus(UI.Get<TextBox>(f, "txtCntRACentStatus"), "Connect", Color.LightBlue);
                UI.Click(f, "btnCntGBM");
                UI.AssertStatus(UI.Get<TextBox>(f, "txtCntGBMStatus"), "Success to connect.", Color.LightBlue);
                // Waits for an earlier job to end: a new one while it runs gets a NAK.
                var status = UI.Get<TextBox>(f, "txtFileCtrlStatus");
                // Each check clicks the status button again to refresh the box. Error also counts
                // as finished, so an earlier failed job does not stall the wait.
                Assert.True(UI.WaitFor(() => { UI.Click(f, "btnGetStatusCmd"); return status.Text == "Idle" || status.Text == "Error"; }));
                body(f);
            });
        }

        /// <summary>Clicks the job's button, then sees its working state by F06 and Idle in the status buffer.</summary>
        private static void Job(FileCtrl f, string button, string working)
        {
            UI.Click(f, button);
            // Right after the click, before any status is read, the command button must show the
            // plain control colour.
            Assert.Equal(SystemColors.Control.ToArgb(), UI.Get<Button>(f, button).BackColor.ToArgb());
            var status = UI.Get<TextBox>(f, "txtFileCtrlStatus");
            // The working text must be seen first and Idle after it, so a job that ended before
            // the first status read fails here. Both asserts report the last status text when they
            // fail.
            Assert.True(UI.WaitFor(() => { UI.Click(f, "btnGetStatusCmd"); return status.Text == working; }), status.Text);
            Assert.True(UI.WaitFor(() => { UI.Click(f, "btnGetStatusCmd"); return status.Text == "Idle"; }), status.Text);
            // The GBM box must also come back to Idle, so the clicked status and the form's own
            // status agree before the body checks files.
            Assert.True(UI.WaitFor(() => InGBM(f) == "Idle"));
        }

        [Fact]
        public void StatusTimerShowsTheStateFromTheStatusBuffer()
        {
            StandIns.Device();
            UI.Run(() => new FileCtrl(), f =>
            {
                // Before GBM is connected the box shows Connect to GBM, and RACentral is never
                // connected in this test.
                Assert.True(UI.WaitFor(() => InGBM(f) == "Connect to GBM"));
                UI.Click(f, "btnCntGBM");
                UI.AssertStatus(UI.Get<TextBox>(f, "txtCntGBMStatus"), "Success to connect.", Color.LightBlue);
                Assert.True(UI.WaitFor(() => InGBM(f) != "Connect to GBM"));
                // No job is started here, so once GBM is connected either end state, Idle or
                // Error, is accepted.
                Assert.Contains(InGBM(f), new[] { "Idle", "Error" });
            });
        }

        [Fact]
        public void FileCopyCopiesTheFile()
        {
            Connected(f =>
            {
                string dir = Folder(out string local);
                File.WriteAllText(Path.Combine(local, "src.txt"), "file copy");
                UI.Set(f, "txtFileCopySrcPath", dir + @"\src.txt");
                UI.Set(f, "txtFileCopyDstPath", dir + @"\dst.txt");
                Job(f, "btnFileCopyCmd", "Copying");
                // The result is read from the local side to show that the device wrote the copy.
                Assert.Equal("file copy", File.ReadAllText(Path.Combine(local, "dst.txt")));
            });
        }

        [Fact]
        public void DirectoryCopyCopiesTheTree()
        {
            Connected(f =>
            {
                string dir = Folder(out string local);
                Directory.CreateDirectory(Path.Combine(local, "src", "sub"));
                File.WriteAllText(Path.Combine(local, "src", "sub", "a.txt"), "tree");
                UI.Set(f, "txtDirectoryCopySrcPath", dir + @"\src");
                UI.Set(f, "txtDirectoryCopyDstPath", dir + @"\dst");
                Job(f, "btnDirectoryCopyCmd", "Copying");
                // The sub folder and its file are recreated under dst, so the copy keeps the
                // tree's shape.
                Assert.Equal("tree", File.ReadAllText(Path.Combine(local, "dst", "sub", "a.txt")));
            });
        }

        [Fact]
        public void FileDeleteDeletesTheFile()
        {
            Connected(f =>
            {
                string dir = Folder(out string local);
                File.WriteAllText(Path.Combine(local, "a.txt"), "x");
                UI.Set(f, "txtDeteleFilePath", dir + @"\a.txt");
                Job(f, "btnFileDeleteCmd", "Deleting");
                Assert.False(File.Exists(Path.Combine(local, "a.txt")));
                // The folder holding the deleted file must still exist after a file delete.
                Assert.True(Directory.Exists(local));
            });
        }

        [Fact]
        public void DirectoryDeleteDeletesTheTree()
        {
            Connected(f =>
            {
                string dir = Folder(out string local);
                Directory.CreateDirectory(Path.Combine(local, "sub"));
                File.WriteAllText(Path.Combine(local, "sub", "a.txt"), "x");
                UI.Set(f, "txtDeleteDirectoryPath", dir);
                Job(f, "btnDirectoryDeleteCmd", "Deleting");
                // Deleting the folder removes it together with everything inside it.
                Assert.False(Directory.Exists(local));
            });
        }

        [Fact]
        public void TrimOfAnExistingDriveEndsIdle()
        {
            Connected(f =>
            {
                // The data drive D: the stand-in makes it beside its C:\ folder when it starts.
                UI.Set(f, "txtTrimDisk", "D");
                // A trim leaves no file to check, so passing through Triming back to Idle is the
                // whole test.
                Job(f, "btnDiskTrimCmd", "Triming");
            });
        }

        [Fact]
        public void StopEndsTheJobBeforeItCopies()
        {
            Connected(f =>
            {
                string dir = Folder(out string local);
                File.WriteAllText(Path.Combine(local, "src.txt"), "x");
                UI.Set(f, "txtFileCopySrcPath", dir + @"\src.txt");
                UI.Set(f, "txtFileCopyDstPath", dir + @"\dst.txt");
                UI.Click(f, "btnFileCopyCmd");
                // Stop is clicked straight after the copy command, with nothing in between, so the
                // job ends before it copies.
                UI.Click(f, "btnStopFileCtrlCmd");
                Assert.Equal(SystemColors.Control.ToArgb(), UI.Get<Button>(f, "btnStopFileCtrlCmd").BackColor.ToArgb());
                UI.Click(f, "btnGetStatusCmd");
                // A single status read right after Stop must already show TaskTerm.
                Assert.Equal("TaskTerm", UI.Get<TextBox>(f, "txtFileCtrlStatus").Text);
                // The GBM box returns to Idle within 4 s, and no destination file may exist.
                Assert.True(UI.WaitFor(() => InGBM(f) == "Idle", 4000));
                Assert.False(File.Exists(Path.Combine(local, "dst.txt")));
            });
        }

        [Fact]
        public void DeletingAMissingFileEndsInError()
        {
            Connected(f =>
            {
                string dir = Folder(out string local);
                UI.Set(f, "txtDeteleFilePath", dir + @"\missing.txt");
                UI.Click(f, "btnFileDeleteCmd");
                // Only the end state is awaited, unlike in Job, because this delete finishes in
                // Error instead of Idle. A failure message shows the last GBM text.
                Assert.True(UI.WaitFor(() => InGBM(f) == "Error", 5000), InGBM(f));
                UI.Click(f, "btnGetStatusCmd");
                Assert.Equal("Error", UI.Get<TextBox>(f, "txtFileCtrlStatus").Text);
            });
        }
    }
}
