using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DummyUIF;
using RAUtilCS;
using Xunit;

namespace RATests
{
    /// <summary>002: the buffer test tool against the device stand-in's buffers.</summary>
    public class DummyUIFTests
    {
        private static void Connected(Action<GBM> body)
        {
            StandIns.Device();
            UI.Run(() => new GBM(), f =>
            {
                Click(f, "btnGBMConnect");
                body(f);
            });
        }

        /// <summary>Shows the tab page that holds the button, as the user does, and clicks it.</summary>
        private static void Click(Control f, string name)
        {
            // Walks from the control up through its parents and selects every tab page on the way,
            // so nested tab controls all show the button's page. The loop ends at the top, where
            // Parent is null.
            for (Control c = UI.Get<Control>(f, name); c != null; c = c.Parent)
            {
                if (c is TabPage) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            }
            UI.Click(f, name);
        }

        /// <summary>Raises a control's Click or MouseClick, which PerformClick does not reach.</summary>
        private static void Raise(Control f, string name, string method, EventArgs e)
        {
            // OnClick and OnMouseClick are protected members of Control, so they are looked up
            // with NonPublic | Instance and invoked on the named control. UI.Pump runs afterwards,
            // before the caller reads any result.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(UI.Get<Control>(f, name), new object[] { e });
            UI.Pump();
        }

        private static string Cell(Control f, string grid, int row, int col = 1)
        {
            // Column 0 holds a row's name and column 1, the default, its value. Convert.ToString
            // turns a null cell value into an empty string, which the cycle-read test compares
            // against.
            return Convert.ToString(UI.Get<DataGridView>(f, grid).Rows[row].Cells[col].Value);
        }

        private static void SetCell(Control f, string grid, int row, object value, int col = 1)
        {
            UI.Get<DataGridView>(f, grid).Rows[row].Cells[col].Value = value;
        }

        /// <summary>Appends a sample (time sec,nsec) to a buffer, as the device would: data, then zeros.</summary>
        private static void WriteSample(string buffer, uint sec, uint nsec, byte[] data)
        {
            // Only the sample size is asked of GBMReadBufferInfoEx; every other output is null or
            // IntPtr.Zero. The size arrives through an unmanaged 4-byte block read back with
            // ReadInt32.
            int id = GBMIF.GBMConnect(buffer);
            IntPtr size = Marshal.AllocHGlobal(4);
            GBMIF.GBMReadBufferInfoEx(id, null, IntPtr.Zero, IntPtr.Zero, null, size, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero);
            // The payload is the reported size less 8 bytes, as much as the two uint time
            // arguments take. For example, a reported 108 gives a 100-byte sample. data is copied
            // to its start and the rest stays zero, and CopyTo throws if data is longer than the
            // payload.
            var sample = new byte[Marshal.ReadInt32(size) - 8];
            data.CopyTo(sample, 0);
            IntPtr p = Marshal.AllocHGlobal(sample.Length);
            Marshal.Copy(sample, 0, p, sample.Length);
            // GBMWriteSampleEx must return 0. Both unmanaged blocks are freed only after this
            // check.
            Assert.Equal(0, GBMIF.GBMWriteSampleEx(id, sec, nsec, p));
            Marshal.FreeHGlobal(p);
            Marshal.FreeHGlobal(size);
        }

