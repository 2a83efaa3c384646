using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace RAManager
{
    // State object for reading client data asynchronously  
    public class StateObject
    {
        // Size of receive buffer.  
        public const int BufferSize = 1024;

        // Receive buffer.  
        public byte[] buffer = new byte[BufferSize];

        // Client  socket.  
        public Socket workSocket = null;

        // Received data string.
        public StringBuilder sb = new StringBuilder();
    }

    // Class of TCPAsyncServer
    public class TCPAsyncServer
    {
        // Thread signal.  
        public static ManualResetEvent allDone = new ManualResetEvent(false);
        private RAMgFunction gclFunc;

        // Constructor
        public TCPAsyncServer()
        {
            gclFunc = new RAMgFunction();
        }

        public int StartListening(int iniPortNumber)
        {
            int iRetErrorCode = 0;

            // Establish the local endpoint for the socket.  
            IPEndPoint localEndPoint = new IPEndPoint(IPAddress.Loopback, iniPortNumber);

            // Create a TCP/IP socket.  
            Socket listener = new Socket(AddressFamily.InterNetwork,
                SocketType.Stream, ProtocolType.Tcp);

            // Bind the socket to the local endpoint and listen for incoming connections.  
            try
            {
                listener.Bind(localEndPoint);
                listener.Listen(5);

                while (true)
                {
                    // Set the event to nonsignaled state.  
                    allDone.Reset();

                    // Start an asynchronous socket to listen for connections.  
                    Console.WriteLine("Waiting for a connection...");
                    listener.BeginAccept(
                        new AsyncCallback(AcceptCallback),
                        listener);

                    // Wait until a connection is made before continuing.  
                    allDone.WaitOne();
                }

            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                iRetErrorCode = gclFunc.ConvertToErrorCode(e);
            }

            return (iRetErrorCode);
        }

        public void AcceptCallback(IAsyncResult ar)
        {
            // Signal the main thread to continue.  
            allDone.Set();

            // Get the socket that handles the client request.  
            Socket listener = (Socket)ar.AsyncState;
            Socket handler = listener.EndAccept(ar);

            // Create the state object.  
            StateObject state = new StateObject();
            state.workSocket = handler;
            handler.BeginReceive(state.buffer, 0, StateObject.BufferSize, 0,
                new AsyncCallback(ReadCallback), state);
        }


        public void ReadCallback(IAsyncResult ar)
        {
            String stCmd = String.Empty;
            String stAck = String.Empty;

            // Retrieve the state object and the handler socket  
            // from the asynchronous state object.  
            StateObject state = (StateObject)ar.AsyncState;
            Socket handler = state.workSocket;

            try
            {

                // Read data from the client socket.   
                int bytesRead = handler.EndReceive(ar);

                if (bytesRead > 0)
                {
                    // There  might be more data, so store the data received so far.  
                    state.sb.Append(Encoding.GetEncoding("Shift_JIS").GetString(
                        state.buffer, 0, bytesRead));

                    // Check for end-of-file tag. If it is not there, read   
                    // more data.  
                    stCmd = state.sb.ToString();
                    while (stCmd.IndexOf("\r\n") > -1)
                    {
                        //Command operation
                        Command(stCmd, ref stAck);

                        // Send the ack back to the client.  
                        Send(handler, stAck);
                        state.sb.Remove(0, stCmd.IndexOf("\r\n") + 2);
                        stCmd = state.sb.ToString();
                    }

                    try
                    {
                        handler.BeginReceive(state.buffer, 0, StateObject.BufferSize, 0, new AsyncCallback(ReadCallback), state);
                    }
                    catch
                    {
                        // Notify client the closing
                        handler.Shutdown(SocketShutdown.Both);
                        handler.Close();
                    }
                }
                else if (bytesRead == 0)
                {
                    Console.WriteLine("Detect client shutdown the socket.");
                    // Notify client the closing
                    handler.Shutdown(SocketShutdown.Both);
                    handler.Close();
                }

            }
            catch
            {
                Console.WriteLine("Detect client shutdown the socket.");
                // Notify client the closing
                try
                {
                    handler.Shutdown(SocketShutdown.Both);
                }
                catch
                {
                }
                handler.Close();
            }
        }
        private static void Send(Socket handler, String data)
        {
            // Convert the string data to byte data using ASCII encoding.
            byte[] byteData = Encoding.ASCII.GetBytes(data);

            // Begin sending the data to the remote device.  
            handler.BeginSend(byteData, 0, byteData.Length, 0,
                new AsyncCallback(SendCallback), handler);
        }

        private static void SendCallback(IAsyncResult ar)
        {
            try
            {
                // Retrieve the socket from the state object.  
                Socket handler = (Socket)ar.AsyncState;

                // Complete sending the data to the remote device.  
                int bytesSent = handler.EndSend(ar);
                Console.WriteLine("Sent {0} bytes to client.", bytesSent);

            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
        }

        /// <summary>
        /// Method            : Command
        /// Description       : Command Procedure.
        /// Arguments         : instCmd - Command  Format: <CommandCode>" "<Parameter>+<Delimiter('\r','\n')>
        ///                     inAck   - Ack  Format: <ACK/NAK>" "<CommandCode>+<Delimiter('\r','\n')>
        /// Returns           : Error code
        /// </summary>
        private int Command(string instCmd, ref string inrefstAck)
        {
            int iRetCode = 0;
            int iByteSize, iByteSizeDelimiterCode;
            string strCmdCode = string.Empty;
            string strData = string.Empty;

            if (instCmd.Length < 6)
            {
                inrefstAck = "NAK FMT";
            }
            else
            {
                try
                {
                    strCmdCode = instCmd.Substring(0, 3);
                    iByteSizeDelimiterCode = instCmd.IndexOf("\r\n");
                    iByteSize = iByteSizeDelimiterCode;
                    if ((iByteSizeDelimiterCode == -1) || (iByteSize <= 4))
                    {
                        inrefstAck = "NAK FMT";
                    }
                    else
                    {
                        strData = instCmd.Substring(4, iByteSize - 4);

                        switch (strCmdCode)
                        {
                            case ("M01"): //Terminate system
                                gclFunc.SetEnableWatchdogSystem(false);
                                bool bWithOS = false;
                                if (strData != "0")
                                {
                                    bWithOS = true;
                                }
                                gclFunc.TerminateSystem(bWithOS);
                                inrefstAck = "ACK " + strCmdCode;
                                break;
                            case ("M02"): //Launch SW Update Manager
                                gclFunc.SetEnableWatchdogSystem(false);
                                if (gclFunc.Updater(strData, false))
                                {
                                    inrefstAck = "ACK " + strCmdCode;
                                    gclFunc.SetEnableUpDater(true);
                                }
                                else
                                {
                                    inrefstAck = "NAK " + strCmdCode + ",10,-1";
                                }
                                break;
                            case ("M03"): //Launch explorer
                                if (gclFunc.LaunchExplorer() < 0) {
                                    inrefstAck = "NAK " + strCmdCode + ",10,-1";
                                }
                                else {
                                    inrefstAck = "ACK " + strCmdCode;
                                }
                                break;
                            case ("M04"): //Launch module update
                                gclFunc.SetEnableWatchdogSystem(false);
                                if (gclFunc.Updater(strData, true))
                                {
                                    inrefstAck = "ACK " + strCmdCode;
                                    gclFunc.SetEnableUpDater(true);
                                }
                                else
                                {
                                    inrefstAck = "NAK " + strCmdCode + ",10,-1";
                                }
                                break;
                            default:
                                inrefstAck = "NAK HAD";
                                break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    iRetCode = gclFunc.ConvertToErrorCode(ex);
                    inrefstAck = "NAK FMT";
                }
            }

            inrefstAck = inrefstAck + "\r\n";

            return iRetCode;
        }
    }
}
