/*
 * A WinForms test panel that drives a printer through one SocketIF object. Each button or checkbox
 * handler fills an argument or ack struct, calls one SocketIF command, and shows the reply; a
 * negative return goes to txtCmdErrorNumber and the control turns red. Checking Write resets the
 * run counters and starts two timers. The System.Timers.Timer calls TxDataTask on a pool thread,
 * which sizes each chunk from the byte rate and the measured time since the last step, reads the
 * last data ack and sends bytes from a file or a counting pattern. The 500 ms form timer calls
 * DispInfoTask, which shows the fields TxDataTask wrote; the FreqWrite timer toggles Write until
 * TxDataTask flags an error.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace PrinterUser
{
    public partial class RAPrtUser : Form
    {
        /// <summary>
        /// bErrorDetect is set by TxDataTask on a pool thread and read by tmrFreqWrite_Tick on the
        /// UI thread, which stops the periodic on/off cycle when it sees true.
        /// </summary>
        private RAPrtFreqWrite_t tFreqWrite = new RAPrtFreqWrite_t(0);
        /// <summary>
        /// Statistics and the last ack for one Write run. TxDataTask writes it under gTxStepLock,
        /// and DispInfoTask reads it on the UI thread without taking that lock.
        /// </summary>
        private RAPrtDebugParam_t tRAPrtDebug = new RAPrtDebugParam_t(0);
        /// <summary>
        /// Rate state for streaming: the ring buffer size read at Open, the byte rate captured when
        /// Write starts, and a carry for fractional bytes between steps.
        /// </summary>
        private RAPrtPrtData_t tRAPrtPrtData = new RAPrtPrtData_t(0);
        /// <summary>
        /// One instance serves the command socket and the data socket, and every command handler
        /// and TxDataTask share it.
        /// </summary>
        private SocketIF clSocketIF;
        /// <summary>
        /// Number of sends in the current run, reset when Write starts. Zero means no data has been
        /// sent yet, so TxDataTask skips the ack read; above 1 it also updates the debug
        /// statistics.
        /// </summary>
        private ulong gulTxCounter;
        /// <summary>
        /// Source of the counting test pattern when no file is loaded. Only the low 8 bits of each
        /// value go out. Starting Write does not reset it, so the pattern continues from the
        /// previous run.
        /// </summary>
        private ulong gulTxDataSizeCounter;
        /// <summary>
        /// Byte offset into the data file for the next read. It is reset when Write starts, so each
        /// run begins at the start of the file.
        /// </summary>
        private ulong gulTotalReadoutDataSize;
        /// <summary>
        /// Bytes handed to SendPrintDataCmd in this run. It is shown as Total size.
        /// </summary>
        private ulong gulTotalTxSize;
        /// <summary>
        /// Restarted at every step, so ElapsedMilliSec gives the time since the previous step in
        /// milliseconds.
        /// </summary>
        private TimeCountByPerformanceCounter clTimeMeaseure;
        /// <summary>
        /// Step timer for TxDataTask. Its Interval in milliseconds comes from txtPrtDataInterval
        /// when Write starts.
        /// </summary>
        private System.Timers.Timer tmrHiresoTimer;
        // Held by the elapsed handler while a step runs, so steps never overlap.
        private readonly object gTxStepLock = new object();
        // The data file path taken on the UI thread when writing starts.
        private string gstPrtDataFilePath = "";
        /// <summary>
        /// Set once a data file is picked. Nothing here clears it, so after the first pick every
        /// run reads from the file path captured when Write starts, not from the pattern.
        /// </summary>
        private bool bIsLoadBinfile = false;

        private struct RAPrtFreqWrite_t
        {
            public bool bErrorDetect;            // 異常検出すると true.
            /// <summary>
            /// Counts how many times the FreqWrite cycle has turned Write on. It is reset when
            /// FreqWrite starts.
            /// </summary>
            public uint uiCounter;
            /// <summary>
            /// A struct here cannot declare a parameterless constructor that sets fields, so an
            /// ignored int parameter gives one. Every field is set explicitly.
            /// </summary>
            public RAPrtFreqWrite_t(int a)
            {
                bErrorDetect = false;
                uiCounter = 0;
            }
        }
        /// <summary>
        /// Results gathered over one Write run. It is reset when Write starts, except the message
        /// and ack.
        /// </summary>
        private struct RAPrtDebugParam_t
        {
            /// <summary>
            /// Largest time between steps in microseconds: the elapsed milliseconds times 1000. For
            /// example, 31.2345 ms is stored as 31234.
            /// </summary>
            public uint uiMaxStepInterval;
            public uint uiMaxFreeSpaceInRingbuffer;
            public uint uiMinFreeSpaceInRingbuffer;
            /// <summary>
            /// Text of the last exception caught in TxDataTask. It stays until another exception
            /// replaces it.
            /// </summary>
            public string stMsg;
            /// <summary>
            /// Copy of the most recent data ack, which DispInfoTask decodes for display.
            /// </summary>
            public SocketIF.tDataSendAck tDataAck;
            public RAPrtDebugParam_t(int a)
            {
                uiMaxStepInterval = 0;
                uiMaxFreeSpaceInRingbuffer = 0;
                // The minimum starts at UInt32.MaxValue and the maximum at 0, so the first free
                // space observed replaces both.
                uiMinFreeSpaceInRingbuffer = UInt32.MaxValue;
                stMsg = "";
                tDataAck = new SocketIF.tDataSendAck(0);
            }
        }
        private struct RAPrtPrtData_t
        {
            /// <summary>
            /// App ring buffer size in bytes, read after Open. It is 0 if that read failed, and
            /// then the top-up to 216 bytes in TxDataTask never applies because that check needs
            /// the size to exceed the reported free space.
            /// </summary>
            public uint uiRingBufferSize;
            public uint uiKeepDataSizeInBuffer;
            /// <summary>
            /// Print data rate in bytes per second, taken from txtPrtDataRate when Write starts.
            /// </summary>
            public uint uiTxRate;
            /// <summary>
            /// Carry in thousandths of a byte: the part of rate × milliseconds that a step's
            /// division by 1000 dropped.
            /// </summary>
            public uint uiAccumeDataSize;
            public RAPrtPrtData_t(int a)
            {
                uiRingBufferSize = 0;
                uiKeepDataSizeInBuffer = 0;
                uiTxRate = 0;
                uiAccumeDataSize = 0;
            }
        }
        public RAPrtUser()
        {
            InitializeComponent();
            clTimeMeaseure = new TimeCountByPerformanceCounter();
            clSocketIF = new SocketIF();
            // The drop-down lists start on a selection so that later SelectedIndex reads are never
            // -1. Resolution starts at the second item, "20dot/mm", and btnSetChartParameters
            // casts the index straight to enPrtReso, so the item order must match that enum.
            cmbPrtParamWhiteBackSet.SelectedIndex = 0;
            cmbRecStatus.SelectedIndex = 0;
            cmbHeadPlatenStatus.SelectedIndex = 0;
            cmbPrtResolution.SelectedIndex = 1;
            // LightBlue means a status bit is clear, and red means it is set. These are the same
            // colours btnReadPrtStatus uses.
            txtMtrDrvErr.BackColor = Color.LightBlue;
            txtDataBufferUnderflowErr.BackColor = Color.LightBlue;
            txtDataBufferOverflowErr.BackColor = Color.LightBlue;
            txtCmdErr.BackColor = Color.LightBlue;
            txtChartPaperStatus.BackColor = Color.LightBlue;
            txtThermalheadTempStatus.BackColor = Color.LightBlue;
            tmrHiresoTimer = new System.Timers.Timer();
            // The handler is attached once here. chkTxPrtData_CheckedChanged starts and stops the
            // timer.
            tmrHiresoTimer.Elapsed += new System.Timers.ElapsedEventHandler(tmrHiResoTimer_Event);
        }
        /// <summary>
        /// Returns true when the connect call succeeds, even if the local endpoint lookup then
        /// fails; in that case the status box keeps its previous text and colour.
        /// </summary>
        private bool ConnectToCmdTarget()
        {
            bool bRet = true;
            // Shown as-is if ConnectToCmdSocket reports failure without replacing the text.
            string stErrCode = "Socket Error";
            int iPort = 0;
            if (true == clSocketIF.ConnectToCmdSocket(txtCmdServerIPAdder.Text, txtCmdServerPortNumber.Text, ref stErrCode))
            {
                string stIP = "";
                if (0 <= clSocketIF.LocalEndPointOfCmdSocket(ref iPort, ref stIP))
                {
                    txtCmdSocketStatus.BackColor = Color.LightBlue;
                    txtCmdSocketStatus.Text = "Connected Local Port:" + iPort.ToString() + " IP:" + stIP;
                }
            }
            else
            {
                txtCmdSocketStatus.BackColor = Color.Red;
                txtCmdSocketStatus.Text = stErrCode;
                bRet = false;
            }
            return bRet;
        }
        /// <summary>
        /// Resets the status box to white "Disconnect". TheConnect button's click handler calls
        /// this when the socket is already connected.
        /// </summary>
        private void DisconnectFromCmdTarget()
        {
            clSocketIF.DisConnectFromCmdSocket();
            txtCmdSocketStatus.BackColor = Color.White;
            txtCmdSocketStatus.Text = "Disconnect";
        }
        /// <summary>
        /// Works like the command connect. On success it also copies the data socket's local IP and
        /// port into the Associate fields, so btnAssociateDataSocket sends this socket's own local
        /// endpoint.
        /// </summary>
        private bool ConnectToDataTarget()
        {
            bool bRet = true;
            string stErrCode = "Socket Error";
            int iPort = 0;
            if (true == clSocketIF.ConnectToDataSocket(txtDataServerIPAdder.Text, txtDataServerPortNumber.Text, ref stErrCode))
            {
                string stIP = "";
                if (0 <= clSocketIF.LocalEndPointOfDataSocket(ref iPort, ref stIP))
                {
                    txtDataSocketStatus.BackColor = Color.LightBlue;
                    txtDataSocketStatus.Text = "Connected Local Port:" + iPort.ToString() + " IP:" + stIP;
                    txtAssociateDataSocketIP.Text = stIP;
                    txtAssociateDataSocketPort.Text = iPort.ToString();
                }
            }
            else
            {
                txtDataSocketStatus.BackColor = Color.Red;
                txtDataSocketStatus.Text = stErrCode;
                bRet = false;
            }
            return bRet;
        }
        private void DisconnectFromDataTarget()
        {
            clSocketIF.DisConnectFromDataSocket();
            txtDataSocketStatus.BackColor = Color.White;
            txtDataSocketStatus.Text = "Disconnect";
        }

        /// <summary>
        /// Lists the printers reported by DetectPtrCmd. The Connect button turns red if the command
        /// socket is down, but the command is still attempted, and a negative return leaves the
        /// previous list in place.
        /// </summary>
        private void btnDetectPrt_Click(object sender, EventArgs e)
        {
            SocketIF.tDetectPtrCmdAck tAck = new SocketIF.tDetectPtrCmdAck(0);
            if (false == clSocketIF.CmdSocketIsConnected())
            {
                btnConnectToCmdServer.BackColor = Color.Red;
            }
            int iRet;
            if (0 > (iRet = clSocketIF.DetectPtrCmd(ref tAck)))
            {
                btnDetectPrt.BackColor = Color.Red;
                txtCmdErrorNumber.Text = iRet.ToString();
                return;
            }
            // The list is cleared only after a successful reply, so a failed detect keeps the old
            // entries selectable.
            lsbSerialNumbers.Items.Clear();
            txtPrtNumber.Text = tAck.iPrtNumber.ToString();
            for (int i = 0; i < tAck.iPrtNumber; i++)
                lsbSerialNumbers.Items.Add("Serial=" + tAck.sSerialNumber[i] + ", DevID=" + tAck.sDevID[i]);
            btnDetectPrt.BackColor = SystemColors.Control;
        }

        /// <summary>
        /// Takes the text between "Serial=" and ", DevID=". For "Serial=AB12, DevID=3", index1 is
        /// 0+7=7 and index2 is 11, so Substring(7, 4) gives "AB12". With an empty selection, index1
        /// is -1+7=6 and index2 is -1; the negative length throws, and the exception text lands in
        /// the target box.
        /// </summary>
        private void lsbSerialNumbers_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index1 = 0;
            int index2 = 0;
            string searchString = lsbSerialNumbers.Text;
            try
            {
                index1 = searchString.IndexOf("Serial=") + "Serial=".Length;
                index2 = searchString.IndexOf(", DevID=");
                txtTargetSerialNumber.Text = searchString.Substring(index1, index2 - index1);
            }
            catch(Exception err)
            {
                txtTargetSerialNumber.Text = err.ToString();
            }
            
        }

        private void btnFPGAFile_Click(object sender, EventArgs e)
        {
            //  OpenFileDialogクラスのインスタンスを作成
            OpenFileDialog openFileDialog = new OpenFileDialog();

            //  はじめのファイル名を指定する
            //  はじめに「ファイル名」で表示される文字列を指定する
            openFileDialog.FileName = "FPGAFile.rpd";
            //  [ファイルの種類] ボックスの文字列を設定する
            //  すべてのファイルが表示されるように設定する
            openFileDialog.Filter = "rpdファイル(*.rpd)|*.rpd;|すべてのファイル(*.*)|*.*";
            //  [ファイルの種類] ボックスの最初に表示される文字列を指定する
            //  指定しないと文字列の一番目が表示される
            openFileDialog.FilterIndex = 1;
            //  ダイアログボックスのタイトルを指定する
            openFileDialog.Title = "開くファイルを選択してください";
            //  ダイアログボックスを閉じる前に現在のディレクトリを復元するようにする
            openFileDialog.RestoreDirectory = true;

            //  ダイアログを表示する
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                //  OKボタンがクリックされたとき
                //  選択されたファイル名をテキストボックスに表示する
                txtFPGAFilePath.Text = openFileDialog.FileName;
            }
        }

        /// <summary>
        /// Sends the path text typed or picked above, not the file contents, to FPGAUpdateCmd. The
        /// returned ID is the same one btnReadFPGAUpdateStatus prints in its progress text.
        /// </summary>
        private void btnFPGAUpdate_Click(object sender, EventArgs e)
        {
            btnFPGAUpdateCmd.BackColor = SystemColors.Control;
            int iRet = 0;
            SocketIF.tDriveFPGAUpdateCmdAck tAck = new SocketIF.tDriveFPGAUpdateCmdAck(0);
            if ( 0 > (iRet = clSocketIF.FPGAUpdateCmd(txtFPGAFilePath.Text, ref tAck)) )
            {
                txtCmdErrorNumber.Text = iRet.ToString();
                btnFPGAUpdateCmd.BackColor = Color.Red;
                return;
            }
            txtFPGAUpdateID.Text = tAck.uiID.ToString();
        }
        /// <summary>
        /// Opens the printer with the chosen serial number, then reads buffer sizes to set
        /// uiRingBufferSize for TxDataTask.
        /// </summary>
        private void btnPrtOpen_Click(object sender, EventArgs e)
        {
            int iRet = 0;
            txtPrtOpenStatus.BackColor = SystemColors.Control;
            if (0 > (iRet = clSocketIF.OpenPrtCmd(true, txtTargetSerialNumber.Text)))
            {
                txtPrtOpenStatus.BackColor = Color.Red;
                txtPrtOpenStatus.Text = "Error number is " + iRet.ToString();
                txtCmdErrorNumber.Text = iRet.ToString();
            }
            else
            {
                txtPrtOpenStatus.Text = "Success to open";
            }

            // This read runs even when the open failed. A failed read sets the ring size to 0,
            // which turns off the refill floor in TxDataTask.
            SocketIF.tReadBufferSizeCmdAck tAck = new SocketIF.tReadBufferSizeCmdAck(0);
            if (0 > (iRet = clSocketIF.ReadBufferSizeCmd(ref tAck)))
            {
                tRAPrtPrtData.uiRingBufferSize = 0;
            }
            else
            {
                // ulAppBufferSize is narrowed to uint; in the default unchecked context only its
                // low 32 bits are kept.
                tRAPrtPrtData.uiRingBufferSize = (uint)tAck.ulAppBufferSize;
            }
        }

        /// <summary>
        /// Acts as a toggle: a click on a connected socket disconnects it, and a click on a
        /// disconnected one connects it. The button is red only after a failed connect.
        /// </summary>
        private void btnConnectToCmdServer_Click(object sender, EventArgs e)
        {
            btnConnectToCmdServer.BackColor = SystemColors.Control;
            if (true == clSocketIF.CmdSocketIsConnected())
            {
                DisconnectFromCmdTarget();
                return;
            }
            if (false == ConnectToCmdTarget())
                btnConnectToCmdServer.BackColor = Color.Red;
        }

        private void btnConnectToDataServer_Click(object sender, EventArgs e)
        {
            btnConnectToDataServer.BackColor = SystemColors.Control;
            if (true == clSocketIF.DataSocketIsConnected())
            {
                DisconnectFromDataTarget();
                return;
            }
            if (false == ConnectToDataTarget())
                btnConnectToDataServer.BackColor = Color.Red;
        }

        private void btnPrtDataFilePath_Click(object sender, EventArgs e)
        {
            //  OpenFileDialogクラスのインスタンスを作成
            OpenFileDialog openFileDialog = new OpenFileDialog();

            //  はじめのファイル名を指定する
            //  はじめに「ファイル名」で表示される文字列を指定する
            openFileDialog.FileName = "default.bin";
            //  [ファイルの種類] ボックスの文字列を設定する
            //  すべてのファイルが表示されるように設定する
            openFileDialog.Filter = "binファイル(*.bin)|*.bin;|すべてのファイル(*.*)|*.*";
            //  [ファイルの種類] ボックスの最初に表示される文字列を指定する
            //  指定しないと文字列の一番目が表示される
            openFileDialog.FilterIndex = 1;
            //  ダイアログボックスのタイトルを指定する
            openFileDialog.Title = "開くファイルを選択してください";
            //  ダイアログボックスを閉じる前に現在のディレクトリを復元するようにする
            openFileDialog.RestoreDirectory = true;

            //  ダイアログを表示する
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                //  OKボタンがクリックされたとき
                //  選択されたファイル名をテキストボックスに表示する
                txtPrtDataFilePath.Text = openFileDialog.FileName;
                // From now on TxDataTask sends file data instead of the counting pattern.
                bIsLoadBinfile = true;
            }

        }
        /// <summary>
        /// Starts or stops streaming. If any step of the start throws, the catch unchecks the box.
        /// That fires this handler again with Checked false, which stops both timers a second time
        /// before the colour is set.
        /// </summary>
        private void chkTxPrtData_CheckedChanged(object sender, EventArgs e)
        {
            SocketIF.tDataSendAck tDataAck = new SocketIF.tDataSendAck(0);
            UInt32 uiRemainInterval = 0;
            UInt32 uiRemainTxSize = 0;

            if (true == chkTxPrtData.Checked)
            {
                try
                {
                    // The display refresh period is forced to 500 ms on every start.
                    tmrWriteTask.Interval = 500;
                    tmrHiresoTimer.Interval = Convert.ToDouble(txtPrtDataInterval.Text);
                    gulTxCounter = 0;
                    gulTotalReadoutDataSize = 0;
                    gulTotalTxSize = 0;
                    // Capturing the path here means that editing the box during a run does not
                    // change the file TxDataTask reads.
                    gstPrtDataFilePath = txtPrtDataFilePath.Text;

                    uiRemainInterval = (UInt32)tmrHiresoTimer.Interval;
                    uiRemainTxSize = Convert.ToUInt32(txtPrtDataRate.Text);
                    // Bytes per step shown in Size: rate × interval / 1000. For example, 432000
                    // B/s × 30 ms / 1000 = 12960. The uint product wraps once rate × interval
                    // exceeds 4294967295, for example 432000 × 10000 ms.
                    uiRemainTxSize = uiRemainTxSize * uiRemainInterval / 1000;
                    txtPrtDataSize.Text = uiRemainTxSize.ToString();

                    tRAPrtPrtData.uiTxRate = Convert.ToUInt32(txtPrtDataRate.Text);
                    tRAPrtPrtData.uiAccumeDataSize = 0;

                    txtDataSendErr.BackColor = Color.LightBlue;
                    // The ack read here goes into a local variable and is not stored in
                    // tRAPrtDebug. The statistics below are reset before the timers start.
                    clSocketIF.ReadPrintDataAck(ref tDataAck);
                    tRAPrtDebug.uiMaxStepInterval = 0;
                    tRAPrtDebug.uiMaxFreeSpaceInRingbuffer = 0;
                    tRAPrtDebug.uiMinFreeSpaceInRingbuffer = UInt32.MaxValue;
                    // The order is display timer, then the time measurement, then the step timer,
                    // so the first step measures its elapsed time from this start.
                    tmrWriteTask.Enabled = true;
                    clTimeMeaseure.Start();
                    tmrHiresoTimer.Start();
                }
                catch
                {
                    tmrWriteTask.Enabled = false;
                    tmrHiresoTimer.Stop();
                    chkTxPrtData.Checked = false;
                }
                
            }
            else          
            {
                // Stopping the timer does not cancel a step already running on the pool thread;
                // that step finishes its send.
                tmrWriteTask.Enabled = false;
                tmrHiresoTimer.Stop();
            }

            if (true == chkTxPrtData.Checked)
                chkTxPrtData.BackColor = Color.Aqua;
            else
                chkTxPrtData.BackColor = SystemColors.Control;
        }
        /// <summary>
        /// Close uses the open command with false and a single-space serial number.
        /// </summary>
        private void btnPrtClose_Click(object sender, EventArgs e)
        {
            int iRet = 0;
            txtPrtOpenStatus.BackColor = SystemColors.Control;
            if (0 > (iRet = clSocketIF.OpenPrtCmd(false, " ")))
            {
                txtPrtOpenStatus.BackColor = Color.Red;
                txtPrtOpenStatus.Text = "Fail to close. Error number is " + iRet.ToString();
                txtCmdErrorNumber.Text = iRet.ToString();
            }
            else
            {
                txtPrtOpenStatus.Text = "Success to close";
            }
        }
        /// <summary>
        /// If the data socket is down, the fields are reset to placeholders and nothing is sent.
        /// Otherwise the IP and port text is sent as typed.
        /// </summary>
        private void btnAssociateDataSocket_Click(object sender, EventArgs e)
        {
            int iRet = 0;
            if( false == clSocketIF.DataSocketIsConnected())
            {
                txtAssociateDataSocketIP.Text = "***.***.***.***";
                txtAssociateDataSocketPort.Text = "****";
                return;
            }
            btnAssociateDataSocket.BackColor = SystemColors.Control;
            if (0 > (iRet = clSocketIF.AssociateDataSocketCmd(txtAssociateDataSocketIP.Text, txtAssociateDataSocketPort.Text)))
            {
                txtCmdErrorNumber.Text = iRet.ToString();
                btnAssociateDataSocket.BackColor = Color.Red;
            }
        }
        /// <summary>
        /// Each flag is set to true only when its checkbox is checked. The button colour is reset
        /// before the command, so red marks only the latest failure.
        /// </summary>
        private void btnClearPrtContentsCmd_Click(object sender, EventArgs e)
        {
            int iRet = 0;
            SocketIF.tClearPrtContentsCmdArg tAck = new SocketIF.tClearPrtContentsCmdArg(0);
            if (true == chkClearPaperLength.Checked)
                tAck.bPaperLength = true;
            if (true == chkClearHeaderTempError.Checked)
                tAck.bThermalHeadTempErr = true;

            btnClearPrtContentsCmd.BackColor = SystemColors.Control;
            if (0 > (iRet = clSocketIF.ClearPrtContentsCmd(tAck)))
            {
                txtCmdErrorNumber.Text = iRet.ToString();
                btnClearPrtContentsCmd.BackColor = Color.Red;
            }
        }
        private void btnReadPrtVersion_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Every toggle sends DriveRecCmd with the new state. On failure the box keeps its new
        /// checked state but turns red, so the box can disagree with the printer until the next
        /// toggle.
        /// </summary>
        private void chkDriveRec_CheckedChanged(object sender, EventArgs e)
        {
            int iRet = 0;
            chkDriveRec.BackColor = SystemColors.Control;
            if (0 > (iRet = clSocketIF.DriveRecCmd(chkDriveRec.Checked)))
            {
                txtCmdErrorNumber.Text = iRet.ToString();
                chkDriveRec.BackColor = Color.Red;
                return;
            }
            if (chkDriveRec.Checked)
                chkDriveRec.BackColor = Color.Aqua;
            else
                chkDriveRec.BackColor = SystemColors.Control;
        }

        private void btnSetPrintParameters_Click(object sender, EventArgs e)
        {
            int iRet = 0;
            SocketIF.tSetPrtParamtersCmdArg tArg = new SocketIF.tSetPrtParamtersCmdArg(0);
            // Index 0 is "H-Black/L-White", which maps to bHBlackLWhite = true. Index 1 leaves the
            // flag at its constructor value.
            if (0 == cmbPrtParamWhiteBackSet.SelectedIndex)
                tArg.bHBlackLWhite = true;
            if (true == chkPrtParamIntensifyPrint.Checked)
                tArg.bHighlighting = true;
            if (true == chkPrtParamHorisonHeatCtrl.Checked)
                tArg.bHorizontalHeatCtrl = true;
            if (true == chkPrtParamMaskProcess.Checked)
                tArg.bMaskProcess8bit = true;

            btnSetPrintParameters.BackColor = SystemColors.Control;
            if (0 > (iRet = clSocketIF.SetPrtParamtersCmd(tArg)))
            {
                txtCmdErrorNumber.Text = iRet.ToString();
                btnSetPrintParameters.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Sends the paper-absent and paper-present thresholds as doubles. A parse failure is
        /// caught and turns the button red without updating txtCmdErrorNumber.
        /// </summary>
        private void btnSetChartSensorTh_Click(object sender, EventArgs e)
        {
            int iRet = 0;
            SocketIF.tSetChartSensorThCmdArg tArg = new SocketIF.tSetChartSensorThCmdArg(0);
            try
            {
                btnSetChartSensorTh.BackColor = SystemColors.Control;
                tArg.dPaperNonExistTh = Convert.ToDouble(txtChartSensorPaperNonExistTh.Text);
                tArg.dPaperExistTh = Convert.ToDouble(txtChartSensorPaperExistTh.Text);
                if(0 > (iRet = clSocketIF.SetChartSensorThCmd(tArg)))
                {
                    txtCmdErrorNumber.Text = iRet.ToString();
                    btnSetChartSensorTh.BackColor = Color.Red;
                }

            }
            catch
            {
                btnSetChartSensorTh.BackColor = Color.Red;
            }
        }

        private void btnSetThermalHeadTempTh_Click(object sender, EventArgs e)
        {
            int iRet = 0;
            // This 70 is never sent. If the parse throws, the command is skipped and the button
            // turns red.
            double dTh = 70;
            bool bIsError = false;
            try
            {
                dTh = Convert.ToDouble(txtThermalHeadTempTh.Text);
                if (0 > (iRet = clSocketIF.SetThermalHeadTempThCmd(dTh)))
                {
                    txtCmdErrorNumber.Text = iRet.ToString();
                    bIsError = true;
                }
            }
            catch
            {
                bIsError = true;
            }
            // The colour is reset only after the outcome is known, then set to red on either a
            // command failure or a parse error.
            btnSetThermalHeadTempTh.BackColor = SystemColors.Control;
            if (true == bIsError)
            {
                btnSetThermalHeadTempTh.BackColor = Color.Red;
            }

        }

        /// <summary>
        /// Decodes usStatus bit by bit: 1 rec running, 2 chart paper error, 4 platen unlocked, 8
        /// head temperature error, 16 FPGA command error, 32 overflow, 64 underflow, 128 motor
        /// driver error. DispInfoTask decodes ucFPGAStatus from the data ack with the same layout.
        /// </summary>
        private void btnReadPrtStatus_Click(object sender, EventArgs e)
        {
            int iRet = 0;
            SocketIF.tReadPrtStatusCmdAck tAck = new SocketIF.tReadPrtStatusCmdAck(0);
            bool bIsError = false;

            try
            {
                if (0 > (iRet = clSocketIF.ReadPrtStatusCmd(ref tAck)))
                {
                    txtCmdErrorNumber.Text = iRet.ToString();
                    bIsError = true;
                }
                else
                {
                    if (0 != (tAck.usStatus & 8))
                        txtThermalheadTempStatus.BackColor = Color.Red;
                    else
                        txtThermalheadTempStatus.BackColor = Color.LightBlue;

                    if (0 != (tAck.usStatus & 2))
                        txtChartPaperStatus.BackColor = Color.Red;
                    else
                        txtChartPaperStatus.BackColor = Color.LightBlue;

                    // The drop-down list is used as an indicator: index 1 is "Unlock" and index 0
                    // is "Locked".
                    if (0 != (tAck.usStatus & 4))
                        cmbHeadPlatenStatus.SelectedIndex = 1;
                    else
                        cmbHeadPlatenStatus.SelectedIndex = 0;

                    if (0 != (tAck.usStatus & 1))
                        cmbRecStatus.SelectedIndex = 1;
                    else
                        cmbRecStatus.SelectedIndex = 0;

                    if (0 != (tAck.usStatus & 16))
                        txtCmdErr.BackColor = Color.Red;
                    else
                        txtCmdErr.BackColor = Color.LightBlue;

                    if (0 != (tAck.usStatus & 32))
                        txtDataBufferOverflowErr.BackColor = Color.Red;
                    else
                        txtDataBufferOverflowErr.BackColor = Color.LightBlue;

                    if (0 != (tAck.usStatus & 64))
                        txtDataBufferUnderflowErr.BackColor = Color.Red;
                    else
                        txtDataBufferUnderflowErr.BackColor = Color.LightBlue;

                    if (0 != (tAck.usStatus & 128))
                        txtMtrDrvErr.BackColor = Color.Red;
                    else
                        txtMtrDrvErr.BackColor = Color.LightBlue;

                    txtPaperLength.Text = tAck.uiPaperLength.ToString();

                    txtBufferFreeSpace.Text = tAck.uiBufferFreeSize.ToString();

                }
            }
            catch
            {
                bIsError = true;
            }
            btnReadPrtStatus.BackColor = SystemColors.Control;
            if (true == bIsError)
            {
                btnReadPrtStatus.BackColor = Color.Red;
            }
        }
        /// <summary>
        /// Shows the two sensor readings with default double formatting.
        /// </summary>
        private void btnReadPrtSensor_Click(object sender, EventArgs e)
        {
            int iRet = 0;
            SocketIF.tReadPrtSensorCmdAck tAck = new SocketIF.tReadPrtSensorCmdAck(0);
            bool bIsError = false;

            try
            {
                if (0 > (iRet = clSocketIF.ReadPrtSensorCmd(ref tAck)))
                {
                    txtCmdErrorNumber.Text = iRet.ToString();
                    bIsError = true;
                }
                else
                {
                    txtThermalHeadTemp.Text = tAck.dThermalHeadTemp.ToString();
                    txtChartSensor.Text = tAck.dChartSensor.ToString();
                }
            }
            catch
            {
                bIsError = true;
            }

            btnReadPrtSensor.BackColor = SystemColors.Control;
            if (true == bIsError)
            {
                btnReadPrtSensor.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Sends resolution and speed, then shows the data rate the reply computes. chkTxPrtData
        /// reads that box as the streaming rate, so these values must be set before Write starts
        /// for the rate to change.
        /// </summary>
        private void btnSetChartParameters_Click(object sender, EventArgs e)
        {
            int iRet = 0;
            SocketIF.tSetChartParamsCmdAck tAck = new SocketIF.tSetChartParamsCmdAck(0);
            bool bIsError = false;
            SocketIF.enPrtReso enType = SocketIF.enPrtReso.enPrtReso20dot;
            uint uiSpeed = 6000;
            try
            {
                enType = (SocketIF.enPrtReso)cmbPrtResolution.SelectedIndex;
                // UInt32.Parse throws on empty, negative or non-numeric text. The catch then marks
                // the button red and nothing is sent.
                uiSpeed = UInt32.Parse(txtChartSpeed.Text);
                if (0 > (iRet = clSocketIF.SetChartParamsCmd(enType, uiSpeed, ref tAck)))
                {
                    txtCmdErrorNumber.Text = iRet.ToString();
                    bIsError = true;
                }
                else
                {
                    txtPrtDataRate.Text = tAck.dDataRate.ToString();
                }

            }
            catch
            {
                bIsError = true;
            }

            btnSetChartParameters.BackColor = SystemColors.Control;
            if (true == bIsError)
            {
                btnSetChartParameters.BackColor = Color.Red;
            }
        }
        /// <summary>
        /// One streaming step. It computes how many bytes the elapsed time allows, raises that
        /// count when the app buffer is nearly empty, and sends that many bytes. It runs only
        /// inside gTxStepLock on a pool thread.
        /// </summary>
        private void TxDataTask()
        {
            int iRemainInterval = 0;
            int iRemainTxSize = 0;
            byte[] bPrtData;
            SocketIF.tDataSendAck tDataAck = new SocketIF.tDataSendAck(0);
            double dInterval = 0;
            UInt32 uiRemainSpace = 0;

            try
            {
                // Fallback chunk for a zero elapsed time: the nominal per-interval size. For
                // example, 432000 × 30 / 1000 = 12960 bytes.
                iRemainInterval = (int)tRAPrtPrtData.uiTxRate * (int)tmrHiresoTimer.Interval / 1000;
                if (0 != (dInterval = clTimeMeaseure.ElapsedMilliSec()))
                {
                    // 計測時間[ｍSec]分が割込みがかかるまでに印字データを送信する時間.
                    // (1[Byte x 1000])の単位で積算格納する.Tx rate の値が累積して、1000単位以上になったときに
                    // 発生した時間の前元に加算する
                    iRemainInterval = (int)((double)tRAPrtPrtData.uiTxRate * dInterval / 1000.0);
                    // Example: at 432000 B/s and 31.2345 ms, rate × elapsed is 13493304. The line
                    // above gives 13493 bytes, and this line adds the remainder 304 to the carry.
                    tRAPrtPrtData.uiAccumeDataSize += (UInt32)(((double)tRAPrtPrtData.uiTxRate * dInterval) % 1000.0);
                    // The test is strictly greater than 1000, so a carry of exactly 1000 waits for
                    // a later step. For example, a carry of 1216 adds 1 byte and leaves 216.
                    if (1000 < tRAPrtPrtData.uiAccumeDataSize)
                    {
                        iRemainInterval += (int)tRAPrtPrtData.uiAccumeDataSize / 1000;
                        tRAPrtPrtData.uiAccumeDataSize -= 1000;
                    }
                }
                iRemainTxSize = iRemainInterval;
                // The clock restarts right after the size is fixed, so the ack read and send time
                // count toward the next step.
                clTimeMeaseure.Start();
                // No ack is read before the first send of a run, because the counter only
                // increases after a send.
                if (0 < gulTxCounter)
                {
                    clSocketIF.ReadPrintDataAck(ref tDataAck);
                    tRAPrtDebug.tDataAck = tDataAck;
                    // Any negative status except -17 sets the flag that makes tmrFreqWrite_Tick
                    // stop cycling.
                    if( (0 > tDataAck.iStatus)&&(-17 != tDataAck.iStatus))
                    {
                        tFreqWrite.bErrorDetect = true;
                    }
                    if (tRAPrtPrtData.uiRingBufferSize > tDataAck.uiAppBufferFreeSpace)
                    {
                        // Bytes still queued = ring size − free space. If those bytes plus this
                        // chunk are under 216, the chunk grows to fill up to 216. For example,
                        // ring 65536 and free 65500 leave 36 queued; a chunk of 100 gives 136,
                        // which is under 216, so the chunk becomes 180.
                        uiRemainSpace = tRAPrtPrtData.uiRingBufferSize - tDataAck.uiAppBufferFreeSpace;
                        if (216 > (uiRemainSpace + iRemainTxSize))
                        {
                            iRemainTxSize = 216 - (int)uiRemainSpace;
                        }
                    }
                }
                // Statistics start once two sends have happened, and only for steps with a nonzero
                // chunk, so they use an ack read in this same step.
                if (1 < gulTxCounter)
                {
                    if (0 != iRemainTxSize)
                    {
                        if (tRAPrtDebug.uiMaxStepInterval < (uint)(dInterval * 1000.0))
                            tRAPrtDebug.uiMaxStepInterval = (uint)(dInterval * 1000.0);
                        if (tRAPrtDebug.uiMaxFreeSpaceInRingbuffer < tDataAck.uiAppBufferFreeSpace)
                            tRAPrtDebug.uiMaxFreeSpaceInRingbuffer = tDataAck.uiAppBufferFreeSpace;
                        if(tRAPrtDebug.uiMinFreeSpaceInRingbuffer > tDataAck.uiAppBufferFreeSpace)
                            tRAPrtDebug.uiMinFreeSpaceInRingbuffer = tDataAck.uiAppBufferFreeSpace;
                    }
                }
                // A zero or negative chunk sends nothing and leaves the counters unchanged.
                if (0 < iRemainTxSize)
                {
                    UInt32 uiDataPos = 0;
                    bPrtData = new byte[iRemainTxSize];
                    if (true == bIsLoadBinfile)
                    {
                        ReadBinDataFromFile(ref bPrtData, ref uiDataPos, (int)gulTotalReadoutDataSize);
                        // At end of file the read returns 0 bytes, so the step returns without
                        // sending. The timer keeps firing and every later step does the same until
                        // Write is unchecked.
                        if (0 >= uiDataPos)
                            return;
                    }
                    else
                    {
                        for (int i = 0; i < (int)iRemainTxSize; i++)
                            bPrtData[i] = (byte)((gulTxDataSizeCounter++) & (UInt64)0xff);
                        uiDataPos = (UInt32)iRemainTxSize;
                    }
                    // Only the first uiDataPos bytes count. A short final file read sends only
                    // what was read. The return value is not used, and the counters advance by
                    // uiDataPos either way.
                    clSocketIF.SendPrintDataCmd(bPrtData, uiDataPos);
                    gulTxCounter++;
                    gulTotalReadoutDataSize += uiDataPos;
                    gulTotalTxSize += uiDataPos;
                }
            }
            catch (Exception err)
            {
                // Any exception in the step, including a file that cannot be opened, ends up here
                // as text. DispInfoTask shows it, and the timer keeps running.
                tRAPrtDebug.stMsg = err.ToString();
            }
        }
        /// <summary>
        /// Runs on the UI thread every 500 ms and copies what TxDataTask last stored into the Prt
        /// Data tab. It sends no commands.
        /// </summary>
        private void DispInfoTask()
        {
            txtStatusWhenTxData.Text = tRAPrtDebug.stMsg;
            // The colour is reset on every tick, but the error number text is written only when
            // iStatus is negative, so it keeps the last error after the status recovers.
            txtDataSendErr.BackColor = Color.LightBlue;
            if (0 > tRAPrtDebug.tDataAck.iStatus)
            {
                txtDataSendErr.BackColor = Color.Red;
                txtDataSendErr.Text = tRAPrtDebug.tDataAck.iStatus.ToString();
            }
            txtFPGABuffFreeSpace.Text = tRAPrtDebug.tDataAck.uiFPGADataBufferFreeSapce.ToString();
            txtApplicationBufferFreesapce.Text = tRAPrtDebug.tDataAck.uiAppBufferFreeSpace.ToString();
            textCmdAckPaperLength.Text = tRAPrtDebug.tDataAck.uiPaperLength.ToString();
            // "X8" pads to eight uppercase hex digits, so a status of 0x25 shows as "00000025".
            txtStatusInAck.Text = tRAPrtDebug.tDataAck.ucFPGAStatus.ToString("X8");
            if (0 != (tRAPrtDebug.tDataAck.ucFPGAStatus & 8))
            {
                txtWAckHeadTempErr.BackColor = Color.Red;
            }
            else
            {
                txtWAckHeadTempErr.BackColor = Color.LightBlue;
            }
            if (0 != (tRAPrtDebug.tDataAck.ucFPGAStatus & 2))
            {
                txtWAChartStatus.BackColor = Color.Red;
                txtWAChartStatus.Text = "Chart error";
            }
            else
            {
                txtWAChartStatus.BackColor = Color.LightBlue;
                txtWAChartStatus.Text = "Chart";
            }

            if (0 != (tRAPrtDebug.tDataAck.ucFPGAStatus & 4))
            {
                txtWAckPlatenLockErr.BackColor = Color.Red;
            }
            else
            {
                txtWAckPlatenLockErr.BackColor = Color.LightBlue;
            }
            // Bit 1 is a run state, not an error, so it shows green/"Rec running" or grey/"Rec
            // idle" instead of red/blue.
            if (0 != (tRAPrtDebug.tDataAck.ucFPGAStatus & 1))
            {
                txtWAckRecordStatus.BackColor = Color.Green;
                txtWAckRecordStatus.Text = "Rec running";
            }
            else
            {
                txtWAckRecordStatus.BackColor = SystemColors.Control;
                txtWAckRecordStatus.Text = "Rec idle";
            }
            if (0 != (tRAPrtDebug.tDataAck.ucFPGAStatus & 16))
            {
                txtWAckCmdErr.BackColor = Color.Red;
            }
            else
            {
                txtWAckCmdErr.BackColor = Color.LightBlue;
            }
            if (0 != (tRAPrtDebug.tDataAck.ucFPGAStatus & 32))
            {
                txtWAckOverflowErr.BackColor = Color.Red;
            }
            else
            {
                txtWAckOverflowErr.BackColor = Color.LightBlue;
            }
            if (0 != (tRAPrtDebug.tDataAck.ucFPGAStatus & 64))
            {
                txtWAckUnderflowErr.BackColor = Color.Red;
            }
            else
            {
                txtWAckUnderflowErr.BackColor = Color.LightBlue;
            }
            if (0 != (tRAPrtDebug.tDataAck.ucFPGAStatus & 128))
            {
                txtWAckMtrDrvErr.BackColor = Color.Red;
            }
            else
            {
                txtWAckMtrDrvErr.BackColor = Color.LightBlue;
            }
            
            txtMaxIntervalTime.Text = tRAPrtDebug.uiMaxStepInterval.ToString();
            txtAppDataBufferSpaceMax.Text = tRAPrtDebug.uiMaxFreeSpaceInRingbuffer.ToString();
            txtAppDataBufferSpaceMin.Text = tRAPrtDebug.uiMinFreeSpaceInRingbuffer.ToString();

            txtTxCounter.Text = gulTxCounter.ToString();
            txtTotallReadoutSize.Text = gulTotalReadoutDataSize.ToString();
            txtTotalTxDataSize.Text = gulTotalTxSize.ToString();
        }
        private void tmrHiResoTimer_Event(System.Object sender, System.Timers.ElapsedEventArgs e)
        {
            // Elapsed is raised on a thread-pool thread because no SynchronizingObject is set.
            // AutoReset is left at true, so it repeats until Stop. A tick that arrives while a
            // step is still running is skipped; the next step's elapsed time covers it.
            if (false == System.Threading.Monitor.TryEnter(gTxStepLock))
                return;
            // The finally block releases the lock even if an exception escapes TxDataTask, so
            // later ticks are not all skipped.
            try
            {
                TxDataTask();
            }
            finally
            {
                System.Threading.Monitor.Exit(gTxStepLock);
            }
        }

        /// <summary>
        /// Only refreshes the display. Streaming runs on the other timer.
        /// </summary>
        private void tmrWriteTask_Tick(object sender, EventArgs e)
        {
            DispInfoTask();
        }
        /// <summary>
        /// Opens the captured file again for every step and reads up to the buffer length from
        /// iniOffset. The size read is returned through inrefuiSize; the return value is always 0.
        /// If the file cannot be opened, FileStream throws before the inner try, and TxDataTask's
        /// catch records the error.
        /// </summary>
        private int ReadBinDataFromFile(ref byte[] inbBuffer, ref UInt32 inrefuiSize, int iniOffset)
        {
            int iRet = 0;
            using (FileStream fs = new FileStream(gstPrtDataFilePath, FileMode.Open, FileAccess.Read))
            {
                try
                {
                    // Seeking past the end is allowed. The following Read then returns 0, which
                    // TxDataTask treats as end of data.
                    fs.Seek(iniOffset, SeekOrigin.Begin);
                    inrefuiSize = (UInt32)(fs.Read(inbBuffer, 0, inbBuffer.Length));
                }
                catch (Exception err)
                {
                    string stErr = err.ToString();
                    inrefuiSize = 0;
                    // This runs on a pool thread, so the text box is updated through BeginInvoke
                    // on its UI thread instead of being written directly.
                    txtFileAccessError.BeginInvoke((MethodInvoker)delegate { txtFileAccessError.Text = stErr; });
                }
            }
            return iRet;
        }
        /// <summary>
        /// Shows the FPGA buffer size, the app buffer size and the bytes remaining, as returned by
        /// ReadBufferSizeCmd.
        /// </summary>
        private void btnReadBufferSize_Click(object sender, EventArgs e)
        {
            int iRet = 0;
            SocketIF.tReadBufferSizeCmdAck tAck = new SocketIF.tReadBufferSizeCmdAck(0);

            btnReadBufferSize.BackColor = SystemColors.Control;
            if (0 > (iRet = clSocketIF.ReadBufferSizeCmd(ref tAck)))
            {
                txtCmdErrorNumber.Text = iRet.ToString();
                btnReadBufferSize.BackColor = Color.Red;
                txtPrtFPGAData.Text = "";
                return;
            }
            txtFPGABufferSize.Text = tAck.ulFPGABufferSize.ToString();
            txtBufferSize.Text = tAck.ulAppBufferSize.ToString();
            txtRemainDataSizeInBuffer.Text = tAck.ulRemainSize.ToString();
        }

        private void btnReadFPGAUpdateStatus_Click(object sender, EventArgs e)
        {
            int iRet = 0;
            SocketIF.tReadFPGAUpdateStatusCmdAck tAck = new SocketIF.tReadFPGAUpdateStatusCmdAck(0);
            string stTmp = "Idle";

            btnReadFPGAUpdateStatus.BackColor = SystemColors.Control;
            // A status below 8 is cast to enFPGAUpdateStatus and printed by name; 8 or more prints
            // "Unsupported return value". For example, ID 3 with status 2 gives "ID=3 " followed
            // by the name of enum value 2.
            if (0 <= (iRet = clSocketIF.ReadFPGAUpdateStatusCmd(ref tAck)))
            {
                stTmp = "ID=" + tAck.uiID.ToString() + " ";
                if( 8 <= tAck.uiStatus )
                {
                    stTmp += "Unsupported return value";
                }
                else
                {
                    SocketIF.enFPGAUpdateStatus tmpAck = (SocketIF.enFPGAUpdateStatus)tAck.uiStatus;
                    stTmp += tmpAck.ToString();
                }
                txtFPGAUpdateStatus.Text = stTmp;
                return;
            }
            btnReadFPGAUpdateStatus.BackColor = Color.Red;
            txtFPGAUpdateStatus.Text = "Fail to read FPGA update status. NAK=" + iRet.ToString();
        }

        private void btnFreqWrite_Click(object sender, EventArgs e)
        {
            try
            {
                btnFreqWrite.BackColor = SystemColors.Control;
                // The interval is set in seconds × 1000 on every click, including the click that
                // stops the cycle. For example, "10" gives 10000 ms. Non-numeric text, or a value
                // that gives an interval under 1 ms, throws, and the catch turns the button red.
                tmrFreqWrite.Interval = Int32.Parse(txtFreqWriteInterval.Text) * 1000;
                if (true == tmrFreqWrite.Enabled)
                {
                    tmrFreqWrite.Enabled = false;
                }
                else
                {
                    // Starting clears the error flag and the counter, so an error left over from
                    // an earlier run does not stop the new cycle at its first tick.
                    tFreqWrite.bErrorDetect = false;
                    tFreqWrite.uiCounter = 0;
                    tmrFreqWrite.Enabled = true;
                    btnFreqWrite.BackColor = Color.LightGreen;
                }
            }
            catch
            {
                btnFreqWrite.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Each tick flips Write, and that fires chkTxPrtData_CheckedChanged. At 10 s, writing
        /// starts at 10 s, stops at 20 s and starts again at 30 s; the counter counts the starts.
        /// When TxDataTask has flagged an error, the cycle stops and Write stays in its current
        /// state.
        /// </summary>
        private void tmrFreqWrite_Tick(object sender, EventArgs e)
        {
            if (true == tFreqWrite.bErrorDetect)
            {
                tmrFreqWrite.Enabled = false;
                btnFreqWrite.BackColor = SystemColors.Control;
                return;
            }
            chkTxPrtData.Checked = (chkTxPrtData.Checked == true) ? false : true;
            if(true == chkTxPrtData.Checked)
            {
                tFreqWrite.uiCounter++;
                txtFreqWriteCounter.Text = tFreqWrite.uiCounter.ToString();
            }
        }

        private void btnReadPrtFPGADate_Click(object sender, EventArgs e)
        {
            int iRet = 0;
            SocketIF.tReadFPGADateCmdAck tAck = new SocketIF.tReadFPGADateCmdAck(0);

            btnReadPrtFPGADate.BackColor = SystemColors.Control;
            if (0 > (iRet = clSocketIF.ReadFPGADateCmd(ref tAck)))
            {
                txtCmdErrorNumber.Text = iRet.ToString();
                btnReadPrtFPGADate.BackColor = Color.Red;
                txtPrtFPGAData.Text = "";
                return;
            }
            // Shows the date word as "0x" followed by eight lowercase hex digits.
            txtPrtFPGAData.Text = "0x" + tAck.uiDate.ToString("x8");
        }

        private void btnReadPrtFPGAMajor_Click(object sender, EventArgs e)
        {
            int iRet = 0;
            SocketIF.tReadFPGAVersionCmdAck tAck = new SocketIF.tReadFPGAVersionCmdAck(0);

            btnReadPrtFPGAMajor.BackColor = SystemColors.Control;
            if (0 > (iRet = clSocketIF.ReadFPGAVersionCmd(ref tAck)))
            {
                txtCmdErrorNumber.Text = iRet.ToString();
                btnReadPrtFPGAMajor.BackColor = Color.Red;
                txtSupportedFPGAMajor.Text = "";
                txtPrinterFPGAMajor.Text = "";
                return;
            }
            // Each byte-sized field shows as "0x" plus two lowercase hex digits. A failure clears
            // the supported and printer major boxes.
            txtSupportedFPGAMajor.Text = "0x" + tAck.uiSupportedMajorNumber.ToString("x2");
            txtPrinterFPGAMajor.Text = "0x" + tAck.uiPrinterMajorNumber.ToString("x2");
            txtPrinterFPGAMiner.Text = "0x" + tAck.uiPrinterMinerNumber.ToString("x2");
            txtPrinterFPGARevision.Text = "0x" + tAck.uiPrinterRevisionNumber.ToString("x2");
        }

        /// <summary>
        /// Writes the result into the button's own caption instead of the open-status box.
        /// </summary>
        private void btnPrtForceClose_Click(object sender, EventArgs e)
        {
            int iRet = 0;
            btnPrtForceClose.BackColor = SystemColors.Control;
            if (0 > (iRet = clSocketIF.ForceCloseCmd()))
            {
                btnPrtForceClose.BackColor = Color.Red;
                btnPrtForceClose.Text = "Fail to force close. Error number is " + iRet.ToString();
                txtCmdErrorNumber.Text = iRet.ToString();
            }
            else
            {
                btnPrtForceClose.Text = "Success to close";
            }
        }

        private void btnAdjustStrob_Click(object sender, EventArgs e)
        {
            int iRet = 0;
            Int16 iAjust = 0;
            bool bIsError = false;
            try
            {
                // Convert.ToInt16 accepts -32768 to 32767. Values outside that range throw
                // OverflowException, which turns the button red without sending.
                iAjust = Convert.ToInt16(txtStrobAdjustValue.Text);
                if (0 > (iRet = clSocketIF.AdjustStrobCmd(iAjust)))
                {
                    txtCmdErrorNumber.Text = iRet.ToString();
                    bIsError = true;
                }
            }
            catch
            {
                bIsError = true;
            }
            btnAdjustStrob.BackColor = SystemColors.Control;
            if (true == bIsError)
            {
                btnAdjustStrob.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Sends whether buffered data is disabled, following the checkbox. On failure only the
        /// button turns red; the error number is not shown.
        /// </summary>
        private void btnBufferredDataDisable_Click(object sender, EventArgs e)
        {
            SocketIF.tPrtDataBuffParamCmdArg tAck = new SocketIF.tPrtDataBuffParamCmdArg(0);
            tAck.bDisableBufferredData = false;
            if( true == chkBufferredDataDisable.Checked )
            {
                tAck.bDisableBufferredData = true;
            }
            btnBufferredDataDisable.BackColor = SystemColors.Control;
            if (0 > (clSocketIF.SetPrtDataBuffParamCmd(tAck)) )
            {
                btnBufferredDataDisable.BackColor = Color.Red;
            }
        }
    }
}
