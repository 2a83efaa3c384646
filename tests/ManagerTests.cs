/*
 * These tests drive the RAChkMng form against a separate RAManagerHost process that listens on a
 * free port and has its own work folder. Connected starts the host and opens the form. It then
 * types the port into the chosen group, clicks that group's connect button and requires a
 * light-blue "Connect" before the body runs. The host is stopped in finally, whatever the body
 * does. One test skips the form and writes raw command lines to the host's socket.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using RA3100ChkManager;
using Xunit;

namespace RATests
{
    /// <summary>009 against 013's own server, run by the RAManagerHost stand-in (one per test: M01 ends it).</summary>
    public class ManagerTests
    {
        /// <summary>
        /// The work folder is named after the port, so each host gets its own folder. The caller
        /// owns the returned process and must stop it.
        /// </summary>
        private static Process StartHost(out int port, out string work)
        {
            port = UI.FreePort();
            work = Path.Combine(StandIns.Temp, "mng-" + port);
            return StandIns.Start("RAManagerHost", port, work + " " + port);
        }

        /// <summary>Runs 009 connected to its own host in the given group ("CentMng"/"UpMng").</summary>
        private static void Connected(string group, Action<RAChkMng, Process, string> body)
        {
            // The host is started first so that it is already listening when the connect button is
            // clicked.
            Process host = StartHost(out int port, out string work);
            try
            {
                UI.Run(() => new RAChkMng(), f =>
                {
                    UI.Set(f, "txt" + group + "Port", port.ToString());
                    // "CentMng" selects btnCntRAMng, and any other group selects btnUpRAMng.
                    UI.Click(f, group == "CentMng" ? "btnCntRAMng" : "btnUpRAMng");
                    UI.AssertStatus(UI.Get<TextBox>(f, "txt" + group + "Status"), "Connect", Color.LightBlue);
                    body(f, host, work);
                });
            }
            finally { StandIns.Stop(ref host); }
        }

        [Fact]
        public void RAMngButtonShowsTheErrorInRedWhenNothingListens()
        {
            // Nothing is started on this free port, so the connect attempt fails and the
            // exception's name appears in red.
            UI.Run(() => new RAChkMng(), f =>
            {
                UI.Set(f, "txtCentMngPort", UI.FreePort().ToString());
                UI.Click(f, "btnCntRAMng");
                UI.AssertStatus(UI.Get<TextBox>(f, "txtCentMngStatus"), "SocketException", Color.Red);
            });
        }

        [Fact]
        public void RAMngButtonConnectsToRAManagerAndDisconnects()
        {
            Connected("CentMng", (f, host, work) =>
            {
                // A second click on the connect button disconnects, and the status turns white.
                UI.Click(f, "btnCntRAMng");
                UI.AssertStatus(UI.Get<TextBox>(f, "txtCentMngStatus"), "Disconnect", Color.White);
            });
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void ShutdownEndsRAManagerAndLeavesTheButtonGrey(bool withOS)
        {
            Connected("CentMng", (f, host, work) =>
            {
                // Both theory cases must end the host within five seconds, with or without the OS
                // box ticked.
                UI.Get<CheckBox>(f, "chkShutdownOS").Checked = withOS;
                UI.Click(f, "btnDoShutdown");
                // WaitForExit returns false if the process is still running after 5000 ms.
                Assert.True(host.WaitForExit(5000));
                // Colours are compared by ARGB because Color equality also compares names, and a
                // named colour and an unnamed colour with the same value would differ.
                Assert.Equal(SystemColors.Control.ToArgb(), UI.Get<Button>(f, "btnDoShutdown").BackColor.ToArgb());
            });
        }

        [Fact]
        public void UpdateUnpacksThePickedFileAndShowsTheNakOfTheMissingUpdater()
        {
            Connected("CentMng", (f, host, work) =>
            {
                // a name in Japanese reaches RAManager whole only when both sides use Shift_JIS
                string and = Path.Combine(work, "更新.and");
                // The archive holds one entry, Readme.txt, with the text "update", which is
                // checked after unpacking.
                using (var zip = ZipFile.Open(and, ZipArchiveMode.Create))
                    using (var w = new StreamWriter(zip.CreateEntry("Readme.txt").Open())) w.Write("update");
                // RAManager's temp folder, under its literal Windows name in the work folder
                string temp = Path.Combine(work, @"C:\AND\RA\Temp\Updater\");
                Directory.CreateDirectory(temp);
                // old.txt is planted here so the test can show that the folder is emptied before
                // the archive is unpacked.
                File.WriteAllText(Path.Combine(temp, "old.txt"), "");
                UI.Set(f, "txtUpdaterPath", and);
                // ClickThroughMessageBox returns the text of the message box the click raises.
                Assert.Equal("Error:NAK M02,10,-1", UI.ClickThroughMessageBox(f, "btnDoUpdater"));
                Assert.Equal(Color.Red.ToArgb(), UI.Get<Button>(f, "btnDoUpdater").BackColor.ToArgb());
                Assert.False(File.Exists(Path.Combine(temp, "old.txt")));
                Assert.Equal("update", File.ReadAllText(Path.Combine(temp, "Readme.txt")));
            });
        }

        [Fact]
        public void RAManagerAnswersEachCommandLineOfOneReceive()
        {
            Process host = StartHost(out int port, out string work);
            try
            {
                // The test talks to the host directly, without a form.
                using (var c = new TcpClient("127.0.0.1", port))
                {
                    var s = c.GetStream();
                    // With the timeout set, a reply that never comes makes Read throw instead of
                    // blocking the test.
                    s.ReadTimeout = 5000;
                    // Both command lines go out in one write, so the host must split a single
                    // receive into two commands.
                    byte[] b = Encoding.ASCII.GetBytes("M09 0\r\nM09 1\r\n");
                    s.Write(b, 0, b.Length);
                    string reply = "";
                    var buf = new byte[64];
                    while (reply.Length < 18) reply += Encoding.ASCII.GetString(buf, 0, s.Read(buf, 0, buf.Length));
                    Assert.Equal("NAK HAD\r\nNAK HAD\r\n", reply);
                }
            }
            finally { StandIns.Stop(ref host); }
        }

        [Fact]
        public void UpdateStatusShowsWhatRAManagerAnswered()
        {
            Connected("UpMng", (f, host, work) =>
            {
                // Index 1 of cmbUpdateStatus is chosen before the update-status command is sent.
                UI.Get<ComboBox>(f, "cmbUpdateStatus").SelectedIndex = 1;
                // 013 answers M03 by launching explorer.exe, which is not found here
                Assert.Equal("Error:NAK M03,10,-1", UI.ClickThroughMessageBox(f, "btnDoUpdateStatus"));
                Assert.Equal(Color.Red.ToArgb(), UI.Get<Button>(f, "btnDoUpdateStatus").BackColor.ToArgb());
            });
        }
    }
}
