/*
 * Runs the printer user form against a printer interface process that each test instance starts on
 * two free ports with printers SN0001 and SN0002, then stops in Dispose. ConnectAndOpen connects
 * the command and data sockets, detects the printers, opens the second one and associates the data
 * socket. The tests then switch tabs and click through open, status, settings, FPGA update and
 * data streaming. Assertions read back text boxes and background colours: light blue or the
 * control colour for success, red for errors and alarms. PickFile answers a file dialog from a
 * timer while the click that opened it waits.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PrinterUser;
using Xunit;

namespace RATests
{
    /// <summary>003 PrinterUser against the printer interface stand-in, started per test on free ports.</summary>
    public class PrinterUserTests : IDisposable
    {
        private Process printerIF;
        /// <summary>
        /// xUnit builds a new instance for each test, so each test takes its own pair of ports and
        /// its own interface process.
        /// </summary>
        private readonly int cmdPort = UI.FreePort(), dataPort = UI.FreePort();

        public PrinterUserTests()
        {
            // Each --printer gives a serial and a device id separated by a colon, which detection
            // lists as Serial=SN0001, DevID=DEV1.
            printerIF = StandIns.Start("RAPrinterIF", cmdPort,
                "--port " + cmdPort + " --data-port " + dataPort + " --printer SN0001:DEV1 --printer SN0002:DEV2");
        }

        public void Dispose() => StandIns.Stop(ref printerIF);

        private static string Text(Control f, string name) => UI.Get<Control>(f, name).Text;
        private static Color Back(Control f, string name) => UI.Get<Control>(f, name).BackColor;
        /// <summary>
        /// UI.Pump runs after each change so that the next step sees the form's reaction to the
        /// checkbox.
        /// </summary>
        private static void Check(Control f, string name, bool on) { UI.Get<CheckBox>(f, name).Checked = on; UI.Pump(); }
        /// <summary>Brings a tab forward: a button on a hidden tab does not click.</summary>
        private static void Tab(Control f, string page) { UI.Get<TabControl>(f, "tbcDevControl").SelectedTab = UI.Get<TabPage>(f, page); UI.Pump(); }

        /// <summary>Connects both sockets, detects the printers, picks the second and opens it.</summary>
        private void ConnectAndOpen(Form f, bool associate = true)
        {
            UI.Set(f, "txtCmdServerPortNumber", cmdPort.ToString());
            UI.Set(f, "txtDataServerPortNumber", dataPort.ToString());
            UI.Click(f, "btnConnectToCmdServer");
            UI.Click(f, "btnConnectToDataServer");
            UI.Click(f, "btnDetectPrt");
            // Index 1 is the second detected printer, SN0002, which becomes the target serial that
            // open uses.
            UI.Get<ListBox>(f, "lsbSerialNumbers").SelectedIndex = 1;
            UI.Click(f, "btnPrtOpen");
            if (associate) UI.Click(f, "btnAssociateDataSocket");
        }

        [Fact]
        public void ConnectDetectOpenAssociateAndClose()
        {
            UI.Run(() => new RAPrtUser(), f =>
            {
                ConnectAndOpen(f);
                UI.AssertStatus(UI.Get<TextBox>(f, "txtCmdSocketStatus"), "Connected Local Port:", Color.LightBlue);
                UI.AssertStatus(UI.Get<TextBox>(f, "txtDataSocketStatus"), "IP:127.0.0.1", Color.LightBlue);
                // The data socket status must contain the local port shown in the association box
                // followed by a space, so port 1234 does not match a status that shows 12345.
                Assert.Contains("Local Port:" + Text(f, "txtAssociateDataSocketPort") + " ", Text(f, "txtDataSocketStatus"));
                Assert.Equal("127.0.0.1", Text(f, "txtAssociateDataSocketIP"));
                Assert.Equal("2", Text(f, "txtPrtNumber"));
                Assert.Equal("Serial=SN0001, DevID=DEV1", UI.Get<ListBox>(f, "lsbSerialNumbers").Items[0]);
                Assert.Equal("SN0002", Text(f, "txtTargetSerialNumber"));
                Assert.Equal("Success to open", Text(f, "txtPrtOpenStatus"));
                Assert.Equal(SystemColors.Control.ToArgb(), Back(f, "btnAssociateDataSocket").ToArgb());
                Tab(f, "tbpGetCmds");
                UI.Click(f, "btnReadBufferSize");
                Assert.Equal("65536", Text(f, "txtFPGABufferSize"));
                Assert.Equal("1048576", Text(f, "txtBufferSize"));
                Assert.Equal("0", Text(f, "txtRemainDataSizeInBuffer"));
                Tab(f, "tbpDevOpen");
                UI.Click(f, "btnPrtClose");
                Assert.Equal("Success to close", Text(f, "txtPrtOpenStatus"));
                UI.Click(f, "btnPrtOpen");
                UI.Click(f, "btnPrtForceClose");
                // Force close writes its result onto its own button text, whereas plain close
                // writes into the open status box.
                Assert.Equal("Success to close", Text(f, "btnPrtForceClose"));
                UI.Click(f, "btnConnectToCmdServer");
                // A second click on the command connect button disconnects, and the status turns
                // white.
                UI.AssertStatus(UI.Get<TextBox>(f, "txtCmdSocketStatus"), "Disconnect", Color.White);
            });
        }

        [Fact]
        public void NakNumbersAreShown()
        {
            UI.Run(() => new RAPrtUser(), f =>
            {
                ConnectAndOpen(f);
                // The printer is closed first so the following commands are refused, and -2 is the
                // number shown for a closed printer.
                UI.Click(f, "btnPrtForceClose");
                Tab(f, "tbpGetCmds");
                UI.Click(f, "btnReadPrtStatus");
                Assert.Equal("-2", Text(f, "txtCmdErrorNumber"));
                Assert.Equal(Color.Red.ToArgb(), Back(f, "btnReadPrtStatus").ToArgb());
                Tab(f, "tbpSetCmds");
                UI.Click(f, "btnReadFPGAUpdateStatus");
                Assert.Equal("Fail to read FPGA update status. NAK=-2", Text(f, "txtFPGAUpdateStatus"));
                Tab(f, "tbpDevOpen");
                UI.Set(f, "txtTargetSerialNumber", "SN9999");
                // Opening an unknown serial, SN9999, must show -3 both in the open status and in
                // the error number box.
                UI.Click(f, "btnPrtOpen");
                UI.AssertStatus(UI.Get<TextBox>(f, "txtPrtOpenStatus"), "Error number is -3", Color.Red);
                Assert.Equal("-3", Text(f, "txtCmdErrorNumber"));
            });
        }

        [Fact]
        public void SettingsShowInStatusAndSensors()
        {
            UI.Run(() => new RAPrtUser(), f =>
            {
                ConnectAndOpen(f);
                Tab(f, "tbpSetCmds");
                UI.Click(f, "btnSetPrintParameters");
                UI.Set(f, "txtStrobAdjustValue", "-5");
                UI.Click(f, "btnAdjustStrob");
                Check(f, "chkBufferredDataDisable", true);
                UI.Click(f, "btnBufferredDataDisable");
                foreach (var b in new[] { "btnSetPrintParameters", "btnAdjustStrob", "btnBufferredDataDisable" })
                    Assert.Equal(SystemColors.Control.ToArgb(), Back(f, b).ToArgb());

                // Resolution index 0 with a chart speed of 3000 must give 108000 as the printer
                // data rate.
                UI.Get<ComboBox>(f, "cmbPrtResolution").SelectedIndex = 0;
                UI.Set(f, "txtChartSpeed", "3000");
                UI.Click(f, "btnSetChartParameters");
                Assert.Equal("108000", Text(f, "txtPrtDataRate"));

                // paper less below 3.5 V, the sensor reads 3.0; head temperature 25 °C over 20 °C
                UI.Set(f, "txtChartSensorPaperNonExistTh", "3.5");
                UI.Set(f, "txtChartSensorPaperExistTh", "4.0");
                UI.Click(f, "btnSetChartSensorTh");
                UI.Set(f, "txtThermalHeadTempTh", "20");
                UI.Click(f, "btnSetThermalHeadTempTh");
                Check(f, "chkDriveRec", true);
                // Checking drive rec turns the box aqua at once, before any status is read.
                Assert.Equal(Color.Aqua.ToArgb(), Back(f, "chkDriveRec").ToArgb());
                // The short sleep lets recording run before status is read, so the paper length
                // has grown and the status flags have had time to change.
                System.Threading.Thread.Sleep(300);
                Tab(f, "tbpGetCmds");
                UI.Click(f, "btnReadPrtStatus");
                Assert.Equal(Color.Red.ToArgb(), Back(f, "txtChartPaperStatus").ToArgb());
                Assert.Equal(Color.Red.ToArgb(), Back(f, "txtThermalheadTempStatus").ToArgb());
                Assert.Equal(Color.Red.ToArgb(), Back(f, "txtDataBufferUnderflowErr").ToArgb());
                // While recording, the rec status box shows index 1; after recording is unchecked
                // and cleared at the end, it shows 0.
                Assert.Equal(1, UI.Get<ComboBox>(f, "cmbRecStatus").SelectedIndex);
                Assert.True(int.Parse(Text(f, "txtPaperLength")) >= 10);
                Assert.Equal("1048576", Text(f, "txtBufferFreeSpace"));

                UI.Click(f, "btnReadPrtSensor");
                Assert.Equal("3", Text(f, "txtChartSensor"));
                Assert.True(double.Parse(Text(f, "txtThermalHeadTemp")) >= 25);

                // the head error stays latched until cleared; clearing also resets the paper length
                Tab(f, "tbpSetCmds");
                Check(f, "chkDriveRec", false);
                UI.Set(f, "txtThermalHeadTempTh", "70");
                UI.Click(f, "btnSetThermalHeadTempTh");
                Tab(f, "tbpGetCmds");
                UI.Click(f, "btnReadPrtStatus");
                Assert.Equal(Color.Red.ToArgb(), Back(f, "txtThermalheadTempStatus").ToArgb());
                Tab(f, "tbpSetCmds");
                Check(f, "chkClearHeaderTempError", true);
                Check(f, "chkClearPaperLength", true);
                // Both clear boxes are checked before the single clear command, so the head error
                // and the paper length are cleared together.
                UI.Click(f, "btnClearPrtContentsCmd");
                Tab(f, "tbpGetCmds");
                UI.Click(f, "btnReadPrtStatus");
                Assert.Equal(Color.LightBlue.ToArgb(), Back(f, "txtThermalheadTempStatus").ToArgb());
                Assert.Equal("0", Text(f, "txtPaperLength"));
                Assert.Equal(0, UI.Get<ComboBox>(f, "cmbRecStatus").SelectedIndex);
            });
        }

        [Fact]
        public void FpgaUpdateStepsAndSetsTheDate()
        {
            string file = Path.Combine(StandIns.Temp, "PrtFPGA.rpd");
            Directory.CreateDirectory(StandIns.Temp);
            File.WriteAllBytes(file, new byte[100]);
            // The file's write date is what later reads back as the printer FPGA date, 0x20250314,
            // once the update reaches Idle.
            File.SetLastWriteTime(file, new DateTime(2025, 3, 14));
            UI.Run(() => new RAPrtUser(), f =>
            {
                ConnectAndOpen(f);
                Tab(f, "tbpGetCmds");
                UI.Click(f, "btnReadPrtFPGADate");
                Assert.Equal("0x20240101", Text(f, "txtPrtFPGAData"));
                UI.Click(f, "btnReadPrtFPGAMajor");
                Assert.Equal("0x01", Text(f, "txtSupportedFPGAMajor"));
                Assert.Equal("0x00", Text(f, "txtPrinterFPGARevision"));

                Tab(f, "tbpSetCmds");
                UI.Set(f, "txtFPGAFilePath", file);
                UI.Click(f, "btnFPGAUpdateCmd");
                Assert.Equal("1", Text(f, "txtFPGAUpdateID"));
                UI.Click(f, "btnReadFPGAUpdateStatus");
                // Read right after the command, the status shows ReadingFile with update id 1;
                // later reads poll for up to 8 s until it shows Idle.
                Assert.Equal("ID=1 ReadingFile", Text(f, "txtFPGAUpdateStatus"));
                Assert.True(UI.WaitFor(() => { UI.Click(f, "btnReadFPGAUpdateStatus"); return Text(f, "txtFPGAUpdateStatus") == "ID=1 Idle"; }, 8000));
                Tab(f, "tbpGetCmds");
                UI.Click(f, "btnReadPrtFPGADate");
                Assert.Equal("0x20250314", Text(f, "txtPrtFPGAData"));
            });
        }

        [Fact]
        public void PatternIsStreamedWithAcksAndStatistics()
        {
            UI.Run(() => new RAPrtUser(), f =>
            {
                ConnectAndOpen(f);
                Tab(f, "tbpSetCmds");
                Check(f, "chkDriveRec", true);
                Tab(f, "tabPage1");
                Check(f, "chkTxPrtData", true);
                // The pattern size shows as soon as transmit is turned on.
                Assert.Equal("12960", Text(f, "txtPrtDataSize"));
                // Waits for the ack to report recording and the counter to pass 5. Transmit is
                // turned off before the assert, so a failure does not leave data streaming.
                bool acked = UI.WaitFor(() => Text(f, "txtWAckRecordStatus") == "Rec running" && int.Parse(Text(f, "txtTxCounter")) > 5);
                Check(f, "chkTxPrtData", false);
                Assert.True(acked, Text(f, "txtStatusWhenTxData"));
                Assert.Equal(Color.LightBlue.ToArgb(), Back(f, "txtDataSendErr").ToArgb());
                Assert.Equal("00000001", Text(f, "txtStatusInAck"));
                // More than 5 sends of a 12960-byte pattern means more than 64800 bytes,
                // comfortably above the 60000 bound. Every byte read out must also have been sent.
                Assert.True(long.Parse(Text(f, "txtTotallReadoutSize")) > 5 * 12000);
                Assert.Equal(Text(f, "txtTotallReadoutSize"), Text(f, "txtTotalTxDataSize"));
                Assert.True(int.Parse(Text(f, "txtMaxIntervalTime")) > 0);
                // The minimum free buffer space must not exceed the maximum, and the maximum must
                // stay above 1000000.
                Assert.True(uint.Parse(Text(f, "txtAppDataBufferSpaceMin")) <= uint.Parse(Text(f, "txtAppDataBufferSpaceMax")));
                Assert.True(uint.Parse(Text(f, "txtAppDataBufferSpaceMax")) > 1000000);
            });
        }

        [Fact]
        public void BinFileIsStreamedOnceToTheEnd()
        {
            string file = Path.Combine(StandIns.Temp, "print.bin");
            Directory.CreateDirectory(StandIns.Temp);
            File.WriteAllBytes(file, new byte[100000]);
            UI.Run(() => new RAPrtUser(), f =>
            {
                ConnectAndOpen(f);
                Tab(f, "tabPage1");
                PickFile(f, "btnPrtDataFilePath", file);
                Assert.Equal(file, Text(f, "txtPrtDataFilePath"));
                Check(f, "chkTxPrtData", true);
                bool done = UI.WaitFor(() => Text(f, "txtTotallReadoutSize") == "100000");
                // ticks past the file's end read no new ack: the panel keeps the last one
                UI.WaitFor(() => false, 1500);
                Check(f, "chkTxPrtData", false);
                Tab(f, "tbpGetCmds");
                UI.Click(f, "btnReadBufferSize");
                UI.Click(f, "btnReadPrtStatus");
                Assert.True(done, Text(f, "txtStatusWhenTxData"));
                Assert.Equal("100000", Text(f, "txtTotalTxDataSize"));
                // Free space from the status read must equal the free space the streaming panel
                // shows.
                Assert.Equal(Text(f, "txtBufferFreeSpace"), Text(f, "txtApplicationBufferFreesapce"));
                // Rec is off: the stand-in holds every byte sent
                Assert.Equal("100000", Text(f, "txtRemainDataSizeInBuffer"));
            });
        }

        [Fact]
        public void PeriodicWriteTogglesAndStopsOnANegativeAck()
        {
            UI.Run(() => new RAPrtUser(), f =>
            {
                ConnectAndOpen(f);
                var tx = UI.Get<CheckBox>(f, "chkTxPrtData");
                Tab(f, "tabPage1");
                // An interval of 1 keeps each on and off phase of the cycle inside the 3 s waits.
                UI.Set(f, "txtFreqWriteInterval", "1");
                UI.Click(f, "btnFreqWrite");
                Assert.Equal(Color.LightGreen.ToArgb(), Back(f, "btnFreqWrite").ToArgb());
                Assert.True(UI.WaitFor(() => tx.Checked && Text(f, "txtFreqWriteCounter") == "1", 3000));
                Assert.True(UI.WaitFor(() => !tx.Checked, 3000));
                UI.Click(f, "btnFreqWrite");
                Assert.Equal(SystemColors.Control.ToArgb(), Back(f, "btnFreqWrite").ToArgb());

                // closed printer: the acks carry -2 and the cycle stops itself
                Tab(f, "tbpDevOpen");
                UI.Click(f, "btnPrtForceClose");
                Tab(f, "tabPage1");
                UI.Click(f, "btnFreqWrite");
                bool stopped = UI.WaitFor(() => Back(f, "btnFreqWrite").ToArgb() == SystemColors.Control.ToArgb(), 4000);
                // Transmit is forced off before asserting, so a stop that failed leaves nothing
                // streaming.
                tx.Checked = false;
                Assert.True(stopped);
                Assert.Equal("-2", Text(f, "txtDataSendErr"));
            });
        }

        /// <summary>Clicks a "..." button and picks the file in the open dialog it shows.</summary>
        private static void PickFile(Form f, string button, string file)
        {
            // A Windows Forms timer ticks through the message loop, which the dialog opened by the
            // click keeps running, so the handler can reach the dialog while the click has not yet
            // returned.
            var t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                // Any visible form other than the test form is taken to be the dialog; until one
                // shows, each tick returns and waits for the next.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(d => d != f && d.Visible);
                if (dialog == null) return;
                // The timer is stopped before the dialog is filled in, so a second tick cannot
                // fill it or click Open again.
                t.Stop();
                Control[] all = Descendants(dialog).ToArray();
                // The editable file name box is the visible combo box with DropDown style. The &
                // is stripped from button text because it marks the access key.
                all.OfType<ComboBox>().First(c => c.Visible && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                all.OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
            };
            t.Start();
            UI.Click(f, button);
            // Disposed only after the click returns, which is after the dialog has closed.
            t.Dispose();
        }

        /// <summary>
        /// Walks the whole control tree depth first, yielding each child before that child's own
        /// children.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control c)
        {
            foreach (Control k in c.Controls)
            {
                yield return k;
                foreach (var d in Descendants(k)) yield return d;
            }
        }
    }
}
