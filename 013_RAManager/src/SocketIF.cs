using System;
using System.Net.Sockets;
using System.Text;

namespace RAManager
{
    /// <summary>
    /// Client for CR LF framed text commands: each command is sent, then a single reply ending in
    /// CR LF is read back.
    /// </summary>
    public class SocketIF
    {
        public enum enWriteLogID
        {
            /// <summary>
            /// Sent as its number, 0 to 2, in the E11 command.
            /// </summary>
            enWriteLogID_System = 0,
            enWriteLogID_Record,
            enWriteLogID_Error
        }

        private TcpClient TcpClient;
        private NetworkStream NetStream;

        private int iSocketWaitTime;
        private byte[] bCmdDelimiter;

        public SocketIF()
        {
            // Used for both the write and read timeouts.
            iSocketWaitTime = 10000;   //[ms]
            // CR LF, appended to every command and required at the end of every reply.
            bCmdDelimiter = new byte[2] { 0x0D, 0x0A };
        }

        /// <summary>
        /// Method            : Connect
        /// Description       : Connect Socket.
        /// Arguments         : instIPAddress - IP Address.
        ///                     instPort - Port number.
        /// Returns           : Success or not.
        /// </summary>
        public bool Connect(string instIPAddress, string instPort)
        {
            bool bRet = true;
            try
            {
                // Connects synchronously; a non-numeric port or a refused connection gives false.
                TcpClient = new TcpClient(instIPAddress, Int32.Parse(instPort));
                NetStream = TcpClient.GetStream();
            }
            catch
            {
                bRet = false;
            }
            return (bRet);
        }

        /// <summary>
        /// Method            : DisConnect
        /// Description       : Disconnect Socket.
        /// Arguments         : None
        /// Returns           : None
        /// </summary>
        public void DisConnect()
        {
            // Fields are nulled, so repeated calls do nothing.
            if (NetStream != null)
            {
                NetStream.Close();
                NetStream = null;
            }
            if (TcpClient != null)
            {
                TcpClient.Close();
                TcpClient = null;
            }
        }

