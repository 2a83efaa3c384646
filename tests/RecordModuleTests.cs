using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using RA3100ChkRecord;
using RAUtilCS;
using Xunit;

namespace RATests
{
    /// <summary>
    /// 011: the module tabs (one per slot) against the device stand-in. Each test walks one module
    /// type: Read, change the controls, Apply, show other values, Read again, and its own jobs.
    /// </summary>
    public class RecordModuleTests
    {
        /// <summary>The default modules on a device of their own, so the settings made here stay out of other tests.</summary>
        private const string Slots = StandIns.DefaultSlots + ":2.0.0";
        /// <summary>The other module types ./run shows with RA_SLOTS.</summary>
        private const string OtherSlots = "5,12,240,241,242,0,0,0,0";

        /// <summary>Buffers, then the device socket, as in the Connect tab; body gets the tab of slot s (0-based).</summary>
        private static void Connected(string slots, int s, Action<RAChkRecord, TabPage> body)
        {
            StandIns.Device(slots);
            UI.Run(() => new RAChkRecord(), f =>
            {
                UI.Click(f, "btnCntGBM");
                UI.AssertStatus(UI.Get<TextBox>(f, "txtCntGBMStatus"), "Success to connect.", Color.LightBlue);
                UI.Set(f, "txtCntRACentPort", StandIns.DevicePort.ToString());
                UI.Click(f, "btnCntRACnt");
                UI.AssertStatus(UI.Get<TextBox>(f, "txtCntRACentStatus"), "Connect", Color.LightBlue);
                body(f, UI.Get<TabControl>(f, "tbcChkRecord").TabPages[4 + s]);
            });
        }

        /// <summary>A control under root by name; "name#k" is the k-th of several sharing the name.</summary>
        private static Control Find(Control root, string name)
        {
            string[] n = name.Split('#');
            Control[] found = root.Controls.Find(n[0], true);
            Assert.True(found.Length > 0, "no control " + n[0]);
            return found[n.Length > 1 ? int.Parse(n[1]) : 0];
        }

        /// <summary>Clicks a button on its tab as the user does (a button of a hidden tab does not click).</summary>
        private static Button Press(Control root, string name)
        {
            var b = (Button)Find(root, name);
            for (Control p = b.Parent; p != null; p = p.Parent)
            {
                if (p is TabPage) ((TabControl)p.Parent).SelectedTab = (TabPage)p;
            }
            b.PerformClick();
            UI.Pump();
            return b;
        }

        private static void AssertNotRed(Button b)
        {
            Assert.NotEqual(Color.Red.ToArgb(), b.BackColor.ToArgb());
        }

        /// <summary>A control's value as shown: text, checked state, or a combo's index (or item text when v is no number).</summary>
        private static string Shown(Control c, string v)
        {
            int i;
            var cb = c as ComboBox;
            return c is CheckBox ? ((CheckBox)c).Checked.ToString()
                : cb != null ? (int.TryParse(v, out i) ? cb.SelectedIndex.ToString() : Convert.ToString(cb.SelectedItem)) : c.Text;
        }

        private static void Show(Control c, string v)
        {
            int i;
            if (c is CheckBox) ((CheckBox)c).Checked = bool.Parse(v);
            else if (c is ComboBox && int.TryParse(v, out i)) ((ComboBox)c).SelectedIndex = i;
            else if (c is ComboBox) ((ComboBox)c).SelectedItem = v;
            else c.Text = v;
        }

        /// <summary>
        /// Read (the defaults), enter the values, Apply, then show other values and Read: every
        /// control shows again what was applied.
        /// </summary>
        private static void Walk(Control tab, string read, string[,] values, params string[] apply)
        {
            AssertNotRed(Press(tab, read));
            int n = values.GetLength(0);
            for (int i = 0; i < n; i++) Show(Find(tab, values[i, 0]), values[i, 1]);
            foreach (string b in apply) AssertNotRed(Press(tab, b));
            for (int i = 0; i < n; i++)
            {
                Control c = Find(tab, values[i, 0]);
                string v = values[i, 1];
                Show(c, c is CheckBox ? (!bool.Parse(v)).ToString() : c is ComboBox ? (((ComboBox)c).SelectedIndex == 0 ? "1" : "0") : v == "0" ? "1" : "0");
            }
            AssertNotRed(Press(tab, read));
            for (int i = 0; i < n; i++) Assert.True(values[i, 1] == Shown(Find(tab, values[i, 0]), values[i, 1]), values[i, 0] + ": " + Shown(Find(tab, values[i, 0]), values[i, 1]));
        }