        [Fact]
        public void ConnectFillsTheGridsAndAnIDBoxShowsItsBuffer()
        {
            Connected(f =>
            {
                foreach (var box in new[] { "txtBufferIDMemMonitorFrame", "txtBufferIDEventInformation", "txtBufferIDTEDSInfo", "txtBufferIDRAUIFsCharParam" })
                {
                    Assert.Equal(Color.LightBlue.ToArgb(), UI.Get<TextBox>(f, box).BackColor.ToArgb());
                }
                Assert.Equal("Slot1ModuleInfo", Cell(f, "dgvStatusData", 0, 0));
                Assert.Equal("StrTrigAnalogUpperThreshold", Cell(f, "dgvTrigParamData", 7, 0));
                // One name column plus 57 parameter columns.
                Assert.Equal(1 + 57, UI.Get<DataGridView>(f, "dgvUIFModuleData").ColumnCount);
                Assert.Equal(7, UI.Get<ComboBox>(f, "cmbRAUIFsCh").Items.Count);
                Assert.Equal("HeaderText", UI.Get<ComboBox>(f, "cmbRAUIFsCharCh").Items[1]);

                Raise(f, "txtBufferIDStatusInformation", "OnClick", EventArgs.Empty);
                Assert.Equal("142", UI.Get<TextBox>(f, "txtBuffChannelCount").Text);
                Assert.Equal("576", UI.Get<TextBox>(f, "txtBuffSampleSize").Text);
                Assert.Equal("0x8004", UI.Get<TextBox>(f, "txtBuffDataType").Text);
                // The printer scroll box shows the printer scroll buffer, not the SSD one.
                Raise(f, "txtBufferIDPrtMonitorScroll", "OnClick", EventArgs.Empty);
                // The expected ID comes from GBMConnect on the buffer name, so it is not
                // hard-coded.
                Assert.Equal(GBMIF.GBMConnect("PrinterScrollMonitor").ToString(), UI.Get<TextBox>(f, "txtBuffID").Text);

                // Remote: only this machine's buffer server, port 9002, serves them.
                var status = UI.Get<TextBox>(f, "txtBufferIDStatusInformation");
                UI.Get<CheckBox>(f, "chkRemote").Checked = true;
                UI.Set(f, "txtRemoteIP", "127.0.0.1");
                UI.Set(f, "txtRemotePort", "9003");
                // Port 9003 has no buffer server, so the connect turns the status box red. Port
                // 9002 then turns it light blue again, which shows the remote IP and port are
                // really used.
                Click(f, "btnGBMConnect");
                Assert.Equal(Color.Red.ToArgb(), status.BackColor.ToArgb());
                UI.Set(f, "txtRemotePort", "9002");
                Click(f, "btnGBMConnect");
                Assert.Equal(Color.LightBlue.ToArgb(), status.BackColor.ToArgb());
            });
        }