        /// <summary>
        /// Method            : IsConnected
        /// Description       : Check Connect socket.
        /// Arguments         : None
        /// Returns           : Success or not.
        /// </summary>
        public bool IsConnected()
        {
            // Connected reflects the last socket operation, so a peer that has since closed can
            // still read as connected.
            if ((TcpClient == null) || (!TcpClient.Connected))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Method            : SendByteCmd
        /// Description       : Send Command procedure by Byte length
        /// Arguments         : inbTx - Transmit data
        ///                     inrefbRx - Receive data
        /// Returns           : Success or not.
        /// </summary>
        private int SendByteCmd(byte[] inbTx, ref byte[] inrefbRx)
        {
            int iRetCode = 0;
            int iRet = 0;
            int i;
            // Command plus delimiter, so a 5-byte command gives a 7-byte frame.
            byte[] tmpTx = new byte[inbTx.Length + bCmdDelimiter.Length];

            try
            {
                Array.Copy(inbTx, tmpTx, inbTx.Length);
                Array.Copy(bCmdDelimiter, 0, tmpTx, inbTx.Length, bCmdDelimiter.Length);
            }
            catch
            {
                iRetCode = -1;
            }
            if (iRetCode < 0)
            {
                return (iRetCode);
            }

            if (TcpClient != null)
            {
                if (TcpClient.Connected) //Socket connection Procedure
                {
                    NetStream.WriteTimeout = iSocketWaitTime;
                    if (NetStream.CanWrite) //Transmit Procedure
                    {
                        //If receive data exist in socket buffer, then clear
                        if (NetStream.DataAvailable)
                        {
                            // Drains unread data first, so the read below returns this command's
                            // reply. It keeps reading while a read fills the whole buffer.
                            do
                            {
                                iRet = NetStream.Read(inrefbRx, 0, inrefbRx.GetLength(0));
                            }
                            while (iRet == inrefbRx.GetLength(0));
                        }
                        //Transmit Command
                        NetStream.Write(tmpTx, 0, inbTx.Length + bCmdDelimiter.Length);
                        //Receive data
                        if (NetStream.CanRead) //Receive Procedure
                        {
                            NetStream.ReadTimeout = iSocketWaitTime;
                            Array.Clear(inrefbRx, 0, inrefbRx.Length);
                            // One read only, so the whole reply must arrive in it or the delimiter
                            // check fails. A timeout throws, and SendCharCmd turns that into -1.
                            iRet = NetStream.Read(inrefbRx, 0, inrefbRx.GetLength(0));
                            if (iRet <= 0) {
                                // 0 when the peer closed the connection.
                                return (iRet);
                            };
                        }
                        else
                        {
                            iRetCode = -2;  //Receive error
                        }
                    }
                    else
                    {
                        iRetCode = -1;  //Socket connection error
                    }
                }
                else
                {
                    iRetCode = -1;      //Connecting procedure will be processed...
                }

            }
            else
            {
                iRetCode = -1;          //Socket connection error
            }

            if ((iRetCode >= 0) && (iRet > 0))
            {
                for (i = 0; i < bCmdDelimiter.Length; i++)
                {
                    if (inrefbRx[iRet - bCmdDelimiter.Length + i] != bCmdDelimiter[i])
                    {
                        return (-1);
                    }
                }
                // Length without the delimiter: the reply ACK E04 plus CR LF is 9 bytes and gives
                // 7.
                iRetCode = iRet - bCmdDelimiter.Length;
            }
            return (iRetCode);
        }

        /// <summary>
        /// Method            : SendCharCmd
        /// Description       : Send Command procedure by Char length
        /// Arguments         : instTxCmd   - Command
        ///                   : inrefstAck  - ACK from PC
        /// Returns           : Success or not.
        /// </summary>
        private int SendCharCmd(string instTxCmd, ref string inrefstAck)
        {
            int iRet = -1;
            byte[] tmpTx;
            byte[] tmpBufferRx = new byte[1024];

            try
            {
                // Commands go out as Shift_JIS, while replies are decoded as ASCII.
                var str = System.Text.Encoding.GetEncoding("Shift_JIS");
                tmpTx = str.GetBytes(instTxCmd);
                iRet = SendByteCmd(tmpTx, ref tmpBufferRx);
            }
            catch
            {
                return (-1);
            }
            if (iRet > 0)
            {
                // inrefstAck is left as passed in when no reply bytes arrived.
                inrefstAck = System.Text.Encoding.ASCII.GetString(tmpBufferRx, 0, iRet);
            }
            return (iRet);
        }

       
        /// <summary>
        /// Method            : TerminateRASystem
        /// Description       : Terminate RA3100
        /// Arguments         : inbShutdownOS - true:Last with OS shutdown 
        ///                                     false:Last without OS shutdown 
        /// Returns           : Ack from Manager
        /// </summary>
        public bool TerminateRASystem(bool inbShutdownOS)
        {
            bool bRet = false;
            const string c_Cmd = "E04";
            string istCmd = "";
            string rstAck = "";
            // E04 1 asks for an OS shutdown as well; E04 0 does not.
            istCmd = c_Cmd + " " + ((inbShutdownOS)?1:0).ToString();
            if (SendCharCmd(istCmd, ref rstAck) >= 0)
            {
                // Success means the send returned 0 or more and the reply does not contain NAK
                // followed by a space.
                if (rstAck.Contains("NAK ") == false)
                {
                    bRet = true;
                }
            }

            return (bRet);
        }
        /// <summary>
        /// Method            : WriteLog
        /// Description       : Write Log by socket.
        /// Arguments         : inID  - Id of log
        ///                   : inStr - Message
        /// Returns           : True = Success, False = Fail
        /// </summary>
        public bool WriteLog(enWriteLogID inID, string inStr)
        {
            bool bRet = false;
            const string c_Cmd = "E11";
            string istCmd = "";
            string rstAck = "";

            // Example: enWriteLogID_Error with text abc gives E11 2,abc.
            istCmd = c_Cmd + " " + ((int)inID).ToString() + "," + inStr;
            if (SendCharCmd(istCmd, ref rstAck) >= 0)
            {
                if (rstAck.Contains("NAK ") == false)
                {
                    bRet = true;
                }
            }
            return (bRet);
        }

        /// <summary>
        /// Method            : SetUIError
        /// Description       : Set UI Error flag to Manager.
        /// Arguments         : None
        /// Returns           : True = Success, False = Fail
        /// </summary>
        public bool SetUIError()
        {
            bool bRet = false;
            const string c_Cmd = "E14";
            string istCmd = "";
            string rstAck = "";

            // Always E14 1, with a trailing comma.
            istCmd = c_Cmd + " " + ((int)1).ToString() + ",";
            if (SendCharCmd(istCmd, ref rstAck) >= 0)
            {
                if (rstAck.Contains("NAK ") == false)
                {
                    bRet = true;
                }
            }
            return (bRet);
        }
    }
}