        /// <summary>The first value of the newest memory monitor frame: slot 1's first active channel.</summary>
        private static short FirstValue()
        {
            IntPtr p = Marshal.AllocHGlobal(8 + 2000 * 290 + 2);
            try
            {
                Assert.Equal(0, GBMIF.GBMReadCurrentSampleEx(GBMIF.GBMConnect("MemoryFrameMonitor"), p));
                return Marshal.ReadInt16(p, 8);
            }
            finally { Marshal.FreeHGlobal(p); }
        }

        [Fact]
        public void Module101AppliedReadBackZeroCancelAndFilterAdjust()
        {
            // Ch0 at 30 % of full scale DC.
            File.WriteAllText(StandIns.Inputs, "1 1 0.3 0 10\n");
            try
            {
                Connected(Slots, 0, (f, tab) =>
                {
                    Walk(tab, "btn1Read0", new[,] {
                        { "chk1ActiveCh1_0", "False" }, { "cmb1Range1_0", "±5V" }, { "cmb1InputJoin1_0", "AC" },
                        { "cmb1Filter1_0", "300Hz" }, { "cmb1AAFilter1_0", "ON" }, { "cmb1Range0_0", "±0.1V" } },
                        "btn1Apply0_1", "btn1Apply0_0");

                    // E01 for Ch0: its present output (16 + 0.3 x (31760 - 16) codes) is taken off.
                    Assert.True(UI.WaitFor(() => Math.Abs(FirstValue() - 9539) < 2), FirstValue().ToString());
                    AssertNotRed(Press(tab, "btn1ZeroCancel0#0"));
                    Assert.True(UI.WaitFor(() => Math.Abs(FirstValue()) < 2), FirstValue().ToString());

                    // D10: the typed value goes with the chosen AAF value; text that is no number is refused in red.
                    Show(Find(tab, "cmb1AAFValue1_0"), "8KHz");
                    Show(Find(tab, "txt1FilterAdjust1_0"), "250");
                    AssertNotRed(Press(tab, "btn1FilterAdjust0#1"));
                    Show(Find(tab, "txt1FilterAdjust1_0"), "-1");
                    Assert.Equal(Color.Red.ToArgb(), Press(tab, "btn1FilterAdjust0#1").BackColor.ToArgb());
                });
            }
            finally { File.WriteAllText(StandIns.Inputs, ""); }
        }

        [Fact]
        public void Module102AppliedToAllChannelsReadBack()
        {
            Connected(Slots, 1, (f, tab) =>
            {
                // "All" on Ch2 sends its values to every channel.
                Show(Find(tab, "chk2AllCh2_1"), "True");
                Walk(tab, "btn2Read1", new[,] {
                    { "chk2ActiveCh2_1", "False" }, { "cmb2Range2_1", "2" }, { "cmb2InputJoin2_1", "1" }, { "cmb2Filter2_1", "3" } },
                    "btn2Apply1_1#2");
                foreach (int ch in new[] { 0, 1, 3 })
                {
                    Assert.False(((CheckBox)Find(tab, "chk2ActiveCh" + ch + "_1")).Checked);
                    Assert.Equal(3, ((ComboBox)Find(tab, "cmb2Filter" + ch + "_1")).SelectedIndex);
                }
            });
        }

        [Fact]
        public void Module103AppliedReadBack()
        {
            Connected(Slots, 2, (f, tab) => Walk(tab, "btn3Read2", new[,] {
                { "chk3ActiveCh0_2", "False" }, { "cmb3Range0_2", "3" }, { "cmb3InputJoin0_2", "2" }, { "cmb3Filter0_2", "1" },
                { "cmb3Range1_2", "1" } },
                "btn3Apply2_0", "btn3Apply2_1"));
        }

        [Fact]
        public void Module104AppliedReadBackBalanceAndBridgeCheck()
        {
            // Slot 4: Ch1 at 10 % of full scale DC, Ch2 an open bridge.
            File.WriteAllText(StandIns.Inputs, "4 1 0.1 0 10\n4 2 0 0 10 open\n");
            try
            {
                Connected(Slots, 3, (f, tab) =>
                {
                    Walk(tab, "btnRead", new[,] {
                        { "chkActiveCh2", "False" }, { "cboBVCh2", "1" }, { "cboRangeCh2", "3" }, { "cboFilterCh2", "2" },
                        { "cboSignalCh2", "1" }, { "cboRLOnCh2", "1" }, { "txtBaseCALCh2", "123.4" }, { "txtRFineCh2", "5.5" }, { "cboCBCh2", "1" } },
                        "btnApplyCh2");

                    // Balance (E22): the DC output (16 + 0.1 x (31760 - 16) codes) becomes R_BAL, read from R_BAL_STATUS.
                    Press(tab, "btnRCALCh1");
                    Assert.Equal("0:OK", Find(tab, "lblRCALResultCh1").Text);
                    Assert.Equal("3190", Find(tab, "txtRBalGainCh1").Text);
                    // Balanced again, the output with R_BAL taken off asks for no other R_BAL.
                    Press(tab, "btnRCALCh1");
                    Assert.Equal("3190", Find(tab, "txtRBalGainCh1").Text);
                    // Bridge check (E23), the result from CTRL2.
                    Press(tab, "btnRLCh1");
                    Assert.Equal("0:OK", Find(tab, "lblRLResultCh1").Text);
                    Press(tab, "btnRLCh2");
                    Assert.Equal("4:断線検出", Find(tab, "lblRLResultCh2").Text);
                });
            }
            finally { File.WriteAllText(StandIns.Inputs, ""); }
        }

