/*
 * Keeps two TCP connections to a printer interface. One carries text commands, each answered by
 * one ACK or NAK reply; the other carries length-prefixed print data, whose ACK lines arrive on
 * their own. Each public command method formats its arguments and sends them through SendCmd,
 * which checks the reply and splits out its values; the method then parses those values into the
 * matching Ack struct and turns any parse failure into -1. On the data side, partly received ACK
 * text waits in stDataAckRest and the last complete ACK in tLastDataAck. The sender and the ACK
 * reader both take objDataLock.
 */
using System;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace PrinterUser
{
    /// <summary>
    /// プリンタIFとの通信。コマンド用ソケット(PrtConst の P00～P18)と印字データ用ソケットを持つ。
    /// コマンドは "Pnn a,b,…" + CR LF (Shift_JIS)、返答は "ACK Pnn[,値…]" か "NAK Pnn,エラー番号"。
    /// コマンドの戻り値: 0 = ACK、負 = NAK のエラー番号、-1 = 通信エラー。
    /// </summary>
    public class SocketIF
    {
        #region パブリック構造データ
        // P03 解像度(コンボの並び 10, 20, 40, 80 dot/mm)
        public enum enPrtReso
        {
            /// <summary>
            /// The numeric value is what P03 sends, so enPrtReso40dot goes out as "2".
            /// </summary>
            enPrtReso10dot = 0,
            enPrtReso20dot,
            enPrtReso40dot,
            enPrtReso80dot
        }
        // P16 FPGA更新状態
        public enum enFPGAUpdateStatus
        {
            Idle = 0,       // IDLE
            ReadingFile,    // ファイル読み込み
            Flushing,       // データ格納
            Writing,        // 書き込み
            Verifying       // 照合
        }
        // 印字データ送信のACK
        public struct tDataSendAck
        {
            /// <summary>
            /// ReadPrintDataAck fills these fields from fields 1 to 5 of an "ACK DATA" line.
            /// </summary>
            public int iStatus;
            public uint uiFPGADataBufferFreeSapce;
            public uint uiAppBufferFreeSpace;
            public uint uiPaperLength;
            public byte ucFPGAStatus;
            /// <summary>
            /// The argument is unused; this constructor only sets every field to zero, and the
            /// other structs below follow the same form.
            /// </summary>
            public tDataSendAck(int a)
            {
                iStatus = 0;
                uiFPGADataBufferFreeSapce = 0;
                uiAppBufferFreeSpace = 0;
                uiPaperLength = 0;
                ucFPGAStatus = 0;
            }
        }
        // P02
        public struct tClearPrtContentsCmdArg
        {
            public bool bPaperLength;
            public bool bThermalHeadTempErr;
            public tClearPrtContentsCmdArg(int a)
            {
                bPaperLength = false;
                bThermalHeadTempErr = false;
            }
        }
        // P03
        public struct tSetChartParamsCmdAck
        {
            public double dDataRate;
            public tSetChartParamsCmdAck(int a)
            {
                dDataRate = 0;
            }
        }
        // P04
        public struct tReadBufferSizeCmdAck
        {
            public ulong ulFPGABufferSize;
            public ulong ulAppBufferSize;
            public ulong ulRemainSize;
            public tReadBufferSizeCmdAck(int a)
            {
                ulFPGABufferSize = 0;
                ulAppBufferSize = 0;
                ulRemainSize = 0;
            }
        }
        // P05
        public struct tPrtDataBuffParamCmdArg
        {
            public bool bDisableBufferredData;
            public tPrtDataBuffParamCmdArg(int a)
            {
                bDisableBufferredData = false;
            }
        }
        // P07
        public struct tSetChartSensorThCmdArg
        {
            public double dPaperNonExistTh;
            public double dPaperExistTh;
            public tSetChartSensorThCmdArg(int a)
            {
                dPaperNonExistTh = 0;
                dPaperExistTh = 0;
            }
        }
        // P09
        public struct tSetPrtParamtersCmdArg
        {
            public bool bHBlackLWhite;
            public bool bHighlighting;
            public bool bHorizontalHeatCtrl;
            public bool bMaskProcess8bit;
            public tSetPrtParamtersCmdArg(int a)
            {
                bHBlackLWhite = false;
                bHighlighting = false;
                bHorizontalHeatCtrl = false;
                bMaskProcess8bit = false;
            }
        }
        // P10
        public struct tDetectPtrCmdAck
        {
            public int iPrtNumber;
            public string[] sSerialNumber;
            public string[] sDevID;
            /// <summary>
            /// Both arrays get uiNumberOfMaxDev entries. A value made without this constructor has
            /// null arrays, and DetectPtrCmd then returns -1 as soon as a printer is reported.
            /// </summary>
            public tDetectPtrCmdAck(int a)
            {
                iPrtNumber = 0;
                sSerialNumber = new string[PrtConst.uiNumberOfMaxDev];
                sDevID = new string[PrtConst.uiNumberOfMaxDev];
            }
        }
        // P11
        public struct tReadPrtStatusCmdAck
        {
            public ushort usStatus;
            public uint uiPaperLength;
            public uint uiBufferFreeSize;
            public tReadPrtStatusCmdAck(int a)
            {
                usStatus = 0;
                uiPaperLength = 0;
                uiBufferFreeSize = 0;
            }
        }
        // P12
        public struct tReadFPGADateCmdAck
        {
            public uint uiDate;
            public tReadFPGADateCmdAck(int a)
            {
                uiDate = 0;
            }
        }
        // P13
        public struct tReadPrtSensorCmdAck
        {
            public double dThermalHeadTemp;
            public double dChartSensor;
            public tReadPrtSensorCmdAck(int a)
            {
                dThermalHeadTemp = 0;
                dChartSensor = 0;
            }
        }
        // P15
        public struct tDriveFPGAUpdateCmdAck
        {
            public uint uiID;
            public tDriveFPGAUpdateCmdAck(int a)
            {
                uiID = 0;
            }
        }
        // P16
        public struct tReadFPGAUpdateStatusCmdAck
        {
            public uint uiID;
            public uint uiStatus;
            public tReadFPGAUpdateStatusCmdAck(int a)
            {
                uiID = 0;
                uiStatus = 0;
            }
        }
        // P17
        public struct tReadFPGAVersionCmdAck
        {
            public uint uiSupportedMajorNumber;
            public uint uiPrinterMajorNumber;
            public uint uiPrinterMinerNumber;
            public uint uiPrinterRevisionNumber;
            public tReadFPGAVersionCmdAck(int a)
            {
                uiSupportedMajorNumber = 0;
                uiPrinterMajorNumber = 0;
                uiPrinterMinerNumber = 0;
                uiPrinterRevisionNumber = 0;
            }
        }
        #endregion パブリック構造データ

        private TcpClient clCmdClient;
        private NetworkStream clCmdStream;
        private TcpClient clDataClient;
        private NetworkStream clDataStream;
        /// <summary>
        /// Connect applies this value as both the read and the write timeout of each stream, so a
        /// blocking Read or Write throws once it runs out.
        /// </summary>
        private int iSocketWaitTime = 10000;   //[ms]
        // 印字データは30ms周期のタイマーから再入で送られるため、送信とACK読み出しを排他する
        private object objDataLock = new object();
        // 受信済みで行末(CR LF)が未着のデータACK
        private string stDataAckRest = "";
        // 最後に読めたデータACK(新しいACKが未着のときに返す)
        private tDataSendAck tLastDataAck = new tDataSendAck(0);

        #region 通信IF
        public bool ConnectToCmdSocket(string instIPAddress, string instPort, ref string inrefstErrorMes)
        {
            // Opens the command connection; SendCmd later writes to and reads from clCmdStream.
            return Connect(instIPAddress, instPort, ref clCmdClient, ref clCmdStream, ref inrefstErrorMes);
        }
        public bool ConnectToDataSocket(string instIPAddress, string instPort, ref string inrefstErrorMes)
        {
            // Drops pending ACK text from an earlier data connection so it cannot merge with the
            // new connection's replies.
            stDataAckRest = "";
            return Connect(instIPAddress, instPort, ref clDataClient, ref clDataStream, ref inrefstErrorMes);
        }
        public void DisConnectFromCmdSocket()
        {
            DisConnect(ref clCmdClient);
        }
        public void DisConnectFromDataSocket()
        {
            // Closing does not clear stDataAckRest; the next ConnectToDataSocket does that.
            DisConnect(ref clDataClient);
        }
        public bool CmdSocketIsConnected()
        {
            return IsConnected(clCmdClient);
        }
        public bool DataSocketIsConnected()
        {
            return IsConnected(clDataClient);
        }
        public int LocalEndPointOfCmdSocket(ref int inrefiPort, ref string inrefstIP)
        {
            return LocalEndPoint(clCmdClient, ref inrefiPort, ref inrefstIP);
        }
        public int LocalEndPointOfDataSocket(ref int inrefiPort, ref string inrefstIP)
        {
            return LocalEndPoint(clDataClient, ref inrefiPort, ref inrefstIP);
        }

        /// <summary>
        /// Parses the port, opens the TCP connection and sets the timeouts. Any failure, including
        /// port text that is not a number, returns false with the exception text in
        /// inrefstErrorMes.
        /// </summary>
        private bool Connect(string instIPAddress, string instPort, ref TcpClient inrefclClient, ref NetworkStream inrefclStream, ref string inrefstErrorMes)
        {
            try
            {
                inrefclClient = new TcpClient(instIPAddress, Int32.Parse(instPort));
                inrefclStream = inrefclClient.GetStream();
                inrefclStream.ReadTimeout = iSocketWaitTime;
                inrefclStream.WriteTimeout = iSocketWaitTime;
            }
            catch (Exception e)
            {
                inrefstErrorMes = e.ToString();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Closes the client and sets the field to null, so IsConnected reports false afterwards;
        /// the stream field is not touched.
        /// </summary>
        private void DisConnect(ref TcpClient inrefclClient)
        {
            if (inrefclClient != null)
            {
                inrefclClient.Close();
            }
            inrefclClient = null;
        }
        /// <summary>
        /// Connected reflects the state as of the last socket operation, so a peer that has gone
        /// can still show as connected until a read or write fails.
        /// </summary>
        private bool IsConnected(TcpClient inclClient)
        {
            if ((inclClient == null) || (inclClient.Connected == false))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Fills the port and IP text of the local side and returns 0. When not connected, it
        /// returns -1 and leaves both unchanged.
        /// </summary>
        private int LocalEndPoint(TcpClient inclClient, ref int inrefiPort, ref string inrefstIP)
        {
            if (false == IsConnected(inclClient))
            {
                return -1;
            }
            IPEndPoint clEndPoint = (IPEndPoint)inclClient.Client.LocalEndPoint;
            inrefiPort = clEndPoint.Port;
            inrefstIP = clEndPoint.Address.ToString();
            return 0;
        }

        /// <summary>
        /// コマンド送信。返答を1回(最大1024バイト、10秒)読み、ACK の値をカンマで分けて返す。
        /// 戻り値: 0 = ACK、負 = NAK のエラー番号、-1 = 通信エラーか返答の値が iniValueCount 個に足りない。
        /// </summary>
        private int SendCmd(string instCmd, string instArgs, ref string[] inrefstValues, int iniValueCount)
        {
            byte[] bRx = new byte[1024];
            string stAck;
            int iRet;
            // Nothing is sent without a command connection.
            if (false == CmdSocketIsConnected())
            {
                return -1;
            }
            try
            {
                // Command and arguments are joined by a space, so "P11" with empty arguments goes
                // out as "P11 " plus CR LF.
                byte[] bTx = Encoding.GetEncoding("Shift_JIS").GetBytes(instCmd + " " + instArgs + "\r\n");
                clCmdStream.Write(bTx, 0, bTx.Length);
                // Zero bytes means the peer closed the connection; a timeout throws and ends in
                // the catch.
                if (0 >= (iRet = clCmdStream.Read(bRx, 0, bRx.Length)))
                {
                    return -1;
                }
                // The reply is decoded as ASCII, and trailing CR and LF are removed.
                stAck = Encoding.ASCII.GetString(bRx, 0, iRet).TrimEnd('\r', '\n');
                if (stAck.StartsWith("NAK " + instCmd + ","))
                {
                    // Offset 8 is the length of "NAK " plus a three-character command and its
                    // comma, so "NAK P11,-5" returns -5. A number that does not parse ends in the
                    // catch with -1.
                    return Int32.Parse(stAck.Substring(8));
                }
                // Cleared before the ACK check, so a bare "ACK Pnn" yields no values.
                inrefstValues = new string[0];
                if (stAck.StartsWith("ACK " + instCmd + ","))
                {
                    // "ACK P11,3,120,4096" gives the values "3", "120" and "4096".
                    inrefstValues = stAck.Substring(8).Split(',');
                }
                else if (stAck != "ACK " + instCmd)
                {
                    // Any other reply, such as the ACK of a different command, counts as a
                    // communication error.
                    return -1;
                }
            }
            catch
            {
                return -1;  // タイムアウトなど
            }
            // An ACK with fewer values than the caller needs also returns -1. ReadPrtStatusCmd
            // needs 3, so "ACK P11,3,120" fails; extra values are ignored.
            return (inrefstValues.Length < iniValueCount) ? -1 : 0;
        }
        private static string Flag(bool inb)
        {
            // true becomes "1" and false becomes "0".
            return Convert.ToInt32(inb).ToString();
        }
        private static double Dbl(string inst)
        {
            // Invariant culture makes "12.5" parse the same under any system locale.
            return Double.Parse(inst, CultureInfo.InvariantCulture);
        }
        #endregion 通信IF

        #region コマンド
        public int AssociateDataSocketCmd(string instIP, string instPort)
        {
            string[] stValues = null;
            // Sends IP and port as two arguments; the ACK carries no values.
            return SendCmd(PrtConst.PRTCMD_ASSOCIATE_DATASOCKET, instIP + "," + instPort, ref stValues, 0);
        }
        public int OpenPrtCmd(bool inbOpen, string instSerialNumber)
        {
            string[] stValues = null;
            // The arguments are the open flag and then the serial number, e.g. "1," followed by
            // the serial.
            return SendCmd(PrtConst.PRTCMD_OPEN_PRT, Flag(inbOpen) + "," + instSerialNumber, ref stValues, 0);
        }
        public int ClearPrtContentsCmd(tClearPrtContentsCmdArg intArg)
        {
            string[] stValues = null;
            // Two flags: paper length first, then head temperature error.
            return SendCmd(PrtConst.PRTCMD_CLEAR_PRT_CONTENTS, Flag(intArg.bPaperLength) + "," + Flag(intArg.bThermalHeadTempErr), ref stValues, 0);
        }
        public int SetChartParamsCmd(enPrtReso inenReso, uint inuiSpeed, ref tSetChartParamsCmdAck inreftAck)
        {
            string[] stValues = null;
            // For 40 dot/mm at speed 100 the arguments are "2,100", and the ACK must carry the
            // data rate.
            int iRet = SendCmd(PrtConst.PRTCMD_SET_CHART_PARAMS, ((int)inenReso).ToString() + "," + inuiSpeed.ToString(), ref stValues, 1);
            try
            {
                if (0 == iRet)
                {
                    // A data rate that does not parse turns the result into -1.
                    inreftAck.dDataRate = Dbl(stValues[0]);
                }
            }
            catch
            {
                iRet = -1;
            }
            return iRet;
        }
        public int ReadBufferSizeCmd(ref tReadBufferSizeCmdAck inreftAck)
        {
            string[] stValues = null;
            // Needs three values, in this order: FPGA buffer size, app buffer size and remaining
            // size.
            int iRet = SendCmd(PrtConst.PRTCMD_GET_PRTDATABUFF_SIZE, "", ref stValues, 3);
            try
            {
                if (0 == iRet)
                {
                    inreftAck.ulFPGABufferSize = UInt64.Parse(stValues[0]);
                    inreftAck.ulAppBufferSize = UInt64.Parse(stValues[1]);
                    inreftAck.ulRemainSize = UInt64.Parse(stValues[2]);
                }
            }
            catch
            {
                iRet = -1;
            }
            return iRet;
        }
        public int SetPrtDataBuffParamCmd(tPrtDataBuffParamCmdArg intArg)
        {
            string[] stValues = null;
            // A single flag, "1" or "0".
            return SendCmd(PrtConst.PRTCMD_SET_PRTDATABUFF_PARAMS, Flag(intArg.bDisableBufferredData), ref stValues, 0);
        }
        public int DriveRecCmd(bool inbDrive)
        {
            string[] stValues = null;
            return SendCmd(PrtConst.PRTCMD_DRIVE_REC, Flag(inbDrive), ref stValues, 0);
        }
        public int SetChartSensorThCmd(tSetChartSensorThCmdArg intArg)
        {
            string[] stValues = null;
            // Thresholds use invariant culture, so the decimal point is always '.' and cannot
            // clash with the ',' between arguments.
            return SendCmd(PrtConst.PRTCMD_SET_CHARTSENSORTH, intArg.dPaperNonExistTh.ToString(CultureInfo.InvariantCulture) + "," + intArg.dPaperExistTh.ToString(CultureInfo.InvariantCulture), ref stValues, 0);
        }
        public int SetThermalHeadTempThCmd(double indTh)
        {
            string[] stValues = null;
            // The threshold uses invariant culture, like the chart sensor thresholds.
            return SendCmd(PrtConst.PRTCMD_SET_THERMALHEARD_TEMP_TH, indTh.ToString(CultureInfo.InvariantCulture), ref stValues, 0);
        }
        public int SetPrtParamtersCmd(tSetPrtParamtersCmdArg intArg)
        {
            string[] stValues = null;
            // Four flags in a fixed order, for example "1,0,0,1".
            return SendCmd(PrtConst.PRTCMD_SET_PRT_PARAMS, Flag(intArg.bHBlackLWhite) + "," + Flag(intArg.bHighlighting) + "," +
                                                           Flag(intArg.bHorizontalHeatCtrl) + "," + Flag(intArg.bMaskProcess8bit), ref stValues, 0);
        }
        public int DetectPtrCmd(ref tDetectPtrCmdAck inreftAck)
        {
            string[] stValues = null;
            // Only the count is required; the pairs are read as far as the count says.
            int iRet = SendCmd(PrtConst.PRTCMD_DETECT_PRT, "", ref stValues, 1);
            try
            {
                // "台数,シリアル1,デバイスID1,…"
                if (0 == iRet)
                {
                    int iNumber = Int32.Parse(stValues[0]);
                    // "2,S1,D1,S2,D2" puts S1 and S2 at indexes 1 and 3, and D1 and D2 at 2 and 4.
                    // A count past the values received, or past uiNumberOfMaxDev, throws and
                    // returns -1 with iPrtNumber unchanged.
                    for (int i = 0; i < iNumber; i++)
                    {
                        inreftAck.sSerialNumber[i] = stValues[1 + 2 * i];
                        inreftAck.sDevID[i] = stValues[2 + 2 * i];
                    }
                    inreftAck.iPrtNumber = iNumber;
                }
            }
            catch
            {
                iRet = -1;
            }
            return iRet;
        }
        public int ReadPrtStatusCmd(ref tReadPrtStatusCmdAck inreftAck)
        {
            string[] stValues = null;
            int iRet = SendCmd(PrtConst.PRTCMD_READ_PRT_STATUS, "", ref stValues, 3);
            try
            {
                if (0 == iRet)
                {
                    // Status, paper length and free buffer size, in that order.
                    inreftAck.usStatus = UInt16.Parse(stValues[0]);
                    inreftAck.uiPaperLength = UInt32.Parse(stValues[1]);
                    inreftAck.uiBufferFreeSize = UInt32.Parse(stValues[2]);
                }
            }
            catch
            {
                iRet = -1;
            }
            return iRet;
        }
        public int ReadFPGADateCmd(ref tReadFPGADateCmdAck inreftAck)
        {
            string[] stValues = null;
            int iRet = SendCmd(PrtConst.PRTCMD_READ_FPGA_DATE, "", ref stValues, 1);
            try
            {
                if (0 == iRet)
                {
                    // The FPGA date comes back as one unsigned number.
                    inreftAck.uiDate = UInt32.Parse(stValues[0]);
                }
            }
            catch
            {
                iRet = -1;
            }
            return iRet;
        }
        public int ReadPrtSensorCmd(ref tReadPrtSensorCmdAck inreftAck)
        {
            string[] stValues = null;
            int iRet = SendCmd(PrtConst.PRTCMD_READ_PRT_SENSOR, "", ref stValues, 2);
            try
            {
                if (0 == iRet)
                {
                    // Head temperature, then chart sensor, both parsed with invariant culture.
                    inreftAck.dThermalHeadTemp = Dbl(stValues[0]);
                    inreftAck.dChartSensor = Dbl(stValues[1]);
                }
            }
            catch
            {
                iRet = -1;
            }
            return iRet;
        }
        public int AdjustStrobCmd(short insAdjust)
        {
            string[] stValues = null;
            // The signed adjustment is sent as decimal text, for example "-3".
            return SendCmd(PrtConst.PRTCMD_ADJUST_STROBE, insAdjust.ToString(), ref stValues, 0);
        }
        public int FPGAUpdateCmd(string instPath, ref tDriveFPGAUpdateCmdAck inreftAck)
        {
            string[] stValues = null;
            // The path forms the whole argument string and is encoded as Shift_JIS with the
            // command; the ACK must carry an ID.
            int iRet = SendCmd(PrtConst.PRTCMD_UPDATE_FPGA, instPath, ref stValues, 1);
            try
            {
                if (0 == iRet)
                {
                    inreftAck.uiID = UInt32.Parse(stValues[0]);
                }
            }
            catch
            {
                iRet = -1;
            }
            return iRet;
        }
        public int ReadFPGAUpdateStatusCmd(ref tReadFPGAUpdateStatusCmdAck inreftAck)
        {
            string[] stValues = null;
            // The ID, then the status value, in that order.
            int iRet = SendCmd(PrtConst.PRTCMD_READ_FPGA_UPDATE_STATUS, "", ref stValues, 2);
            try
            {
                if (0 == iRet)
                {
                    inreftAck.uiID = UInt32.Parse(stValues[0]);
                    inreftAck.uiStatus = UInt32.Parse(stValues[1]);
                }
            }
            catch
            {
                iRet = -1;
            }
            return iRet;
        }
        public int ReadFPGAVersionCmd(ref tReadFPGAVersionCmdAck inreftAck)
        {
            string[] stValues = null;
            // Needs four values: supported major, printer major, minor and revision.
            int iRet = SendCmd(PrtConst.PRTCMD_READ_FPGA_VERSION, "", ref stValues, 4);
            try
            {
                if (0 == iRet)
                {
                    inreftAck.uiSupportedMajorNumber = UInt32.Parse(stValues[0]);
                    inreftAck.uiPrinterMajorNumber = UInt32.Parse(stValues[1]);
                    inreftAck.uiPrinterMinerNumber = UInt32.Parse(stValues[2]);
                    inreftAck.uiPrinterRevisionNumber = UInt32.Parse(stValues[3]);
                }
            }
            catch
            {
                iRet = -1;
            }
            return iRet;
        }
        public int ForceCloseCmd()
        {
            string[] stValues = null;
            // Takes no arguments and expects no values.
            return SendCmd(PrtConst.PRTCMD_FORCE_CLOSE, "", ref stValues, 0);
        }
        #endregion コマンド

        #region 印字データ
        /// <summary>
        /// 印字データ送信: 4バイト(リトルエンディアン)のバイト数、続けてデータ。
        /// 戻り値: 0 = 成功、-1 = 通信エラー
        /// </summary>
        public int SendPrintDataCmd(byte[] inbData, uint inuiSize)
        {
            // The frame is a 4-byte length followed by the data.
            byte[] bTx = new byte[4 + inuiSize];
            // The length bytes go lowest first, so 300 bytes (0x12C) give 2C 01 00 00.
            bTx[0] = (byte)inuiSize;
            bTx[1] = (byte)(inuiSize >> 8);
            bTx[2] = (byte)(inuiSize >> 16);
            bTx[3] = (byte)(inuiSize >> 24);
            // Copies exactly inuiSize bytes from the start of inbData.
            Array.Copy(inbData, 0, bTx, 4, inuiSize);
            lock (objDataLock)
            {
                try
                {
                    // A failed write returns -1, and so does a write with no data connection.
                    clDataStream.Write(bTx, 0, bTx.Length);
                }
                catch
                {
                    return -1;
                }
            }
            return 0;
        }
        /// <summary>
        /// 印字データのACKを1件読む。送信周期を止めないよう、届いている分だけを読んで待たない。
        /// "ACK DATA,iStatus,FPGA空き,App空き,紙送り長,ステータス"
        /// 戻り値: 0 = 読めた、-1 = 未着か通信エラー(inreftAckには最後に読めたACKを返す)
        /// </summary>
        public int ReadPrintDataAck(ref tDataSendAck inreftAck)
        {
            byte[] bRx = new byte[1024];
            string[] stValues;
            int iEnd;
            lock (objDataLock)
            {
                // The previous ACK is handed out first, so every -1 path leaves the caller holding
                // it.
                inreftAck = tLastDataAck;
                try
                {
                    // Appends everything that has already arrived; a piece without CR LF waits in
                    // stDataAckRest for a later call.
                    while (clDataStream.DataAvailable)
                    {
                        stDataAckRest += Encoding.ASCII.GetString(bRx, 0, clDataStream.Read(bRx, 0, bRx.Length));
                    }
                    // No complete line has arrived yet.
                    if (0 > (iEnd = stDataAckRest.IndexOf("\r\n")))
                    {
                        return -1;
                    }
                    // One line is taken per call; any further complete lines wait in
                    // stDataAckRest.
                    stValues = stDataAckRest.Substring(0, iEnd).Split(',');
                    stDataAckRest = stDataAckRest.Substring(iEnd + 2);
                    // A line that is not an ACK DATA line, or has fewer than six fields, is
                    // consumed and dropped. For example, "ACK DATA,0,1024,2048,300,1" gives status
                    // 0, FPGA free 1024, app free 2048, paper length 300 and FPGA status 1.
                    if ((stValues[0] != "ACK DATA") || (6 > stValues.Length))
                    {
                        return -1;
                    }
                    inreftAck.iStatus = Int32.Parse(stValues[1]);
                    inreftAck.uiFPGADataBufferFreeSapce = UInt32.Parse(stValues[2]);
                    inreftAck.uiAppBufferFreeSpace = UInt32.Parse(stValues[3]);
                    inreftAck.uiPaperLength = UInt32.Parse(stValues[4]);
                    inreftAck.ucFPGAStatus = Byte.Parse(stValues[5]);
                    // Stored only when all five fields parsed; a parse failure returns -1 and
                    // keeps the older value here.
                    tLastDataAck = inreftAck;
                }
                catch
                {
                    return -1;
                }
            }
            return 0;
        }
        #endregion 印字データ
    }
}
