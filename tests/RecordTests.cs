using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RA3100ChkRecord;
using Xunit;

namespace RATests
{
    /// <summary>011: the Connect, Record and Trigger tabs against the device stand-in.</summary>
    public class RecordTests
    {
        /// <summary>The default modules on a device of their own, so the records made here stay out of other tests.</summary>
        internal const string Slots = StandIns.DefaultSlots + ":1.0.0";

        /// <summary>
        /// The form as ./run starts it, with no argument: the constructor then builds the trigger
        /// tab; the test host's own arguments would send it down the module preview branch.
        /// </summary>
        internal static RAChkRecord Create()
        {
            var f = new RAChkRecord();
            // The third page of tbcChkRecord is passed as the single argument of the private
            // MakeTriggerTbp, which has to be reached by reflection because it is not public.
            object[] tbp = { UI.Get<TabControl>(f, "tbcChkRecord").Controls[2] };
            typeof(RAChkRecord).GetMethod("MakeTriggerTbp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, tbp);
            return f;
        }

        /// <summary>Buffers, then the device socket, connected as in the Connect tab.</summary>
        private static void Connected(Action<RAChkRecord> body)
        {
            StandIns.Device(Slots);
            UI.Run(Create, f =>
            {
                UI.Click(f, "btnCntGBM");
                UI.AssertStatus(UI.Get<TextBox>(f, "txtCntGBMStatus"), "Success to connect.", Color.LightBlue);
                UI.Set(f, "txtCntRACentPort", StandIns.DevicePort.ToString());
                UI.Click(f, "btnCntRACnt");
                UI.AssertStatus(UI.Get<TextBox>(f, "txtCntRACentStatus"), "Connect", Color.LightBlue);
                // The body runs only after both connection statuses have been asserted, so every
                // test body can send and read straight away.
                body(f);
            });
        }

        /// <summary>A control by name; "name#k" is the k-th of several sharing the name.</summary>
        private static Control Find(Form f, string name)
        {
            // For "chkLTActiveCh_Start#3", n is {"chkLTActiveCh_Start", "3"}, the search covers
            // all nested controls, and the fourth match (index 3) is returned. A plain name
            // returns the first match. An index past the matches throws rather than failing the
            // assert.
            string[] n = name.Split('#');
            Control[] found = f.Controls.Find(n[0], true);
            Assert.True(found.Length > 0, "no control " + n[0]);
            return found[n.Length > 1 ? int.Parse(n[1]) : 0];
        }

        /// <summary>Clicks a button as the user does, on its tab: a button of a hidden tab does not click.</summary>
        private static void Press(Form f, string name)
        {
            Control b = Find(f, name);
            // Walks outwards from the button and selects each enclosing TabPage in its TabControl.
            // This makes a button on a page nested inside another tab visible at every level
            // before the click.
            for (Control p = b.Parent; p != null; p = p.Parent)
            {
                if (p is TabPage) ((TabControl)p.Parent).SelectedTab = (TabPage)p;
            }
            ((Button)b).PerformClick();
            UI.Pump();
        }

        /// <summary>A control's value as shown: text, checked state or selected index.</summary>
        private static string Shown(Control c)
        {
            // Gives "True" or "False" for a CheckBox and an index number for a ComboBox, the same
            // strings the value tables use. So Show(c, Shown(c)) leaves c unchanged.
            return c is CheckBox ? ((CheckBox)c).Checked.ToString() : c is ComboBox ? ((ComboBox)c).SelectedIndex.ToString() : c.Text;
        }

        /// <summary>
        /// The inverse of Shown. v must parse as a bool for a CheckBox and as an int for a
        /// ComboBox, or Parse throws.
        /// </summary>
        private static void Show(Control c, string v)
        {
            if (c is CheckBox) ((CheckBox)c).Checked = bool.Parse(v);
            else if (c is ComboBox) ((ComboBox)c).SelectedIndex = int.Parse(v);
            else c.Text = v;
        }

        /// <summary>
        /// Enters the values, clicks the send buttons, then shows other values and clicks read:
        /// every control must show again what was sent.
        /// </summary>
        private static void SentReadsBack(Form f, string[,] values, string[] send, string read)
        {
            // values holds n rows of {control name, value in the form Shown gives}; a name may
            // carry "#k".
            int n = values.GetLength(0);
            for (int i = 0; i < n; i++) Show(Find(f, values[i, 0]), values[i, 1]);
            foreach (string b in send)
            {
                Press(f, b);
                // Each send button is pressed in the given order, and none may turn red, the
                // colour the form gives a refused send (see
                // AnalogThresholdNotWholeIsRefusedInRed).
                Assert.NotEqual(Color.Red.ToArgb(), Find(f, b).BackColor.ToArgb());
            }
            for (int i = 0; i < n; i++)
            {
                Control c = Find(f, values[i, 0]);
                // Every control is moved off its sent value before the read: a CheckBox is
                // negated, a ComboBox index "0" becomes "1" and any other index becomes "0", and
                // text is cleared. For example "True" becomes "False" and "12" becomes "0".
                // Without this step, a read that changed nothing would still pass.
                Show(c, c is CheckBox ? (!bool.Parse(values[i, 1])).ToString() : c is ComboBox ? (values[i, 1] == "0" ? "1" : "0") : "");
            }
            Press(f, read);
            // The failure message names the control and what it shows, so the failing row can be
            // found.
            for (int i = 0; i < n; i++) Assert.True(values[i, 1] == Shown(Find(f, values[i, 0])), values[i, 0] + ": " + Shown(Find(f, values[i, 0])));
        }

        [Fact]
        public void StartsWithTheSavedSettingsWhenTheSavedPortIsNoLongerListed()
        {
            // RAConnectionCfg keeps them beside the running program, here the test host.
            string file = Application.ExecutablePath.Replace(".exe", ".config");
            // The existing config, if there is one, is kept so that finally can restore it. With
            // no earlier file, the written file is deleted, which leaves the host's settings as
            // they were found.
            byte[] before = File.Exists(file) ? File.ReadAllBytes(file) : null;
            try
            {
                // The saved settings name port 50, which is not in the port list, and baud index
                // 3. The form must still apply the baud rate.
                File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"UTF-8\"?><config><ipaddress>127.0.0.1</ipaddress>"
                    + "<comname>50</comname><baudrate>3</baudrate></config>");
                // A plain new RAChkRecord() is used because only the constructor's use of the
                // saved settings is checked here.
                UI.Run(() => new RAChkRecord(), f => Assert.Equal(3, UI.Get<ComboBox>(f, "cmbCOMBaudRate").SelectedIndex));
            }
            finally
            {
                if (before != null) File.WriteAllBytes(file, before);
                else File.Delete(file);
            }
        }