        [Fact]
        public void Module106AppliedReadBack()
        {
            Connected(Slots, 4, (f, tab) => Walk(tab, "btn6Read4", new[,] {
                { "chk6ActiveCh1_4", "False" }, { "cmb6DataRefreshRate1_4", "2" }, { "cmb6Sensor1_4", "1" }, { "cmb6TCRange1_4", "1" },
                { "cmb6TCType1_4", "3" }, { "cmb6TCRefJunction1_4", "1" }, { "cmb6Burnout1_4", "1" }, { "cmb6RTDRange1_4", "1" },
                { "cmb6RTDType1_4", "1" } },
                "btn6Apply1_4"));
        }

        [Fact]
        public void Module107AppliedReadBackResetsRmsNormalisation()
        {
            Connected(Slots, 5, (f, tab) =>
            {
                // The RMS normalisation register of Ch1 (slot 6: 0x6000 + 0x110), set by hand on the Command tab.
                UI.Set(f, "txtCmdWriteBAR", "0");
                UI.Set(f, "txtCmdWriteRegOffset", "6110");
                UI.Set(f, "txtCmdWriteRegValue", "5");
                AssertNotRed(Press(f, "btnCmdWriteReg"));
                Walk(tab, "btnRead", new[,] {
                    { "chkActiveCh1", "False" }, { "cboInputRangeCh1", "2" }, { "cboSigCh1", "1" }, { "cboCouplingCh1", "0" },
                    { "cboFilterCh1", "1" }, { "cboMeasModeCh1", "1" }, { "cboResponseCh1", "1" } },
                    "btnApplyCh1");
                AssertNotRed(Press(tab, "btnZeroCancelCh2"));
                UI.Set(f, "txtCmdReadBAR", "0");
                UI.Set(f, "txtCmdReadRegOffset", "6110");
                Press(f, "btnCmdReadReg");
                Assert.Equal("00000000", UI.Get<TextBox>(f, "txtCmdReadRegValue").Text);
            });
        }

        [Fact]
        public void Module108AppliedReadBack()
        {
            // A negative threshold goes as its UInt32 bit pattern; AD Active is the second mask bit.
            Connected(Slots, 6, (f, tab) => Walk(tab, "btnRead", new[,] {
                { "chkActiveCh2", "False" }, { "chkADActiveCh1", "False" }, { "cboInputRangeCh1", "2" }, { "cboInputJoinCh1", "1" },
                { "cboFilterCh1", "1" }, { "txtChatteringCh1", "12" }, { "cboMeasModeCh1", "4" }, { "cboPeriodRangeCh1", "1" },
                { "cboFreqRangeCh1", "2" }, { "txtRotateNCh1", "60" }, { "cboRotateRangeCh1", "1" }, { "cboPulseWidthRangeCh1", "1" },
                { "cboDutyRangeCh1", "1" }, { "cboPulsePolarityCh1", "1" }, { "cboDutyPolarityCh1", "1" }, { "cboPowerFreqRangeCh1", "1" },
                { "cboFreqDeviationRangeCh1", "4" }, { "txtCenterFreqCh1", "500.0" }, { "cboPulseIntegrationRangeCh1", "1" },
                { "cboPulseCntRestartCh1", "1" }, { "cboPulseCountMeasEdgeCh1", "1" }, { "cboPulseIntegrationMeasEdgeCh1", "1" },
                { "cboGateTimeCh1", "1" }, { "chkSmoothingCh1", "True" }, { "txtSmoothingCh1", "8" }, { "chkPulseAveCycleCh1", "True" },
                { "txtPulseAveCycleCh1", "16" }, { "txtThresholdCh1", "-5" }, { "txtHysteresisCh1", "3" } },
                "btnApplyCh2", "btnApplyCh1"));
        }

