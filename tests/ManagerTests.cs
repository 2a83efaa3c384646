using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using RA3100ChkManager;
using Xunit;

namespace RATests
{
    public class ManagerTests
    {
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
        public void RAMngButtonConnectsToALocalListenerAndDisconnects()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            try
            {
                UI.Run(() => new RAChkMng(), f =>
                {
                    UI.Set(f, "txtCentMngPort", ((IPEndPoint)l.LocalEndpoint).Port.ToString());
                    var status = UI.Get<TextBox>(f, "txtCentMngStatus");
                    UI.Click(f, "btnCntRAMng");
                    UI.AssertStatus(status, "Connect", Color.LightBlue);
                    UI.Click(f, "btnCntRAMng");
                    UI.AssertStatus(status, "Disconnect", Color.White);
                });
            }
            finally { l.Stop(); }
        }
    }
}
