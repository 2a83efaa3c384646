namespace PrinterUser
{
    partial class RAPrtUser
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpCntRACent = new System.Windows.Forms.GroupBox();
            this.txtCmdSocketStatus = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCmdServerPortNumber = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCmdServerIPAdder = new System.Windows.Forms.TextBox();
            this.btnConnectToCmdServer = new System.Windows.Forms.Button();
            this.tbcDevControl = new System.Windows.Forms.TabControl();
            this.tbpDevOpen = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAssociateDataSocketPort = new System.Windows.Forms.TextBox();
            this.txtAssociateDataSocketIP = new System.Windows.Forms.TextBox();
            this.btnAssociateDataSocket = new System.Windows.Forms.Button();
            this.btnPrtClose = new System.Windows.Forms.Button();
            this.txtPrtOpenStatus = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTargetSerialNumber = new System.Windows.Forms.TextBox();
            this.btnPrtOpen = new System.Windows.Forms.Button();
            this.txtPrtNumber = new System.Windows.Forms.TextBox();
            this.btnDetectPrt = new System.Windows.Forms.Button();
            this.lsbSerialNumbers = new System.Windows.Forms.ListBox();
            this.tbpSetCmds = new System.Windows.Forms.TabPage();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.chkBufferredDataDisable = new System.Windows.Forms.CheckBox();
            this.btnBufferredDataDisable = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.txtStrobAdjustValue = new System.Windows.Forms.TextBox();
            this.btnAdjustStrob = new System.Windows.Forms.Button();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtPrtDataRate = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbPrtResolution = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtChartSpeed = new System.Windows.Forms.TextBox();
            this.btnSetChartParameters = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.txtFPGAUpdateStatus = new System.Windows.Forms.TextBox();
            this.btnReadFPGAUpdateStatus = new System.Windows.Forms.Button();
            this.txtFPGAUpdateID = new System.Windows.Forms.TextBox();
            this.btnFPGAUpdateCmd = new System.Windows.Forms.Button();
            this.btnFPGAFile = new System.Windows.Forms.Button();
            this.txtFPGAFilePath = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.txtThermalHeadTempTh = new System.Windows.Forms.TextBox();
            this.btnSetThermalHeadTempTh = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtChartSensorPaperExistTh = new System.Windows.Forms.TextBox();
            this.txtChartSensorPaperNonExistTh = new System.Windows.Forms.TextBox();
            this.btnSetChartSensorTh = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnClearPrtContentsCmd = new System.Windows.Forms.Button();
            this.chkClearHeaderTempError = new System.Windows.Forms.CheckBox();
            this.chkClearPaperLength = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnSetPrintParameters = new System.Windows.Forms.Button();
            this.chkPrtParamMaskProcess = new System.Windows.Forms.CheckBox();
            this.chkPrtParamHorisonHeatCtrl = new System.Windows.Forms.CheckBox();
            this.cmbPrtParamWhiteBackSet = new System.Windows.Forms.ComboBox();
            this.chkPrtParamIntensifyPrint = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkDriveRec = new System.Windows.Forms.CheckBox();
            this.tbpGetCmds = new System.Windows.Forms.TabPage();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.txtPrinterFPGARevision = new System.Windows.Forms.TextBox();
            this.txtPrinterFPGAMiner = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.txtPrinterFPGAMajor = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.txtSupportedFPGAMajor = new System.Windows.Forms.TextBox();
            this.btnReadPrtFPGAMajor = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtFPGABufferSize = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.txtRemainDataSizeInBuffer = new System.Windows.Forms.TextBox();
            this.txtBufferSize = new System.Windows.Forms.TextBox();
            this.btnReadBufferSize = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtChartSensor = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtThermalHeadTemp = new System.Windows.Forms.TextBox();
            this.btnReadPrtSensor = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.txtPrtFPGAData = new System.Windows.Forms.TextBox();
            this.btnReadPrtFPGADate = new System.Windows.Forms.Button();
            this.gpbPrtStatusCmd = new System.Windows.Forms.GroupBox();
            this.txtMtrDrvErr = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtBufferFreeSpace = new System.Windows.Forms.TextBox();
            this.btnReadPrtStatus = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.txtPaperLength = new System.Windows.Forms.TextBox();
            this.txtThermalheadTempStatus = new System.Windows.Forms.TextBox();
            this.txtChartPaperStatus = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbHeadPlatenStatus = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbRecStatus = new System.Windows.Forms.ComboBox();
            this.txtCmdErr = new System.Windows.Forms.TextBox();
            this.txtDataBufferOverflowErr = new System.Windows.Forms.TextBox();
            this.txtDataBufferUnderflowErr = new System.Windows.Forms.TextBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.txtFreqWriteCounter = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtFreqWriteInterval = new System.Windows.Forms.TextBox();
            this.btnFreqWrite = new System.Windows.Forms.Button();
            this.label35 = new System.Windows.Forms.Label();
            this.txtTotallReadoutSize = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.txtAppDataBufferSpaceMin = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtAppDataBufferSpaceMax = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.textCmdAckPaperLength = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtApplicationBufferFreesapce = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtDataSendErr = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtMaxIntervalTime = new System.Windows.Forms.TextBox();
            this.txtWAckRecordStatus = new System.Windows.Forms.TextBox();
            this.txtWAChartStatus = new System.Windows.Forms.TextBox();
            this.txtWAckPlatenLockErr = new System.Windows.Forms.TextBox();
            this.txtWAckHeadTempErr = new System.Windows.Forms.TextBox();
            this.txtWAckCmdErr = new System.Windows.Forms.TextBox();
            this.txtWAckOverflowErr = new System.Windows.Forms.TextBox();
            this.txtWAckUnderflowErr = new System.Windows.Forms.TextBox();
            this.txtWAckMtrDrvErr = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtStatusWhenTxData = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtStatusInAck = new System.Windows.Forms.TextBox();
            this.txtFileAccessError = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtTotalTxDataSize = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtFPGABuffFreeSpace = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtTxCounter = new System.Windows.Forms.TextBox();
            this.btnPrtDataFilePath = new System.Windows.Forms.Button();
            this.txtPrtDataFilePath = new System.Windows.Forms.TextBox();
            this.chkTxPrtData = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtPrtDataSize = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtPrtDataInterval = new System.Windows.Forms.TextBox();
            this.txtCmdErrorNumber = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.txtDataSocketStatus = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtDataServerPortNumber = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtDataServerIPAdder = new System.Windows.Forms.TextBox();
            this.btnConnectToDataServer = new System.Windows.Forms.Button();
            this.tmrWriteTask = new System.Windows.Forms.Timer(this.components);
            this.tmrFreqWrite = new System.Windows.Forms.Timer(this.components);
            this.btnPrtForceClose = new System.Windows.Forms.Button();
            this.grpCntRACent.SuspendLayout();
            this.tbcDevControl.SuspendLayout();
            this.tbpDevOpen.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tbpSetCmds.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tbpGetCmds.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.gpbPrtStatusCmd.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpCntRACent
            // 
            this.grpCntRACent.Controls.Add(this.txtCmdSocketStatus);
            this.grpCntRACent.Controls.Add(this.label2);
            this.grpCntRACent.Controls.Add(this.txtCmdServerPortNumber);
            this.grpCntRACent.Controls.Add(this.label1);
            this.grpCntRACent.Controls.Add(this.txtCmdServerIPAdder);
            this.grpCntRACent.Controls.Add(this.btnConnectToCmdServer);
            this.grpCntRACent.Location = new System.Drawing.Point(12, 13);
            this.grpCntRACent.Name = "grpCntRACent";
            this.grpCntRACent.Size = new System.Drawing.Size(590, 49);
            this.grpCntRACent.TabIndex = 1;
            this.grpCntRACent.TabStop = false;
            this.grpCntRACent.Text = "Connect to command server";
            // 
            // txtCmdSocketStatus
            // 
            this.txtCmdSocketStatus.Location = new System.Drawing.Point(222, 20);
            this.txtCmdSocketStatus.Name = "txtCmdSocketStatus";
            this.txtCmdSocketStatus.Size = new System.Drawing.Size(362, 19);
            this.txtCmdSocketStatus.TabIndex = 5;
            this.txtCmdSocketStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(144, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "Port";
            // 
            // txtCmdServerPortNumber
            // 
            this.txtCmdServerPortNumber.Location = new System.Drawing.Point(174, 20);
            this.txtCmdServerPortNumber.Name = "txtCmdServerPortNumber";
            this.txtCmdServerPortNumber.Size = new System.Drawing.Size(42, 19);
            this.txtCmdServerPortNumber.TabIndex = 3;
            this.txtCmdServerPortNumber.Text = "6000";
            this.txtCmdServerPortNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(15, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "IP";
            // 
            // txtCmdServerIPAdder
            // 
            this.txtCmdServerIPAdder.Location = new System.Drawing.Point(51, 20);
            this.txtCmdServerIPAdder.Name = "txtCmdServerIPAdder";
            this.txtCmdServerIPAdder.Size = new System.Drawing.Size(90, 19);
            this.txtCmdServerIPAdder.TabIndex = 1;
            this.txtCmdServerIPAdder.Text = "127.0.0.1";
            this.txtCmdServerIPAdder.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnConnectToCmdServer
            // 
            this.btnConnectToCmdServer.Location = new System.Drawing.Point(6, 18);
            this.btnConnectToCmdServer.Name = "btnConnectToCmdServer";
            this.btnConnectToCmdServer.Size = new System.Drawing.Size(26, 23);
            this.btnConnectToCmdServer.TabIndex = 0;
            this.btnConnectToCmdServer.UseVisualStyleBackColor = true;
            this.btnConnectToCmdServer.Click += new System.EventHandler(this.btnConnectToCmdServer_Click);
            // 
            // tbcDevControl
            // 
            this.tbcDevControl.Controls.Add(this.tbpDevOpen);
            this.tbcDevControl.Controls.Add(this.tbpSetCmds);
            this.tbcDevControl.Controls.Add(this.tbpGetCmds);
            this.tbcDevControl.Controls.Add(this.tabPage1);
            this.tbcDevControl.Location = new System.Drawing.Point(12, 121);
            this.tbcDevControl.Name = "tbcDevControl";
            this.tbcDevControl.SelectedIndex = 0;
            this.tbcDevControl.Size = new System.Drawing.Size(594, 329);
            this.tbcDevControl.TabIndex = 2;
            // 
            // tbpDevOpen
            // 
            this.tbpDevOpen.Controls.Add(this.btnPrtForceClose);
            this.tbpDevOpen.Controls.Add(this.groupBox1);
            this.tbpDevOpen.Controls.Add(this.btnPrtClose);
            this.tbpDevOpen.Controls.Add(this.txtPrtOpenStatus);
            this.tbpDevOpen.Controls.Add(this.label3);
            this.tbpDevOpen.Controls.Add(this.txtTargetSerialNumber);
            this.tbpDevOpen.Controls.Add(this.btnPrtOpen);
            this.tbpDevOpen.Controls.Add(this.txtPrtNumber);
            this.tbpDevOpen.Controls.Add(this.btnDetectPrt);
            this.tbpDevOpen.Controls.Add(this.lsbSerialNumbers);
            this.tbpDevOpen.Location = new System.Drawing.Point(4, 22);
            this.tbpDevOpen.Name = "tbpDevOpen";
            this.tbpDevOpen.Padding = new System.Windows.Forms.Padding(3);
            this.tbpDevOpen.Size = new System.Drawing.Size(586, 303);
            this.tbpDevOpen.TabIndex = 0;
            this.tbpDevOpen.Text = "DevOpen";
            this.tbpDevOpen.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtAssociateDataSocketPort);
            this.groupBox1.Controls.Add(this.txtAssociateDataSocketIP);
            this.groupBox1.Controls.Add(this.btnAssociateDataSocket);
            this.groupBox1.Location = new System.Drawing.Point(8, 187);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(259, 68);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Associate data socket";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(210, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(26, 12);
            this.label5.TabIndex = 12;
            this.label5.Text = "Port";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(109, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 11;
            this.label4.Text = "IP address";
            // 
            // txtAssociateDataSocketPort
            // 
            this.txtAssociateDataSocketPort.Location = new System.Drawing.Point(193, 34);
            this.txtAssociateDataSocketPort.Name = "txtAssociateDataSocketPort";
            this.txtAssociateDataSocketPort.Size = new System.Drawing.Size(60, 19);
            this.txtAssociateDataSocketPort.TabIndex = 10;
            this.txtAssociateDataSocketPort.Text = "*****";
            this.txtAssociateDataSocketPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtAssociateDataSocketIP
            // 
            this.txtAssociateDataSocketIP.Location = new System.Drawing.Point(87, 34);
            this.txtAssociateDataSocketIP.Name = "txtAssociateDataSocketIP";
            this.txtAssociateDataSocketIP.Size = new System.Drawing.Size(100, 19);
            this.txtAssociateDataSocketIP.TabIndex = 9;
            this.txtAssociateDataSocketIP.Text = "***.***.***.***";
            this.txtAssociateDataSocketIP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnAssociateDataSocket
            // 
            this.btnAssociateDataSocket.Location = new System.Drawing.Point(7, 30);
            this.btnAssociateDataSocket.Name = "btnAssociateDataSocket";
            this.btnAssociateDataSocket.Size = new System.Drawing.Size(69, 23);
            this.btnAssociateDataSocket.TabIndex = 8;
            this.btnAssociateDataSocket.Text = "Associate";
            this.btnAssociateDataSocket.UseVisualStyleBackColor = true;
            this.btnAssociateDataSocket.Click += new System.EventHandler(this.btnAssociateDataSocket_Click);
            // 
            // btnPrtClose
            // 
            this.btnPrtClose.Location = new System.Drawing.Point(8, 133);
            this.btnPrtClose.Name = "btnPrtClose";
            this.btnPrtClose.Size = new System.Drawing.Size(60, 23);
            this.btnPrtClose.TabIndex = 7;
            this.btnPrtClose.Text = "Close";
            this.btnPrtClose.UseVisualStyleBackColor = true;
            this.btnPrtClose.Click += new System.EventHandler(this.btnPrtClose_Click);
            // 
            // txtPrtOpenStatus
            // 
            this.txtPrtOpenStatus.Location = new System.Drawing.Point(8, 162);
            this.txtPrtOpenStatus.Name = "txtPrtOpenStatus";
            this.txtPrtOpenStatus.Size = new System.Drawing.Size(175, 19);
            this.txtPrtOpenStatus.TabIndex = 6;
            this.txtPrtOpenStatus.Text = "Open status";
            this.txtPrtOpenStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(92, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "Serial number";
            // 
            // txtTargetSerialNumber
            // 
            this.txtTargetSerialNumber.Location = new System.Drawing.Point(76, 106);
            this.txtTargetSerialNumber.Name = "txtTargetSerialNumber";
            this.txtTargetSerialNumber.Size = new System.Drawing.Size(107, 19);
            this.txtTargetSerialNumber.TabIndex = 4;
            this.txtTargetSerialNumber.Text = "xxxxxxx";
            this.txtTargetSerialNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnPrtOpen
            // 
            this.btnPrtOpen.Location = new System.Drawing.Point(8, 104);
            this.btnPrtOpen.Name = "btnPrtOpen";
            this.btnPrtOpen.Size = new System.Drawing.Size(60, 23);
            this.btnPrtOpen.TabIndex = 3;
            this.btnPrtOpen.Text = "Open";
            this.btnPrtOpen.UseVisualStyleBackColor = true;
            this.btnPrtOpen.Click += new System.EventHandler(this.btnPrtOpen_Click);
            // 
            // txtPrtNumber
            // 
            this.txtPrtNumber.Location = new System.Drawing.Point(8, 55);
            this.txtPrtNumber.Name = "txtPrtNumber";
            this.txtPrtNumber.Size = new System.Drawing.Size(60, 19);
            this.txtPrtNumber.TabIndex = 2;
            this.txtPrtNumber.Text = "0";
            this.txtPrtNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnDetectPrt
            // 
            this.btnDetectPrt.Location = new System.Drawing.Point(8, 26);
            this.btnDetectPrt.Name = "btnDetectPrt";
            this.btnDetectPrt.Size = new System.Drawing.Size(60, 23);
            this.btnDetectPrt.TabIndex = 1;
            this.btnDetectPrt.Text = "Detect";
            this.btnDetectPrt.UseVisualStyleBackColor = true;
            this.btnDetectPrt.Click += new System.EventHandler(this.btnDetectPrt_Click);
            // 
            // lsbSerialNumbers
            // 
            this.lsbSerialNumbers.FormattingEnabled = true;
            this.lsbSerialNumbers.HorizontalScrollbar = true;
            this.lsbSerialNumbers.ItemHeight = 12;
            this.lsbSerialNumbers.Location = new System.Drawing.Point(76, 26);
            this.lsbSerialNumbers.Name = "lsbSerialNumbers";
            this.lsbSerialNumbers.Size = new System.Drawing.Size(191, 52);
            this.lsbSerialNumbers.TabIndex = 0;
            this.lsbSerialNumbers.SelectedIndexChanged += new System.EventHandler(this.lsbSerialNumbers_SelectedIndexChanged);
            // 
            // tbpSetCmds
            // 
            this.tbpSetCmds.Controls.Add(this.groupBox15);
            this.tbpSetCmds.Controls.Add(this.groupBox6);
            this.tbpSetCmds.Controls.Add(this.groupBox14);
            this.tbpSetCmds.Controls.Add(this.groupBox11);
            this.tbpSetCmds.Controls.Add(this.groupBox8);
            this.tbpSetCmds.Controls.Add(this.groupBox7);
            this.tbpSetCmds.Controls.Add(this.groupBox4);
            this.tbpSetCmds.Controls.Add(this.groupBox3);
            this.tbpSetCmds.Controls.Add(this.groupBox2);
            this.tbpSetCmds.Location = new System.Drawing.Point(4, 22);
            this.tbpSetCmds.Name = "tbpSetCmds";
            this.tbpSetCmds.Padding = new System.Windows.Forms.Padding(3);
            this.tbpSetCmds.Size = new System.Drawing.Size(586, 303);
            this.tbpSetCmds.TabIndex = 1;
            this.tbpSetCmds.Text = "Set Cmds";
            this.tbpSetCmds.UseVisualStyleBackColor = true;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.chkBufferredDataDisable);
            this.groupBox15.Controls.Add(this.btnBufferredDataDisable);
            this.groupBox15.Location = new System.Drawing.Point(11, 172);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(214, 49);
            this.groupBox15.TabIndex = 11;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Data buffer parameters";
            // 
            // chkBufferredDataDisable
            // 
            this.chkBufferredDataDisable.AutoSize = true;
            this.chkBufferredDataDisable.Location = new System.Drawing.Point(64, 21);
            this.chkBufferredDataDisable.Name = "chkBufferredDataDisable";
            this.chkBufferredDataDisable.Size = new System.Drawing.Size(138, 16);
            this.chkBufferredDataDisable.TabIndex = 1;
            this.chkBufferredDataDisable.Text = "Bufferred data disable";
            this.chkBufferredDataDisable.UseVisualStyleBackColor = true;
            // 
            // btnBufferredDataDisable
            // 
            this.btnBufferredDataDisable.Location = new System.Drawing.Point(7, 17);
            this.btnBufferredDataDisable.Name = "btnBufferredDataDisable";
            this.btnBufferredDataDisable.Size = new System.Drawing.Size(44, 23);
            this.btnBufferredDataDisable.TabIndex = 0;
            this.btnBufferredDataDisable.Text = "Set";
            this.btnBufferredDataDisable.UseVisualStyleBackColor = true;
            this.btnBufferredDataDisable.Click += new System.EventHandler(this.btnBufferredDataDisable_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.txtStrobAdjustValue);
            this.groupBox6.Controls.Add(this.btnAdjustStrob);
            this.groupBox6.Location = new System.Drawing.Point(231, 171);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(128, 49);
            this.groupBox6.TabIndex = 10;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Adjust strob";
            // 
            // txtStrobAdjustValue
            // 
            this.txtStrobAdjustValue.Location = new System.Drawing.Point(57, 18);
            this.txtStrobAdjustValue.Name = "txtStrobAdjustValue";
            this.txtStrobAdjustValue.Size = new System.Drawing.Size(56, 19);
            this.txtStrobAdjustValue.TabIndex = 8;
            this.txtStrobAdjustValue.Text = "0";
            this.txtStrobAdjustValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnAdjustStrob
            // 
            this.btnAdjustStrob.Location = new System.Drawing.Point(7, 17);
            this.btnAdjustStrob.Name = "btnAdjustStrob";
            this.btnAdjustStrob.Size = new System.Drawing.Size(44, 23);
            this.btnAdjustStrob.TabIndex = 0;
            this.btnAdjustStrob.Text = "Set";
            this.btnAdjustStrob.UseVisualStyleBackColor = true;
            this.btnAdjustStrob.Click += new System.EventHandler(this.btnAdjustStrob_Click);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.label21);
            this.groupBox14.Controls.Add(this.txtPrtDataRate);
            this.groupBox14.Controls.Add(this.label20);
            this.groupBox14.Controls.Add(this.cmbPrtResolution);
            this.groupBox14.Controls.Add(this.label19);
            this.groupBox14.Controls.Add(this.txtChartSpeed);
            this.groupBox14.Controls.Add(this.btnSetChartParameters);
            this.groupBox14.Location = new System.Drawing.Point(11, 10);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(140, 141);
            this.groupBox14.TabIndex = 9;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Chart paramters";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(51, 102);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(85, 12);
            this.label21.TabIndex = 15;
            this.label21.Text = "Rate(Byte/sec)";
            // 
            // txtPrtDataRate
            // 
            this.txtPrtDataRate.Location = new System.Drawing.Point(57, 116);
            this.txtPrtDataRate.Name = "txtPrtDataRate";
            this.txtPrtDataRate.ReadOnly = true;
            this.txtPrtDataRate.Size = new System.Drawing.Size(65, 19);
            this.txtPrtDataRate.TabIndex = 14;
            this.txtPrtDataRate.Text = "432000";
            this.txtPrtDataRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(55, 54);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(59, 12);
            this.label20.TabIndex = 13;
            this.label20.Text = "Resolution";
            // 
            // cmbPrtResolution
            // 
            this.cmbPrtResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrtResolution.FormattingEnabled = true;
            this.cmbPrtResolution.Items.AddRange(new object[] {
            "10dot/mm",
            "20dot/mm",
            "40dot/mm",
            "80dot/mm"});
            this.cmbPrtResolution.Location = new System.Drawing.Point(50, 69);
            this.cmbPrtResolution.Name = "cmbPrtResolution";
            this.cmbPrtResolution.Size = new System.Drawing.Size(77, 20);
            this.cmbPrtResolution.TabIndex = 12;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(55, 12);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(77, 12);
            this.label19.TabIndex = 11;
            this.label19.Text = "Speed(mm/m)";
            // 
            // txtChartSpeed
            // 
            this.txtChartSpeed.Location = new System.Drawing.Point(57, 27);
            this.txtChartSpeed.Name = "txtChartSpeed";
            this.txtChartSpeed.Size = new System.Drawing.Size(70, 19);
            this.txtChartSpeed.TabIndex = 8;
            this.txtChartSpeed.Text = "6000";
            this.txtChartSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnSetChartParameters
            // 
            this.btnSetChartParameters.Location = new System.Drawing.Point(7, 25);
            this.btnSetChartParameters.Name = "btnSetChartParameters";
            this.btnSetChartParameters.Size = new System.Drawing.Size(44, 23);
            this.btnSetChartParameters.TabIndex = 0;
            this.btnSetChartParameters.Text = "Set";
            this.btnSetChartParameters.UseVisualStyleBackColor = true;
            this.btnSetChartParameters.Click += new System.EventHandler(this.btnSetChartParameters_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.txtFPGAUpdateStatus);
            this.groupBox11.Controls.Add(this.btnReadFPGAUpdateStatus);
            this.groupBox11.Controls.Add(this.txtFPGAUpdateID);
            this.groupBox11.Controls.Add(this.btnFPGAUpdateCmd);
            this.groupBox11.Controls.Add(this.btnFPGAFile);
            this.groupBox11.Controls.Add(this.txtFPGAFilePath);
            this.groupBox11.Location = new System.Drawing.Point(11, 221);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(569, 76);
            this.groupBox11.TabIndex = 8;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "FPGA Update";
            // 
            // txtFPGAUpdateStatus
            // 
            this.txtFPGAUpdateStatus.Location = new System.Drawing.Point(74, 45);
            this.txtFPGAUpdateStatus.Name = "txtFPGAUpdateStatus";
            this.txtFPGAUpdateStatus.Size = new System.Drawing.Size(140, 19);
            this.txtFPGAUpdateStatus.TabIndex = 12;
            // 
            // btnReadFPGAUpdateStatus
            // 
            this.btnReadFPGAUpdateStatus.Location = new System.Drawing.Point(7, 43);
            this.btnReadFPGAUpdateStatus.Name = "btnReadFPGAUpdateStatus";
            this.btnReadFPGAUpdateStatus.Size = new System.Drawing.Size(61, 23);
            this.btnReadFPGAUpdateStatus.TabIndex = 11;
            this.btnReadFPGAUpdateStatus.Text = "Progress";
            this.btnReadFPGAUpdateStatus.UseVisualStyleBackColor = true;
            this.btnReadFPGAUpdateStatus.Click += new System.EventHandler(this.btnReadFPGAUpdateStatus_Click);
            // 
            // txtFPGAUpdateID
            // 
            this.txtFPGAUpdateID.Location = new System.Drawing.Point(499, 18);
            this.txtFPGAUpdateID.Name = "txtFPGAUpdateID";
            this.txtFPGAUpdateID.Size = new System.Drawing.Size(61, 19);
            this.txtFPGAUpdateID.TabIndex = 10;
            // 
            // btnFPGAUpdateCmd
            // 
            this.btnFPGAUpdateCmd.Location = new System.Drawing.Point(440, 16);
            this.btnFPGAUpdateCmd.Name = "btnFPGAUpdateCmd";
            this.btnFPGAUpdateCmd.Size = new System.Drawing.Size(53, 23);
            this.btnFPGAUpdateCmd.TabIndex = 9;
            this.btnFPGAUpdateCmd.Text = "Update";
            this.btnFPGAUpdateCmd.UseVisualStyleBackColor = true;
            this.btnFPGAUpdateCmd.Click += new System.EventHandler(this.btnFPGAUpdate_Click);
            // 
            // btnFPGAFile
            // 
            this.btnFPGAFile.Location = new System.Drawing.Point(392, 16);
            this.btnFPGAFile.Name = "btnFPGAFile";
            this.btnFPGAFile.Size = new System.Drawing.Size(42, 23);
            this.btnFPGAFile.TabIndex = 8;
            this.btnFPGAFile.Text = "...";
            this.btnFPGAFile.UseVisualStyleBackColor = true;
            this.btnFPGAFile.Click += new System.EventHandler(this.btnFPGAFile_Click);
            // 
            // txtFPGAFilePath
            // 
            this.txtFPGAFilePath.Location = new System.Drawing.Point(5, 18);
            this.txtFPGAFilePath.Name = "txtFPGAFilePath";
            this.txtFPGAFilePath.Size = new System.Drawing.Size(381, 19);
            this.txtFPGAFilePath.TabIndex = 7;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.txtThermalHeadTempTh);
            this.groupBox8.Controls.Add(this.btnSetThermalHeadTempTh);
            this.groupBox8.Location = new System.Drawing.Point(218, 9);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(128, 49);
            this.groupBox8.TabIndex = 7;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Thermalhead temp th";
            // 
            // txtThermalHeadTempTh
            // 
            this.txtThermalHeadTempTh.Location = new System.Drawing.Point(57, 18);
            this.txtThermalHeadTempTh.Name = "txtThermalHeadTempTh";
            this.txtThermalHeadTempTh.Size = new System.Drawing.Size(56, 19);
            this.txtThermalHeadTempTh.TabIndex = 8;
            this.txtThermalHeadTempTh.Text = "70.0";
            this.txtThermalHeadTempTh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnSetThermalHeadTempTh
            // 
            this.btnSetThermalHeadTempTh.Location = new System.Drawing.Point(7, 17);
            this.btnSetThermalHeadTempTh.Name = "btnSetThermalHeadTempTh";
            this.btnSetThermalHeadTempTh.Size = new System.Drawing.Size(44, 23);
            this.btnSetThermalHeadTempTh.TabIndex = 0;
            this.btnSetThermalHeadTempTh.Text = "Set";
            this.btnSetThermalHeadTempTh.UseVisualStyleBackColor = true;
            this.btnSetThermalHeadTempTh.Click += new System.EventHandler(this.btnSetThermalHeadTempTh_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label17);
            this.groupBox7.Controls.Add(this.label14);
            this.groupBox7.Controls.Add(this.txtChartSensorPaperExistTh);
            this.groupBox7.Controls.Add(this.txtChartSensorPaperNonExistTh);
            this.groupBox7.Controls.Add(this.btnSetChartSensorTh);
            this.groupBox7.Location = new System.Drawing.Point(372, 162);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(211, 58);
            this.groupBox7.TabIndex = 6;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Chart sensor threshold";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(55, 18);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(75, 12);
            this.label17.TabIndex = 11;
            this.label17.Text = "Paper less(V)";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(150, 19);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(50, 12);
            this.label14.TabIndex = 10;
            this.label14.Text = "Paper(V)";
            // 
            // txtChartSensorPaperExistTh
            // 
            this.txtChartSensorPaperExistTh.Location = new System.Drawing.Point(140, 33);
            this.txtChartSensorPaperExistTh.Name = "txtChartSensorPaperExistTh";
            this.txtChartSensorPaperExistTh.Size = new System.Drawing.Size(65, 19);
            this.txtChartSensorPaperExistTh.TabIndex = 9;
            this.txtChartSensorPaperExistTh.Text = "3.0";
            this.txtChartSensorPaperExistTh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtChartSensorPaperNonExistTh
            // 
            this.txtChartSensorPaperNonExistTh.Location = new System.Drawing.Point(57, 33);
            this.txtChartSensorPaperNonExistTh.Name = "txtChartSensorPaperNonExistTh";
            this.txtChartSensorPaperNonExistTh.Size = new System.Drawing.Size(65, 19);
            this.txtChartSensorPaperNonExistTh.TabIndex = 8;
            this.txtChartSensorPaperNonExistTh.Text = "2.0";
            this.txtChartSensorPaperNonExistTh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnSetChartSensorTh
            // 
            this.btnSetChartSensorTh.Location = new System.Drawing.Point(7, 17);
            this.btnSetChartSensorTh.Name = "btnSetChartSensorTh";
            this.btnSetChartSensorTh.Size = new System.Drawing.Size(44, 23);
            this.btnSetChartSensorTh.TabIndex = 0;
            this.btnSetChartSensorTh.Text = "Set";
            this.btnSetChartSensorTh.UseVisualStyleBackColor = true;
            this.btnSetChartSensorTh.Click += new System.EventHandler(this.btnSetChartSensorTh_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnClearPrtContentsCmd);
            this.groupBox4.Controls.Add(this.chkClearHeaderTempError);
            this.groupBox4.Controls.Add(this.chkClearPaperLength);
            this.groupBox4.Location = new System.Drawing.Point(374, 10);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(176, 66);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Clear Prt Contents";
            // 
            // btnClearPrtContentsCmd
            // 
            this.btnClearPrtContentsCmd.Location = new System.Drawing.Point(128, 32);
            this.btnClearPrtContentsCmd.Name = "btnClearPrtContentsCmd";
            this.btnClearPrtContentsCmd.Size = new System.Drawing.Size(42, 23);
            this.btnClearPrtContentsCmd.TabIndex = 4;
            this.btnClearPrtContentsCmd.Text = "Clear";
            this.btnClearPrtContentsCmd.UseVisualStyleBackColor = true;
            this.btnClearPrtContentsCmd.Click += new System.EventHandler(this.btnClearPrtContentsCmd_Click);
            // 
            // chkClearHeaderTempError
            // 
            this.chkClearHeaderTempError.AutoSize = true;
            this.chkClearHeaderTempError.Checked = true;
            this.chkClearHeaderTempError.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkClearHeaderTempError.Location = new System.Drawing.Point(6, 32);
            this.chkClearHeaderTempError.Name = "chkClearHeaderTempError";
            this.chkClearHeaderTempError.Size = new System.Drawing.Size(117, 16);
            this.chkClearHeaderTempError.TabIndex = 2;
            this.chkClearHeaderTempError.Text = "Header temp error";
            this.chkClearHeaderTempError.UseVisualStyleBackColor = true;
            // 
            // chkClearPaperLength
            // 
            this.chkClearPaperLength.AutoSize = true;
            this.chkClearPaperLength.Checked = true;
            this.chkClearPaperLength.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkClearPaperLength.Location = new System.Drawing.Point(6, 16);
            this.chkClearPaperLength.Name = "chkClearPaperLength";
            this.chkClearPaperLength.Size = new System.Drawing.Size(157, 16);
            this.chkClearPaperLength.TabIndex = 0;
            this.chkClearPaperLength.Text = "Accumulated paper length";
            this.chkClearPaperLength.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnSetPrintParameters);
            this.groupBox3.Controls.Add(this.chkPrtParamMaskProcess);
            this.groupBox3.Controls.Add(this.chkPrtParamHorisonHeatCtrl);
            this.groupBox3.Controls.Add(this.cmbPrtParamWhiteBackSet);
            this.groupBox3.Controls.Add(this.chkPrtParamIntensifyPrint);
            this.groupBox3.Location = new System.Drawing.Point(157, 58);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(210, 113);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Print parameters";
            // 
            // btnSetPrintParameters
            // 
            this.btnSetPrintParameters.Location = new System.Drawing.Point(157, 19);
            this.btnSetPrintParameters.Name = "btnSetPrintParameters";
            this.btnSetPrintParameters.Size = new System.Drawing.Size(42, 23);
            this.btnSetPrintParameters.TabIndex = 4;
            this.btnSetPrintParameters.Text = "Set";
            this.btnSetPrintParameters.UseVisualStyleBackColor = true;
            this.btnSetPrintParameters.Click += new System.EventHandler(this.btnSetPrintParameters_Click);
            // 
            // chkPrtParamMaskProcess
            // 
            this.chkPrtParamMaskProcess.AutoSize = true;
            this.chkPrtParamMaskProcess.Checked = true;
            this.chkPrtParamMaskProcess.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrtParamMaskProcess.Location = new System.Drawing.Point(11, 90);
            this.chkPrtParamMaskProcess.Name = "chkPrtParamMaskProcess";
            this.chkPrtParamMaskProcess.Size = new System.Drawing.Size(149, 16);
            this.chkPrtParamMaskProcess.TabIndex = 3;
            this.chkPrtParamMaskProcess.Text = "Mask 8bit(uncheck=7bit)";
            this.chkPrtParamMaskProcess.UseVisualStyleBackColor = true;
            // 
            // chkPrtParamHorisonHeatCtrl
            // 
            this.chkPrtParamHorisonHeatCtrl.AutoSize = true;
            this.chkPrtParamHorisonHeatCtrl.Checked = true;
            this.chkPrtParamHorisonHeatCtrl.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrtParamHorisonHeatCtrl.Location = new System.Drawing.Point(11, 67);
            this.chkPrtParamHorisonHeatCtrl.Name = "chkPrtParamHorisonHeatCtrl";
            this.chkPrtParamHorisonHeatCtrl.Size = new System.Drawing.Size(140, 16);
            this.chkPrtParamHorisonHeatCtrl.TabIndex = 2;
            this.chkPrtParamHorisonHeatCtrl.Text = "Horizontal heat control";
            this.chkPrtParamHorisonHeatCtrl.UseVisualStyleBackColor = true;
            // 
            // cmbPrtParamWhiteBackSet
            // 
            this.cmbPrtParamWhiteBackSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrtParamWhiteBackSet.FormattingEnabled = true;
            this.cmbPrtParamWhiteBackSet.Items.AddRange(new object[] {
            "H-Black/L-White",
            "H-White/L-Black"});
            this.cmbPrtParamWhiteBackSet.Location = new System.Drawing.Point(11, 19);
            this.cmbPrtParamWhiteBackSet.Name = "cmbPrtParamWhiteBackSet";
            this.cmbPrtParamWhiteBackSet.Size = new System.Drawing.Size(132, 20);
            this.cmbPrtParamWhiteBackSet.TabIndex = 1;
            // 
            // chkPrtParamIntensifyPrint
            // 
            this.chkPrtParamIntensifyPrint.AutoSize = true;
            this.chkPrtParamIntensifyPrint.Checked = true;
            this.chkPrtParamIntensifyPrint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrtParamIntensifyPrint.Location = new System.Drawing.Point(11, 45);
            this.chkPrtParamIntensifyPrint.Name = "chkPrtParamIntensifyPrint";
            this.chkPrtParamIntensifyPrint.Size = new System.Drawing.Size(95, 16);
            this.chkPrtParamIntensifyPrint.TabIndex = 0;
            this.chkPrtParamIntensifyPrint.Text = "Intensify print";
            this.chkPrtParamIntensifyPrint.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkDriveRec);
            this.groupBox2.Location = new System.Drawing.Point(157, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(53, 49);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Rec";
            // 
            // chkDriveRec
            // 
            this.chkDriveRec.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkDriveRec.AutoSize = true;
            this.chkDriveRec.Location = new System.Drawing.Point(7, 19);
            this.chkDriveRec.Name = "chkDriveRec";
            this.chkDriveRec.Size = new System.Drawing.Size(35, 22);
            this.chkDriveRec.TabIndex = 7;
            this.chkDriveRec.Text = "Rec";
            this.chkDriveRec.UseVisualStyleBackColor = true;
            this.chkDriveRec.CheckedChanged += new System.EventHandler(this.chkDriveRec_CheckedChanged);
            // 
            // tbpGetCmds
            // 
            this.tbpGetCmds.Controls.Add(this.groupBox16);
            this.tbpGetCmds.Controls.Add(this.groupBox5);
            this.tbpGetCmds.Controls.Add(this.groupBox10);
            this.tbpGetCmds.Controls.Add(this.groupBox9);
            this.tbpGetCmds.Controls.Add(this.gpbPrtStatusCmd);
            this.tbpGetCmds.Location = new System.Drawing.Point(4, 22);
            this.tbpGetCmds.Name = "tbpGetCmds";
            this.tbpGetCmds.Padding = new System.Windows.Forms.Padding(3);
            this.tbpGetCmds.Size = new System.Drawing.Size(586, 303);
            this.tbpGetCmds.TabIndex = 2;
            this.tbpGetCmds.Text = "Get Cmds";
            this.tbpGetCmds.UseVisualStyleBackColor = true;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.txtPrinterFPGARevision);
            this.groupBox16.Controls.Add(this.txtPrinterFPGAMiner);
            this.groupBox16.Controls.Add(this.label40);
            this.groupBox16.Controls.Add(this.txtPrinterFPGAMajor);
            this.groupBox16.Controls.Add(this.label41);
            this.groupBox16.Controls.Add(this.txtSupportedFPGAMajor);
            this.groupBox16.Controls.Add(this.btnReadPrtFPGAMajor);
            this.groupBox16.Location = new System.Drawing.Point(259, 87);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(109, 127);
            this.groupBox16.TabIndex = 4;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Prt FPGA Ver";
            // 
            // txtPrinterFPGARevision
            // 
            this.txtPrinterFPGARevision.Location = new System.Drawing.Point(77, 100);
            this.txtPrinterFPGARevision.Name = "txtPrinterFPGARevision";
            this.txtPrinterFPGARevision.ReadOnly = true;
            this.txtPrinterFPGARevision.Size = new System.Drawing.Size(32, 19);
            this.txtPrinterFPGARevision.TabIndex = 15;
            this.txtPrinterFPGARevision.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtPrinterFPGAMiner
            // 
            this.txtPrinterFPGAMiner.Location = new System.Drawing.Point(41, 100);
            this.txtPrinterFPGAMiner.Name = "txtPrinterFPGAMiner";
            this.txtPrinterFPGAMiner.ReadOnly = true;
            this.txtPrinterFPGAMiner.Size = new System.Drawing.Size(32, 19);
            this.txtPrinterFPGAMiner.TabIndex = 14;
            this.txtPrinterFPGAMiner.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(4, 85);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(71, 12);
            this.label40.TabIndex = 13;
            this.label40.Text = "Printer Major";
            // 
            // txtPrinterFPGAMajor
            // 
            this.txtPrinterFPGAMajor.Location = new System.Drawing.Point(6, 100);
            this.txtPrinterFPGAMajor.Name = "txtPrinterFPGAMajor";
            this.txtPrinterFPGAMajor.ReadOnly = true;
            this.txtPrinterFPGAMajor.Size = new System.Drawing.Size(32, 19);
            this.txtPrinterFPGAMajor.TabIndex = 12;
            this.txtPrinterFPGAMajor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(4, 45);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(88, 12);
            this.label41.TabIndex = 11;
            this.label41.Text = "Supported Major";
            // 
            // txtSupportedFPGAMajor
            // 
            this.txtSupportedFPGAMajor.Location = new System.Drawing.Point(6, 60);
            this.txtSupportedFPGAMajor.Name = "txtSupportedFPGAMajor";
            this.txtSupportedFPGAMajor.ReadOnly = true;
            this.txtSupportedFPGAMajor.Size = new System.Drawing.Size(76, 19);
            this.txtSupportedFPGAMajor.TabIndex = 10;
            this.txtSupportedFPGAMajor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnReadPrtFPGAMajor
            // 
            this.btnReadPrtFPGAMajor.Location = new System.Drawing.Point(6, 18);
            this.btnReadPrtFPGAMajor.Name = "btnReadPrtFPGAMajor";
            this.btnReadPrtFPGAMajor.Size = new System.Drawing.Size(76, 23);
            this.btnReadPrtFPGAMajor.TabIndex = 0;
            this.btnReadPrtFPGAMajor.Text = "Read";
            this.btnReadPrtFPGAMajor.UseVisualStyleBackColor = true;
            this.btnReadPrtFPGAMajor.Click += new System.EventHandler(this.btnReadPrtFPGAMajor_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label38);
            this.groupBox5.Controls.Add(this.txtFPGABufferSize);
            this.groupBox5.Controls.Add(this.label37);
            this.groupBox5.Controls.Add(this.label36);
            this.groupBox5.Controls.Add(this.txtRemainDataSizeInBuffer);
            this.groupBox5.Controls.Add(this.txtBufferSize);
            this.groupBox5.Controls.Add(this.btnReadBufferSize);
            this.groupBox5.Location = new System.Drawing.Point(374, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(109, 178);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Buffer size";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(5, 50);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(95, 12);
            this.label38.TabIndex = 17;
            this.label38.Text = "FPGA Buffer size";
            // 
            // txtFPGABufferSize
            // 
            this.txtFPGABufferSize.Location = new System.Drawing.Point(4, 66);
            this.txtFPGABufferSize.Name = "txtFPGABufferSize";
            this.txtFPGABufferSize.ReadOnly = true;
            this.txtFPGABufferSize.Size = new System.Drawing.Size(96, 19);
            this.txtFPGABufferSize.TabIndex = 16;
            this.txtFPGABufferSize.Text = "0";
            this.txtFPGABufferSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(22, 91);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(61, 12);
            this.label37.TabIndex = 15;
            this.label37.Text = "Buffer size";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(19, 131);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(67, 12);
            this.label36.TabIndex = 14;
            this.label36.Text = "Remain size";
            // 
            // txtRemainDataSizeInBuffer
            // 
            this.txtRemainDataSizeInBuffer.Location = new System.Drawing.Point(4, 146);
            this.txtRemainDataSizeInBuffer.Name = "txtRemainDataSizeInBuffer";
            this.txtRemainDataSizeInBuffer.ReadOnly = true;
            this.txtRemainDataSizeInBuffer.Size = new System.Drawing.Size(96, 19);
            this.txtRemainDataSizeInBuffer.TabIndex = 11;
            this.txtRemainDataSizeInBuffer.Text = "0";
            this.txtRemainDataSizeInBuffer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtBufferSize
            // 
            this.txtBufferSize.Location = new System.Drawing.Point(4, 107);
            this.txtBufferSize.Name = "txtBufferSize";
            this.txtBufferSize.ReadOnly = true;
            this.txtBufferSize.Size = new System.Drawing.Size(96, 19);
            this.txtBufferSize.TabIndex = 10;
            this.txtBufferSize.Text = "0";
            this.txtBufferSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnReadBufferSize
            // 
            this.btnReadBufferSize.Location = new System.Drawing.Point(14, 18);
            this.btnReadBufferSize.Name = "btnReadBufferSize";
            this.btnReadBufferSize.Size = new System.Drawing.Size(76, 23);
            this.btnReadBufferSize.TabIndex = 0;
            this.btnReadBufferSize.Text = "Read";
            this.btnReadBufferSize.UseVisualStyleBackColor = true;
            this.btnReadBufferSize.Click += new System.EventHandler(this.btnReadBufferSize_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label10);
            this.groupBox10.Controls.Add(this.txtChartSensor);
            this.groupBox10.Controls.Add(this.label9);
            this.groupBox10.Controls.Add(this.txtThermalHeadTemp);
            this.groupBox10.Controls.Add(this.btnReadPrtSensor);
            this.groupBox10.Location = new System.Drawing.Point(16, 212);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(281, 57);
            this.groupBox10.TabIndex = 2;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Prt Sensor";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(193, 11);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(71, 12);
            this.label10.TabIndex = 13;
            this.label10.Text = "Chart sensor";
            // 
            // txtChartSensor
            // 
            this.txtChartSensor.Location = new System.Drawing.Point(195, 26);
            this.txtChartSensor.Name = "txtChartSensor";
            this.txtChartSensor.ReadOnly = true;
            this.txtChartSensor.Size = new System.Drawing.Size(76, 19);
            this.txtChartSensor.TabIndex = 12;
            this.txtChartSensor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(86, 11);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(103, 12);
            this.label9.TabIndex = 11;
            this.label9.Text = "Thermal head temp";
            // 
            // txtThermalHeadTemp
            // 
            this.txtThermalHeadTemp.Location = new System.Drawing.Point(88, 26);
            this.txtThermalHeadTemp.Name = "txtThermalHeadTemp";
            this.txtThermalHeadTemp.ReadOnly = true;
            this.txtThermalHeadTemp.Size = new System.Drawing.Size(76, 19);
            this.txtThermalHeadTemp.TabIndex = 10;
            this.txtThermalHeadTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnReadPrtSensor
            // 
            this.btnReadPrtSensor.Location = new System.Drawing.Point(6, 23);
            this.btnReadPrtSensor.Name = "btnReadPrtSensor";
            this.btnReadPrtSensor.Size = new System.Drawing.Size(76, 23);
            this.btnReadPrtSensor.TabIndex = 0;
            this.btnReadPrtSensor.Text = "Read";
            this.btnReadPrtSensor.UseVisualStyleBackColor = true;
            this.btnReadPrtSensor.Click += new System.EventHandler(this.btnReadPrtSensor_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.txtPrtFPGAData);
            this.groupBox9.Controls.Add(this.btnReadPrtFPGADate);
            this.groupBox9.Location = new System.Drawing.Point(261, 6);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(92, 75);
            this.groupBox9.TabIndex = 1;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "PrtVersion";
            // 
            // txtPrtFPGAData
            // 
            this.txtPrtFPGAData.Location = new System.Drawing.Point(6, 47);
            this.txtPrtFPGAData.Name = "txtPrtFPGAData";
            this.txtPrtFPGAData.ReadOnly = true;
            this.txtPrtFPGAData.Size = new System.Drawing.Size(76, 19);
            this.txtPrtFPGAData.TabIndex = 10;
            this.txtPrtFPGAData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnReadPrtFPGADate
            // 
            this.btnReadPrtFPGADate.Location = new System.Drawing.Point(6, 18);
            this.btnReadPrtFPGADate.Name = "btnReadPrtFPGADate";
            this.btnReadPrtFPGADate.Size = new System.Drawing.Size(76, 23);
            this.btnReadPrtFPGADate.TabIndex = 0;
            this.btnReadPrtFPGADate.Text = "Read";
            this.btnReadPrtFPGADate.UseVisualStyleBackColor = true;
            this.btnReadPrtFPGADate.Click += new System.EventHandler(this.btnReadPrtFPGADate_Click);
            // 
            // gpbPrtStatusCmd
            // 
            this.gpbPrtStatusCmd.Controls.Add(this.txtMtrDrvErr);
            this.gpbPrtStatusCmd.Controls.Add(this.label28);
            this.gpbPrtStatusCmd.Controls.Add(this.txtBufferFreeSpace);
            this.gpbPrtStatusCmd.Controls.Add(this.btnReadPrtStatus);
            this.gpbPrtStatusCmd.Controls.Add(this.label8);
            this.gpbPrtStatusCmd.Controls.Add(this.txtPaperLength);
            this.gpbPrtStatusCmd.Controls.Add(this.txtThermalheadTempStatus);
            this.gpbPrtStatusCmd.Controls.Add(this.txtChartPaperStatus);
            this.gpbPrtStatusCmd.Controls.Add(this.label7);
            this.gpbPrtStatusCmd.Controls.Add(this.cmbHeadPlatenStatus);
            this.gpbPrtStatusCmd.Controls.Add(this.label6);
            this.gpbPrtStatusCmd.Controls.Add(this.cmbRecStatus);
            this.gpbPrtStatusCmd.Controls.Add(this.txtCmdErr);
            this.gpbPrtStatusCmd.Controls.Add(this.txtDataBufferOverflowErr);
            this.gpbPrtStatusCmd.Controls.Add(this.txtDataBufferUnderflowErr);
            this.gpbPrtStatusCmd.Location = new System.Drawing.Point(16, 6);
            this.gpbPrtStatusCmd.Name = "gpbPrtStatusCmd";
            this.gpbPrtStatusCmd.Size = new System.Drawing.Size(239, 200);
            this.gpbPrtStatusCmd.TabIndex = 0;
            this.gpbPrtStatusCmd.TabStop = false;
            this.gpbPrtStatusCmd.Text = "Printer status";
            // 
            // txtMtrDrvErr
            // 
            this.txtMtrDrvErr.Location = new System.Drawing.Point(17, 166);
            this.txtMtrDrvErr.Name = "txtMtrDrvErr";
            this.txtMtrDrvErr.ReadOnly = true;
            this.txtMtrDrvErr.Size = new System.Drawing.Size(100, 19);
            this.txtMtrDrvErr.TabIndex = 14;
            this.txtMtrDrvErr.Text = "Motor Driver error";
            this.txtMtrDrvErr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(124, 150);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(98, 12);
            this.label28.TabIndex = 13;
            this.label28.Text = "Buffer Free space";
            // 
            // txtBufferFreeSpace
            // 
            this.txtBufferFreeSpace.Location = new System.Drawing.Point(126, 165);
            this.txtBufferFreeSpace.Name = "txtBufferFreeSpace";
            this.txtBufferFreeSpace.ReadOnly = true;
            this.txtBufferFreeSpace.Size = new System.Drawing.Size(100, 19);
            this.txtBufferFreeSpace.TabIndex = 12;
            this.txtBufferFreeSpace.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnReadPrtStatus
            // 
            this.btnReadPrtStatus.Location = new System.Drawing.Point(17, 13);
            this.btnReadPrtStatus.Name = "btnReadPrtStatus";
            this.btnReadPrtStatus.Size = new System.Drawing.Size(76, 23);
            this.btnReadPrtStatus.TabIndex = 11;
            this.btnReadPrtStatus.Text = "Read";
            this.btnReadPrtStatus.UseVisualStyleBackColor = true;
            this.btnReadPrtStatus.Click += new System.EventHandler(this.btnReadPrtStatus_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(124, 110);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(106, 12);
            this.label8.TabIndex = 10;
            this.label8.Text = "Output paper length";
            // 
            // txtPaperLength
            // 
            this.txtPaperLength.Location = new System.Drawing.Point(126, 125);
            this.txtPaperLength.Name = "txtPaperLength";
            this.txtPaperLength.ReadOnly = true;
            this.txtPaperLength.Size = new System.Drawing.Size(100, 19);
            this.txtPaperLength.TabIndex = 9;
            this.txtPaperLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtThermalheadTempStatus
            // 
            this.txtThermalheadTempStatus.Location = new System.Drawing.Point(17, 141);
            this.txtThermalheadTempStatus.Name = "txtThermalheadTempStatus";
            this.txtThermalheadTempStatus.ReadOnly = true;
            this.txtThermalheadTempStatus.Size = new System.Drawing.Size(100, 19);
            this.txtThermalheadTempStatus.TabIndex = 8;
            this.txtThermalheadTempStatus.Text = "Head temp error";
            this.txtThermalheadTempStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtChartPaperStatus
            // 
            this.txtChartPaperStatus.Location = new System.Drawing.Point(16, 116);
            this.txtChartPaperStatus.Name = "txtChartPaperStatus";
            this.txtChartPaperStatus.ReadOnly = true;
            this.txtChartPaperStatus.Size = new System.Drawing.Size(100, 19);
            this.txtChartPaperStatus.TabIndex = 7;
            this.txtChartPaperStatus.Text = "Chart paper error";
            this.txtChartPaperStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(123, 66);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(103, 12);
            this.label7.TabIndex = 6;
            this.label7.Text = "Head platen Status";
            // 
            // cmbHeadPlatenStatus
            // 
            this.cmbHeadPlatenStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHeadPlatenStatus.FormattingEnabled = true;
            this.cmbHeadPlatenStatus.Items.AddRange(new object[] {
            "Locked",
            "Unlock"});
            this.cmbHeadPlatenStatus.Location = new System.Drawing.Point(125, 81);
            this.cmbHeadPlatenStatus.Name = "cmbHeadPlatenStatus";
            this.cmbHeadPlatenStatus.Size = new System.Drawing.Size(100, 20);
            this.cmbHeadPlatenStatus.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(123, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = "Rec Status";
            // 
            // cmbRecStatus
            // 
            this.cmbRecStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRecStatus.FormattingEnabled = true;
            this.cmbRecStatus.Items.AddRange(new object[] {
            "Idle",
            "Running"});
            this.cmbRecStatus.Location = new System.Drawing.Point(125, 39);
            this.cmbRecStatus.Name = "cmbRecStatus";
            this.cmbRecStatus.Size = new System.Drawing.Size(100, 20);
            this.cmbRecStatus.TabIndex = 3;
            // 
            // txtCmdErr
            // 
            this.txtCmdErr.Location = new System.Drawing.Point(16, 89);
            this.txtCmdErr.Name = "txtCmdErr";
            this.txtCmdErr.ReadOnly = true;
            this.txtCmdErr.Size = new System.Drawing.Size(100, 19);
            this.txtCmdErr.TabIndex = 2;
            this.txtCmdErr.Text = "FPGA cmd error";
            this.txtCmdErr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDataBufferOverflowErr
            // 
            this.txtDataBufferOverflowErr.Location = new System.Drawing.Point(16, 64);
            this.txtDataBufferOverflowErr.Name = "txtDataBufferOverflowErr";
            this.txtDataBufferOverflowErr.ReadOnly = true;
            this.txtDataBufferOverflowErr.Size = new System.Drawing.Size(100, 19);
            this.txtDataBufferOverflowErr.TabIndex = 1;
            this.txtDataBufferOverflowErr.Text = "Buffer overflow";
            this.txtDataBufferOverflowErr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDataBufferUnderflowErr
            // 
            this.txtDataBufferUnderflowErr.Location = new System.Drawing.Point(16, 39);
            this.txtDataBufferUnderflowErr.Name = "txtDataBufferUnderflowErr";
            this.txtDataBufferUnderflowErr.ReadOnly = true;
            this.txtDataBufferUnderflowErr.Size = new System.Drawing.Size(100, 19);
            this.txtDataBufferUnderflowErr.TabIndex = 0;
            this.txtDataBufferUnderflowErr.Text = "Buffer underflow";
            this.txtDataBufferUnderflowErr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox13);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(586, 303);
            this.tabPage1.TabIndex = 3;
            this.tabPage1.Text = "Prt Data";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.txtFreqWriteCounter);
            this.groupBox13.Controls.Add(this.label39);
            this.groupBox13.Controls.Add(this.txtFreqWriteInterval);
            this.groupBox13.Controls.Add(this.btnFreqWrite);
            this.groupBox13.Controls.Add(this.label35);
            this.groupBox13.Controls.Add(this.txtTotallReadoutSize);
            this.groupBox13.Controls.Add(this.label32);
            this.groupBox13.Controls.Add(this.label34);
            this.groupBox13.Controls.Add(this.label33);
            this.groupBox13.Controls.Add(this.txtAppDataBufferSpaceMin);
            this.groupBox13.Controls.Add(this.label30);
            this.groupBox13.Controls.Add(this.txtAppDataBufferSpaceMax);
            this.groupBox13.Controls.Add(this.label29);
            this.groupBox13.Controls.Add(this.textCmdAckPaperLength);
            this.groupBox13.Controls.Add(this.label25);
            this.groupBox13.Controls.Add(this.txtApplicationBufferFreesapce);
            this.groupBox13.Controls.Add(this.label23);
            this.groupBox13.Controls.Add(this.txtDataSendErr);
            this.groupBox13.Controls.Add(this.label31);
            this.groupBox13.Controls.Add(this.txtMaxIntervalTime);
            this.groupBox13.Controls.Add(this.txtWAckRecordStatus);
            this.groupBox13.Controls.Add(this.txtWAChartStatus);
            this.groupBox13.Controls.Add(this.txtWAckPlatenLockErr);
            this.groupBox13.Controls.Add(this.txtWAckHeadTempErr);
            this.groupBox13.Controls.Add(this.txtWAckCmdErr);
            this.groupBox13.Controls.Add(this.txtWAckOverflowErr);
            this.groupBox13.Controls.Add(this.txtWAckUnderflowErr);
            this.groupBox13.Controls.Add(this.txtWAckMtrDrvErr);
            this.groupBox13.Controls.Add(this.label27);
            this.groupBox13.Controls.Add(this.txtStatusWhenTxData);
            this.groupBox13.Controls.Add(this.label26);
            this.groupBox13.Controls.Add(this.txtStatusInAck);
            this.groupBox13.Controls.Add(this.txtFileAccessError);
            this.groupBox13.Controls.Add(this.label24);
            this.groupBox13.Controls.Add(this.txtTotalTxDataSize);
            this.groupBox13.Controls.Add(this.label22);
            this.groupBox13.Controls.Add(this.txtFPGABuffFreeSpace);
            this.groupBox13.Controls.Add(this.label18);
            this.groupBox13.Controls.Add(this.txtTxCounter);
            this.groupBox13.Controls.Add(this.btnPrtDataFilePath);
            this.groupBox13.Controls.Add(this.txtPrtDataFilePath);
            this.groupBox13.Controls.Add(this.chkTxPrtData);
            this.groupBox13.Controls.Add(this.label15);
            this.groupBox13.Controls.Add(this.txtPrtDataSize);
            this.groupBox13.Controls.Add(this.label16);
            this.groupBox13.Controls.Add(this.txtPrtDataInterval);
            this.groupBox13.Location = new System.Drawing.Point(6, 6);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(565, 291);
            this.groupBox13.TabIndex = 1;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Data write";
            // 
            // txtFreqWriteCounter
            // 
            this.txtFreqWriteCounter.Location = new System.Drawing.Point(205, 57);
            this.txtFreqWriteCounter.Name = "txtFreqWriteCounter";
            this.txtFreqWriteCounter.Size = new System.Drawing.Size(70, 19);
            this.txtFreqWriteCounter.TabIndex = 63;
            this.txtFreqWriteCounter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label39
            // 
            this.label39.AllowDrop = true;
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(175, 61);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(24, 12);
            this.label39.TabIndex = 62;
            this.label39.Text = "Sec";
            // 
            // txtFreqWriteInterval
            // 
            this.txtFreqWriteInterval.Location = new System.Drawing.Point(136, 57);
            this.txtFreqWriteInterval.Name = "txtFreqWriteInterval";
            this.txtFreqWriteInterval.Size = new System.Drawing.Size(36, 19);
            this.txtFreqWriteInterval.TabIndex = 61;
            this.txtFreqWriteInterval.Text = "10";
            this.txtFreqWriteInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnFreqWrite
            // 
            this.btnFreqWrite.Location = new System.Drawing.Point(55, 55);
            this.btnFreqWrite.Name = "btnFreqWrite";
            this.btnFreqWrite.Size = new System.Drawing.Size(71, 23);
            this.btnFreqWrite.TabIndex = 60;
            this.btnFreqWrite.Text = "FreqWrite";
            this.btnFreqWrite.UseVisualStyleBackColor = true;
            this.btnFreqWrite.Click += new System.EventHandler(this.btnFreqWrite_Click);
            // 
            // label35
            // 
            this.label35.AllowDrop = true;
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(302, 144);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(97, 12);
            this.label35.TabIndex = 59;
            this.label35.Text = "Total readout size";
            // 
            // txtTotallReadoutSize
            // 
            this.txtTotallReadoutSize.Location = new System.Drawing.Point(304, 159);
            this.txtTotallReadoutSize.Name = "txtTotallReadoutSize";
            this.txtTotallReadoutSize.Size = new System.Drawing.Size(118, 19);
            this.txtTotallReadoutSize.TabIndex = 58;
            this.txtTotallReadoutSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label32.ForeColor = System.Drawing.Color.Red;
            this.label32.Location = new System.Drawing.Point(34, 245);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(388, 38);
            this.label32.TabIndex = 57;
            this.label32.Text = "※OS clock is different from the Printer clock.\r\nRingbuffer overflow or underflow should occur.";
            // 
            // label34
            // 
            this.label34.AllowDrop = true;
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(281, 226);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(23, 12);
            this.label34.TabIndex = 56;
            this.label34.Text = "Min";
            // 
            // label33
            // 
            this.label33.AllowDrop = true;
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(281, 204);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(26, 12);
            this.label33.TabIndex = 55;
            this.label33.Text = "Max";
            // 
            // txtAppDataBufferSpaceMin
            // 
            this.txtAppDataBufferSpaceMin.Location = new System.Drawing.Point(310, 223);
            this.txtAppDataBufferSpaceMin.Name = "txtAppDataBufferSpaceMin";
            this.txtAppDataBufferSpaceMin.Size = new System.Drawing.Size(106, 19);
            this.txtAppDataBufferSpaceMin.TabIndex = 53;
            this.txtAppDataBufferSpaceMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label30
            // 
            this.label30.AllowDrop = true;
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(305, 183);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(117, 12);
            this.label30.TabIndex = 52;
            this.label30.Text = "App buffer free space";
            // 
            // txtAppDataBufferSpaceMax
            // 
            this.txtAppDataBufferSpaceMax.Location = new System.Drawing.Point(310, 201);
            this.txtAppDataBufferSpaceMax.Name = "txtAppDataBufferSpaceMax";
            this.txtAppDataBufferSpaceMax.Size = new System.Drawing.Size(106, 19);
            this.txtAppDataBufferSpaceMax.TabIndex = 51;
            this.txtAppDataBufferSpaceMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label29
            // 
            this.label29.AllowDrop = true;
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(196, 183);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(69, 12);
            this.label29.TabIndex = 50;
            this.label29.Text = "Paper length";
            // 
            // textCmdAckPaperLength
            // 
            this.textCmdAckPaperLength.Location = new System.Drawing.Point(198, 198);
            this.textCmdAckPaperLength.Name = "textCmdAckPaperLength";
            this.textCmdAckPaperLength.Size = new System.Drawing.Size(67, 19);
            this.textCmdAckPaperLength.TabIndex = 49;
            this.textCmdAckPaperLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label25
            // 
            this.label25.AllowDrop = true;
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(30, 226);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(25, 12);
            this.label25.TabIndex = 48;
            this.label25.Text = "App";
            // 
            // txtApplicationBufferFreesapce
            // 
            this.txtApplicationBufferFreesapce.Location = new System.Drawing.Point(71, 223);
            this.txtApplicationBufferFreesapce.Name = "txtApplicationBufferFreesapce";
            this.txtApplicationBufferFreesapce.Size = new System.Drawing.Size(100, 19);
            this.txtApplicationBufferFreesapce.TabIndex = 47;
            this.txtApplicationBufferFreesapce.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label23
            // 
            this.label23.AllowDrop = true;
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(30, 201);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(35, 12);
            this.label23.TabIndex = 46;
            this.label23.Text = "FPGA";
            // 
            // txtDataSendErr
            // 
            this.txtDataSendErr.Location = new System.Drawing.Point(307, 56);
            this.txtDataSendErr.Name = "txtDataSendErr";
            this.txtDataSendErr.ReadOnly = true;
            this.txtDataSendErr.Size = new System.Drawing.Size(66, 19);
            this.txtDataSendErr.TabIndex = 45;
            this.txtDataSendErr.Text = "SendErr";
            this.txtDataSendErr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label31
            // 
            this.label31.AllowDrop = true;
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(196, 144);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(100, 12);
            this.label31.TabIndex = 38;
            this.label31.Text = "Max interval(usec)";
            // 
            // txtMaxIntervalTime
            // 
            this.txtMaxIntervalTime.Location = new System.Drawing.Point(195, 159);
            this.txtMaxIntervalTime.Name = "txtMaxIntervalTime";
            this.txtMaxIntervalTime.Size = new System.Drawing.Size(106, 19);
            this.txtMaxIntervalTime.TabIndex = 37;
            this.txtMaxIntervalTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtWAckRecordStatus
            // 
            this.txtWAckRecordStatus.Location = new System.Drawing.Point(483, 76);
            this.txtWAckRecordStatus.Name = "txtWAckRecordStatus";
            this.txtWAckRecordStatus.ReadOnly = true;
            this.txtWAckRecordStatus.Size = new System.Drawing.Size(66, 19);
            this.txtWAckRecordStatus.TabIndex = 34;
            this.txtWAckRecordStatus.Text = "Stop";
            this.txtWAckRecordStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtWAChartStatus
            // 
            this.txtWAChartStatus.Location = new System.Drawing.Point(483, 58);
            this.txtWAChartStatus.Name = "txtWAChartStatus";
            this.txtWAChartStatus.ReadOnly = true;
            this.txtWAChartStatus.Size = new System.Drawing.Size(66, 19);
            this.txtWAChartStatus.TabIndex = 33;
            this.txtWAChartStatus.Text = "Chart";
            this.txtWAChartStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtWAckPlatenLockErr
            // 
            this.txtWAckPlatenLockErr.Location = new System.Drawing.Point(483, 38);
            this.txtWAckPlatenLockErr.Name = "txtWAckPlatenLockErr";
            this.txtWAckPlatenLockErr.ReadOnly = true;
            this.txtWAckPlatenLockErr.Size = new System.Drawing.Size(66, 19);
            this.txtWAckPlatenLockErr.TabIndex = 32;
            this.txtWAckPlatenLockErr.Text = "PlatenLock";
            this.txtWAckPlatenLockErr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtWAckHeadTempErr
            // 
            this.txtWAckHeadTempErr.Location = new System.Drawing.Point(483, 20);
            this.txtWAckHeadTempErr.Name = "txtWAckHeadTempErr";
            this.txtWAckHeadTempErr.ReadOnly = true;
            this.txtWAckHeadTempErr.Size = new System.Drawing.Size(66, 19);
            this.txtWAckHeadTempErr.TabIndex = 31;
            this.txtWAckHeadTempErr.Text = "HeadTemp";
            this.txtWAckHeadTempErr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtWAckCmdErr
            // 
            this.txtWAckCmdErr.Location = new System.Drawing.Point(412, 76);
            this.txtWAckCmdErr.Name = "txtWAckCmdErr";
            this.txtWAckCmdErr.ReadOnly = true;
            this.txtWAckCmdErr.Size = new System.Drawing.Size(66, 19);
            this.txtWAckCmdErr.TabIndex = 30;
            this.txtWAckCmdErr.Text = "Cmd";
            this.txtWAckCmdErr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtWAckOverflowErr
            // 
            this.txtWAckOverflowErr.Location = new System.Drawing.Point(412, 58);
            this.txtWAckOverflowErr.Name = "txtWAckOverflowErr";
            this.txtWAckOverflowErr.ReadOnly = true;
            this.txtWAckOverflowErr.Size = new System.Drawing.Size(66, 19);
            this.txtWAckOverflowErr.TabIndex = 29;
            this.txtWAckOverflowErr.Text = "OverFlow";
            this.txtWAckOverflowErr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtWAckUnderflowErr
            // 
            this.txtWAckUnderflowErr.Location = new System.Drawing.Point(412, 38);
            this.txtWAckUnderflowErr.Name = "txtWAckUnderflowErr";
            this.txtWAckUnderflowErr.ReadOnly = true;
            this.txtWAckUnderflowErr.Size = new System.Drawing.Size(66, 19);
            this.txtWAckUnderflowErr.TabIndex = 28;
            this.txtWAckUnderflowErr.Text = "UnderFlow";
            this.txtWAckUnderflowErr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtWAckMtrDrvErr
            // 
            this.txtWAckMtrDrvErr.Location = new System.Drawing.Point(412, 20);
            this.txtWAckMtrDrvErr.Name = "txtWAckMtrDrvErr";
            this.txtWAckMtrDrvErr.ReadOnly = true;
            this.txtWAckMtrDrvErr.Size = new System.Drawing.Size(66, 19);
            this.txtWAckMtrDrvErr.TabIndex = 27;
            this.txtWAckMtrDrvErr.Text = "MtrDrv";
            this.txtWAckMtrDrvErr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label27
            // 
            this.label27.AllowDrop = true;
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(9, 101);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(86, 12);
            this.label27.TabIndex = 24;
            this.label27.Text = "Debug message";
            // 
            // txtStatusWhenTxData
            // 
            this.txtStatusWhenTxData.Location = new System.Drawing.Point(7, 115);
            this.txtStatusWhenTxData.Name = "txtStatusWhenTxData";
            this.txtStatusWhenTxData.Size = new System.Drawing.Size(396, 19);
            this.txtStatusWhenTxData.TabIndex = 23;
            this.txtStatusWhenTxData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label26
            // 
            this.label26.AllowDrop = true;
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(310, 16);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(93, 12);
            this.label26.TabIndex = 22;
            this.label26.Text = "Write status(ack)";
            // 
            // txtStatusInAck
            // 
            this.txtStatusInAck.Location = new System.Drawing.Point(307, 31);
            this.txtStatusInAck.Name = "txtStatusInAck";
            this.txtStatusInAck.Size = new System.Drawing.Size(100, 19);
            this.txtStatusInAck.TabIndex = 21;
            this.txtStatusInAck.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtFileAccessError
            // 
            this.txtFileAccessError.Location = new System.Drawing.Point(273, 81);
            this.txtFileAccessError.Name = "txtFileAccessError";
            this.txtFileAccessError.Size = new System.Drawing.Size(70, 19);
            this.txtFileAccessError.TabIndex = 19;
            this.txtFileAccessError.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label24
            // 
            this.label24.AllowDrop = true;
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(69, 144);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(55, 12);
            this.label24.TabIndex = 18;
            this.label24.Text = "Total size";
            // 
            // txtTotalTxDataSize
            // 
            this.txtTotalTxDataSize.Location = new System.Drawing.Point(71, 159);
            this.txtTotalTxDataSize.Name = "txtTotalTxDataSize";
            this.txtTotalTxDataSize.Size = new System.Drawing.Size(118, 19);
            this.txtTotalTxDataSize.TabIndex = 17;
            this.txtTotalTxDataSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label22
            // 
            this.label22.AllowDrop = true;
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(74, 183);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(95, 12);
            this.label22.TabIndex = 13;
            this.label22.Text = "Buffer free space";
            // 
            // txtFPGABuffFreeSpace
            // 
            this.txtFPGABuffFreeSpace.Location = new System.Drawing.Point(71, 198);
            this.txtFPGABuffFreeSpace.Name = "txtFPGABuffFreeSpace";
            this.txtFPGABuffFreeSpace.Size = new System.Drawing.Size(100, 19);
            this.txtFPGABuffFreeSpace.TabIndex = 12;
            this.txtFPGABuffFreeSpace.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label18
            // 
            this.label18.AllowDrop = true;
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(5, 143);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(60, 12);
            this.label18.TabIndex = 11;
            this.label18.Text = "Tx counter";
            // 
            // txtTxCounter
            // 
            this.txtTxCounter.Location = new System.Drawing.Point(7, 159);
            this.txtTxCounter.Name = "txtTxCounter";
            this.txtTxCounter.Size = new System.Drawing.Size(58, 19);
            this.txtTxCounter.TabIndex = 10;
            this.txtTxCounter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnPrtDataFilePath
            // 
            this.btnPrtDataFilePath.Location = new System.Drawing.Point(225, 79);
            this.btnPrtDataFilePath.Name = "btnPrtDataFilePath";
            this.btnPrtDataFilePath.Size = new System.Drawing.Size(42, 23);
            this.btnPrtDataFilePath.TabIndex = 8;
            this.btnPrtDataFilePath.Text = "...";
            this.btnPrtDataFilePath.UseVisualStyleBackColor = true;
            this.btnPrtDataFilePath.Click += new System.EventHandler(this.btnPrtDataFilePath_Click);
            // 
            // txtPrtDataFilePath
            // 
            this.txtPrtDataFilePath.Location = new System.Drawing.Point(6, 81);
            this.txtPrtDataFilePath.Name = "txtPrtDataFilePath";
            this.txtPrtDataFilePath.Size = new System.Drawing.Size(213, 19);
            this.txtPrtDataFilePath.TabIndex = 7;
            // 
            // chkTxPrtData
            // 
            this.chkTxPrtData.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkTxPrtData.AutoSize = true;
            this.chkTxPrtData.Location = new System.Drawing.Point(7, 54);
            this.chkTxPrtData.Name = "chkTxPrtData";
            this.chkTxPrtData.Size = new System.Drawing.Size(41, 22);
            this.chkTxPrtData.TabIndex = 6;
            this.chkTxPrtData.Text = "Write";
            this.chkTxPrtData.UseVisualStyleBackColor = true;
            this.chkTxPrtData.CheckedChanged += new System.EventHandler(this.chkTxPrtData_CheckedChanged);
            // 
            // label15
            // 
            this.label15.AllowDrop = true;
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(82, 17);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(56, 12);
            this.label15.TabIndex = 3;
            this.label15.Text = "Size(byte)";
            // 
            // txtPrtDataSize
            // 
            this.txtPrtDataSize.Location = new System.Drawing.Point(78, 32);
            this.txtPrtDataSize.Name = "txtPrtDataSize";
            this.txtPrtDataSize.ReadOnly = true;
            this.txtPrtDataSize.Size = new System.Drawing.Size(64, 19);
            this.txtPrtDataSize.TabIndex = 2;
            this.txtPrtDataSize.Text = "100000";
            this.txtPrtDataSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label16
            // 
            this.label16.AllowDrop = true;
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(4, 17);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(66, 12);
            this.label16.TabIndex = 1;
            this.label16.Text = "Interval(ms)";
            // 
            // txtPrtDataInterval
            // 
            this.txtPrtDataInterval.Location = new System.Drawing.Point(6, 32);
            this.txtPrtDataInterval.Name = "txtPrtDataInterval";
            this.txtPrtDataInterval.Size = new System.Drawing.Size(64, 19);
            this.txtPrtDataInterval.TabIndex = 0;
            this.txtPrtDataInterval.Text = "30";
            this.txtPrtDataInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtCmdErrorNumber
            // 
            this.txtCmdErrorNumber.Location = new System.Drawing.Point(146, 453);
            this.txtCmdErrorNumber.Name = "txtCmdErrorNumber";
            this.txtCmdErrorNumber.Size = new System.Drawing.Size(64, 19);
            this.txtCmdErrorNumber.TabIndex = 3;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(16, 456);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(124, 12);
            this.label11.TabIndex = 4;
            this.label11.Text = "Command error number";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.txtDataSocketStatus);
            this.groupBox12.Controls.Add(this.label12);
            this.groupBox12.Controls.Add(this.txtDataServerPortNumber);
            this.groupBox12.Controls.Add(this.label13);
            this.groupBox12.Controls.Add(this.txtDataServerIPAdder);
            this.groupBox12.Controls.Add(this.btnConnectToDataServer);
            this.groupBox12.Location = new System.Drawing.Point(12, 68);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(590, 49);
            this.groupBox12.TabIndex = 5;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Connect to data server";
            // 
            // txtDataSocketStatus
            // 
            this.txtDataSocketStatus.Location = new System.Drawing.Point(222, 20);
            this.txtDataSocketStatus.Name = "txtDataSocketStatus";
            this.txtDataSocketStatus.Size = new System.Drawing.Size(362, 19);
            this.txtDataSocketStatus.TabIndex = 5;
            this.txtDataSocketStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(143, 23);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(26, 12);
            this.label12.TabIndex = 4;
            this.label12.Text = "Port";
            // 
            // txtDataServerPortNumber
            // 
            this.txtDataServerPortNumber.Location = new System.Drawing.Point(173, 20);
            this.txtDataServerPortNumber.Name = "txtDataServerPortNumber";
            this.txtDataServerPortNumber.Size = new System.Drawing.Size(43, 19);
            this.txtDataServerPortNumber.TabIndex = 3;
            this.txtDataServerPortNumber.Text = "6001";
            this.txtDataServerPortNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(33, 23);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(15, 12);
            this.label13.TabIndex = 2;
            this.label13.Text = "IP";
            // 
            // txtDataServerIPAdder
            // 
            this.txtDataServerIPAdder.Location = new System.Drawing.Point(51, 20);
            this.txtDataServerIPAdder.Name = "txtDataServerIPAdder";
            this.txtDataServerIPAdder.Size = new System.Drawing.Size(90, 19);
            this.txtDataServerIPAdder.TabIndex = 1;
            this.txtDataServerIPAdder.Text = "127.0.0.1";
            this.txtDataServerIPAdder.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnConnectToDataServer
            // 
            this.btnConnectToDataServer.Location = new System.Drawing.Point(6, 18);
            this.btnConnectToDataServer.Name = "btnConnectToDataServer";
            this.btnConnectToDataServer.Size = new System.Drawing.Size(26, 23);
            this.btnConnectToDataServer.TabIndex = 0;
            this.btnConnectToDataServer.UseVisualStyleBackColor = true;
            this.btnConnectToDataServer.Click += new System.EventHandler(this.btnConnectToDataServer_Click);
            // 
            // tmrWriteTask
            // 
            this.tmrWriteTask.Interval = 500;
            this.tmrWriteTask.Tick += new System.EventHandler(this.tmrWriteTask_Tick);
            // 
            // tmrFreqWrite
            // 
            this.tmrFreqWrite.Tick += new System.EventHandler(this.tmrFreqWrite_Tick);
            // 
            // btnPrtForceClose
            // 
            this.btnPrtForceClose.Location = new System.Drawing.Point(193, 133);
            this.btnPrtForceClose.Name = "btnPrtForceClose";
            this.btnPrtForceClose.Size = new System.Drawing.Size(74, 23);
            this.btnPrtForceClose.TabIndex = 9;
            this.btnPrtForceClose.Text = "ForceClose";
            this.btnPrtForceClose.UseVisualStyleBackColor = true;
            this.btnPrtForceClose.Click += new System.EventHandler(this.btnPrtForceClose_Click);
            // 
            // RAPrtUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(615, 478);
            this.Controls.Add(this.groupBox12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtCmdErrorNumber);
            this.Controls.Add(this.tbcDevControl);
            this.Controls.Add(this.grpCntRACent);
            this.Name = "RAPrtUser";
            this.Text = "DummyUser";
            this.grpCntRACent.ResumeLayout(false);
            this.grpCntRACent.PerformLayout();
            this.tbcDevControl.ResumeLayout(false);
            this.tbpDevOpen.ResumeLayout(false);
            this.tbpDevOpen.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tbpSetCmds.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tbpGetCmds.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.gpbPrtStatusCmd.ResumeLayout(false);
            this.gpbPrtStatusCmd.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox grpCntRACent;
        private System.Windows.Forms.TextBox txtCmdSocketStatus;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtCmdServerPortNumber;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCmdServerIPAdder;
        private System.Windows.Forms.Button btnConnectToCmdServer;
        private System.Windows.Forms.TabControl tbcDevControl;
        private System.Windows.Forms.TabPage tbpDevOpen;
        private System.Windows.Forms.TextBox txtPrtOpenStatus;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtTargetSerialNumber;
        private System.Windows.Forms.Button btnPrtOpen;
        private System.Windows.Forms.TextBox txtPrtNumber;
        private System.Windows.Forms.Button btnDetectPrt;
        private System.Windows.Forms.ListBox lsbSerialNumbers;
        private System.Windows.Forms.TabPage tbpSetCmds;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cmbPrtParamWhiteBackSet;
        private System.Windows.Forms.CheckBox chkPrtParamIntensifyPrint;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chkDriveRec;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.TextBox txtThermalHeadTempTh;
        private System.Windows.Forms.Button btnSetThermalHeadTempTh;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox txtChartSensorPaperNonExistTh;
        private System.Windows.Forms.Button btnSetChartSensorTh;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnClearPrtContentsCmd;
        private System.Windows.Forms.CheckBox chkClearHeaderTempError;
        private System.Windows.Forms.CheckBox chkClearPaperLength;
        private System.Windows.Forms.Button btnSetPrintParameters;
        private System.Windows.Forms.CheckBox chkPrtParamMaskProcess;
        private System.Windows.Forms.CheckBox chkPrtParamHorisonHeatCtrl;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Button btnFPGAUpdateCmd;
        private System.Windows.Forms.Button btnFPGAFile;
        private System.Windows.Forms.TextBox txtFPGAFilePath;
        private System.Windows.Forms.TabPage tbpGetCmds;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtChartSensor;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtThermalHeadTemp;
        private System.Windows.Forms.Button btnReadPrtSensor;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.TextBox txtPrtFPGAData;
        private System.Windows.Forms.Button btnReadPrtFPGADate;
        private System.Windows.Forms.GroupBox gpbPrtStatusCmd;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtPaperLength;
        private System.Windows.Forms.TextBox txtThermalheadTempStatus;
        private System.Windows.Forms.TextBox txtChartPaperStatus;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbHeadPlatenStatus;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbRecStatus;
        private System.Windows.Forms.TextBox txtCmdErr;
        private System.Windows.Forms.TextBox txtDataBufferOverflowErr;
        private System.Windows.Forms.TextBox txtDataBufferUnderflowErr;
        private System.Windows.Forms.TextBox txtCmdErrorNumber;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.TextBox txtDataSocketStatus;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtDataServerPortNumber;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtDataServerIPAdder;
        private System.Windows.Forms.Button btnConnectToDataServer;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.Button btnPrtDataFilePath;
        private System.Windows.Forms.TextBox txtPrtDataFilePath;
        private System.Windows.Forms.CheckBox chkTxPrtData;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtPrtDataSize;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtPrtDataInterval;
        private System.Windows.Forms.Button btnPrtClose;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtAssociateDataSocketPort;
        private System.Windows.Forms.TextBox txtAssociateDataSocketIP;
        private System.Windows.Forms.Button btnAssociateDataSocket;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtChartSensorPaperExistTh;
        private System.Windows.Forms.Button btnReadPrtStatus;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtPrtDataRate;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cmbPrtResolution;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtChartSpeed;
        private System.Windows.Forms.Button btnSetChartParameters;
        private System.Windows.Forms.Timer tmrWriteTask;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtTxCounter;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtFPGABuffFreeSpace;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox txtBufferSize;
        private System.Windows.Forms.Button btnReadBufferSize;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtTotalTxDataSize;
        private System.Windows.Forms.TextBox txtFileAccessError;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtStatusInAck;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtStatusWhenTxData;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtBufferFreeSpace;
        private System.Windows.Forms.TextBox txtMtrDrvErr;
        private System.Windows.Forms.TextBox txtWAckRecordStatus;
        private System.Windows.Forms.TextBox txtWAChartStatus;
        private System.Windows.Forms.TextBox txtWAckPlatenLockErr;
        private System.Windows.Forms.TextBox txtWAckHeadTempErr;
        private System.Windows.Forms.TextBox txtWAckCmdErr;
        private System.Windows.Forms.TextBox txtWAckOverflowErr;
        private System.Windows.Forms.TextBox txtWAckUnderflowErr;
        private System.Windows.Forms.TextBox txtWAckMtrDrvErr;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtMaxIntervalTime;
        private System.Windows.Forms.TextBox txtDataSendErr;
        private System.Windows.Forms.TextBox txtFPGAUpdateID;
        private System.Windows.Forms.TextBox txtFPGAUpdateStatus;
        private System.Windows.Forms.Button btnReadFPGAUpdateStatus;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox txtStrobAdjustValue;
        private System.Windows.Forms.Button btnAdjustStrob;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtApplicationBufferFreesapce;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox textCmdAckPaperLength;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtAppDataBufferSpaceMin;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtAppDataBufferSpaceMax;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.CheckBox chkBufferredDataDisable;
        private System.Windows.Forms.Button btnBufferredDataDisable;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txtTotallReadoutSize;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtRemainDataSizeInBuffer;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txtFPGABufferSize;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox txtFreqWriteInterval;
        private System.Windows.Forms.Button btnFreqWrite;
        private System.Windows.Forms.TextBox txtFreqWriteCounter;
        private System.Windows.Forms.Timer tmrFreqWrite;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox txtPrinterFPGAMajor;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox txtSupportedFPGAMajor;
        private System.Windows.Forms.Button btnReadPrtFPGAMajor;
        private System.Windows.Forms.TextBox txtPrinterFPGARevision;
        private System.Windows.Forms.TextBox txtPrinterFPGAMiner;
        private System.Windows.Forms.Button btnPrtForceClose;
    }
}
