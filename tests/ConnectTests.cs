/*
 * Drives the device connect buttons of two tools through their forms. Each test first points a
 * tool at a port from UI.FreePort and expects a red SocketException status. It then points the
 * tool at a listening port and expects a light-blue Connect status, and one more click of the same
 * button should give a white Disconnect status.
 */
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace RATests
{
    /// <summary>The device connect buttons of the file-control and module-link tools.</summary>
    public class ConnectTests
    {
        [Fact]
        public void FileCtrlDeviceButtonConnectsAndDisconnects()
        {
            // Port 0 lets the system choose the port, which the test reads back from
            // LocalEndpoint. The finally block stops the listener even when an assertion fails.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            try
            {
                UI.Run(() => new RA3100ChkFileCtrl.RA3100ChkFileCtrl(), f =>
                {
                    var status = UI.Get<TextBox>(f, "txtCntRACentStatus");
                    UI.Set(f, "txtCntRACentPort", UI.FreePort().ToString());
                    UI.Click(f, "btnCntRACnt");
                    UI.AssertStatus(status, "SocketException", Color.Red);
                    UI.Set(f, "txtCntRACentPort", ((IPEndPoint)l.LocalEndpoint).Port.ToString());
                    UI.Click(f, "btnCntRACnt");
                    UI.AssertStatus(status, "Connect", Color.LightBlue);
                    UI.Click(f, "btnCntRACnt");
                    UI.AssertStatus(status, "Disconnect", Color.White);
                });
            }
            finally { l.Stop(); }
        }

        [Fact]
        public void ModuleIFDeviceButtonConnectsAndReadsTheLinkStatus()
        {
            StandIns.Device();
            UI.Run(() => new RA3100ChkModuleIF.RA3100ModuleIF(), f =>
            {
                var status = UI.Get<TextBox>(f, "txtStatusRACent");
                UI.Set(f, "txtPortRACent", UI.FreePort().ToString());
                UI.Click(f, "btnConnectToRACentral");
                UI.AssertStatus(status, "SocketException", Color.Red);
                UI.Set(f, "txtPortRACent", StandIns.DevicePort.ToString());
                UI.Click(f, "btnConnectToRACentral");
                UI.AssertStatus(status, "Connect", Color.LightBlue);
                // All nine slots fitted: link bits 0-8.
                Assert.Equal("000001FF", UI.Get<TextBox>(f, "txtLinkStatus").Text);
                UI.Click(f, "btnConnectToRACentral");
                UI.AssertStatus(status, "Disconnect", Color.White);
            });
        }
    }
}
