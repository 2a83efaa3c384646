/*
 * Toggles the link to an RA device over a socket or a serial port and shows the result on form
 * controls. RAConnection.Change first switches the shared RAChkCmd to the command interface for
 * ConnectArg.ConnectType, then builds the matching Connection subclass. The base Connection.Change
 * asks that subclass whether its link is open and calls Disconnect or Connect. Each subclass calls
 * RAChkCmd and updates its status control. While a link is open it disables the other transport's
 * button, and it enables that button again on disconnect. A new Connection is made on each call,
 * so the link state lives only in RAChkCmd.
 */
using System;
using System.Windows.Forms;
using RAUtilCS;

namespace RA3100ChkCommon
{
    /// <summary>
    /// 接続種別
    /// </summary>
    internal enum ConnectType
    {
        Socket,
        Serial,
    };

    /// <summary>
    /// RAへの通信に必要な情報
    /// </summary>
    internal class ConnectArg
    {
        internal RAChkCmd RAChkCmd { get; set; }                ///< 通信クラス
        internal ConnectType ConnectType { get; set; }          ///< 接続種別
        internal string IPAddress { get; set; }                 ///< socket通信でのIPアドレス
        internal string Port { get; set; }                      ///< socket通信でのポート
        internal RAChkCmd.tOpenCOM COM { get; set; }            ///< serial通信でのCOM情報
        internal TextBox TextBox { get; set; }                  ///< 表示テキストボックス
        internal Button btnSocket { get; set; }                 ///< Socket接続ボタン
        internal Button btnSerial { get; set; }                 ///< Serial接続ボタン
    };
    
    /// <summary>
    /// RAとの通信クラス
    /// プログラムから直接通信方法を切り替えるのではなく、本クラスを介して切り替える
    /// </summary>
    internal class RAConnection
    {
        /// <summary>
        /// 接続・切断を自動で行う
        /// 接続状態 -> 切断
        /// 切断状態 -> 接続
        /// </summary>
        /// <param name="arg"></param>
        internal void Change(ConnectArg arg)
        {
            // GetConnection returns null for any value other than Socket or Serial, so
            // arg.ConnectType must be one of those two.
            Connection con = GetConnection(arg);
            con.Change(arg);
        }

        /// <summary>
        /// 接続種別に応じた、接続クラスのインスタンスを返します。
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        private Connection GetConnection(ConnectArg arg)
        {
            Connection con = null;
            // RAChkCmd's interface method is set before the Connection object asks about state or
            // opens anything, so those calls use the chosen transport.
            switch (arg.ConnectType)
            {
                case ConnectType.Socket:
                    con = new SocketConnection();
                    arg.RAChkCmd.SetCmdIFMethods(RAChkCmd.enRAChkCmdIFMethod.enRAChkCmdIFSocket);
                    break;
                case ConnectType.Serial:
                    con = new SerialConnection();
                    arg.RAChkCmd.SetCmdIFMethods(RAChkCmd.enRAChkCmdIFMethod.enRAChkCmdIFCOM);
                    break;
            }
            return con;
        }
    }

    /// <summary>
    /// 通信クラスのひな形クラス
    /// </summary>
    internal class Connection
    {
        /// <summary>
        /// 接続・切断を自動で行う
        /// 接続状態 -> 切断
        /// 切断状態 -> 接続
        /// </summary>
        /// <param name="arg">RAへの通信に必要な情報</param>
        internal void Change(ConnectArg arg)
        {
            // The base IsConnected returns false, so a subclass that does not override it always
            // takes the Connect branch.
            if (IsConnected(arg) == true)
            {
                Disconnect(arg);
            }
            else
            {
                Connect(arg);
            }
        }

        /// <summary>
        /// 通信接続中か
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        protected virtual bool IsConnected(ConnectArg arg) { return false; }

        /// <summary>
        /// 通信接続処理
        /// 継承先で処理を上書きしてください。
        /// </summary>
        /// <param name="arg">RAへの通信に必要な情報</param>
        protected virtual void Connect(ConnectArg arg) { }

        /// <summary>
        /// 通信切断処理
        /// 継承先で処理を上書きしてください。
        /// </summary>
        /// <param name="arg">RAへの通信に必要な情報</param>
        protected virtual void Disconnect(ConnectArg arg) { }
    }