        [Fact]
        public void ConnectShowsTheModulesAndTheirTabs()
        {
            StandIns.Device(Slots);
            UI.Run(() => new RAChkRecord(), f =>
            {
                // Buffers first: the slot tabs are made from them.
                UI.Click(f, "btnCntGBM");
                UI.AssertStatus(UI.Get<TextBox>(f, "txtCntGBMStatus"), "Success to connect.", Color.LightBlue);
                var grid = UI.Get<DataGridView>(f, "dgvModuleInfo");
                // There is one grid row per slot, and the slot list has nine entries.
                Assert.Equal(9, grid.Rows.Count);
                Assert.Equal("0x0004", grid.Rows[3].Cells[1].Value);
                Assert.Equal("0x0001", grid.Rows[3].Cells[2].Value);
                var tabs = UI.Get<TabControl>(f, "tbcChkRecord");
                // There are four fixed tabs and then one tab per module, so the page at 4 + 3
                // belongs to the fourth module row.
                Assert.Equal(4 + 9, tabs.TabPages.Count);
                Assert.Equal("S 3 : ID 4", tabs.TabPages[4 + 3].Text);

                var status = UI.Get<TextBox>(f, "txtCntRACentStatus");
                var com = UI.Get<Button>(f, "btnCOMOpen");
                UI.Set(f, "txtCntRACentPort", StandIns.DevicePort.ToString());
                UI.Click(f, "btnCntRACnt");
                UI.AssertStatus(status, "Connect", Color.LightBlue);
                // While the socket is connected, the COM button is disabled. It is enabled again
                // after the second click disconnects.
                Assert.False(com.Enabled);
                UI.Click(f, "btnCntRACnt");
                UI.AssertStatus(status, "Disconnect", Color.White);
                Assert.True(com.Enabled);

                // The COM port (Mono lists /dev/ttyS0) opens and closes; the socket waits meanwhile.
                Assert.Equal("/dev/ttyS0", UI.Get<ComboBox>(f, "cmbCOMPort").SelectedItem);
                UI.Click(f, "btnCOMOpen");
                UI.AssertStatus(com, "Opened", Color.LightBlue);
                // The reverse lock also holds: an open COM port disables the socket button until
                // the port is closed.
                Assert.False(UI.Get<Button>(f, "btnCntRACnt").Enabled);
                UI.Click(f, "btnCOMOpen");
                Assert.Equal("Closed", com.Text);
                Assert.True(UI.Get<Button>(f, "btnCntRACnt").Enabled);
            });
        }

