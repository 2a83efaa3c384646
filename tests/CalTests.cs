using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using RA3100ChkCal;
using RAUtilCS;
using Xunit;

namespace RATests
{
    /// <summary>004: the calibration tool against the device stand-in (slots 1,2,3,4,6,7,8,9,13).</summary>
    public class CalTests
    {
        /// <summary>Opens the tool, connects the device socket and the buffers, and runs the body.</summary>
        private static void Connected(Action<RAChkCal> body)
        {
            StandIns.Device();
            UI.Run(() => new RAChkCal(), f =>
            {
                UI.Set(f, "txtCalRACentPort", StandIns.DevicePort.ToString());
                UI.Click(f, "btnCalRACnt");
                UI.AssertStatus(UI.Get<TextBox>(f, "txtCalRACentStatus"), "Connect", Color.LightBlue);
                UI.Click(f, "btnCalGBM");
                UI.AssertStatus(UI.Get<TextBox>(f, "txtCalGBMStatus"), "Success to connect.", Color.LightBlue);
                body(f);
            });
        }

        /// <summary>Shows the tab pages that hold the button, as the user does, and clicks it.</summary>
        private static void Click(Control f, string name)
        {
            for (Control c = UI.Get<Control>(f, name); c != null; c = c.Parent)
            {
                if (c is TabPage) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            }
            UI.Click(f, name);
        }

        /// <summary>Applies a DC input (full-scale units) to a channel (slot 1-9, ch 1-n), leaving the
        /// others at their defaults, and waits for frames made with it.</summary>
        private static void Input(int slot, int ch, double dc)
        {
            File.WriteAllText(StandIns.Inputs, slot + " " + ch + " " + dc.ToString(System.Globalization.CultureInfo.InvariantCulture) + " 0 1\n");
            UI.WaitFor(() => false, 700);
        }

        /// <summary>The tab page of a slot (0-8).</summary>
        private static TabPage Tab(Control f, int slot) => UI.Get<TabControl>(f, "tbcChkCal").TabPages[1 + slot];

        /// <summary>Reads or changes a slot's module parameters in the buffer, as a user program does.</summary>
        private static int[] ModuleParameters(int slot, Action<int[]> change = null)
        {
            var g = new GBMIF();
            Assert.True(g.ConnectToModuleParameterBuffer(false, "", ""));
            int len = 0;
            g.GetModuleParameterLength(ref len);
            var p = new int[len];
            Assert.True(g.ReadModuleParameter((uint)slot, p));
            if (change != null)
            {
                change(p);
                Assert.True(g.WriteModuleParameter((uint)slot, p));
            }
            return p;
        }

