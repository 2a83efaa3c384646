using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Windows.Forms;
using RA3100ChkManager;
using Xunit;

namespace RATests
{
    /// <summary>009 against 013's own server, run by the RAManagerHost stand-in (one per test: M01 ends it).</summary>
    public class ManagerTests
    {
        private static Process StartHost(out int port, out string work)
        {
            port = UI.FreePort();
            work = Path.Combine(StandIns.Temp, "mng-" + port);
            return StandIns.Start("RAManagerHost", port, work + " " + port);
        }

        /// <summary>Runs 009 connected to its own host in the given group ("CentMng"/"UpMng").</summary>
        private static void Connected(string group, Action<RAChkMng, Process, string> body)
        {
            Process host = StartHost(out int port, out string work);
            try
            {
                UI.Run(() => new RAChkMng(), f =>
                {
                    UI.Set(f, "txt" + group + "Port", port.ToString());
                    UI.Click(f, group == "CentMng" ? "btnCntRAMng" : "btnUpRAMng");
                    UI.AssertStatus(UI.Get<TextBox>(f, "txt" + group + "Status"), "Connect", Color.LightBlue);
                    body(f, host, work);
                });
            }
            finally { StandIns.Stop(ref host); }
        }

        /// <summary>
        /// Clicks a button that RAChkCmd answers with its modal MessageBox (a NAK): a timer on the
        /// form's thread closes the box. Returns the box's text, null when none came.
        /// </summary>
        private static string ClickThroughMessageBox(Form f, string button)
        {
            string text = null;
            var t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                foreach (Form o in Application.OpenForms)
                {
                    // Mono's message box keeps its text in a private field; other forms have none
                    var field = o.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (field == null) continue;
                    text = (string)field.GetValue(o);
                    t.Stop();
                    o.Close();
                    break;
                }
            };
            t.Start();
            UI.Click(f, button);
            t.Dispose();
            return text;
        }

        [Fact]
        public void RAMngButtonShowsTheErrorInRedWhenNothingListens()
        {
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
                UI.Get<CheckBox>(f, "chkShutdownOS").Checked = withOS;
                UI.Click(f, "btnDoShutdown");
                Assert.True(host.WaitForExit(5000));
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
                using (var zip = ZipFile.Open(and, ZipArchiveMode.Create))
                    using (var w = new StreamWriter(zip.CreateEntry("Readme.txt").Open())) w.Write("update");
                // RAManager's temp folder, under its literal Windows name in the work folder
                string temp = Path.Combine(work, @"C:\AND\RA\Temp\Updater\");
                Directory.CreateDirectory(temp);
                File.WriteAllText(Path.Combine(temp, "old.txt"), "");
                UI.Set(f, "txtUpdaterPath", and);
                Assert.Equal("Error:NAK M02,10,-1", ClickThroughMessageBox(f, "btnDoUpdater"));
                Assert.Equal(Color.Red.ToArgb(), UI.Get<Button>(f, "btnDoUpdater").BackColor.ToArgb());
                Assert.False(File.Exists(Path.Combine(temp, "old.txt")));
                Assert.Equal("update", File.ReadAllText(Path.Combine(temp, "Readme.txt")));
            });
        }

        [Fact]
        public void UpdateStatusShowsWhatRAManagerAnswered()
        {
            Connected("UpMng", (f, host, work) =>
            {
                UI.Get<ComboBox>(f, "cmbUpdateStatus").SelectedIndex = 1;
                // 013 answers M03 by launching explorer.exe, which is not found here
                Assert.Equal("Error:NAK M03,10,-1", ClickThroughMessageBox(f, "btnDoUpdateStatus"));
                Assert.Equal(Color.Red.ToArgb(), UI.Get<Button>(f, "btnDoUpdateStatus").BackColor.ToArgb());
            });
        }
    }
}