        [Fact]
        public void RecordParametersSentReadBack()
        {
            // Four groups, each with its own send button, pressed in the order listed below; one
            // btnRecRead reads them all back. The record time 5000000000 is above 4294967295, so
            // as 5000000000 = 0x12A05F200 its high half is 1 and its low half is 0x2A05F200.
            Connected(f => SentReadsBack(f, new[,] {
                // 共通 (S01): the record time needs both 32-bit halves
                { "cmbRecPreSet", "3" }, { "txtRecCmnNumberOfTimes", "7" }, { "chkMaximumRecordMode", "True" },
                { "txtRecCmnRecordTime", "5000000000" }, { "cmbRecordSampleCount", "4" }, { "txtRecCmnIntervalTime", "30" },
                { "chkEnableStartupRecording", "True" }, { "txtStartTimerYear", "2025" }, { "txtStartTimerMon", "6" },
                { "txtStartTimerDay", "7" }, { "txtStartTimerHour", "8" }, { "txtStartTimerMin", "9" }, { "txtStartTimerSec", "10" },
                { "chkStartTrig", "True" }, { "chkStopTrig", "False" }, { "chkWindowRecord", "True" },
                // メモリ (S02)
                { "chkMemRecActive", "True" }, { "chkMemRecEndlessMode", "True" }, { "cmbMemRecSmpFreq", "12" },
                { "txtMemRecUserSmpFreq", "1234" }, { "txtMemRecNumberOfBlock", "4" }, { "cmbMemRecSizeOfBlock", "1" },
                { "txtMemRecPreTrigger", "25" }, { "chkMemRecStoreToSSD", "True" }, { "chkMemRecTriggerSync", "True" },
                { "chkMemRecCSVOutput", "True" }, { "txtMemRecOutputRange", "50" },
                // SSD (S03): Ext/AnySpeed goes as 63
                { "chkSSDRecActive", "True" }, { "cmbSSDRecSmpFreq", "26" }, { "txtSSDRecUserSmpFreq", "99" }, { "cmbSSDRecDatatype", "1" },
                // プリンタ (S04)
                { "chkPrtRecActive", "True" }, { "cmbPrtRecSmpFreq", "9" }, { "txtPrtRecUserSmpFreq", "77" },
                { "chkPrtRecPrintActive", "True" }, { "txtPrtRecSheetNumber", "3" }, { "chkPrtAnySpeedActive", "True" },
                { "txtPrtRecAnySpeed", "25" }, { "cmbPrtRecAnySpeed", "1" } },
                new[] { "btnComnRecSetCmd", "btnMemRecSetCmd", "btnSSDRecSetCmd", "btnPtrRecSetCmd" }, "btnRecRead"));
        }

