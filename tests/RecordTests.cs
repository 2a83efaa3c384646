using System.Drawing;
using System.Windows.Forms;
using RA3100ChkRecord;
using Xunit;

namespace RATests
{
    /// <summary>011: the Connect tab against the device stand-in.</summary>
    public class RecordTests
    {
        [Fact]
        public void ConnectShowsTheModulesAndTheirTabs()
        {
            StandIns.Device();
            UI.Run(() => new RAChkRecord(), f =>
            {
                // Buffers first: with the socket open, the 104 tab reads its FPGA registers (D05),
                // which the device stand-in does not answer yet.
                UI.Click(f, "btnCntGBM");
                UI.AssertStatus(UI.Get<TextBox>(f, "txtCntGBMStatus"), "Success to connect.", Color.LightBlue);
                var grid = UI.Get<DataGridView>(f, "dgvModuleInfo");
                Assert.Equal(9, grid.Rows.Count);
                Assert.Equal("0x0004", grid.Rows[3].Cells[1].Value);
                Assert.Equal("0x0001", grid.Rows[3].Cells[2].Value);
                var tabs = UI.Get<TabControl>(f, "tbcChkRecord");
                Assert.Equal(4 + 9, tabs.TabPages.Count);
                Assert.Equal("S 3 : ID 4", tabs.TabPages[4 + 3].Text);

                var status = UI.Get<TextBox>(f, "txtCntRACentStatus");
                UI.Set(f, "txtCntRACentPort", StandIns.DevicePort.ToString());
                UI.Click(f, "btnCntRACnt");
                UI.AssertStatus(status, "Connect", Color.LightBlue);
                Assert.False(UI.Get<Button>(f, "btnCOMOpen").Enabled);
                UI.Click(f, "btnCntRACnt");
                UI.AssertStatus(status, "Disconnect", Color.White);
                Assert.True(UI.Get<Button>(f, "btnCOMOpen").Enabled);
            });
        }
    }
}