    /// <summary>
    /// socket通信の接続クラス
    /// </summary>
    internal class SocketConnection : Connection
    {
        protected override bool IsConnected(ConnectArg arg)
        {
            // Socket state comes from RAChkCmd.IsConnected, while the serial class uses
            // IsCOMOpened, so each subclass checks only its own transport.
            return arg.RAChkCmd.IsConnected();
        }

        /// <summary>
        /// 通信接続処理
        /// </summary>
        /// <param name="arg">RAへの通信に必要な情報</param>
        protected override void Connect(ConnectArg arg)
        {
            TextBox tbx = arg.TextBox;
            Button btnOpposite = arg.btnSerial;
            // This message is shown if Connect fails; Connect can replace it through the ref
            // parameter with its own error text.
            String strError = "Socket Error";

            // On success the status box turns light blue and the serial button is disabled, so the
            // serial transport cannot be started while the socket is in use.
            if (arg.RAChkCmd.Connect(arg.IPAddress, arg.Port, ref strError))
            {
                if (tbx != null)
                {
                    tbx.BackColor = System.Drawing.Color.LightBlue;
                    tbx.Text = "Connect";
                }
                if (btnOpposite != null)
                {
                    // もう一つのボタンは使用不可
                    btnOpposite.Enabled = false;
                }
            }
            else
            {
                // On failure only the text box changes, showing the error text, and the serial
                // button keeps its current state.
                if (tbx != null)
                {
                    tbx.BackColor = System.Drawing.Color.Red;
                    tbx.Text = strError;
                }
            }
        }

        /// <summary>
        /// 通信切断処理
        /// </summary>
        /// <param name="arg">RAへの通信に必要な情報</param>
        protected override void Disconnect(ConnectArg arg)
        {
            // The link is closed before the display is reset, and the serial button is then
            // enabled whether or not it was disabled before.
            arg.RAChkCmd.DisConnect();

            TextBox tbx = arg.TextBox;
            Button btnOpposite = arg.btnSerial;
            if (tbx != null)
            {
                tbx.BackColor = System.Drawing.Color.White;
                tbx.Text = "Disconnect";
            }
            if (btnOpposite != null)
            {
                btnOpposite.Enabled = true;
            }
        }
    }

    /// <summary>
    /// Serial通信の接続クラス
    /// </summary>
    internal class SerialConnection : Connection
    {
        protected override bool IsConnected(ConnectArg arg)
        {
            return arg.RAChkCmd.IsCOMOpened();
        }

        /// <summary>
        /// 通信接続処理
        /// </summary>
        /// <param name="arg">RAへの通信に必要な情報</param>
        protected override void Connect(ConnectArg arg)
        {
            // Serial status is shown on the serial button itself, not in the text box; the socket
            // button is the one that gets disabled.
            Button btn = arg.btnSerial;
            Button btnOpposite = arg.btnSocket;
            // A negative return from OpenCOMPort counts as failure, and zero or higher counts as
            // opened.
            if (arg.RAChkCmd.OpenCOMPort(arg.COM) < 0)
            {
                if (btn != null)
                {
                    btn.BackColor = System.Drawing.Color.Red;
                    btn.Text = "Fail";
                }
            }
            else
            {
                if (btn != null)
                {
                    btn.BackColor = System.Drawing.Color.LightBlue;
                    btn.Text = "Opened";
                }

                if (btnOpposite != null)
                {
                    // もう一つのボタンは使用不可
                    btnOpposite.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 通信切断処理
        /// </summary>
        /// <param name="arg">RAへの通信に必要な情報</param>
        protected override void Disconnect(ConnectArg arg)
        {
            // After closing, the serial button goes back to the system control colour with the
            // text Closed, and the socket button is enabled again.
            arg.RAChkCmd.CloseCOMPort();

            Button btn = arg.btnSerial;
            Button btnOpposite = arg.btnSocket;
            if (btn != null)
            {
                btn.BackColor = System.Drawing.SystemColors.Control;
                btn.Text = "Closed";
            }
            if (btnOpposite != null)
            {
                btnOpposite.Enabled = true;
            }
        }
    }
}