        [Fact]
        public void ReadsEventStatusBlockStatusErrorsTedsOsAndSystemInfo()
        {
            // A command the device does not know is answered NAK HAD and logged in the error buffer.
            using (var c = new TcpClient("127.0.0.1", StandIns.Device()))
            {
                c.GetStream().Write(new byte[] { (byte)'Z', (byte)'Z', (byte)'Z', 13, 10 }, 0, 5);
                c.GetStream().Read(new byte[64], 0, 64);
            }
            Connected(f =>
            {
                Click(f, "btnReadStatusValue");
                // The grid shows the value in decimal, so the expected number is formatted with
                // ToString.
                Assert.Equal(0x01000001.ToString(), Cell(f, "dgvStatusData", 0));
                Assert.NotEqual("---", UI.Get<TextBox>(f, "txtStatusDataTimeSec").Text);
                Click(f, "btnReadEventValue");
                Assert.True(int.TryParse(Cell(f, "dgvEventData", 19), out _));
                Assert.NotEqual("---", UI.Get<TextBox>(f, "txtEventDataTimeSec").Text);

                // The tool can never write "x" itself, so reading 0 afterwards proves btnMIR
                // rewrote the box.
                UI.Set(f, "txtMIBY", "x");
                Click(f, "btnMIR");
                Assert.Equal("0", UI.Get<TextBox>(f, "txtMIBY").Text);

                // btnReadErrorInformation acts on MouseClick, so a left click at (5, 5) is raised
                // directly.
                Raise(f, "btnReadErrorInformation", "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                // The grid's new row and rows whose column 0 shows uint.MaxValue are left out. The
                // last remaining row must then show 1 in column 0 and a nonzero column 2.
                var rows = UI.Get<DataGridView>(f, "dgvGBMErrorInformation").Rows.Cast<DataGridViewRow>()
                    .Where(r => !r.IsNewRow && (string)r.Cells[0].Value != uint.MaxValue.ToString()).ToList();
                Assert.Equal("1", rows.Last().Cells[0].Value);
                Assert.NotEqual("0", rows.Last().Cells[2].Value);

                Click(f, "btnReadTEDSValue");
                Assert.Equal("0", Cell(f, "dgvTEDSData", 35, 6));
                Click(f, "btnReadOSInfo");
                Assert.Equal(Environment.MachineName, Cell(f, "dgvOSInfo", 4));
                Click(f, "btnReadSysInfo");
                Assert.True(int.TryParse(Cell(f, "dgvSysInfo", 10), out _));
                Assert.NotEqual("---", UI.Get<TextBox>(f, "txtSysInfoTimeSec").Text);
            });
        }

        [Fact]
        public void UifModuleAndTriggerParametersReadBackAsWritten()
        {
            Connected(f =>
            {
                Click(f, "btnReadUIFParamValue");
                // Row 25 is written as 3 and then overwritten with "x" in the grid before the
                // read. The final 3 can therefore only come back from the device buffer.
                SetCell(f, "dgvUIFParamData", 25, "3");
                Click(f, "btnWriteUIFParamValue");
                UI.AssertStatus(UI.Get<TextBox>(f, "txtUIFParamDataWriteStatus"), "Success", Color.LightBlue);
                SetCell(f, "dgvUIFParamData", 25, "x");
                Click(f, "btnReadUIFParamValue");
                Assert.Equal("3", Cell(f, "dgvUIFParamData", 25));

                Click(f, "btnReadUIFModuleValue");
                // Same round trip in row 8 of column 57, the last parameter column.
                SetCell(f, "dgvUIFModuleData", 8, "5", 57);
                Click(f, "btnWriteUIFModuleValue");
                UI.AssertStatus(UI.Get<TextBox>(f, "txtUIFModuleParamDataWriteError"), "Success", Color.LightBlue);
                SetCell(f, "dgvUIFModuleData", 8, "x", 57);
                Click(f, "btnReadUIFModuleValue");
                Assert.Equal("5", Cell(f, "dgvUIFModuleData", 8, 57));

                Click(f, "btnReadTrigParamValue");
                SetCell(f, "dgvTrigParamData", 6, "2");
                // Row 7, StrTrigAnalogUpperThreshold in the connect test, takes a fraction that
                // must read back exactly as 1.5. Row 6 takes the whole number 2.
                SetCell(f, "dgvTrigParamData", 7, "1.5");
                Click(f, "btnWriteTrigParamValue");
                UI.AssertStatus(UI.Get<TextBox>(f, "txtTrigParamDataWriteStatus"), "Success", Color.LightBlue);
                SetCell(f, "dgvTrigParamData", 7, "x");
                Click(f, "btnReadTrigParamValue");
                Assert.Equal("2", Cell(f, "dgvTrigParamData", 6));
                Assert.Equal("1.5", Cell(f, "dgvTrigParamData", 7));
            });
        }

        [Fact]
        public void RAUIFsParametersAndStringsReadBackAsWritten()
        {
            Connected(f =>
            {
                // These group boxes are made visible so the controls inside them are shown while
                // the test drives them.
                foreach (var g in new[] { "groupBox2", "groupBox3", "groupBox5", "groupBox6" })
                {
                    UI.Get<GroupBox>(f, g).Visible = true;
                }
                UI.Get<CheckBox>(f, "chkRAUIFsHeaderActive").Checked = true;
                Click(f, "btnRAUIFsWriteHeaderActive");
                UI.Get<CheckBox>(f, "chkRAUIFsFooterActive").Checked = false;
                Click(f, "btnRAUIFsWriteFooterActive");
                UI.Get<CheckBox>(f, "chkRAUIFsRecProhibitedActive").Checked = true;
                Click(f, "btnRAUIFsWriteRecProhibitedActive");
                UI.Set(f, "txtRecDataCount", "12");
                Click(f, "btnRAUIFsWriteRecDataCount");
                UI.Get<ComboBox>(f, "cmbRAUIFsCh").SelectedIndex = 5;
                UI.Set(f, "txtWriteCharRAUIFs", "77");
                Click(f, "btnWriteRAUIFs");
                Click(f, "btnReadRAUIFs");
                // Rows 0 to 3 should read back the header flag, the footer flag, the
                // record-prohibited flag and the data count, each as written. Row 5 should read
                // 77, written through channel index 5. The expected values are 1, 0, 1, 12 and 77.
                Assert.Equal(new[] { "1", "0", "1", "12", "77" }, new[] { 0, 1, 2, 3, 5 }.Select(r => Cell(f, "dgvRAUIFs", r)));
                // Recording allowed again
                UI.Get<ComboBox>(f, "cmbRAUIFsCh").SelectedIndex = 2;
                // Channel index 2 reaches row 2, the record-prohibited flag set above, so writing
                // 0 there through the general write clears it.
                UI.Set(f, "txtWriteCharRAUIFs", "0");
                Click(f, "btnWriteRAUIFs");
                Click(f, "btnReadRAUIFs");
                Assert.Equal("0", Cell(f, "dgvRAUIFs", 2));

                // Index 2 of the string channel list maps to row 2 of dgvRAUIFsChar. Index 1 is
                // HeaderText, as the connect test asserts.
                UI.Get<ComboBox>(f, "cmbRAUIFsCharCh").SelectedIndex = 2;
                UI.Set(f, "txtWriteCharRAUIFsChar", "Footer line");
                Click(f, "btnWriteRAUIFsChar");
                Click(f, "btnReadRAUIFsChar");
                Assert.Equal("Footer line", Cell(f, "dgvRAUIFsChar", 2));
            });
        }

        [Fact]
        public void FrameScrollAndFftDataAreDumpedToTheirFiles()
        {
            string scroll = Path.Combine(StandIns.Temp, "IMSData.bin");
            // Bytes 1 to 100, so any dumped prefix can be checked byte for byte.
            byte[] fft = Enumerable.Range(0, 100).Select(i => (byte)(i + 1)).ToArray();
            Connected(f =>
            {
                // The test writes its own samples, so the dumped bytes are known.
                WriteSample("MemoryFrameMonitor", 5, 0, fft);
                UI.Get<ComboBox>(f, "cmbFrameDataSrc").SelectedItem = "Memory";
                // Ten samples of 4 bytes are requested, so the memory frame dump file must be 40
                // bytes long.
                UI.Set(f, "txtIMFSampleNumberOfFrame", "10");
                UI.Set(f, "txtIMFDataSizeOfOneSample", "4");
                Click(f, "btnReadIMFData");
                Assert.Equal(Color.LightBlue.ToArgb(), UI.Get<TextBox>(f, "txtIMFRxTime").BackColor.ToArgb());
                Assert.Equal(40, File.ReadAllBytes(UI.Get<TextBox>(f, "txtIMFDumpFilePath").Text).Length);

                WriteSample("FFTSampData", 6, 0, fft);
                UI.Set(f, "txtIFTSampleNumberOfFrame", "10");
                UI.Set(f, "txtIFTDataSizeOfOneSample", "4");
                Click(f, "btnReadIFTData");
                // The FFT dump must equal the first 40 bytes written, values 1 to 40.
                Assert.Equal(fft.Take(40), File.ReadAllBytes(UI.Get<TextBox>(f, "txtIFTDumpFilePath").Text));

                // Far-future time stamps: polling then takes exactly these, whatever else the
                // printer scroll buffer receives.
                for (uint t = 1; t <= 3; t++) WriteSample("PrinterScrollMonitor", 100 + t, 0, fft);
                UI.Get<ComboBox>(f, "cmbScrollDataSrc").SelectedItem = "Printer";
                // Each dumped sample is 20 bytes, so the file length must equal the dump count
                // times 20. The count must be at least the three samples written above.
                UI.Set(f, "txtIMSDataSize", "20");
                UI.Set(f, "txtIMSDataBinFileName", scroll);
                Click(f, "btnReadIMSData");
                int once = int.Parse(UI.Get<TextBox>(f, "txtIMSDataDumpSampleNumber").Text);
                Assert.True(once >= 3);
                Assert.Equal(once * 20, File.ReadAllBytes(scroll).Length);

                var polling = UI.Get<CheckBox>(f, "chkReadIMSDataPollingmode");
                polling.Checked = true;
                // Times uint.MaxValue - 2 and uint.MaxValue - 1 are later than every sample
                // written before, so polling must pick them up. The wait lasts up to 3000 ms,
                // until txtMSSec shows the later time.
                WriteSample("PrinterScrollMonitor", uint.MaxValue - 2, 0, fft);
                WriteSample("PrinterScrollMonitor", uint.MaxValue - 1, 0, fft);
                Assert.True(UI.WaitFor(() => UI.Get<TextBox>(f, "txtMSSec").Text == (uint.MaxValue - 1).ToString(), 3000));
                polling.Checked = false;
                // The count is read after polling is switched off, and again the file must hold
                // exactly that many 20-byte samples.
                int polled = int.Parse(UI.Get<TextBox>(f, "txtIMSDataDumpSampleNumber").Text);
                Assert.True(polled >= 2);
                Assert.Equal(polled * 20, File.ReadAllBytes(scroll).Length);
                // The read button must not end up red, the error colour used elsewhere in these
                // tests.
                Assert.NotEqual(Color.Red.ToArgb(), UI.Get<Button>(f, "btnReadIMSData").BackColor.ToArgb());
            });
        }

        [Fact]
        public void CycleReadRefreshesEventStatusAndBlockStatus()
        {
            Connected(f =>
            {
                UI.Get<CheckBox>(f, "chkEventCycleRead").Checked = true;
                UI.Get<CheckBox>(f, "chkStatusCycleRead").Checked = true;
                UI.Get<CheckBox>(f, "chkMemRecStaCycleRead").Checked = true;
                // Setting "x" again lets a later 0 prove that the cycle task refreshed txtMIBY.
                UI.Set(f, "txtMIBY", "x");
                Click(f, "btnDriveCycleTask");
                // Waits up to 3000 ms until the block status box shows 0, status row 0 is nonempty
                // and the event time box is nonempty. That needs all three checked cycle reads to
                // have run. btnDriveCycleTask is clicked once before the wait and once after it.
                Assert.True(UI.WaitFor(() => UI.Get<TextBox>(f, "txtMIBY").Text == "0"
                    && Cell(f, "dgvStatusData", 0) != "" && UI.Get<TextBox>(f, "txtEventDataTimeSec").Text != "", 3000));
                Click(f, "btnDriveCycleTask");
            });
        }
    }
}