        [Fact]
        public void ConnectMakesOneTabPerSlotByModuleID()
        {
            Connected(f =>
            {
                var tabs = UI.Get<TabControl>(f, "tbcChkCal");
                Assert.Equal(new[] { "Connect", "S 0 : ID 1", "S 1 : ID 2", "S 2 : ID 3", "S 3 : ID 4", "S 4 : ID 6",
                    "S 5 : ID 7", "S 6 : ID 8", "S 7 : ID 9", "S 8 : ID 13" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
                Assert.NotNull(UI.Get<Button>(tabs.TabPages[1], "btn1ADCalGetACQParam0"));
                UI.Get<DataGridView>(tabs.TabPages[2], "dgv2ADCalData1_Ch3");
                Assert.NotNull(UI.Get<Button>(tabs.TabPages[4], "btnApply"));
                Assert.Contains("RA30-108 is not supported", UI.Get<Label>(tabs.TabPages[7], "lblCaption6").Text);
                // The 107 and 109 tabs select their first range at once (D15, D17): ranges 10 and 11
                Assert.Equal(10, ModuleParameters(5)[1]);
                Assert.Equal(11, ModuleParameters(7)[1]);
            });
        }

        [Fact]
        public void ADModuleReadsItsRangeCalibratesAChannelAndKeepsTables()
        {
            StandIns.Device();
            var g = new GBMIF();
            var state = GBMIF.enRecStatusInGBM.Booting;
            Assert.True(g.ConnectToStatusBuffer(false, "", "") && g.ConnectToRecordParameterBuffer(false, "", ""));
            Assert.True(UI.WaitFor(() => g.ReadStatusRecordStatus(ref state) && state == GBMIF.enRecStatusInGBM.Monitoring));
            var prm = new int[72];
            Assert.True(g.ReadRecParameter(prm));
            prm[(int)GBMIF.enRecPrmBuff.MemRecordSamplingTime] = 20;
            Assert.True(g.WriteRecParameter(prm));
            ModuleParameters(0, p => p[1 + 1] = 2);
            Connected(f =>
            {
                var status = UI.Get<TextBox>(f, "txt1ADCalStatus0");
                Click(f, "btn1ADCalGetACQParam0");
                UI.AssertStatus(status, "must be set to 1M", Color.Red);
                prm[(int)GBMIF.enRecPrmBuff.MemRecordSamplingTime] = 21;
                Assert.True(g.WriteRecParameter(prm));
                Click(f, "btn1ADCalGetACQParam0");
                UI.AssertStatus(status, "Monitoring", Color.White);
                Assert.Equal(RA3100Const.stRA101Range[2], UI.Get<TextBox>(f, "txt1ADCalRange0_Ch1").Text);

                // Cal from the samples at 0 V and +FS, then into the selected range row
                UI.Set(f, "txt1ADCal0VAveData0_Ch1", "0010");
                UI.Set(f, "txt1ADCalPFSAveData0_Ch1", "7C10");
                Click(f, "btn1ADCalDo0_Ch1");
                string gain = ((int)(0x1000000 * (32000.0 / (0x7C10 - 0x10)))).ToString("X8");
                Assert.Equal(gain, UI.Get<TextBox>(f, "txt1ADCalGain0_Ch1").Text);
                Assert.Equal("00000010", UI.Get<TextBox>(f, "txt1ADCalOffset0_Ch1").Text);
                Click(f, "btn1ADCalWriteToFPGA0_Ch1");
                UI.AssertStatus(status, "", Color.White);
                Click(f, "btn1ADCalWriteToList0_Ch1");
                var grid = UI.Get<DataGridView>(f, "dgv1ADCalData0_Ch1");
                Assert.Equal(gain, grid.Rows[2].Cells[1].Value);
                Assert.Equal("00000010", grid.Rows[2].Cells[2].Value);

                // A 0 V sample below zero: a negative offset, sent as 16 bits (D09). The newest frame
                // a chart tool reads (time, slot 1 ch1, ch2, ...) then shows 0 V at (16 + 301) x gain.
                Input(1, 2, 0);
                UI.Set(f, "txt1ADCal0VAveData0_Ch1", "FED3");
                Click(f, "btn1ADCalDo0_Ch1");
                Assert.Equal("FFFFFED3", UI.Get<TextBox>(f, "txt1ADCalOffset0_Ch1").Text);
                Click(f, "btn1ADCalWriteToFPGA0_Ch1");
                UI.AssertStatus(status, "", Color.White);
                Assert.True(g.ConnectToMemMonitorFrame(false, "", ""));
                IntPtr frame = Marshal.AllocHGlobal(12);
                Assert.True(g.ReadFrameMonitorData(12, frame, GBMIF.enGBMBuffer.MemoryMonitorFrame));
                Assert.Equal(Math.Round(317 * 32000.0 / (0x7C10 + 301)), Marshal.ReadInt16(frame, 8 + 2));
                Marshal.FreeHGlobal(frame);
                File.WriteAllText(StandIns.Inputs, "");

                // Tables: written to RAM and EEPROM under their versions, read back over a changed grid
                UI.Set(f, "txt1ADCalWriteFromApp0", "24051301");
                Click(f, "btn1ADCalWriteToApp0");
                UI.Set(f, "txt1ADCalWriteToE2P0", "24051302");
                Click(f, "btn1ADCalWriteToE2P0");
                grid.Rows[2].Cells[1].Value = "01000000";
                Click(f, "btn1ADCalReadFromApp0");
                Assert.Equal("24051301", UI.Get<TextBox>(f, "txt1ADCalReadFromApp0").Text);
                Assert.Equal(gain, grid.Rows[2].Cells[1].Value);
                Click(f, "btn1ADCalReadFromE2P0");
                Assert.Equal("24051302", UI.Get<TextBox>(f, "txt1ADCalReadFromE2P0").Text);
                Assert.Equal("00000010", grid.Rows[2].Cells[2].Value);
                UI.AssertStatus(status, "", Color.White);

                // A table never written: the read fails on the tab, without a message box
                Click(f, "btn3ADCalReadFromApp2");
                UI.AssertStatus(UI.Get<TextBox>(f, "txt3ADCalStatus2"), "Fail to access to EEPROM to read cal data.", Color.Red);
            });
        }

        /// <summary>A 104 DAC gain as it comes back from its register (x 65535, truncated).</summary>
        private static string DacGain(double g) => ((uint)(g * 65535) / 65535.0).ToString("F5");

        [Fact]
        public void RA30_104AppliesSettingsCalibratesBVAndKeepsItsTable()
        {
            Connected(f =>
            {
                var t = Tab(f, 3);
                // Apply (BV calibration) sends the settings and loads the nominal BV gain
                UI.Get<ComboBox>(t, "cboBV").SelectedIndex = 1;
                UI.Get<ComboBox>(t, "cboRange").SelectedIndex = 2;
                Click(t, "btnApply");
                Assert.NotEqual(Color.Red, UI.Get<Button>(t, "btnApply").BackColor);
                Assert.Equal(1 * 6 + 2, ModuleParameters(3)[1]);
                var gain = UI.Get<TextBox>(t, "txtBVGainCal");
                Click(t, "btnGetBVCal");
                Assert.Equal(DacGain(0.88858), gain.Text);

                // BV cal from the measured voltage, into the CAL list and the FPGA
                UI.Set(t, "txtBVMeas", "2.05");
                Click(t, "btnCalBV");
                Assert.Equal("0.86691", gain.Text);
                var cal = UI.Get<DataGridView>(t, "dgvCALCh1");
                Assert.Equal("0.86691", cal.Rows[2].Cells[1].Value);
                Click(t, "btnSetBVCal");
                gain.Text = "0";
                Click(t, "btnGetBVCal");
                Assert.Equal(DacGain(0.86691), gain.Text);

                // EEPROM: the lists written under a version and read back
                UI.Set(t, "txtE2PVer", "24051304");
                Click(t, "btnWriteE2P");
                cal.Rows[2].Cells[1].Value = "0.50000";
                UI.Set(t, "txtE2PVer", "0");
                Click(t, "btnReadE2P");
                Assert.Equal("24051304", UI.Get<TextBox>(t, "txtE2PVer").Text);
                Assert.Equal(DacGain(0.86691), cal.Rows[2].Cells[1].Value);
                Assert.Equal("1.00000", UI.Get<DataGridView>(t, "dgvDigitalCh2").Rows[11].Cells[3].Value);
            });
        }

        [Fact]
        public void RA30_104MeasuresForDigitalAnalogAndBaseCal()
        {
            Connected(f =>
            {
                var t = Tab(f, 3);
                Func<string, string> text = name => UI.Get<TextBox>(t, name).Text;
                // Digital cal: 0 V and +FS read raw, gain and offset into the list and the FPGA;
                // measured again, they read raw through the cal just set too
                UI.Get<ComboBox>(t, "cboCalType").SelectedIndex = 2;
                UI.Get<ComboBox>(t, "cboRange").SelectedIndex = 3;
                string gain = (32000.0 / 31744).ToString("F5");
                for (int k = 0; k < 2; k++)
                {
                    Input(4, 1, 0);
                    Click(t, "btnMeasZero");
                    Input(4, 1, 1);
                    Click(t, "btnMeasFS");
                    Click(t, "btnCalDigital");
                    Assert.Equal(new[] { "0010", "7C10", gain, "16.00000" }, new[] { text("txtZeroMeas"), text("txtFSMeas"), text("txtDigitalGain"), text("txtDigitalOffset") });
                    var digital = UI.Get<DataGridView>(t, "dgvDigitalCh1").Rows[3].Cells;
                    Assert.Equal(new object[] { "0010", "7C10", gain, "16.00000" }, new[] { digital[1].Value, digital[2].Value, digital[3].Value, digital[4].Value });
                    Click(t, "btnSetDigitalCal");
                }

                // Analog cal (Apply loads signal gain 0.8): through the digital cal +FS reads 20000 μ strain
                UI.Get<ComboBox>(t, "cboCalType").SelectedIndex = 1;
                Click(t, "btnApply");
                Click(t, "btnGetSigGainCal");
                Assert.Equal("0.80000", text("txtSigGainCal"));
                Click(t, "btnMeasAnalog");
                Assert.Equal("20000.00000", text("txtAnalogMeas"));
                Click(t, "btnCalAnalog");
                Assert.Equal("0.80000", UI.Get<DataGridView>(t, "dgvCALCh1").Rows[0].Cells[1].Value);

                // Base CAL: R_BAL, the CAL gain's start value, zero and full readings, their difference
                UI.Get<ComboBox>(t, "cboCalType").SelectedIndex = 3;
                Click(t, "btnGetRBalGain");
                Assert.Equal("0", text("txtRBalGain"));
                Click(t, "btnInitCalGainCal");
                Input(4, 1, 0.25);
                Click(t, "btnMeasCalZero");
                Click(t, "btnOutFull");
                Input(4, 1, 0.75);
                Click(t, "btnMeasCalFull");
                File.WriteAllText(StandIns.Inputs, "");
                Click(t, "btnCalBase");
                Assert.Equal(new[] { "1F40", "5DC0", "3E80", "0.80000" },
                    new[] { text("txtCalZeroMeas"), text("txtCalFullMeas"), text("txtCalMeasDiff"), text("txtCalGainCal") });
                foreach (var b in new[] { "btnApply", "btnInitCalGainCal", "btnOutFull", "btnMeasCalFull" })
                    Assert.NotEqual(Color.Red, UI.Get<Button>(t, b).BackColor);

                // A 0 V reading below zero (FFF0) is -16 in the cal, the list and the FPGA, not 65520
                UI.Get<ComboBox>(t, "cboCalType").SelectedIndex = 2;
                UI.Set(t, "txtZeroMeas", "FFF0");
                UI.Set(t, "txtFSMeas", "7CF0");
                Click(t, "btnCalDigital");
                Assert.Equal(new[] { "1.00000", "-16.00000" }, new[] { text("txtDigitalGain"), text("txtDigitalOffset") });
                var row = UI.Get<DataGridView>(t, "dgvDigitalCh1").Rows[3].Cells;
                row[1].Value = "FFF0";
                Assert.Equal(new object[] { (32000.0 / (0x7C10 + 16)).ToString("F5"), "-16.00000" }, new[] { row[3].Value, row[4].Value });
                Click(t, "btnSetDigitalCal");
                UI.Set(t, "txtDigitalOffset", "0");
                Click(t, "btnGetDigitalCal");
                Assert.Equal(new[] { "1.00000", "-16.00000" }, new[] { text("txtDigitalGain"), text("txtDigitalOffset") });
                UI.Set(t, "txtE2PVer", "24051305");
                Click(t, "btnWriteE2P");
                row[4].Value = "0";
                Click(t, "btnReadE2P");
                Assert.Equal("-16.00000", row[4].Value);
            });
        }

        [Fact]
        public void RA30_106ReadsItsSettingsAndKeepsTables()
        {
            // Ch1 off; ch2 at 100 ms, RTD pt1000 (as a user program sets them)
            ModuleParameters(4, p => { p[0] = 2; p[1 + 1] = 1; p[3 + 1] = 1; p[15 + 1] = 2; });
            Connected(f =>
            {
                var t = Tab(f, 4);
                Click(t, "btn6ReadCurrentSettings_4");
                Assert.False(UI.Get<GroupBox>(t, "gpb6CurrentSettingCh_4_0").Enabled);
                Assert.True(UI.Get<GroupBox>(t, "gpb6CurrentSettingCh_4_1").Enabled);
                ModuleParameters(4, p => p[0] = 3);
                Assert.Equal("100ms", UI.Get<ComboBox>(t, "cmb6RefreshRate_4_1").Text);
                Assert.Equal("RTD", UI.Get<ComboBox>(t, "cmb6SensorType_4_1").Text);
                Assert.Equal("pt1000 0.1mA", UI.Get<ComboBox>(t, "cmb6RTDType_4_1").Text);

                // Zero/full cal: the codes of the inputs applied (D04), each channel and CJC its own
                // (ch1 at half scale, ch2's CJC on line ch 4); To ADC (D09 offset, D08 gain);
                // To List: the sensor's page, the rate's row
                File.WriteAllText(StandIns.Inputs, "5 1 0.5 0 1\n5 2 0 0 1\n5 4 0.25 0 1\n");
                UI.WaitFor(() => false, 700);
                Click(t, "btn6ZeroCal_4_1");
                Click(t, "btn6ZeroCal_4_0");
                Click(t, "btn6ZeroCJCCal_4_1");
                File.WriteAllText(StandIns.Inputs, "5 2 1 0 1\n5 4 0.75 0 1\n");
                UI.WaitFor(() => false, 700);
                Click(t, "btn6FullCal_4_1");
                Click(t, "btn6FullCJCCal_4_1");
                File.WriteAllText(StandIns.Inputs, "");
                Assert.Equal(new[] { "00000010", "00007C10", "00003E10", "00001F10", "00005D10" }, new[] { "CalZero_4_1", "CalFull_4_1",
                    "CalZero_4_0", "CalCJCZero_4_1", "CalCJCFull_4_1" }.Select(n => UI.Get<TextBox>(t, "txt6" + n).Text));
                Click(t, "btn6CalWriteToADC_4_1");
                UI.AssertStatus(UI.Get<TextBox>(t, "txt6CalStatus_4"), "", Color.White);
                Click(t, "btn6CalWriteToList_4_1");
                var list = t.Controls.OfType<TabControl>().Single();
                Assert.Equal("pt1000 0.1mA", list.SelectedTab.Text);
                var zero = UI.Get<TextBox>(list.SelectedTab, "txt6GpbCalZero_4_1_1");
                Assert.Equal("00000010", zero.Text);
                Assert.Equal("00007C10", UI.Get<TextBox>(list.SelectedTab, "txt6GpbCalFull_4_1_1").Text);
                // the same for the CJC, to the CJC page
                Click(t, "btn6CalCJCWriteToADC_4_1");
                UI.AssertStatus(UI.Get<TextBox>(t, "txt6CalStatus_4"), "", Color.White);
                Click(t, "btn6CalCJCWriteToList_4_1");
                Assert.Equal("CJC", list.SelectedTab.Text);
                Assert.Equal("00005D10", UI.Get<TextBox>(list.SelectedTab, "txt6GpbCalFull_4_1_1").Text);

                // Tables in RAM and EEPROM under their versions
                UI.Set(t, "txt6ADCalWriteToApp4", "24051305");
                Click(t, "btn6ADCalWriteToApp4");
                UI.Set(t, "txt6ADCalWriteToE2P4", "24051306");
                Click(t, "btn6ADCalWriteToE2P4");
                zero.Text = "00000000";
                Click(t, "btn6ADCalReadFromApp4");
                Assert.Equal("24051305", UI.Get<TextBox>(t, "txt6ADCalReadFromApp4").Text);
                Assert.Equal("00000010", zero.Text);
                Click(t, "btn6ADCalReadFromE2P4");
                Assert.Equal("24051306", UI.Get<TextBox>(t, "txt6ADCalReadFromE2P4").Text);
            });
        }

        [Fact]
        public void RA30_107And109SelectARangeAndKeepTheirTables()
        {
            Connected(f =>
            {
                // 107: the checked row's range (row 3: 7) goes to the module (D15)
                var t = Tab(f, 5);
                var dgv = UI.Get<DataGridView>(t, "dgvCh2");
                dgv[0, 3].Value = true;
                Assert.Equal(7, ModuleParameters(5)[1 + 1]);
                Assert.Equal(false, dgv[0, 0].Value);
                // 0 V and +FS measured on the selected row give its gain and offset
                Input(6, 2, 0);
                Click(t, "btnMeasZeroCh2");
                Input(6, 2, 1);
                Click(t, "btnMeasFSCh2");
                Assert.Equal(new object[] { "0010", "7C10", (32000.0 / 31744).ToString("F5"), "16" },
                    new[] { dgv[2, 3].Value, dgv[3, 3].Value, dgv[4, 3].Value, dgv[5, 3].Value });
                dgv[4, 3].Value = "1.50000";
                dgv[5, 3].Value = "-16";
                UI.Set(t, "txtE2PVer", "24051307");
                Click(t, "btnWriteE2P");
                dgv[4, 3].Value = "1.00000";
                Click(t, "btnReadE2P");
                Assert.Equal("24051307", UI.Get<TextBox>(t, "txtE2PVer").Text);
                Assert.Equal("1.50000", dgv[4, 3].Value);
                Assert.Equal("-16", dgv[5, 3].Value);

                // 109: AC in row 9 gives range 9, AC join (2), sensitivity 500 (D17)
                t = Tab(f, 7);
                dgv = UI.Get<DataGridView>(t, "dgvCh1");
                dgv[5, 9].Value = true;
                int[] p = ModuleParameters(7);
                Assert.Equal(new[] { 9, 2, 500 }, new[] { p[1], p[1 + 1 * 2], p[1 + 6 * 2] });
                // DC zero and +FS measured on ch2's first row give its gain
                var dgv2 = UI.Get<DataGridView>(t, "dgvCh2");
                Input(8, 2, 0);
                Click(t, "btnMeasZeroCh2");
                Input(8, 2, 1);
                Click(t, "btnMeasFSCh2");
                Assert.Equal(new object[] { "0010", "7C10", (32000.0 / 31744).ToString("F5") }, new[] { dgv2[2, 0].Value, dgv2[3, 0].Value, dgv2[4, 0].Value });
                File.WriteAllText(StandIns.Inputs, "");
                dgv[4, 9].Value = "0.50000";
                UI.Set(t, "txtE2PVer", "24051308");
                Click(t, "btnWriteE2P");
                dgv[4, 9].Value = "1.00000";
                Click(t, "btnReadE2P");
                Assert.Equal("24051308", UI.Get<TextBox>(t, "txtE2PVer").Text);
                Assert.Equal("0.50000", dgv[4, 9].Value);
            });
        }

        [Fact]
        public void SettingsAreSavedOnCloseAndRestoredOnTheNextStart()
        {
            // RAConnectionCfg keeps them beside the running program, here the test host. The
            // address stays 127.0.0.1, which the other tests connect to.
            string file = Application.ExecutablePath.Replace(".exe", ".config");
            byte[] before = File.Exists(file) ? File.ReadAllBytes(file) : null;
            string[] combos = { "cmbCOMBaudRate", "cmbCOMParity", "cmbCOMData", "cmbCOMStopBit", "cmbCOMFlowCtrl" };
            int[] picked = { 3, 1, 0, 2, 1 };
            try
            {
                UI.Run(() => new RAChkCal(), f =>
                {
                    for (int i = 0; i < combos.Length; i++) UI.Get<ComboBox>(f, combos[i]).SelectedIndex = picked[i];
                });
                Assert.Contains("<baudrate>3</baudrate>", File.ReadAllText(file));
                UI.Run(() => new RAChkCal(), f => Assert.Equal(picked, combos.Select(c => UI.Get<ComboBox>(f, c).SelectedIndex)));
            }
            finally
            {
                if (before != null) File.WriteAllBytes(file, before);
                else File.Delete(file);
            }
        }
    }
}