        [Fact]
        public void ControlModeAndInitialiseReadBack()
        {
            Connected(f =>
            {
                // The three fields are given values that differ from the defaults the read must
                // bring back. This shows that the reset, and not the earlier values, is what gets
                // read.
                UI.Set(f, "txtMemRecOutputRange", "7");
                UI.Set(f, "txtPrtRecAnySpeed", "3");
                UI.Set(f, "txtStartTimerYear", "2024");
                Press(f, "btnMemRecSetCmd");
                Press(f, "btnPtrRecSetCmd");
                Press(f, "btnComnRecSetCmd");
                UI.Get<ComboBox>(f, "cmbControlMode").SelectedIndex = 1;
                // Control mode is set to index 1 on the device before the reset. Afterwards the
                // local combo is set to 0, so reading 1 back shows that the device kept the mode
                // through btnSetToInitRecParam.
                Press(f, "btnControlModeSetCmd");
                Press(f, "btnSetToInitRecParam");
                UI.Get<ComboBox>(f, "cmbControlMode").SelectedIndex = 0;
                Press(f, "btnRecRead");
                // A Transparent button, rather than a red one, shows that the read succeeded.
                Assert.Equal(Color.Transparent.ToArgb(), UI.Get<Button>(f, "btnRecRead").BackColor.ToArgb());
                // RAChkCmd's defaults; the control mode is no record parameter and stays MFG
                Assert.Equal("100", UI.Get<TextBox>(f, "txtMemRecOutputRange").Text);
                Assert.Equal("10", UI.Get<TextBox>(f, "txtPrtRecAnySpeed").Text);
                Assert.Equal("19", UI.Get<TextBox>(f, "txtStartTimerYear").Text);
                Assert.Equal("1", UI.Get<TextBox>(f, "txtStartTimerMon").Text);
                Assert.Equal(1, UI.Get<ComboBox>(f, "cmbControlMode").SelectedIndex);
            });
        }

        [Fact]
        public void RecordStatusFollowsStartAndStop()
        {
            Connected(f =>
            {
                var label = UI.Get<Label>(f, "lblRecStatus");
                // Each wait uses the label text as its failure message, so a state that never
                // changes is shown.
                Assert.True(UI.WaitFor(() => label.Text == "Monitoring"), label.Text);
                Press(f, "btnRecStart");
                Assert.True(UI.WaitFor(() => label.Text == "PreparingRecord"), label.Text);
                Assert.True(UI.WaitFor(() => label.Text == "Recording"), label.Text);
                // GreenYellow marks Recording; after the stop, both the label and the stop button
                // are back to Transparent.
                Assert.Equal(Color.GreenYellow.ToArgb(), label.BackColor.ToArgb());
                Press(f, "btnRecStop");
                Assert.True(UI.WaitFor(() => label.Text == "TerminatingRecord"), label.Text);
                Assert.True(UI.WaitFor(() => label.Text == "Monitoring"), label.Text);
                Assert.Equal(Color.Transparent.ToArgb(), label.BackColor.ToArgb());
                Assert.Equal(Color.Transparent.ToArgb(), UI.Get<Button>(f, "btnRecStop").BackColor.ToArgb());

                // With the internal trigger, the base board's trigger control (0x100) follows, and
                // the interval (0x104 low, 0x108 high) is one block: 5k samples at 1 kHz, 5 s in ns.
                Show(Find(f, "cmbMemRecSmpFreq"), "12");
                Show(Find(f, "cmbMemRecSizeOfBlock"), "1");
                Press(f, "btnMemRecSetCmd");
                // The internal trigger is chosen before this Start, so this start is the one whose
                // register values are checked.
                UI.Get<CheckBox>(f, "chkInternalTrig").Checked = true;
                UI.Set(f, "txtCmdReadBAR", "0");
                Press(f, "btnRecStart");
                Assert.True(UI.WaitFor(() => label.Text == "Recording"), label.Text);
                // reg writes the offset (in hex, without 0x), presses the read button and returns
                // the value box, so each call is one register read through BAR 0.
                Func<string, string> reg = o => { UI.Set(f, "txtCmdReadRegOffset", o); Press(f, "btnCmdReadReg"); return UI.Get<TextBox>(f, "txtCmdReadRegValue").Text; };
                // 5 s in ns is 5,000,000,000 = 0x12A05F200. The low word at 0x104 is therefore
                // 2A05F200 and the high word at 0x108 is 1.
                Assert.Equal("2A05F200", reg("104"));
                Assert.Equal("00000001", reg("108"));
                Assert.Equal("00000001", reg("100"));
                Press(f, "btnRecStop");
                Assert.True(UI.WaitFor(() => label.Text == "Monitoring"), label.Text);
                // The offset box still holds 100, so this reads the trigger control again, which
                // is now 0 after the stop.
                Press(f, "btnCmdReadReg");
                Assert.Equal("00000000", UI.Get<TextBox>(f, "txtCmdReadRegValue").Text);
            });
        }

