/*
 * Drives the RAUIFGBMBuffer form through the UI helper. Each test starts the device and clicks
 * connect. It requires the status box to show success in light blue, and only then runs its body
 * against the same open form. The tests cover the channel names filled on connect, the header and
 * footer flags read back into the grid, and a string written to one channel and read back.
 */
using System.Drawing;
using System.Windows.Forms;
using RA3100RAUIFGBMBuffer;
using Xunit;

namespace RATests
{
    /// <summary>012: the RAUIFs parameter and string buffers, against the device stand-in.</summary>
    public class RAUIFBufferTests
    {
        /// <summary>
        /// Shared setup. The body runs inside UI.Run, so it sees the form while it is still open
        /// and already connected.
        /// </summary>
        private static void Connected(System.Action<RAUIFGBMBuffer> body)
        {
            StandIns.Device();
            UI.Run(() => new RAUIFGBMBuffer(), f =>
            {
                UI.Click(f, "btnCntGBM");
                UI.AssertStatus(UI.Get<TextBox>(f, "txtCntGBMStatus"), "Success to connect.", Color.LightBlue);
                body(f);
            });
        }

        [Fact]
        public void ConnectFillsTheChannelNames()
        {
            Connected(f =>
            {
                var grid = UI.Get<DataGridView>(f, "dgvRAUIFs");
                Assert.Equal("HeaderActive", grid.Rows[0].Cells[0].Value);
                Assert.Equal("RecProhibitedActive", grid.Rows[2].Cells[0].Value);
                Assert.Equal(3, UI.Get<ComboBox>(f, "cmbRAUIFsCharCh").Items.Count);
            });
        }

        [Fact]
        public void HeaderAndFooterActiveReadBack()
        {
            Connected(f =>
            {
                var grid = UI.Get<DataGridView>(f, "dgvRAUIFs");
                UI.Get<CheckBox>(f, "chkRAUIFsHeaderActive").Checked = true;
                UI.Click(f, "btnRAUIFsWriteHeaderActive");
                UI.Get<CheckBox>(f, "chkRAUIFsFooterActive").Checked = false;
                UI.Click(f, "btnRAUIFsWriteFooterActive");
                UI.Click(f, "btnReadRAUIFs");
                // Row 0 holds the header flag and row 1 the footer flag. A read shows them as the
                // text "1" and "0".
                Assert.Equal("1", grid.Rows[0].Cells[1].Value);
                Assert.Equal("0", grid.Rows[1].Cells[1].Value);
            });
        }

        [Fact]
        public void WrittenStringReadsBack()
        {
            Connected(f =>
            {
                UI.Get<ComboBox>(f, "cmbRAUIFsCharCh").SelectedIndex = 1;
                UI.Set(f, "txtWriteCharRAUIFsChar", "Write string");
                UI.Click(f, "btnWriteRAUIFsChar");
                UI.Click(f, "btnReadRAUIFsChar");
                // Row 1 matches channel index 1 chosen above. NUL padding is trimmed before the
                // compare.
                Assert.Equal("Write string", ((string)UI.Get<DataGridView>(f, "dgvRAUIFsChar").Rows[1].Cells[1].Value).TrimEnd('\0'));
            });
        }
    }
}
