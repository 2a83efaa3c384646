/*
 * Exercises the Command tab of the RAChkRecord form against the device that StandIns.Device starts
 * on StandIns.DevicePort. Connected starts that device with a slot string, connects GBM and the
 * command port, shows tab page 3 and then hands the form to each test body. Send, Select and
 * AssertNotRed wrap clicks and treat a red button as a failed command. Results are checked in
 * three ways: by what the form shows after a read button, by reading GBM buffers directly through
 * Status, Stamp and Frame, and by files the device writes under StandIns.Temp. Tests that change
 * lasting device state pass their own slot string.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using RA3100ChkRecord;
using RAUtilCS;
using Xunit;

namespace RATests
{
    /// <summary>
    /// 011: the Command tab against the device stand-in.
    /// </summary>
    public class RecordCommandTests
    {
        /// <summary>
        /// Starts a device with the given slot string, or RecordTests.Slots by default. It then
        /// connects GBM and afterwards the command port, whose box is set from StandIns.DevicePort
        /// so the form reaches the device started here. Each status is asserted before going on.
        /// </summary>
        private static void Connected(Action<RAChkRecord> body, string slots = RecordTests.Slots)
        {
            StandIns.Device(slots);
            UI.Run(RecordTests.Create, f =>
            {
                UI.Click(f, "btnCntGBM");
                UI.AssertStatus(UI.Get<TextBox>(f, "txtCntGBMStatus"), "Success to connect.", Color.LightBlue);
                UI.Set(f, "txtCntRACentPort", StandIns.DevicePort.ToString());
                UI.Click(f, "btnCntRACnt");
                UI.AssertStatus(UI.Get<TextBox>(f, "txtCntRACentStatus"), "Connect", Color.LightBlue);
                // A button on a page not shown does not click.
                var tabs = UI.Get<TabControl>(f, "tbcChkRecord");
                tabs.SelectedTab = tabs.TabPages[3];
                // Lets the tab change be processed before the body clicks buttons on that page.
                UI.Pump();
                body(f);
            });
        }

        /// <summary>
        /// A failed command colours its button red. ARGB values are compared because Color equality
        /// also compares the known-colour name, so a red built from numbers would not equal
        /// Color.Red.
        /// </summary>
        private static void AssertNotRed(RAChkRecord f, string button)
        {
            Assert.NotEqual(Color.Red.ToArgb(), UI.Get<Button>(f, button).BackColor.ToArgb());
        }

        /// <summary>
        /// Clicks a command button and requires that it did not turn red.
        /// </summary>
        private static void Send(RAChkRecord f, string button)
        {
            UI.Click(f, button);
            AssertNotRed(f, button);
        }

        /// <summary>
        /// Selects by item text. If the text is not in the list, IndexOf gives -1, which clears the
        /// selection instead of throwing.
        /// </summary>
        private static void Select(RAChkRecord f, string combo, string item)
        {
            var c = UI.Get<ComboBox>(f, combo);
            c.SelectedIndex = c.Items.IndexOf(item);
        }

        /// <summary>
        /// Opens a new status buffer connection on every call, so each check sees the buffer as it
        /// is now. The array is sized by enStBuff.NumberOfContents, so every enStBuff index is in
        /// range.
        /// </summary>
        private static int[] Status()
        {
            var g = new GBMIF();
            Assert.True(g.ConnectToStatusBuffer(false, "127.0.0.1", "9002"));
            var st = new int[(int)GBMIF.enStBuff.NumberOfContents];
            Assert.True(g.ReadStatusParameter(st));
            return st;
        }

        /// <summary>Bytes of the largest sample (the memory frame monitor).</summary>
        private const int MaxSample = 8 + 2000 * 290 + 2;

        /// <summary>Seconds since 1970 of the newest sample of a buffer.</summary>
        private static uint Stamp(string buffer)
        {
            // MaxSample is 8 + 2000 * 290 + 2 = 580010 bytes, so the newest sample of any buffer
            // fits.
            IntPtr p = Marshal.AllocHGlobal(MaxSample);
            try
            {
                // The read must return 0. The first four bytes are taken as an unsigned seconds
                // count. The finally frees the block even when the assert throws.
                Assert.Equal(0, GBMIF.GBMReadCurrentSampleEx(GBMIF.GBMConnect(buffer), p));
                return (uint)Marshal.ReadInt32(p);
            }
            finally { Marshal.FreeHGlobal(p); }
        }

        [Fact]
        public void OSSetupIsReadBackFromTheOSBuffer()
        {
            Connected(f =>
            {
                UI.Click(f, "btnOSInfoConnectToGBM");
                Assert.Contains("Success", UI.Get<TextBox>(f, "txtOSInfoConnectGBMStatus").Text);
                try
                {
                    // The form's date (2019-06-18 06:06:06) becomes the clock of what the device writes.
                    Send(f, "btnSetOSInfoDate");
                    UI.Set(f, "txtOSInfoTimeZoneID", "Pacific Standard Time, US");
                    UI.Get<CheckBox>(f, "chkOSInfoDaylightSaving").Checked = true;
                    Send(f, "btnSetOSInfoTimeZone");
                    // Converts the form's local date to UTC before taking seconds since 1970, so
                    // the expected stamp matches whatever time zone the test machine uses. The
                    // range then allows ten seconds of device clock after the date is set.
                    long sent = (long)(new DateTime(2019, 6, 18, 6, 6, 6, DateTimeKind.Local).ToUniversalTime()
                        - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
                    Assert.InRange(Stamp("RA3100OSInfo"), sent, sent + 10);
                }
                finally
                {
                    // Sends the current time back even when an assert above throws, so the device
                    // clock is not left at the form's old date.
                    UI.Click(f, "btnGetCurrentTimeForOSInfo");
                    UI.Click(f, "btnSetOSInfoDate");
                }
                Select(f, "cmbOSInfoLanguage", "KR");
                Send(f, "btnSetOSInfoLanguage");
                UI.Set(f, "txtOSInfoDisplayBrightness", "70");
                UI.Set(f, "txtOSInfoDiplayOffTime", "3");
                Send(f, "btnSetOSInfoDisplay");
                UI.Get<CheckBox>(f, "chkOSInfoIPDHCP").Checked = false;
                UI.Set(f, "txtOSInfoIPAddr", "127.0.0.1");
                UI.Set(f, "txtOSInfoSubnetMask", "255.255.255.0");
                UI.Set(f, "txtOSInfoDefaultGateway", "127.0.0.254");
                UI.Set(f, "txtOSInfoPreferredDNSAddr", "127.0.0.53");
                UI.Set(f, "txtOSInfoAlternateDNAAddr", "127.0.0.54");
                Send(f, "btnSetOSInfoNetwork");
                UI.Set(f, "txtOSInfoPCName", "RATEST");
                Send(f, "btnSetOSInfoPCName");
                UI.Set(f, "txtOSSerialNumber", "SN-0042");
                Send(f, "btnOSSerialNumber");

                // Clears every box that is checked below, so the values must come from the read,
                // not from what was typed.
                foreach (var box in new[] { "txtOSInfoTimeZoneID", "txtOSInfoDisplayBrightness", "txtOSInfoDiplayOffTime",
                    "txtOSInfoIPAddr", "txtOSInfoSubnetMask", "txtOSInfoDefaultGateway", "txtOSInfoPreferredDNSAddr",
                    "txtOSInfoAlternateDNAAddr", "txtOSInfoPCName" }) UI.Set(f, box, "");
                UI.Get<ComboBox>(f, "cmbOSInfoLanguage").SelectedIndex = 0;
                UI.Get<CheckBox>(f, "chkOSInfoDaylightSaving").Checked = false;
                UI.Click(f, "btnOSInfoRead");
                AssertNotRed(f, "btnOSInfoRead");
                Assert.Equal("Pacific Standard Time, US", UI.Get<TextBox>(f, "txtOSInfoTimeZoneID").Text);
                Assert.True(UI.Get<CheckBox>(f, "chkOSInfoDaylightSaving").Checked);
                Assert.Equal("KR", UI.Get<ComboBox>(f, "cmbOSInfoLanguage").Text);
                Assert.Equal("70", UI.Get<TextBox>(f, "txtOSInfoDisplayBrightness").Text);
                Assert.Equal("3", UI.Get<TextBox>(f, "txtOSInfoDiplayOffTime").Text);
                Assert.False(UI.Get<CheckBox>(f, "chkOSInfoIPDHCP").Checked);
                // chkOSInfoDNSDHCP is not touched by this test, yet it must read back checked.
                Assert.True(UI.Get<CheckBox>(f, "chkOSInfoDNSDHCP").Checked);
                Assert.Equal("127.0.0.1", UI.Get<TextBox>(f, "txtOSInfoIPAddr").Text);
                Assert.Equal("255.255.255.0", UI.Get<TextBox>(f, "txtOSInfoSubnetMask").Text);
                Assert.Equal("127.0.0.254", UI.Get<TextBox>(f, "txtOSInfoDefaultGateway").Text);
                Assert.Equal("127.0.0.53", UI.Get<TextBox>(f, "txtOSInfoPreferredDNSAddr").Text);
                Assert.Equal("127.0.0.54", UI.Get<TextBox>(f, "txtOSInfoAlternateDNAAddr").Text);
                Assert.Equal("RATEST", UI.Get<TextBox>(f, "txtOSInfoPCName").Text);
                // The form shows no serial number; the OS buffer holds it.
                var g = new GBMIF();
                var os = new GBMIF.tOSInfoParameters(0);
                // The && skips ReadOSInfo when connecting returns false.
                Assert.True(g.ConnectToOSInfo(false, "127.0.0.1", "9002") && g.ReadOSInfo(ref os));
                Assert.Equal("SN-0042", os.stSerialNumber);
            });
        }

        [Fact]
        public void SystemSetupIsReadBackFromTheSystemBuffer()
        {
            Connected(f =>
            {
                UI.Click(f, "btnConnectToSystemGBM");
                Assert.Contains("Success", UI.Get<TextBox>(f, "txtSystemGBMStatus").Text);
                UI.Get<CheckBox>(f, "chkCOMPortCmdOpen").Checked = false;
                Select(f, "cmbCOMPortCmdBaudRate", "115200");
                // Data bit, parity and flow control are chosen by list position, while the stop
                // bit is chosen by its text.
                UI.Get<ComboBox>(f, "cmbCOMPortCmdDataBit").SelectedIndex = 1;
                UI.Get<ComboBox>(f, "cmbCOMPortCmdParityBit").SelectedIndex = 2;
                Select(f, "cmbCOMPortCmdStopBit", "2bit");
                UI.Get<ComboBox>(f, "cmbCOMPortCmdFlowCtrl").SelectedIndex = 1;
                Send(f, "btnSetCOMPortCmd");
                // The device holds the member the choice names, not the list position.
                var g = new GBMIF();
                var sys = new GBMIF.tSysInfoParameters(0);
                Assert.True(g.ConnectToSysInfo(false, "127.0.0.1", "9002") && g.ReadSysInfo(ref sys));
                Assert.Equal((int)RAChkCmd.enCOMStopBit.Bit2, sys.iCOMStopBit);
                UI.Get<CheckBox>(f, "chkBuzzerDriveStatus").Checked = true;
                Send(f, "btnBuzzerDrive");
                Select(f, "cmbTRIGKey", "FEED");
                Send(f, "btnTRIGKeySetCmd");
                UI.Get<CheckBox>(f, "chkAutoDeleteStatus").Checked = true;
                Send(f, "btnAutoDeleteSetCmd");
                // Nothing has recorded, so no auto delete pass runs.
                Send(f, "btnAutoDeleteActiveStatusReadCmd");
                Assert.Equal("0", UI.Get<TextBox>(f, "txtAutoDeleteActiveStatus").Text);

                // The delimiter's ACK still ends with CR LF; later replies end with LF, which this
                // client does not follow, so a connection of the test's own checks and restores it.
                Select(f, "cmbCmdDelimiter", "LF");
                UI.Set(f, "txtCmdTimeOut", "7");
                Send(f, "btnSetCmdDelimiterCmd");
                // A separate raw socket on the device port. Each command ends with CR LF, and each
                // reply is checked for LF alone.
                using (var c = new TcpClient("127.0.0.1", StandIns.DevicePort))
                {
                    var s = c.GetStream();
                    var buf = new byte[256];
                    foreach (var cmd in new[] { "I05 ", "O07 0,7" })
                    {
                        var b = Encoding.ASCII.GetBytes(cmd + "\r\n");
                        s.Write(b, 0, b.Length);
                        // A single Read of up to 256 bytes is taken as the whole reply.
                        string reply = Encoding.ASCII.GetString(buf, 0, s.Read(buf, 0, buf.Length));
                        // A reply must start with ACK and the first three characters of the
                        // command, for example "ACK I05" for "I05 ".
                        Assert.StartsWith("ACK " + cmd.Substring(0, 3), reply);
                        Assert.EndsWith("\n", reply);
                        Assert.DoesNotContain("\r", reply);
                    }
                }

                // Moves every control away from the written value, so the read below has to
                // restore each one.
                UI.Get<CheckBox>(f, "chkCOMPortCmdOpen").Checked = true;
                Select(f, "cmbCOMPortCmdBaudRate", "300");
                UI.Get<CheckBox>(f, "chkBuzzerDriveStatus").Checked = false;
                UI.Get<CheckBox>(f, "chkAutoDeleteStatus").Checked = false;
                Select(f, "cmbTRIGKey", "TRIG");
                UI.Set(f, "txtCmdTimeOut", "");
                UI.Click(f, "btnReadFromSystemGBM");
                AssertNotRed(f, "btnReadFromSystemGBM");
                Assert.False(UI.Get<CheckBox>(f, "chkCOMPortCmdOpen").Checked);
                Assert.Equal("115200", UI.Get<ComboBox>(f, "cmbCOMPortCmdBaudRate").Text);
                Assert.Equal(1, UI.Get<ComboBox>(f, "cmbCOMPortCmdDataBit").SelectedIndex);
                Assert.Equal(2, UI.Get<ComboBox>(f, "cmbCOMPortCmdParityBit").SelectedIndex);
                // "2bit" is index 1 of the stop bit list.
                Assert.Equal(1, UI.Get<ComboBox>(f, "cmbCOMPortCmdStopBit").SelectedIndex);
                Assert.Equal(1, UI.Get<ComboBox>(f, "cmbCOMPortCmdFlowCtrl").SelectedIndex);
                // The raw O07 command above restored the delimiter, so the read shows "CRFL" while
                // the timeout of 7 is kept.
                Assert.Equal("CRFL", UI.Get<ComboBox>(f, "cmbCmdDelimiter").Text);
                Assert.Equal("7", UI.Get<TextBox>(f, "txtCmdTimeOut").Text);
                Assert.True(UI.Get<CheckBox>(f, "chkBuzzerDriveStatus").Checked);
                Assert.Equal("FEED", UI.Get<ComboBox>(f, "cmbTRIGKey").Text);
                Assert.True(UI.Get<CheckBox>(f, "chkAutoDeleteStatus").Checked);
            });
        }

        [Fact]
        public void AutoDeleteRunsForAWhileAfterRecordingStops()
        {
            Connected(f =>
            {
                var active = UI.Get<TextBox>(f, "txtAutoDeleteActiveStatus");
                var status = UI.Get<Label>(f, "lblRecStatus");
                UI.Get<CheckBox>(f, "chkAutoDeleteStatus").Checked = true;
                Send(f, "btnAutoDeleteSetCmd");
                Select(f, "cmbRecordStartAndStop", "Start");
                Send(f, "btnRecordStartAndStop");
                // WaitFor polls until the status label shows Recording. While recording, the
                // active box must read 0.
                Assert.True(UI.WaitFor(() => status.Text == "Recording"));
                Send(f, "btnAutoDeleteActiveStatusReadCmd");
                Assert.Equal("0", active.Text);
                Select(f, "cmbRecordStartAndStop", "Stop");
                Send(f, "btnRecordStartAndStop");
                // Each poll clicks the read button again, because the box changes only on a read.
                // After the stop it must first become 1 and then return to 0 within 4000 ms.
                Assert.True(UI.WaitFor(() => { UI.Click(f, "btnAutoDeleteActiveStatusReadCmd"); return active.Text == "1"; }));
                Assert.True(UI.WaitFor(() => { UI.Click(f, "btnAutoDeleteActiveStatusReadCmd"); return active.Text == "0"; }, 4000));
            });
        }

        [Fact]
        public void InformationIsShown()
        {
            Connected(f =>
            {
                Send(f, "btnCmdReadUserID");
                string id = UI.Get<TextBox>(f, "txtCmdReadUserID").Text;
                // The ID must parse as an integer of at least 1. The text itself is the failure
                // message.
                Assert.True(int.Parse(id) >= 1, id);
                Send(f, "btnCmdReadUserID");
                // A second read must give the same ID.
                Assert.Equal(id, UI.Get<TextBox>(f, "txtCmdReadUserID").Text);
                int[] st = Status();
                // The ID must appear somewhere in the status buffer.
                Assert.Contains(int.Parse(id), st);
                Assert.True(st[(int)GBMIF.enStBuff.EthUserMasterPersonalValue] >= 1);

                UI.Set(f, "txtCmdReadFPGAStatusSlot", "-1");
                Send(f, "btnCmdReadFPGAUpdateStatus");
                Assert.Equal("Idle", UI.Get<TextBox>(f, "txtCmdReadFPGAStatus").Text);
                Send(f, "btnCmdReadMainBoardInfo");
                Assert.Equal("01000000", UI.Get<TextBox>(f, "txtCmdReadMainBoardInfo").Text);
                Send(f, "btnCmdReadIOBoardInfo");
                var grid = UI.Get<DataGridView>(f, "dgvCmdReadIOBoardInfo");
                // Leaves out the empty new-row line the grid shows when AllowUserToAddRows is set,
                // so nine board rows must remain.
                Assert.Equal(9, grid.Rows.Count - (grid.AllowUserToAddRows ? 1 : 0));
                Assert.Equal("01000004", grid.Rows[3].Cells[1].Value);
                Assert.Equal("0100000D", grid.Rows[8].Cells[1].Value);
                // Polls by clicking the status read each time until the device reports Monitoring.
                Assert.True(UI.WaitFor(() =>
                {
                    UI.Click(f, "btnCmdReadRA3100Status");
                    return UI.Get<TextBox>(f, "txtCmdReadRA3100Status").Text == "Monitoring";
                }));
                // Clears the jog count first, so the "0" below can only come from the read.
                UI.Set(f, "txtCmdReadJogCount", "");
                Send(f, "btnCmdReadPanelKeyStaus");
                Assert.Equal("0", UI.Get<TextBox>(f, "txtCmdReadJogCount").Text);
                Assert.NotEqual(Color.Blue.ToArgb(), UI.Get<Button>(f, "btnPanelKeyPowerStatus").BackColor.ToArgb());
            });
        }

        [Fact]
        public void RegistersAreWrittenAndRead()
        {
            Connected(f =>
            {
                // A hex value written at offset 20 must read back unchanged.
                UI.Set(f, "txtCmdWriteRegOffset", "20");
                UI.Set(f, "txtCmdWriteRegValue", "CAFE0042");
                Send(f, "btnCmdWriteReg");
                UI.Set(f, "txtCmdReadRegOffset", "20");
                Send(f, "btnCmdReadReg");
                Assert.Equal("CAFE0042", UI.Get<TextBox>(f, "txtCmdReadRegValue").Text);
                // Slot 3's information word, read-only.
                UI.Set(f, "txtCmdWriteRegOffset", "4000");
                // Writing at 4000 does not turn the button red, yet the read still returns the
                // slot word "01000004".
                Send(f, "btnCmdWriteReg");
                UI.Set(f, "txtCmdReadRegOffset", "4000");
                Send(f, "btnCmdReadReg");
                Assert.Equal("01000004", UI.Get<TextBox>(f, "txtCmdReadRegValue").Text);
                // "40G0" contains a character that is not a hex digit, so the read is refused and
                // the button turns red.
                UI.Set(f, "txtCmdReadRegOffset", "40G0");
                UI.Click(f, "btnCmdReadReg");
                Assert.Equal(Color.Red.ToArgb(), UI.Get<Button>(f, "btnCmdReadReg").BackColor.ToArgb());
            });
        }

        [Fact]
        public void SnapshotRecoveryFactorySettingAndMaintenance()
        {
            Connected(f =>
            {
                var buzzer = UI.Get<CheckBox>(f, "chkBuzzerDriveStatus");
                // buzzerRead flips the box before reading, so its result can only come from
                // btnReadFromSystemGBM overwriting the box with the device value.
                Func<bool> buzzerRead = () => { buzzer.Checked = !buzzer.Checked; UI.Click(f, "btnReadFromSystemGBM"); return buzzer.Checked; };
                UI.Click(f, "btnConnectToSystemGBM");
                buzzer.Checked = true;
                Send(f, "btnBuzzerDrive");
                // The snapshot is taken while the buzzer is on. It is then switched off, so only
                // the recovery below can bring "on" back.
                Send(f, "btnMakeSnapShot");
                buzzer.Checked = false;
                Send(f, "btnBuzzerDrive");
                Assert.False(buzzerRead());
                UI.Set(f, "txtSettingRecoveryPath", Path.Combine(StandIns.Temp, "state", "Snapshot"));
                Send(f, "btnDoSettingRecovery");
                // Recovery is polled for up to 5000 ms, and each poll reads the system buffer
                // again.
                Assert.True(UI.WaitFor(buzzerRead, 5000));
                Send(f, "btnFactorySetting");
                // After the factory setting the buzzer must read back off.
                Assert.False(buzzerRead());

                // Creates the file under StandIns.CRoot that the C:\ path below names.
                File.WriteAllText(Path.Combine(StandIns.CRoot, "RA3100Updater.and"), "updater");
                UI.Set(f, "txtUpdaterPath", @"C:\RA3100Updater.and");
                Send(f, "btnDoUpdater");

                string log = Path.Combine(StandIns.Temp, "state", "RA3100.log");
                Select(f, "cmbWriteLogCmdMode", "Rec");
                UI.Set(f, "txtWriteLogText", "Test, with a comma");
                Send(f, "btnCmdWriteLogDrive");
                // The log line must end with 1 for the Rec mode, a tab and the text, with the
                // comma kept inside the text.
                Assert.EndsWith("1\tTest, with a comma" + Environment.NewLine, File.ReadAllText(log));

                UI.Get<CheckBox>(f, "chkDiagModeStatus").Checked = true;
                Send(f, "btnDiagMode");
                // Each Status call reconnects, so the check sees the flag after the command. It is
                // set to 1 and then back to 0.
                Assert.Equal(1, Status()[(int)GBMIF.enStBuff.DiagnosisStatus]);
                UI.Get<CheckBox>(f, "chkDiagModeStatus").Checked = false;
                Send(f, "btnDiagMode");
                Assert.Equal(0, Status()[(int)GBMIF.enStBuff.DiagnosisStatus]);
                Send(f, "btnSSDDiagStart");
                // The SSD result reads 1 right after the start and must fall back to 0 within 6000
                // ms.
                Assert.Equal(1, Status()[(int)GBMIF.enStBuff.SSDDiagnosisResult]);
                Assert.True(UI.WaitFor(() => Status()[(int)GBMIF.enStBuff.SSDDiagnosisResult] == 0, 6000));

                Send(f, "btnCmdLEDCtrl");
                Send(f, "btnCmdTabTipDrive");

                // Universal (D01): no action is defined, so the device answers the four values sent.
                string[] uni = { "7", "-2", "30000", "-400000" };
                for (int i = 0; i < 4; i++) UI.Set(f, "txtCmdUniP" + (i + 1), uni[i]);
                // The click must raise no message box, which ClickThroughMessageBox reports as
                // null.
                Assert.Null(UI.ClickThroughMessageBox(f, "btnCmdUni"));
                // Each ack box must echo its sent text exactly, negative values included.
                for (int i = 0; i < 4; i++) Assert.Equal(uni[i], UI.Get<TextBox>(f, "txtCmdUniAck" + (i + 1)).Text);
            });
        }

        /// <summary>The newest memory monitor frame of a device with one RA30-101 (slot 1): its two
        /// channels' values and the frame's trigger field.</summary>
        private static void Frame(out short[] ch1, out short[] ch2, out int trigger)
        {
            // The per-sample size comes from the status buffer. With this slot layout it must be 4
            // bytes, which holds two 16-bit channel values.
            int b = Status()[(int)GBMIF.enStBuff.MemoryOneSampleDataSize], n = 2000;
            Assert.Equal(4, b);
            // Frame layout: an 8-byte head, 2000 samples of b bytes and a 2-byte trigger field.
            // That is 8 + 2000 * 4 + 2 = 8010 bytes, copied out of the larger MaxSample block.
            var data = new byte[8 + n * b + 2];
            IntPtr p = Marshal.AllocHGlobal(MaxSample);
            try
            {
                Assert.Equal(0, GBMIF.GBMReadCurrentSampleEx(GBMIF.GBMConnect("MemoryFrameMonitor"), p));
                Marshal.Copy(p, data, 0, data.Length);
            }
            finally { Marshal.FreeHGlobal(p); }
            ch1 = new short[n];
            ch2 = new short[n];
            for (int k = 0; k < n; k++)
            {
                // Sample k starts at 8 + k * 4. Channel 1 is its first two bytes and channel 2 the
                // next two, read in machine byte order by BitConverter.
                ch1[k] = BitConverter.ToInt16(data, 8 + k * b);
                ch2[k] = BitConverter.ToInt16(data, 8 + k * b + 2);
            }
            // The trigger field follows the last sample, at offset 8 + 2000 * 4 = 8008.
            trigger = BitConverter.ToUInt16(data, 8 + n * b);
        }

        /// <summary>
        /// Averages as a double. An empty array would give 0 / 0, which is NaN.
        /// </summary>
        private static double Mean(short[] v) { double m = 0; foreach (short x in v) m += x; return m / v.Length; }

        [Fact]
        public void ZeroCancelAndTriggerPointShowInTheMonitorFrames()
        {
            // A device of its own: the zero-cancel stays.
            Connected(f =>
            {
                // The slot string passed last gives this device a module in slot 1 and 0 in the
                // other eight entries.
                short[] ch1, ch2, before1, before2;
                int trigger;
                // Waits until the status reports 4-byte samples, so the size assert inside Frame
                // holds.
                Assert.True(UI.WaitFor(() => Status()[(int)GBMIF.enStBuff.MemoryOneSampleDataSize] == 4));
                Send(f, "btnCmdSetMemMonitorTriggerPoint");
                // Polls frames until the trigger field shows 50 after the trigger point is set.
                Assert.True(UI.WaitFor(() => { Frame(out ch1, out ch2, out trigger); return trigger == 50; }));

                // Channel 1 is a 10 Hz sine: over 2 s its mean is the zero code, and after the
                // zero-cancel it is moved by the output at that moment.
                Frame(out before1, out before2, out trigger);
                UI.Set(f, "txtCmdZeroCancelSlot", "0");
                UI.Set(f, "txtCmdZeroCancelCh", "0");
                Send(f, "btnCmdZeroCancel");
                // A condition that is never true makes WaitFor simply wait 500 ms, which gives the
                // device time to apply the zero-cancel.
                UI.WaitFor(() => false, 500);
                Frame(out ch1, out ch2, out trigger);
                // The shift of channel 1's mean must lie within the range channel 1 covered
                // before, widened by 50, and must exceed 1 in size. Channel 2's mean may move by
                // at most 50 and channel 1's peak-to-peak by at most 100.
                double shift = Mean(before1) - Mean(ch1);
                Assert.InRange(shift, before1.Min() - 50.0, before1.Max() + 50.0);
                Assert.True(Math.Abs(shift) > 1, shift.ToString());
                Assert.InRange(Mean(ch2) - Mean(before2), -50, 50);
                Assert.InRange(ch1.Max() - ch1.Min() - (before1.Max() - before1.Min()), -100, 100);

                // Slot 9 and channel 4 are refused before anything is sent.
                UI.Set(f, "txtCmdZeroCancelSlot", "9");
                UI.Click(f, "btnCmdZeroCancel");
                Assert.Equal(Color.Red.ToArgb(), UI.Get<Button>(f, "btnCmdZeroCancel").BackColor.ToArgb());
            }, "1,0,0,0,0,0,0,0,0");
        }

        [Fact]
        public void ReadFFTDataFillsTheFFTBufferUntilStopped()
        {
            Connected(f =>
            {
                // 2000 samples every 100 ms (the command's default cycle); 0 stops.
                UI.Set(f, "txtCmdReadFFTDataSampNum", "2000");
                Send(f, "btnCmdReadFFTData");
                uint first = 0;
                // Stamp's assert throws until the FFT buffer holds a sample. The catch turns that
                // into a false poll.
                Assert.True(UI.WaitFor(() => { try { first = Stamp("FFTSampData"); return true; } catch (Exception) { return false; } }));
                // A later stamp within 3000 ms shows that samples keep arriving.
                Assert.True(UI.WaitFor(() => Stamp("FFTSampData") > first, 3000));
                UI.Set(f, "txtCmdReadFFTDataSampNum", "0");
                Send(f, "btnCmdReadFFTData");
                // After 0 is sent, waits 300 ms so any sample already under way lands. The stamp
                // must then stay the same for 1500 ms.
                UI.WaitFor(() => false, 300);
                uint last = Stamp("FFTSampData");
                UI.WaitFor(() => false, 1500);
                Assert.Equal(last, Stamp("FFTSampData"));
            }, "1,0,0,0,0,0,0,0,0");
        }

        [Fact]
        public void InitModuleParametersRestoresTheSlotsStartUpValues()
        {
            Connected(f =>
            {
                var g = new GBMIF();
                Assert.True(g.ConnectToModuleParameterBuffer(false, "127.0.0.1", "9002"));
                // Reads slot 0's block of 57 ints.
                var block = new int[57];
                Assert.True(g.ReadModuleParameter(0, block));
                // Clones the block, because block itself is reused by the read after the restore.
                int[] start = (int[])block.Clone();
                // Changes two entries, so a restore shows up as a difference.
                block[0] = 0;
                block[5] = 12345;
                Assert.True(g.WriteModuleParameter(0, block));
                // The device takes what a user program writes within 100 ms.
                UI.WaitFor(() => false, 300);
                UI.Set(f, "txtSlotSetModuleToInitial", "0");
                Send(f, "btnSetModuleToInitialValue");
                Assert.True(g.ReadModuleParameter(0, block));
                // Assert.Equal compares the arrays element by element.
                Assert.Equal(start, block);
            }, "1,0,0,0,0,0,0,0,0");
        }

        [Fact]
        public void ShutdownEndsTheStandIn()
        {
            // A device of its own: E04 ends it.
            Connected(f =>
            {
                Send(f, "btnCmdDriveShutdown");
                // The status label must reach Shutdown before the socket check.
                Assert.True(UI.WaitFor(() => UI.Get<Label>(f, "lblRecStatus").Text == "Shutdown"));
                Assert.True(UI.WaitFor(() =>
                {
                    // While the device still accepts connections, the client is disposed and the
                    // poll returns false. Only a SocketException, once nothing listens on the
                    // port, ends the wait.
                    try { using (new TcpClient("127.0.0.1", StandIns.DevicePort)) return false; }
                    catch (SocketException) { return true; }
                }));
            }, "1,0,0,0,0,0,0,0,0");
        }
    }
}