        [Fact]
        public void MemoryRecordReadIntoTheFrameMonitorUntilStopped()
        {
            // What the user's chart tools read (005): the status and memory frame buffers.
            var gbm = new RAUtilCS.GBMIF();
            var st = new int[(int)RAUtilCS.GBMIF.enStBuff.NumberOfContents];
            // st has one int per status entry. Each status call reads the whole buffer and returns
            // -1 if the read fails, so a failed read never matches a value being waited for.
            Func<RAUtilCS.GBMIF.enStBuff, int> status = k => gbm.ReadStatusParameter(st) ? st[(int)k] : -1;
            Connected(f =>
            {
                // Both buffers are connected here, inside the body, after the form has connected
                // its own buffers.
                Assert.True(gbm.ConnectToStatusBuffer(false, "", "") && gbm.ConnectToMemMonitorFrame(false, "", ""));
                // 2 blocks of 2k samples at 10 kHz, the trigger at 25 %
                Show(Find(f, "chkMemRecActive"), "True");
                Show(Find(f, "chkMemRecEndlessMode"), "False");
                Show(Find(f, "cmbMemRecSmpFreq"), "15");
                Show(Find(f, "cmbMemRecSizeOfBlock"), "0");
                UI.Set(f, "txtMemRecNumberOfBlock", "2");
                // 25 % of a 2000-sample block puts the trigger at sample 500.
                UI.Set(f, "txtMemRecPreTrigger", "25");
                Press(f, "btnMemRecSetCmd");
                var label = UI.Get<Label>(f, "lblRecStatus");
                Assert.True(UI.WaitFor(() => label.Text == "Monitoring"), label.Text);
                Press(f, "btnRecStart");
                // Waits until the status buffer reports two blocks with the write block point at
                // 0, and only then stops.
                Assert.True(UI.WaitFor(() => status(RAUtilCS.GBMIF.enStBuff.MemRecordBlockNum) == 2
                    && status(RAUtilCS.GBMIF.enStBuff.MemRecordWriteBlockPoint) == 0));
                Press(f, "btnRecStop");
                Assert.True(UI.WaitFor(() => label.Text == "Monitoring"), label.Text);

                // Block 2 (0-based 1), samples 400..1399: the trigger (sample 500) at 100.
                UI.Set(f, "txtCmdReadMemDataBlock", "1");
                UI.Set(f, "txtCmdReadMemDataRPoint", "400");
                UI.Set(f, "txtCmdReadMemDataSampNum", "1000");
                Press(f, "btnCmdReadMemData");
                Assert.Equal(Color.Transparent.ToArgb(), UI.Get<Button>(f, "btnCmdReadMemData").BackColor.ToArgb());
                Assert.Equal(1000, status(RAUtilCS.GBMIF.enStBuff.MemoryMonitorFrameSampleNumber));
                // The frame size, as read here, is 8 bytes before the samples, then 1000 samples
                // of MemoryOneSampleDataSize bytes each, then a 2-byte field at the end. With
                // 4-byte samples the size would be 8 + 4000 + 2 = 4010.
                int size = 8 + 1000 * status(RAUtilCS.GBMIF.enStBuff.MemoryOneSampleDataSize) + 2;
                var frame = System.Runtime.InteropServices.Marshal.AllocCoTaskMem(size);
                Assert.True(gbm.ReadFrameMonitorData((uint)size, frame, RAUtilCS.GBMIF.enGBMBuffer.MemoryMonitorFrame));
                // The last two bytes, read as an Int16, give the trigger position in the frame.
                Assert.Equal(100, System.Runtime.InteropServices.Marshal.ReadInt16(frame, size - 2));
                System.Runtime.InteropServices.Marshal.FreeCoTaskMem(frame);

                // Either stop button ends the dump: live frames of 2000 samples again.
                Press(f, "btnCmdStopMemDump");
                // 2000 is one live block at the size set above, which shows the frame is live
                // again.
                Assert.Equal(2000, status(RAUtilCS.GBMIF.enStBuff.MemoryMonitorFrameSampleNumber));
                // The dump is restarted so that the second stop button is tested as well.
                Press(f, "btnCmdReadMemData");
                Press(f, "btnCmdStopWindowRecDump");
                Assert.Equal(2000, status(RAUtilCS.GBMIF.enStBuff.MemoryMonitorFrameSampleNumber));
                Assert.Equal(Color.Transparent.ToArgb(), UI.Get<Button>(f, "btnCmdStopWindowRecDump").BackColor.ToArgb());
            });
        }

