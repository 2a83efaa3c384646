// Stand-in for the recorder device: the information it answers (client 016 RAChkCmd.cs:3975,
// 4080-4269; sender 011 RAChkRecord.OSInfoAndSystem.cs). I01 gives the asking connection its user
// ID (1, 2, ... in the order connections first ask), listed in St[EthUserMasterPersonalValue] (the
// count) and St[EthUser<n>IPAddress/UserID] while the connection is open; I03 the main board
// information (--main-info, St[MainFPGAVer]); I04 the 9 slot information words (--slots); I05 the
// device state (RAChkCmd.enRA3100Status); I06 the 9 panel key states, all 0 (open): the stand-in
// has no panel. I02 is in FpgaUpdate.cs. See STANDINS.md section 3d.
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using RAUtilCS;

namespace RACentral
{
    public partial class Device
    {
        private const int MaxUsers = 10;
        private readonly Dictionary<TcpClient, int> users = new Dictionary<TcpClient, int>();
        private int lastUserId;

        [Startup]
        private void StartInfo()
        {
            Every100ms += () => { if (users.Keys.Any(c => !Open(c))) PublishUsers(); };
        }

        private bool Open(TcpClient c)
        {
            lock (clients) return clients.Contains(c);
        }

        /// <summary>Drops closed connections and lists the others in the status buffer.</summary>
        private void PublishUsers()
        {
            foreach (var c in users.Keys.Where(c => !Open(c)).ToList()) users.Remove(c);
            int first = (int)GBMIF.enStBuff.EthUser1IPAddress;
            for (int i = first; i < first + 2 * MaxUsers; i++) St[i] = 0;
            St[(int)GBMIF.enStBuff.EthUserMasterPersonalValue] = users.Count;
            int k = 0;
            foreach (var u in users.Take(MaxUsers))
            {
                byte[] ip = ((IPEndPoint)u.Key.Client.RemoteEndPoint).Address.GetAddressBytes();
                St[first + 2 * k] = ip[0] << 24 | ip[1] << 16 | ip[2] << 8 | ip[3];
                St[first + 2 * k + 1] = u.Value;
                k++;
            }
            PublishStatus();
        }

        [Cmd("I01")]
        private object I01(Request r)
        {
            int id;
            if (!users.TryGetValue(r.Client, out id))
            {
                users[r.Client] = id = ++lastUserId;
                PublishUsers();
            }
            return Ack("I01", id);
        }

        [Cmd("I03")]
        private object I03(Request r)
        {
            return Ack("I03", Opt.MainInfo);
        }

        [Cmd("I04")]
        private object I04(Request r)
        {
            return Ack("I04", Opt.SlotInfo.Cast<object>().ToArray());
        }

        [Cmd("I05")]
        private object I05(Request r)
        {
            return Ack("I05", (int)State);
        }

        [Cmd("I06")]
        private object I06(Request r)
        {
            return Ack("I06", Enumerable.Repeat((object)0, (int)RAChkCmd.enPanelKyeOrder.Count).ToArray());
        }
    }
}