        [Fact]
        public void Module109AppliedReadBackAndTedsRead()
        {
            Connected(Slots, 7, (f, tab) =>
            {
                Walk(tab, "btnRead", new[,] {
                    { "chkActiveCh2", "False" }, { "cboInputMethCh2", "0" }, { "txtSensitivityCh2", "0.200" }, { "cboInputRangeCh2", "3160m/s^2" },
                    { "cboInputJoinCh2", "2" }, { "cboLPFCh2", "3" }, { "cboAAFCh2", "5" }, { "cboMeasModeCh2", "1" },
                    { "cboMeasFuncCh2", "2" }, { "cboInverterCh2", "1" }, { "cboCurSourceCh2", "1" } },
                    "btnApplyCh2");

                // Another sensitivity typed: its list (2 to 200m/s^2) lacks the range the device holds, which Read shows.
                var sensitivity = (TextBox)Find(tab, "txtSensitivityCh2");
                var range = (ComboBox)Find(tab, "cboInputRangeCh2");
                sensitivity.Focus();
                sensitivity.Text = "50";
                range.Focus();
                UI.Pump();
                Assert.Equal("50.000", sensitivity.Text);
                Assert.Equal(-1, range.Items.IndexOf("3160m/s^2"));
                AssertNotRed(Press(tab, "btnRead"));
                Assert.Equal("0.200", sensitivity.Text);
                Assert.Equal("3160m/s^2", range.SelectedItem);

                // TEDS read sends the settings with the read request, then shows the tab again.
                Show(Find(tab, "cboLPFCh1"), "4");
                AssertNotRed(Press(tab, "btnTEDSReadCh1"));
                Show(Find(tab, "cboLPFCh1"), "0");
                Press(tab, "btnRead");
                Assert.Equal(4, ((ComboBox)Find(tab, "cboLPFCh1")).SelectedIndex);
            });
        }

        [Fact]
        public void Module113AppliedReadBack()
        {
            Connected(Slots, 8, (f, tab) => Walk(tab, "btn13Read8", new[,] {
                { "chk13ActiveCh3_8", "False" }, { "cmb13Range3_8", "2" }, { "cmb13InputJoin3_8", "1" }, { "cmb13Filter3_8", "2" } },
                "btn13Apply8_8#3"));
        }

        [Fact]
        public void Module105AppliedReadBackByChannelAndGroup()
        {
            Connected(OtherSlots, 0, (f, tab) =>
            {
                Walk(tab, "btn5Read0", new[,] {
                    { "chk5ChActive3_0", "True" }, { "cmb5Input3_0", "1" }, { "cmb5Voltage3_0", "2" }, { "cmb5Conect3_0", "2" } },
                    "btn5Apply3_0");
                Assert.True(((CheckBox)Find(tab, "chk5Active0")).Checked);

                // Group B (channels 9-16) is edited in the box of channel 9.
                Show(Find(tab, "cmb5ChGroup_0"), "B");
                Walk(tab, "btn5Read0", new[,] {
                    { "chk5ChActive8_0", "True" }, { "cmb5Voltage8_0", "1" } },
                    "btn5Apply8_0");
                for (int ch = 9; ch < 16; ch++)
                {
                    Assert.True(((CheckBox)Find(tab, "chk5ChActive" + ch + "_0")).Checked);
                    Assert.Equal(1, ((ComboBox)Find(tab, "cmb5Voltage" + ch + "_0")).SelectedIndex);
                }
                Assert.Equal(2, ((ComboBox)Find(tab, "cmb5Voltage3_0")).SelectedIndex);
                Assert.False(((CheckBox)Find(tab, "chk5ChActive7_0")).Checked);
            });
        }

        [Fact]
        public void Module112AppliedReadBack()
        {
            Connected(OtherSlots, 1, (f, tab) => Walk(tab, "btn12Read1", new[,] {
                { "cmb12Filter_1", "1" }, { "cmb12TRIG_Ext1_1", "1" }, { "cmb12TriggerInOut_1", "2" }, { "cmb12OSC_Ext2_1", "0" },
                { "cmb12ACClk_1", "1" }, { "chk12Ext1SysErr_1", "True" }, { "chk12Ext1OverRange_1", "True" }, { "chk12Ext2PrtErr_1", "True" } },
                "btn12Apply_1"));
        }

        [Theory]
        [InlineData(240, 2)]
        [InlineData(241, 3)]
        [InlineData(242, 4)]
        public void Module24xAppliedReadBack(int id, int s)
        {
            string k = "_" + s;
            Connected(OtherSlots, s, (f, tab) => Walk(tab, "btn" + id + "Read" + s, new[,] {
                { "chk" + id + "ActiveCh1" + k, "False" }, { "cmb" + id + "WaveTypeCh1" + k, "1" }, { "txt" + id + "Step1" + k, "7" },
                { "txt" + id + "Amp1" + k, "300" }, { "txt" + id + "Max1" + k, "1000" }, { "txt" + id + "Min1" + k, "-2000" } },
                "btn" + id + "Apply" + k + "_1"));
        }
    }
}