        [Fact]
        public void TriggerConditionsAppliedReadBack()
        {
            // Start and Stop: analog then logic on one condition (slot, filter and active shared);
            // a clip each way; the memory trigger mode.
            var values = new System.Collections.Generic.List<string[]>();
            var apply = new System.Collections.Generic.List<string>();
            // k is the name length: Start 5, Stop 4, Clip5 5, Clip18 6. This gives each condition
            // its own slot (k % 9), filter time (100 + k) and thresholds. For example, Stop gets
            // slot 4, filter 104, upper 4000 and lower -28.
            foreach (string ch in new[] { "Start", "Stop", "Clip5", "Clip18" })
            {
                int k = ch.Length;
                values.Add(new[] { "chkTriggerChActive_" + ch, "True" });
                values.Add(new[] { "cmbTriggerChSlot_" + ch, (k % 9).ToString() });
                values.Add(new[] { "txtFilterTime_" + ch, (100 + k).ToString() });
                // Clip18 gets no analog part and Clip5 no logic part, so each clip is checked with
                // one kind only.
                if (ch != "Clip18")
                {
                    values.Add(new[] { "cmbATCh_" + ch, (k % 4).ToString() });
                    values.Add(new[] { "txtATThUpper_" + ch, (1000 * k).ToString() });
                    values.Add(new[] { "txtATThLower_" + ch, (-7 * k).ToString() });
                    values.Add(new[] { "cmbATType_" + ch, (k % 4).ToString() });
                    apply.Add("btnATApply_" + ch);
                }
                if (ch != "Clip5")
                {
                    values.Add(new[] { "cmbLTCh_" + ch, "1" });
                    for (int b = 0; b < 8; b++)
                    {
                        // Eight logic checkboxes share one name per condition and are told apart
                        // by "#b". For Start (k = 5), bits 1, 4 and 7 are active and bits 1, 3, 5
                        // and 7 have their logic set.
                        values.Add(new[] { "chkLTActiveCh_" + ch + "#" + b, ((b + k) % 3 == 0).ToString() });
                        values.Add(new[] { "chkLTLogicCh_" + ch + "#" + b, ((b + k) % 2 == 0).ToString() });
                    }
                    values.Add(new[] { "cmbLTMode_" + ch, "1" });
                    apply.Add("btnLTApply_" + ch);
                }
            }
            values.Add(new[] { "cmbMemTriggerMode", "2" });
            apply.Add("btnMemoryTriggermodeApply");
            // SentReadsBack takes a two-column array, so the list is copied into one.
            var table = new string[values.Count, 2];
            for (int i = 0; i < values.Count; i++) { table[i, 0] = values[i][0]; table[i, 1] = values[i][1]; }
            // The apply order is each condition's analog button, then its logic button, with the
            // memory trigger mode last.
            Connected(f => SentReadsBack(f, table, apply.ToArray(), "btnReadParamFromGBM"));
        }

        [Fact]
        public void AnalogThresholdNotWholeIsRefusedInRed()
        {
            Connected(f =>
            {
                UI.Get<CheckBox>(f, "chkTriggerChActive_Clip2").Checked = true;
                // 2.5 is not a whole number, while the lower threshold is.
                UI.Set(f, "txtATThUpper_Clip2", "2.5");
                UI.Set(f, "txtATThLower_Clip2", "-1");
                Press(f, "btnATApply_Clip2");
                Assert.Equal(Color.Red.ToArgb(), UI.Get<Button>(f, "btnATApply_Clip2").BackColor.ToArgb());
                Press(f, "btnReadParamFromGBM");
                // The read shows the condition as inactive on the device, so the refused apply did
                // not leave it active.
                Assert.False(UI.Get<CheckBox>(f, "chkTriggerChActive_Clip2").Checked);
            });
        }
    }
}
