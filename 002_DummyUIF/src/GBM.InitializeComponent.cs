/*
 * Builds the GBM form's tabbed controls and timers and wires their event handlers.
 */
using System;
using System.Collections.Generic;

namespace DummyUIF
{
    public partial class GBM : System.Windows.Forms.Form
    {
        #region
        /// <summary>
        /// Layout is suspended before setup and resumed afterwards, so controls lay out once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnGBMConnect = new System.Windows.Forms.Button();
            this.txtBufferIDUIFParameter = new System.Windows.Forms.TextBox();
            this.txtBufferIDErrorInformation = new System.Windows.Forms.TextBox();
            this.txtBufferIDStatusInformation = new System.Windows.Forms.TextBox();
            this.txtBufferIDEventInformation = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtBuffSec = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBuffDataType = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtBuffSampleNumber = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtBuffSampleSize = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtBuffTimeDiff = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBuffElementCount = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBuffChannelCount = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBuffID = new System.Windows.Forms.TextBox();
            this.GBMData = new System.Windows.Forms.TabControl();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.chkEventCycleRead = new System.Windows.Forms.CheckBox();
            this.txtEventDataTimeNsec = new System.Windows.Forms.TextBox();
            this.txtEventDataTimeSec = new System.Windows.Forms.TextBox();
            this.dgvEventData = new System.Windows.Forms.DataGridView();
            this.EvnChName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EvnStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnReadEventValue = new System.Windows.Forms.Button();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.chkStatusCycleRead = new System.Windows.Forms.CheckBox();
            this.txtStatusDataTimeNSec = new System.Windows.Forms.TextBox();
            this.txtStatusDataTimeSec = new System.Windows.Forms.TextBox();
            this.dgvStatusData = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnReadStatusValue = new System.Windows.Forms.Button();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.txtMIBB = new System.Windows.Forms.TextBox();
            this.txtMIBRC = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtMISPCAT = new System.Windows.Forms.TextBox();
            this.txtMITP = new System.Windows.Forms.TextBox();
            this.txtMISP = new System.Windows.Forms.TextBox();
            this.chkMemRecStaCycleRead = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtMIDP = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtMITPHex = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtMISPHex = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtMIBY = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtMIBN = new System.Windows.Forms.TextBox();
            this.btnMIR = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnReadErrorInformation = new System.Windows.Forms.Button();
            this.dgvGBMErrorInformation = new System.Windows.Forms.DataGridView();
            this.Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.btnReadUIFParamValue = new System.Windows.Forms.Button();
            this.txtUIFParamDataWriteStatus = new System.Windows.Forms.TextBox();
            this.dgvUIFParamData = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnWriteUIFParamValue = new System.Windows.Forms.Button();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.btnReadUIFModuleValue = new System.Windows.Forms.Button();
            this.txtUIFModuleParamDataWriteError = new System.Windows.Forms.TextBox();
            this.dgvUIFModuleData = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnWriteUIFModuleValue = new System.Windows.Forms.Button();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.txtTEDSDataTimeNSec = new System.Windows.Forms.TextBox();
            this.txtTEDSDataTimeSec = new System.Windows.Forms.TextBox();
            this.dgvTEDSData = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Val2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Val3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Val4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Val5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Val6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnReadTEDSValue = new System.Windows.Forms.Button();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.cmbScrollDataSrc = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtIMSDataSize = new System.Windows.Forms.TextBox();
            this.dgvIMS = new System.Windows.Forms.DataGridView();
            this.txtIMSDataDumpSampleNumber = new System.Windows.Forms.TextBox();
            this.txtIMSDataBinFileName = new System.Windows.Forms.TextBox();
            this.chkReadIMSDataPollingmode = new System.Windows.Forms.CheckBox();
            this.txtMSUSec = new System.Windows.Forms.TextBox();
            this.txtMSSec = new System.Windows.Forms.TextBox();
            this.btnReadIMSData = new System.Windows.Forms.Button();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.cmbFrameDataSrc = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtIMFDataSizeOfOneSample = new System.Windows.Forms.TextBox();
            this.txtIMFSampleNumberOfFrame = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.txtIMFDumpFilePath = new System.Windows.Forms.TextBox();
            this.txtIMFRxTime = new System.Windows.Forms.TextBox();
            this.btnReadIMFData = new System.Windows.Forms.Button();
            this.tbpTrigger = new System.Windows.Forms.TabPage();
            this.btnReadTrigParamValue = new System.Windows.Forms.Button();
            this.txtTrigParamDataWriteStatus = new System.Windows.Forms.TextBox();
            this.dgvTrigParamData = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnWriteTrigParamValue = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtIFTDataSizeOfOneSample = new System.Windows.Forms.TextBox();
            this.txtIFTSampleNumberOfFrame = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtIFTDumpFilePath = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.btnReadIFTData = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.txtOSInfoTimeNSec = new System.Windows.Forms.TextBox();
            this.txtOSInfoTimeSec = new System.Windows.Forms.TextBox();
            this.btnReadOSInfo = new System.Windows.Forms.Button();
            this.dgvOSInfo = new System.Windows.Forms.DataGridView();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.txtSysInfoTimeNSec = new System.Windows.Forms.TextBox();
            this.txtSysInfoTimeSec = new System.Windows.Forms.TextBox();
            this.btnReadSysInfo = new System.Windows.Forms.Button();
            this.dgvSysInfo = new System.Windows.Forms.DataGridView();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.txtWriteCharRAUIFs = new System.Windows.Forms.TextBox();
            this.cmbRAUIFsCh = new System.Windows.Forms.ComboBox();
            this.btnWriteRAUIFs = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.txtRecDataCount = new System.Windows.Forms.TextBox();
            this.btnRAUIFsWriteRecDataCount = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.chkRAUIFsRecProhibitedActive = new System.Windows.Forms.CheckBox();
            this.btnRAUIFsWriteRecProhibitedActive = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkRAUIFsFooterActive = new System.Windows.Forms.CheckBox();
            this.btnRAUIFsWriteFooterActive = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkRAUIFsHeaderActive = new System.Windows.Forms.CheckBox();
            this.btnRAUIFsWriteHeaderActive = new System.Windows.Forms.Button();
            this.txtRAUIFsTimeNSec = new System.Windows.Forms.TextBox();
            this.txtRAUIFsTimeSec = new System.Windows.Forms.TextBox();
            this.btnReadRAUIFs = new System.Windows.Forms.Button();
            this.dgvRAUIFs = new System.Windows.Forms.DataGridView();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtWriteCharRAUIFsChar = new System.Windows.Forms.TextBox();
            this.cmbRAUIFsCharCh = new System.Windows.Forms.ComboBox();
            this.btnWriteRAUIFsChar = new System.Windows.Forms.Button();
            this.txtRAUIFsCharTimeNSec = new System.Windows.Forms.TextBox();
            this.txtRAUIFsCharTimeSec = new System.Windows.Forms.TextBox();
            this.btnReadRAUIFsChar = new System.Windows.Forms.Button();
            this.dgvRAUIFsChar = new System.Windows.Forms.DataGridView();
            this.txtBufferIDMemoryRecordStatusInformation = new System.Windows.Forms.TextBox();
            this.txtBufferIDTEDSInfo = new System.Windows.Forms.TextBox();
            this.txtBufferIDUIFModuleInfo = new System.Windows.Forms.TextBox();
            this.CycleTask = new System.Windows.Forms.Timer(this.components);
            this.btnDriveCycleTask = new System.Windows.Forms.Button();
            this.chkRemote = new System.Windows.Forms.CheckBox();
            this.txtRemoteIP = new System.Windows.Forms.TextBox();
            this.txtRemotePort = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.IMSDumpScrollDataTask = new System.Windows.Forms.Timer(this.components);
            this.txtBufferIDTriggerParameter = new System.Windows.Forms.TextBox();
            this.txtBufferIDFFTData = new System.Windows.Forms.TextBox();
            this.txtBufferIDOSInfo = new System.Windows.Forms.TextBox();
            this.txtBufferIDSysInfo = new System.Windows.Forms.TextBox();
            this.txtBufferIDMemMonitorScroll = new System.Windows.Forms.TextBox();
            this.txtBufferIDMemMonitorFrame = new System.Windows.Forms.TextBox();
            this.txtBufferIDSSDMonitorScroll = new System.Windows.Forms.TextBox();
            this.txtBufferIDSSDMonitorFrame = new System.Windows.Forms.TextBox();
            this.txtBufferIDPrtMonitorScroll = new System.Windows.Forms.TextBox();
            this.txtBufferIDRAUIFsParam = new System.Windows.Forms.TextBox();
            this.txtBufferIDRAUIFsCharParam = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.GBMData.SuspendLayout();
            this.tabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEventData)).BeginInit();
            this.tabPage10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStatusData)).BeginInit();
            this.tabPage7.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGBMErrorInformation)).BeginInit();
            this.tabPage11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUIFParamData)).BeginInit();
            this.tabPage12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUIFModuleData)).BeginInit();
            this.tabPage13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTEDSData)).BeginInit();
            this.tabPage14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIMS)).BeginInit();
            this.tabPage15.SuspendLayout();
            this.tbpTrigger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrigParamData)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOSInfo)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSysInfo)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRAUIFs)).BeginInit();
            this.tabPage6.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRAUIFsChar)).BeginInit();
            this.SuspendLayout();
            // 
            // btnGBMConnect
            // 
            this.btnGBMConnect.Location = new System.Drawing.Point(12, 19);
            this.btnGBMConnect.Name = "btnGBMConnect";
            this.btnGBMConnect.Size = new System.Drawing.Size(56, 21);
            this.btnGBMConnect.TabIndex = 0;
            this.btnGBMConnect.Text = "Connect";
            this.btnGBMConnect.UseVisualStyleBackColor = true;
            this.btnGBMConnect.Click += new System.EventHandler(this.btnGBMConnect_Click);
            // 
            // txtBufferIDUIFParameter
            // 
            this.txtBufferIDUIFParameter.Location = new System.Drawing.Point(154, 70);
            this.txtBufferIDUIFParameter.Name = "txtBufferIDUIFParameter";
            this.txtBufferIDUIFParameter.Size = new System.Drawing.Size(100, 19);
            this.txtBufferIDUIFParameter.TabIndex = 10;
            this.txtBufferIDUIFParameter.Text = "UIFParameter";
            this.txtBufferIDUIFParameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBufferIDUIFParameter.Click += new System.EventHandler(this.txtBufferIDUIFParameter_Click);
            // 
            // txtBufferIDErrorInformation
            // 
            this.txtBufferIDErrorInformation.Location = new System.Drawing.Point(154, 46);
            this.txtBufferIDErrorInformation.Name = "txtBufferIDErrorInformation";
            this.txtBufferIDErrorInformation.Size = new System.Drawing.Size(100, 19);
            this.txtBufferIDErrorInformation.TabIndex = 9;
            this.txtBufferIDErrorInformation.Text = "ErrorInformation";
            this.txtBufferIDErrorInformation.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBufferIDErrorInformation.Click += new System.EventHandler(this.txtBufferIDErrorInformation_Click);
            // 
            // txtBufferIDStatusInformation
            // 
            this.txtBufferIDStatusInformation.Location = new System.Drawing.Point(13, 194);
            this.txtBufferIDStatusInformation.Name = "txtBufferIDStatusInformation";
            this.txtBufferIDStatusInformation.Size = new System.Drawing.Size(135, 19);
            this.txtBufferIDStatusInformation.TabIndex = 8;
            this.txtBufferIDStatusInformation.Text = "StatusInformation";
            this.txtBufferIDStatusInformation.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBufferIDStatusInformation.Click += new System.EventHandler(this.txtBufferIDStatusInformation_Click);
            this.txtBufferIDStatusInformation.TextChanged += new System.EventHandler(this.txtBufferIDStatusInformation_TextChanged);
            // 
            // txtBufferIDEventInformation
            // 
            this.txtBufferIDEventInformation.Location = new System.Drawing.Point(13, 170);
            this.txtBufferIDEventInformation.Name = "txtBufferIDEventInformation";
            this.txtBufferIDEventInformation.Size = new System.Drawing.Size(135, 19);
            this.txtBufferIDEventInformation.TabIndex = 7;
            this.txtBufferIDEventInformation.Text = "EventInformation";
            this.txtBufferIDEventInformation.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBufferIDEventInformation.Click += new System.EventHandler(this.txtBufferIDEventInformation_Click);
            this.txtBufferIDEventInformation.TextChanged += new System.EventHandler(this.txtBufferIDEventInformation_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtBuffSec);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtBuffDataType);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtBuffSampleNumber);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtBuffSampleSize);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtBuffTimeDiff);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtBuffElementCount);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtBuffChannelCount);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtBuffID);
            this.groupBox1.Location = new System.Drawing.Point(12, 292);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(166, 217);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Buffer parameter";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(26, 191);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(24, 12);
            this.label8.TabIndex = 15;
            this.label8.Text = "Sec";
            // 
            // txtBuffSec
            // 
            this.txtBuffSec.Location = new System.Drawing.Point(82, 186);
            this.txtBuffSec.Name = "txtBuffSec";
            this.txtBuffSec.Size = new System.Drawing.Size(78, 19);
            this.txtBuffSec.TabIndex = 14;
            this.txtBuffSec.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 166);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(54, 12);
            this.label7.TabIndex = 13;
            this.label7.Text = "DataType";
            // 
            // txtBuffDataType
            // 
            this.txtBuffDataType.Location = new System.Drawing.Point(82, 162);
            this.txtBuffDataType.Name = "txtBuffDataType";
            this.txtBuffDataType.Size = new System.Drawing.Size(78, 19);
            this.txtBuffDataType.TabIndex = 12;
            this.txtBuffDataType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(1, 142);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 12);
            this.label6.TabIndex = 11;
            this.label6.Text = "SampleNumber";
            // 
            // txtBuffSampleNumber
            // 
            this.txtBuffSampleNumber.Location = new System.Drawing.Point(82, 138);
            this.txtBuffSampleNumber.Name = "txtBuffSampleNumber";
            this.txtBuffSampleNumber.Size = new System.Drawing.Size(78, 19);
            this.txtBuffSampleNumber.TabIndex = 10;
            this.txtBuffSampleNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 118);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "SampleSize";
            // 
            // txtBuffSampleSize
            // 
            this.txtBuffSampleSize.Location = new System.Drawing.Point(82, 114);
            this.txtBuffSampleSize.Name = "txtBuffSampleSize";
            this.txtBuffSampleSize.Size = new System.Drawing.Size(78, 19);
            this.txtBuffSampleSize.TabIndex = 8;
            this.txtBuffSampleSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "TimeDiff";
            // 
            // txtBuffTimeDiff
            // 
            this.txtBuffTimeDiff.Location = new System.Drawing.Point(82, 90);
            this.txtBuffTimeDiff.Name = "txtBuffTimeDiff";
            this.txtBuffTimeDiff.Size = new System.Drawing.Size(78, 19);
            this.txtBuffTimeDiff.TabIndex = 6;
            this.txtBuffTimeDiff.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "ElementCount";
            // 
            // txtBuffElementCount
            // 
            this.txtBuffElementCount.Location = new System.Drawing.Point(82, 66);
            this.txtBuffElementCount.Name = "txtBuffElementCount";
            this.txtBuffElementCount.Size = new System.Drawing.Size(78, 19);
            this.txtBuffElementCount.TabIndex = 4;
            this.txtBuffElementCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "ChannelCount";
            // 
            // txtBuffChannelCount
            // 
            this.txtBuffChannelCount.Location = new System.Drawing.Point(82, 42);
            this.txtBuffChannelCount.Name = "txtBuffChannelCount";
            this.txtBuffChannelCount.Size = new System.Drawing.Size(78, 19);
            this.txtBuffChannelCount.TabIndex = 2;
            this.txtBuffChannelCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(31, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "ID";
            // 
            // txtBuffID
            // 
            this.txtBuffID.Location = new System.Drawing.Point(82, 20);
            this.txtBuffID.Name = "txtBuffID";
            this.txtBuffID.Size = new System.Drawing.Size(78, 19);
            this.txtBuffID.TabIndex = 0;
            this.txtBuffID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // GBMData
            // 
            this.GBMData.Controls.Add(this.tabPage8);
            this.GBMData.Controls.Add(this.tabPage10);
            this.GBMData.Controls.Add(this.tabPage7);
            this.GBMData.Controls.Add(this.tabPage1);
            this.GBMData.Controls.Add(this.tabPage11);
            this.GBMData.Controls.Add(this.tabPage12);
            this.GBMData.Controls.Add(this.tabPage13);
            this.GBMData.Controls.Add(this.tabPage14);
            this.GBMData.Controls.Add(this.tabPage15);
            this.GBMData.Controls.Add(this.tbpTrigger);
            this.GBMData.Controls.Add(this.tabPage2);
            this.GBMData.Controls.Add(this.tabPage3);
            this.GBMData.Controls.Add(this.tabPage4);
            this.GBMData.Controls.Add(this.tabPage5);
            this.GBMData.Controls.Add(this.tabPage6);
            this.GBMData.Location = new System.Drawing.Point(260, 46);
            this.GBMData.Multiline = true;
            this.GBMData.Name = "GBMData";
            this.GBMData.SelectedIndex = 0;
            this.GBMData.Size = new System.Drawing.Size(759, 566);
            this.GBMData.TabIndex = 12;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.chkEventCycleRead);
            this.tabPage8.Controls.Add(this.txtEventDataTimeNsec);
            this.tabPage8.Controls.Add(this.txtEventDataTimeSec);
            this.tabPage8.Controls.Add(this.dgvEventData);
            this.tabPage8.Controls.Add(this.btnReadEventValue);
            this.tabPage8.Location = new System.Drawing.Point(4, 40);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(751, 522);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "Event";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // chkEventCycleRead
            // 
            this.chkEventCycleRead.AutoSize = true;
            this.chkEventCycleRead.Location = new System.Drawing.Point(87, 9);
            this.chkEventCycleRead.Name = "chkEventCycleRead";
            this.chkEventCycleRead.Size = new System.Drawing.Size(83, 16);
            this.chkEventCycleRead.TabIndex = 6;
            this.chkEventCycleRead.Text = "Cycle Read";
            this.chkEventCycleRead.UseVisualStyleBackColor = true;
            // 
            // txtEventDataTimeNsec
            // 
            this.txtEventDataTimeNsec.Location = new System.Drawing.Point(257, 7);
            this.txtEventDataTimeNsec.Name = "txtEventDataTimeNsec";
            this.txtEventDataTimeNsec.Size = new System.Drawing.Size(55, 19);
            this.txtEventDataTimeNsec.TabIndex = 5;
            // 
            // txtEventDataTimeSec
            // 
            this.txtEventDataTimeSec.Location = new System.Drawing.Point(187, 7);
            this.txtEventDataTimeSec.Name = "txtEventDataTimeSec";
            this.txtEventDataTimeSec.Size = new System.Drawing.Size(55, 19);
            this.txtEventDataTimeSec.TabIndex = 4;
            // 
            // dgvEventData
            // 
            this.dgvEventData.AllowUserToDeleteRows = false;
            this.dgvEventData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEventData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.EvnChName,
            this.EvnStatus});
            this.dgvEventData.Location = new System.Drawing.Point(6, 30);
            this.dgvEventData.Name = "dgvEventData";
            this.dgvEventData.ReadOnly = true;
            this.dgvEventData.Size = new System.Drawing.Size(560, 516);
            this.dgvEventData.TabIndex = 3;
            // 
            // EvnChName
            // 
            this.EvnChName.HeaderText = "EvnChName";
            this.EvnChName.Name = "EvnChName";
            this.EvnChName.ReadOnly = true;
            // 
            // EvnStatus
            // 
            this.EvnStatus.HeaderText = "EvnStatus";
            this.EvnStatus.Name = "EvnStatus";
            this.EvnStatus.ReadOnly = true;
            // 
            // btnReadEventValue
            // 
            this.btnReadEventValue.Location = new System.Drawing.Point(6, 6);
            this.btnReadEventValue.Name = "btnReadEventValue";
            this.btnReadEventValue.Size = new System.Drawing.Size(75, 21);
            this.btnReadEventValue.TabIndex = 2;
            this.btnReadEventValue.Text = "Read";
            this.btnReadEventValue.UseVisualStyleBackColor = true;
            this.btnReadEventValue.Click += new System.EventHandler(this.btnReadEventValue_Click);
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.chkStatusCycleRead);
            this.tabPage10.Controls.Add(this.txtStatusDataTimeNSec);
            this.tabPage10.Controls.Add(this.txtStatusDataTimeSec);
            this.tabPage10.Controls.Add(this.dgvStatusData);
            this.tabPage10.Controls.Add(this.btnReadStatusValue);
            this.tabPage10.Location = new System.Drawing.Point(4, 40);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(751, 522);
            this.tabPage10.TabIndex = 9;
            this.tabPage10.Text = "Status";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // chkStatusCycleRead
            // 
            this.chkStatusCycleRead.AutoSize = true;
            this.chkStatusCycleRead.Location = new System.Drawing.Point(106, 13);
            this.chkStatusCycleRead.Name = "chkStatusCycleRead";
            this.chkStatusCycleRead.Size = new System.Drawing.Size(83, 16);
            this.chkStatusCycleRead.TabIndex = 10;
            this.chkStatusCycleRead.Text = "Cycle Read";
            this.chkStatusCycleRead.UseVisualStyleBackColor = true;
            // 
            // txtStatusDataTimeNSec
            // 
            this.txtStatusDataTimeNSec.Location = new System.Drawing.Point(292, 11);
            this.txtStatusDataTimeNSec.Name = "txtStatusDataTimeNSec";
            this.txtStatusDataTimeNSec.Size = new System.Drawing.Size(55, 19);
            this.txtStatusDataTimeNSec.TabIndex = 9;
            // 
            // txtStatusDataTimeSec
            // 
            this.txtStatusDataTimeSec.Location = new System.Drawing.Point(231, 11);
            this.txtStatusDataTimeSec.Name = "txtStatusDataTimeSec";
            this.txtStatusDataTimeSec.Size = new System.Drawing.Size(55, 19);
            this.txtStatusDataTimeSec.TabIndex = 8;
            // 
            // dgvStatusData
            // 
            this.dgvStatusData.AllowUserToDeleteRows = false;
            this.dgvStatusData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStatusData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.dgvStatusData.Location = new System.Drawing.Point(16, 34);
            this.dgvStatusData.Name = "dgvStatusData";
            this.dgvStatusData.ReadOnly = true;
            this.dgvStatusData.Size = new System.Drawing.Size(363, 516);
            this.dgvStatusData.TabIndex = 7;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "StaChName";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "StaStatus";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // btnReadStatusValue
            // 
            this.btnReadStatusValue.Location = new System.Drawing.Point(16, 10);
            this.btnReadStatusValue.Name = "btnReadStatusValue";
            this.btnReadStatusValue.Size = new System.Drawing.Size(75, 21);
            this.btnReadStatusValue.TabIndex = 6;
            this.btnReadStatusValue.Text = "Read";
            this.btnReadStatusValue.UseVisualStyleBackColor = true;
            this.btnReadStatusValue.Click += new System.EventHandler(this.btnReadStatusValue_Click);
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.label23);
            this.tabPage7.Controls.Add(this.label22);
            this.tabPage7.Controls.Add(this.txtMIBB);
            this.tabPage7.Controls.Add(this.txtMIBRC);
            this.tabPage7.Controls.Add(this.label15);
            this.tabPage7.Controls.Add(this.txtMISPCAT);
            this.tabPage7.Controls.Add(this.txtMITP);
            this.tabPage7.Controls.Add(this.txtMISP);
            this.tabPage7.Controls.Add(this.chkMemRecStaCycleRead);
            this.tabPage7.Controls.Add(this.label17);
            this.tabPage7.Controls.Add(this.txtMIDP);
            this.tabPage7.Controls.Add(this.label16);
            this.tabPage7.Controls.Add(this.txtMITPHex);
            this.tabPage7.Controls.Add(this.label13);
            this.tabPage7.Controls.Add(this.txtMISPHex);
            this.tabPage7.Controls.Add(this.label11);
            this.tabPage7.Controls.Add(this.txtMIBY);
            this.tabPage7.Controls.Add(this.label10);
            this.tabPage7.Controls.Add(this.txtMIBN);
            this.tabPage7.Controls.Add(this.btnMIR);
            this.tabPage7.Location = new System.Drawing.Point(4, 40);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(751, 522);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "MemoryRecordStatus";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(83, 246);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(64, 12);
            this.label23.TabIndex = 34;
            this.label23.Text = "Busy Block";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(56, 220);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(112, 12);
            this.label22.TabIndex = 33;
            this.label22.Text = "Block Round counter";
            // 
            // txtMIBB
            // 
            this.txtMIBB.Location = new System.Drawing.Point(174, 242);
            this.txtMIBB.Name = "txtMIBB";
            this.txtMIBB.Size = new System.Drawing.Size(145, 19);
            this.txtMIBB.TabIndex = 32;
            this.txtMIBB.Text = "0";
            this.txtMIBB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtMIBRC
            // 
            this.txtMIBRC.Location = new System.Drawing.Point(174, 217);
            this.txtMIBRC.Name = "txtMIBRC";
            this.txtMIBRC.Size = new System.Drawing.Size(145, 19);
            this.txtMIBRC.TabIndex = 31;
            this.txtMIBRC.Text = "0";
            this.txtMIBRC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 136);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(172, 12);
            this.label15.TabIndex = 30;
            this.label15.Text = "TotalSampleCountAtTriggerPoint";
            // 
            // txtMISPCAT
            // 
            this.txtMISPCAT.Location = new System.Drawing.Point(174, 134);
            this.txtMISPCAT.Name = "txtMISPCAT";
            this.txtMISPCAT.Size = new System.Drawing.Size(145, 19);
            this.txtMISPCAT.TabIndex = 29;
            this.txtMISPCAT.Text = "0";
            this.txtMISPCAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtMITP
            // 
            this.txtMITP.Location = new System.Drawing.Point(322, 83);
            this.txtMITP.Name = "txtMITP";
            this.txtMITP.Size = new System.Drawing.Size(145, 19);
            this.txtMITP.TabIndex = 28;
            this.txtMITP.Text = "0";
            this.txtMITP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtMISP
            // 
            this.txtMISP.Location = new System.Drawing.Point(322, 57);
            this.txtMISP.Name = "txtMISP";
            this.txtMISP.Size = new System.Drawing.Size(145, 19);
            this.txtMISP.TabIndex = 27;
            this.txtMISP.Text = "0";
            this.txtMISP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkMemRecStaCycleRead
            // 
            this.chkMemRecStaCycleRead.AutoSize = true;
            this.chkMemRecStaCycleRead.Location = new System.Drawing.Point(235, 9);
            this.chkMemRecStaCycleRead.Name = "chkMemRecStaCycleRead";
            this.chkMemRecStaCycleRead.Size = new System.Drawing.Size(83, 16);
            this.chkMemRecStaCycleRead.TabIndex = 26;
            this.chkMemRecStaCycleRead.Text = "Cycle Read";
            this.chkMemRecStaCycleRead.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(7, 113);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(132, 12);
            this.label17.TabIndex = 25;
            this.label17.Text = "End point - Trigger opint";
            // 
            // txtMIDP
            // 
            this.txtMIDP.Location = new System.Drawing.Point(174, 110);
            this.txtMIDP.Name = "txtMIDP";
            this.txtMIDP.Size = new System.Drawing.Size(145, 19);
            this.txtMIDP.TabIndex = 24;
            this.txtMIDP.Text = "0";
            this.txtMIDP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(7, 86);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(71, 12);
            this.label16.TabIndex = 21;
            this.label16.Text = "Trigger Point";
            // 
            // txtMITPHex
            // 
            this.txtMITPHex.Location = new System.Drawing.Point(174, 83);
            this.txtMITPHex.Name = "txtMITPHex";
            this.txtMITPHex.Size = new System.Drawing.Size(145, 19);
            this.txtMITPHex.TabIndex = 20;
            this.txtMITPHex.Text = "0";
            this.txtMITPHex.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(7, 60);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(51, 12);
            this.label13.TabIndex = 17;
            this.label13.Text = "End Pont";
            // 
            // txtMISPHex
            // 
            this.txtMISPHex.Location = new System.Drawing.Point(174, 57);
            this.txtMISPHex.Name = "txtMISPHex";
            this.txtMISPHex.Size = new System.Drawing.Size(145, 19);
            this.txtMISPHex.TabIndex = 16;
            this.txtMISPHex.Text = "0";
            this.txtMISPHex.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 35);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(31, 12);
            this.label11.TabIndex = 13;
            this.label11.Text = "Busy";
            // 
            // txtMIBY
            // 
            this.txtMIBY.Location = new System.Drawing.Point(174, 32);
            this.txtMIBY.Name = "txtMIBY";
            this.txtMIBY.Size = new System.Drawing.Size(145, 19);
            this.txtMIBY.TabIndex = 12;
            this.txtMIBY.Text = "0";
            this.txtMIBY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(99, 11);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(75, 12);
            this.label10.TabIndex = 11;
            this.label10.Text = "Block number";
            // 
            // txtMIBN
            // 
            this.txtMIBN.Location = new System.Drawing.Point(174, 7);
            this.txtMIBN.Name = "txtMIBN";
            this.txtMIBN.Size = new System.Drawing.Size(55, 19);
            this.txtMIBN.TabIndex = 10;
            this.txtMIBN.Text = "1";
            this.txtMIBN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnMIR
            // 
            this.btnMIR.Location = new System.Drawing.Point(6, 6);
            this.btnMIR.Name = "btnMIR";
            this.btnMIR.Size = new System.Drawing.Size(75, 21);
            this.btnMIR.TabIndex = 9;
            this.btnMIR.Text = "Read";
            this.btnMIR.UseVisualStyleBackColor = true;
            this.btnMIR.Click += new System.EventHandler(this.btnMIR_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnReadErrorInformation);
            this.tabPage1.Controls.Add(this.dgvGBMErrorInformation);
            this.tabPage1.Location = new System.Drawing.Point(4, 40);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(751, 522);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Error";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btnReadErrorInformation
            // 
            this.btnReadErrorInformation.Location = new System.Drawing.Point(16, 6);
            this.btnReadErrorInformation.Name = "btnReadErrorInformation";
            this.btnReadErrorInformation.Size = new System.Drawing.Size(75, 21);
            this.btnReadErrorInformation.TabIndex = 1;
            this.btnReadErrorInformation.Text = "Read";
            this.btnReadErrorInformation.UseVisualStyleBackColor = true;
            this.btnReadErrorInformation.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnReadErrorInformation_MouseClick);
            // 
            // dgvGBMErrorInformation
            // 
            this.dgvGBMErrorInformation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGBMErrorInformation.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Type,
            this.Number,
            this.Time});
            this.dgvGBMErrorInformation.Location = new System.Drawing.Point(16, 30);
            this.dgvGBMErrorInformation.Name = "dgvGBMErrorInformation";
            this.dgvGBMErrorInformation.ReadOnly = true;
            this.dgvGBMErrorInformation.Size = new System.Drawing.Size(346, 467);
            this.dgvGBMErrorInformation.TabIndex = 0;
            // 
            // Type
            // 
            this.Type.HeaderText = "Type";
            this.Type.Name = "Type";
            this.Type.ReadOnly = true;
            // 
            // Number
            // 
            this.Number.HeaderText = "Number";
            this.Number.Name = "Number";
            this.Number.ReadOnly = true;
            // 
            // Time
            // 
            this.Time.HeaderText = "Time";
            this.Time.Name = "Time";
            this.Time.ReadOnly = true;
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.btnReadUIFParamValue);
            this.tabPage11.Controls.Add(this.txtUIFParamDataWriteStatus);
            this.tabPage11.Controls.Add(this.dgvUIFParamData);
            this.tabPage11.Controls.Add(this.btnWriteUIFParamValue);
            this.tabPage11.Location = new System.Drawing.Point(4, 40);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(751, 522);
            this.tabPage11.TabIndex = 10;
            this.tabPage11.Text = "UIFParameter";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // btnReadUIFParamValue
            // 
            this.btnReadUIFParamValue.Location = new System.Drawing.Point(56, 6);
            this.btnReadUIFParamValue.Name = "btnReadUIFParamValue";
            this.btnReadUIFParamValue.Size = new System.Drawing.Size(44, 21);
            this.btnReadUIFParamValue.TabIndex = 13;
            this.btnReadUIFParamValue.Text = "Read";
            this.btnReadUIFParamValue.UseVisualStyleBackColor = true;
            this.btnReadUIFParamValue.Click += new System.EventHandler(this.btnReadUIFParamValue_Click);
            // 
            // txtUIFParamDataWriteStatus
            // 
            this.txtUIFParamDataWriteStatus.Location = new System.Drawing.Point(106, 6);
            this.txtUIFParamDataWriteStatus.Name = "txtUIFParamDataWriteStatus";
            this.txtUIFParamDataWriteStatus.Size = new System.Drawing.Size(233, 19);
            this.txtUIFParamDataWriteStatus.TabIndex = 12;
            // 
            // dgvUIFParamData
            // 
            this.dgvUIFParamData.AllowUserToDeleteRows = false;
            this.dgvUIFParamData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUIFParamData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.dgvUIFParamData.Location = new System.Drawing.Point(6, 30);
            this.dgvUIFParamData.Name = "dgvUIFParamData";
            this.dgvUIFParamData.ReadOnly = true;
            this.dgvUIFParamData.Size = new System.Drawing.Size(333, 516);
            this.dgvUIFParamData.TabIndex = 11;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Name";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "Value";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // btnWriteUIFParamValue
            // 
            this.btnWriteUIFParamValue.Location = new System.Drawing.Point(6, 6);
            this.btnWriteUIFParamValue.Name = "btnWriteUIFParamValue";
            this.btnWriteUIFParamValue.Size = new System.Drawing.Size(44, 21);
            this.btnWriteUIFParamValue.TabIndex = 10;
            this.btnWriteUIFParamValue.Text = "Write";
            this.btnWriteUIFParamValue.UseVisualStyleBackColor = true;
            this.btnWriteUIFParamValue.Click += new System.EventHandler(this.btnWriteUIFParamValue_Click);
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.btnReadUIFModuleValue);
            this.tabPage12.Controls.Add(this.txtUIFModuleParamDataWriteError);
            this.tabPage12.Controls.Add(this.dgvUIFModuleData);
            this.tabPage12.Controls.Add(this.btnWriteUIFModuleValue);
            this.tabPage12.Location = new System.Drawing.Point(4, 40);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage12.Size = new System.Drawing.Size(751, 522);
            this.tabPage12.TabIndex = 11;
            this.tabPage12.Text = "UIFModule";
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // btnReadUIFModuleValue
            // 
            this.btnReadUIFModuleValue.Location = new System.Drawing.Point(61, 6);
            this.btnReadUIFModuleValue.Name = "btnReadUIFModuleValue";
            this.btnReadUIFModuleValue.Size = new System.Drawing.Size(46, 21);
            this.btnReadUIFModuleValue.TabIndex = 13;
            this.btnReadUIFModuleValue.Text = "Read";
            this.btnReadUIFModuleValue.UseVisualStyleBackColor = true;
            this.btnReadUIFModuleValue.Click += new System.EventHandler(this.btnReadUIFModuleValue_Click);
            // 
            // txtUIFModuleParamDataWriteError
            // 
            this.txtUIFModuleParamDataWriteError.Location = new System.Drawing.Point(113, 6);
            this.txtUIFModuleParamDataWriteError.Name = "txtUIFModuleParamDataWriteError";
            this.txtUIFModuleParamDataWriteError.Size = new System.Drawing.Size(241, 19);
            this.txtUIFModuleParamDataWriteError.TabIndex = 12;
            // 
            // dgvUIFModuleData
            // 
            this.dgvUIFModuleData.AllowUserToDeleteRows = false;
            this.dgvUIFModuleData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUIFModuleData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6});
            this.dgvUIFModuleData.Location = new System.Drawing.Point(6, 30);
            this.dgvUIFModuleData.Name = "dgvUIFModuleData";
            this.dgvUIFModuleData.ReadOnly = true;
            this.dgvUIFModuleData.Size = new System.Drawing.Size(892, 516);
            this.dgvUIFModuleData.TabIndex = 11;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "Name";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "Value";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // btnWriteUIFModuleValue
            // 
            this.btnWriteUIFModuleValue.Location = new System.Drawing.Point(6, 6);
            this.btnWriteUIFModuleValue.Name = "btnWriteUIFModuleValue";
            this.btnWriteUIFModuleValue.Size = new System.Drawing.Size(49, 21);
            this.btnWriteUIFModuleValue.TabIndex = 10;
            this.btnWriteUIFModuleValue.Text = "Write";
            this.btnWriteUIFModuleValue.UseVisualStyleBackColor = true;
            this.btnWriteUIFModuleValue.Click += new System.EventHandler(this.btnWriteUIFModuleValue_Click);
            // 
            // tabPage13
            // 
            this.tabPage13.Controls.Add(this.txtTEDSDataTimeNSec);
            this.tabPage13.Controls.Add(this.txtTEDSDataTimeSec);
            this.tabPage13.Controls.Add(this.dgvTEDSData);
            this.tabPage13.Controls.Add(this.btnReadTEDSValue);
            this.tabPage13.Location = new System.Drawing.Point(4, 40);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage13.Size = new System.Drawing.Size(751, 522);
            this.tabPage13.TabIndex = 12;
            this.tabPage13.Text = "TEDS";
            this.tabPage13.UseVisualStyleBackColor = true;
            // 
            // txtTEDSDataTimeNSec
            // 
            this.txtTEDSDataTimeNSec.Location = new System.Drawing.Point(159, 6);
            this.txtTEDSDataTimeNSec.Name = "txtTEDSDataTimeNSec";
            this.txtTEDSDataTimeNSec.Size = new System.Drawing.Size(55, 19);
            this.txtTEDSDataTimeNSec.TabIndex = 13;
            // 
            // txtTEDSDataTimeSec
            // 
            this.txtTEDSDataTimeSec.Location = new System.Drawing.Point(98, 6);
            this.txtTEDSDataTimeSec.Name = "txtTEDSDataTimeSec";
            this.txtTEDSDataTimeSec.Size = new System.Drawing.Size(55, 19);
            this.txtTEDSDataTimeSec.TabIndex = 12;
            // 
            // dgvTEDSData
            // 
            this.dgvTEDSData.AllowUserToDeleteRows = false;
            this.dgvTEDSData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTEDSData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.Val2,
            this.Val3,
            this.Val4,
            this.Val5,
            this.Val6});
            this.dgvTEDSData.Location = new System.Drawing.Point(6, 30);
            this.dgvTEDSData.Name = "dgvTEDSData";
            this.dgvTEDSData.ReadOnly = true;
            this.dgvTEDSData.Size = new System.Drawing.Size(755, 516);
            this.dgvTEDSData.TabIndex = 11;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "Name";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "Val1";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // Val2
            // 
            this.Val2.HeaderText = "Val2";
            this.Val2.Name = "Val2";
            this.Val2.ReadOnly = true;
            // 
            // Val3
            // 
            this.Val3.HeaderText = "Val3";
            this.Val3.Name = "Val3";
            this.Val3.ReadOnly = true;
            // 
            // Val4
            // 
            this.Val4.HeaderText = "Val4";
            this.Val4.Name = "Val4";
            this.Val4.ReadOnly = true;
            // 
            // Val5
            // 
            this.Val5.HeaderText = "Val5";
            this.Val5.Name = "Val5";
            this.Val5.ReadOnly = true;
            // 
            // Val6
            // 
            this.Val6.HeaderText = "Val6";
            this.Val6.Name = "Val6";
            this.Val6.ReadOnly = true;
            // 
            // btnReadTEDSValue
            // 
            this.btnReadTEDSValue.Location = new System.Drawing.Point(6, 6);
            this.btnReadTEDSValue.Name = "btnReadTEDSValue";
            this.btnReadTEDSValue.Size = new System.Drawing.Size(75, 21);
            this.btnReadTEDSValue.TabIndex = 10;
            this.btnReadTEDSValue.Text = "Read";
            this.btnReadTEDSValue.UseVisualStyleBackColor = true;
            this.btnReadTEDSValue.Click += new System.EventHandler(this.btnReadTEDSValue_Click);
            // 
            // tabPage14
            // 
            this.tabPage14.Controls.Add(this.cmbScrollDataSrc);
            this.tabPage14.Controls.Add(this.label27);
            this.tabPage14.Controls.Add(this.label9);
            this.tabPage14.Controls.Add(this.txtIMSDataSize);
            this.tabPage14.Controls.Add(this.dgvIMS);
            this.tabPage14.Controls.Add(this.txtIMSDataDumpSampleNumber);
            this.tabPage14.Controls.Add(this.txtIMSDataBinFileName);
            this.tabPage14.Controls.Add(this.chkReadIMSDataPollingmode);
            this.tabPage14.Controls.Add(this.txtMSUSec);
            this.tabPage14.Controls.Add(this.txtMSSec);
            this.tabPage14.Controls.Add(this.btnReadIMSData);
            this.tabPage14.Location = new System.Drawing.Point(4, 40);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage14.Size = new System.Drawing.Size(751, 522);
            this.tabPage14.TabIndex = 13;
            this.tabPage14.Text = "Scroll Monitor Data";
            this.tabPage14.UseVisualStyleBackColor = true;
            // 
            // cmbScrollDataSrc
            // 
            this.cmbScrollDataSrc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbScrollDataSrc.FormattingEnabled = true;
            this.cmbScrollDataSrc.Items.AddRange(new object[] {
            "Memory",
            "SSD",
            "Printer"});
            this.cmbScrollDataSrc.Location = new System.Drawing.Point(666, 12);
            this.cmbScrollDataSrc.Name = "cmbScrollDataSrc";
            this.cmbScrollDataSrc.Size = new System.Drawing.Size(121, 20);
            this.cmbScrollDataSrc.TabIndex = 25;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(189, 16);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(27, 12);
            this.label27.TabIndex = 24;
            this.label27.Text = "byte";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(88, 17);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 12);
            this.label9.TabIndex = 23;
            this.label9.Text = "Read Size";
            // 
            // txtIMSDataSize
            // 
            this.txtIMSDataSize.Location = new System.Drawing.Point(147, 11);
            this.txtIMSDataSize.Name = "txtIMSDataSize";
            this.txtIMSDataSize.Size = new System.Drawing.Size(41, 19);
            this.txtIMSDataSize.TabIndex = 22;
            this.txtIMSDataSize.Text = "146";
            // 
            // dgvIMS
            // 
            this.dgvIMS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvIMS.Location = new System.Drawing.Point(6, 38);
            this.dgvIMS.Name = "dgvIMS";
            this.dgvIMS.Size = new System.Drawing.Size(967, 448);
            this.dgvIMS.TabIndex = 21;
            // 
            // txtIMSDataDumpSampleNumber
            // 
            this.txtIMSDataDumpSampleNumber.Location = new System.Drawing.Point(551, 13);
            this.txtIMSDataDumpSampleNumber.Name = "txtIMSDataDumpSampleNumber";
            this.txtIMSDataDumpSampleNumber.Size = new System.Drawing.Size(100, 19);
            this.txtIMSDataDumpSampleNumber.TabIndex = 20;
            // 
            // txtIMSDataBinFileName
            // 
            this.txtIMSDataBinFileName.Location = new System.Drawing.Point(445, 12);
            this.txtIMSDataBinFileName.Name = "txtIMSDataBinFileName";
            this.txtIMSDataBinFileName.Size = new System.Drawing.Size(100, 19);
            this.txtIMSDataBinFileName.TabIndex = 19;
            this.txtIMSDataBinFileName.Text = "IMSData.bin";
            // 
            // chkReadIMSDataPollingmode
            // 
            this.chkReadIMSDataPollingmode.AutoSize = true;
            this.chkReadIMSDataPollingmode.Location = new System.Drawing.Point(353, 15);
            this.chkReadIMSDataPollingmode.Name = "chkReadIMSDataPollingmode";
            this.chkReadIMSDataPollingmode.Size = new System.Drawing.Size(89, 16);
            this.chkReadIMSDataPollingmode.TabIndex = 18;
            this.chkReadIMSDataPollingmode.Text = "Polling mode";
            this.chkReadIMSDataPollingmode.UseVisualStyleBackColor = true;
            this.chkReadIMSDataPollingmode.CheckedChanged += new System.EventHandler(this.chkReadIMSDataPollingmode_CheckedChanged);
            // 
            // txtMSUSec
            // 
            this.txtMSUSec.Location = new System.Drawing.Point(282, 12);
            this.txtMSUSec.Name = "txtMSUSec";
            this.txtMSUSec.Size = new System.Drawing.Size(48, 19);
            this.txtMSUSec.TabIndex = 17;
            // 
            // txtMSSec
            // 
            this.txtMSSec.Location = new System.Drawing.Point(235, 12);
            this.txtMSSec.Name = "txtMSSec";
            this.txtMSSec.Size = new System.Drawing.Size(41, 19);
            this.txtMSSec.TabIndex = 16;
            // 
            // btnReadIMSData
            // 
            this.btnReadIMSData.Location = new System.Drawing.Point(6, 11);
            this.btnReadIMSData.Name = "btnReadIMSData";
            this.btnReadIMSData.Size = new System.Drawing.Size(75, 21);
            this.btnReadIMSData.TabIndex = 15;
            this.btnReadIMSData.Text = "Read";
            this.btnReadIMSData.UseVisualStyleBackColor = true;
            this.btnReadIMSData.Click += new System.EventHandler(this.btnReadIMSData_Click);
            // 
            // tabPage15
            // 
            this.tabPage15.Controls.Add(this.cmbFrameDataSrc);
            this.tabPage15.Controls.Add(this.label14);
            this.tabPage15.Controls.Add(this.label12);
            this.tabPage15.Controls.Add(this.txtIMFDataSizeOfOneSample);
            this.tabPage15.Controls.Add(this.txtIMFSampleNumberOfFrame);
            this.tabPage15.Controls.Add(this.label28);
            this.tabPage15.Controls.Add(this.label29);
            this.tabPage15.Controls.Add(this.txtIMFDumpFilePath);
            this.tabPage15.Controls.Add(this.txtIMFRxTime);
            this.tabPage15.Controls.Add(this.btnReadIMFData);
            this.tabPage15.Location = new System.Drawing.Point(4, 40);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage15.Size = new System.Drawing.Size(751, 522);
            this.tabPage15.TabIndex = 14;
            this.tabPage15.Text = "Frame monitor data";
            this.tabPage15.UseVisualStyleBackColor = true;
            // 
            // cmbFrameDataSrc
            // 
            this.cmbFrameDataSrc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFrameDataSrc.FormattingEnabled = true;
            this.cmbFrameDataSrc.Items.AddRange(new object[] {
            "Memory",
            "SSD"});
            this.cmbFrameDataSrc.Location = new System.Drawing.Point(177, 51);
            this.cmbFrameDataSrc.Name = "cmbFrameDataSrc";
            this.cmbFrameDataSrc.Size = new System.Drawing.Size(121, 20);
            this.cmbFrameDataSrc.TabIndex = 22;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(3, 85);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(129, 12);
            this.label14.TabIndex = 21;
            this.label14.Text = "Data size of one sample";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 40);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(130, 12);
            this.label12.TabIndex = 20;
            this.label12.Text = "Sample number of frame";
            // 
            // txtIMFDataSizeOfOneSample
            // 
            this.txtIMFDataSizeOfOneSample.Location = new System.Drawing.Point(6, 100);
            this.txtIMFDataSizeOfOneSample.Name = "txtIMFDataSizeOfOneSample";
            this.txtIMFDataSizeOfOneSample.Size = new System.Drawing.Size(58, 19);
            this.txtIMFDataSizeOfOneSample.TabIndex = 19;
            this.txtIMFDataSizeOfOneSample.Text = "74";
            this.txtIMFDataSizeOfOneSample.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtIMFSampleNumberOfFrame
            // 
            this.txtIMFSampleNumberOfFrame.Location = new System.Drawing.Point(6, 54);
            this.txtIMFSampleNumberOfFrame.Name = "txtIMFSampleNumberOfFrame";
            this.txtIMFSampleNumberOfFrame.Size = new System.Drawing.Size(58, 19);
            this.txtIMFSampleNumberOfFrame.TabIndex = 18;
            this.txtIMFSampleNumberOfFrame.Text = "2000";
            this.txtIMFSampleNumberOfFrame.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(7, 133);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(66, 12);
            this.label28.TabIndex = 17;
            this.label28.Text = "Time Stamp";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(7, 173);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(54, 12);
            this.label29.TabIndex = 16;
            this.label29.Text = "Dump file";
            // 
            // txtIMFDumpFilePath
            // 
            this.txtIMFDumpFilePath.Location = new System.Drawing.Point(6, 187);
            this.txtIMFDumpFilePath.Name = "txtIMFDumpFilePath";
            this.txtIMFDumpFilePath.ReadOnly = true;
            this.txtIMFDumpFilePath.Size = new System.Drawing.Size(699, 19);
            this.txtIMFDumpFilePath.TabIndex = 15;
            // 
            // txtIMFRxTime
            // 
            this.txtIMFRxTime.Location = new System.Drawing.Point(6, 148);
            this.txtIMFRxTime.Name = "txtIMFRxTime";
            this.txtIMFRxTime.Size = new System.Drawing.Size(157, 19);
            this.txtIMFRxTime.TabIndex = 14;
            // 
            // btnReadIMFData
            // 
            this.btnReadIMFData.Location = new System.Drawing.Point(6, 11);
            this.btnReadIMFData.Name = "btnReadIMFData";
            this.btnReadIMFData.Size = new System.Drawing.Size(75, 21);
            this.btnReadIMFData.TabIndex = 13;
            this.btnReadIMFData.Text = "Read";
            this.btnReadIMFData.UseVisualStyleBackColor = true;
            this.btnReadIMFData.Click += new System.EventHandler(this.btnReadIMFData_Click);
            // 
            // tbpTrigger
            // 
            this.tbpTrigger.Controls.Add(this.btnReadTrigParamValue);
            this.tbpTrigger.Controls.Add(this.txtTrigParamDataWriteStatus);
            this.tbpTrigger.Controls.Add(this.dgvTrigParamData);
            this.tbpTrigger.Controls.Add(this.btnWriteTrigParamValue);
            this.tbpTrigger.Location = new System.Drawing.Point(4, 40);
            this.tbpTrigger.Name = "tbpTrigger";
            this.tbpTrigger.Padding = new System.Windows.Forms.Padding(3);
            this.tbpTrigger.Size = new System.Drawing.Size(751, 522);
            this.tbpTrigger.TabIndex = 15;
            this.tbpTrigger.Text = "Trigger";
            this.tbpTrigger.UseVisualStyleBackColor = true;
            // 
            // btnReadTrigParamValue
            // 
            this.btnReadTrigParamValue.Location = new System.Drawing.Point(68, 14);
            this.btnReadTrigParamValue.Name = "btnReadTrigParamValue";
            this.btnReadTrigParamValue.Size = new System.Drawing.Size(44, 21);
            this.btnReadTrigParamValue.TabIndex = 17;
            this.btnReadTrigParamValue.Text = "Read";
            this.btnReadTrigParamValue.UseVisualStyleBackColor = true;
            this.btnReadTrigParamValue.Click += new System.EventHandler(this.btnReadTrigParamValue_Click);
            // 
            // txtTrigParamDataWriteStatus
            // 
            this.txtTrigParamDataWriteStatus.Location = new System.Drawing.Point(118, 14);
            this.txtTrigParamDataWriteStatus.Name = "txtTrigParamDataWriteStatus";
            this.txtTrigParamDataWriteStatus.Size = new System.Drawing.Size(233, 19);
            this.txtTrigParamDataWriteStatus.TabIndex = 16;
            // 
            // dgvTrigParamData
            // 
            this.dgvTrigParamData.AllowUserToDeleteRows = false;
            this.dgvTrigParamData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTrigParamData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10});
            this.dgvTrigParamData.Location = new System.Drawing.Point(18, 38);
            this.dgvTrigParamData.Name = "dgvTrigParamData";
            this.dgvTrigParamData.ReadOnly = true;
            this.dgvTrigParamData.Size = new System.Drawing.Size(577, 516);
            this.dgvTrigParamData.TabIndex = 15;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "Name";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.HeaderText = "Value";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            // 
            // btnWriteTrigParamValue
            // 
            this.btnWriteTrigParamValue.Location = new System.Drawing.Point(18, 14);
            this.btnWriteTrigParamValue.Name = "btnWriteTrigParamValue";
            this.btnWriteTrigParamValue.Size = new System.Drawing.Size(44, 21);
            this.btnWriteTrigParamValue.TabIndex = 14;
            this.btnWriteTrigParamValue.Text = "Write";
            this.btnWriteTrigParamValue.UseVisualStyleBackColor = true;
            this.btnWriteTrigParamValue.Click += new System.EventHandler(this.btnWriteTrigParamValue_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label18);
            this.tabPage2.Controls.Add(this.label19);
            this.tabPage2.Controls.Add(this.txtIFTDataSizeOfOneSample);
            this.tabPage2.Controls.Add(this.txtIFTSampleNumberOfFrame);
            this.tabPage2.Controls.Add(this.label20);
            this.tabPage2.Controls.Add(this.label21);
            this.tabPage2.Controls.Add(this.txtIFTDumpFilePath);
            this.tabPage2.Controls.Add(this.textBox4);
            this.tabPage2.Controls.Add(this.btnReadIFTData);
            this.tabPage2.Location = new System.Drawing.Point(4, 40);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(751, 522);
            this.tabPage2.TabIndex = 16;
            this.tabPage2.Text = "Read FFT";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(12, 90);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(129, 12);
            this.label18.TabIndex = 30;
            this.label18.Text = "Data size of one sample";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(15, 44);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(130, 12);
            this.label19.TabIndex = 29;
            this.label19.Text = "Sample number of frame";
            // 
            // txtIFTDataSizeOfOneSample
            // 
            this.txtIFTDataSizeOfOneSample.Location = new System.Drawing.Point(15, 104);
            this.txtIFTDataSizeOfOneSample.Name = "txtIFTDataSizeOfOneSample";
            this.txtIFTDataSizeOfOneSample.Size = new System.Drawing.Size(58, 19);
            this.txtIFTDataSizeOfOneSample.TabIndex = 28;
            this.txtIFTDataSizeOfOneSample.Text = "74";
            this.txtIFTDataSizeOfOneSample.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtIFTSampleNumberOfFrame
            // 
            this.txtIFTSampleNumberOfFrame.Location = new System.Drawing.Point(15, 59);
            this.txtIFTSampleNumberOfFrame.Name = "txtIFTSampleNumberOfFrame";
            this.txtIFTSampleNumberOfFrame.Size = new System.Drawing.Size(58, 19);
            this.txtIFTSampleNumberOfFrame.TabIndex = 27;
            this.txtIFTSampleNumberOfFrame.Text = "2000";
            this.txtIFTSampleNumberOfFrame.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(16, 138);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(66, 12);
            this.label20.TabIndex = 26;
            this.label20.Text = "Time Stamp";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(16, 177);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(54, 12);
            this.label21.TabIndex = 25;
            this.label21.Text = "Dump file";
            // 
            // txtIFTDumpFilePath
            // 
            this.txtIFTDumpFilePath.Location = new System.Drawing.Point(15, 192);
            this.txtIFTDumpFilePath.Name = "txtIFTDumpFilePath";
            this.txtIFTDumpFilePath.ReadOnly = true;
            this.txtIFTDumpFilePath.Size = new System.Drawing.Size(699, 19);
            this.txtIFTDumpFilePath.TabIndex = 24;
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(15, 152);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(157, 19);
            this.textBox4.TabIndex = 23;
            // 
            // btnReadIFTData
            // 
            this.btnReadIFTData.Location = new System.Drawing.Point(15, 16);
            this.btnReadIFTData.Name = "btnReadIFTData";
            this.btnReadIFTData.Size = new System.Drawing.Size(75, 21);
            this.btnReadIFTData.TabIndex = 22;
            this.btnReadIFTData.Text = "Read";
            this.btnReadIFTData.UseVisualStyleBackColor = true;
            this.btnReadIFTData.Click += new System.EventHandler(this.btnReadIFTData_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.txtOSInfoTimeNSec);
            this.tabPage3.Controls.Add(this.txtOSInfoTimeSec);
            this.tabPage3.Controls.Add(this.btnReadOSInfo);
            this.tabPage3.Controls.Add(this.dgvOSInfo);
            this.tabPage3.Location = new System.Drawing.Point(4, 40);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(751, 522);
            this.tabPage3.TabIndex = 17;
            this.tabPage3.Text = "OSInfo";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // txtOSInfoTimeNSec
            // 
            this.txtOSInfoTimeNSec.Location = new System.Drawing.Point(165, 16);
            this.txtOSInfoTimeNSec.Name = "txtOSInfoTimeNSec";
            this.txtOSInfoTimeNSec.Size = new System.Drawing.Size(55, 19);
            this.txtOSInfoTimeNSec.TabIndex = 11;
            // 
            // txtOSInfoTimeSec
            // 
            this.txtOSInfoTimeSec.Location = new System.Drawing.Point(104, 16);
            this.txtOSInfoTimeSec.Name = "txtOSInfoTimeSec";
            this.txtOSInfoTimeSec.Size = new System.Drawing.Size(55, 19);
            this.txtOSInfoTimeSec.TabIndex = 10;
            // 
            // btnReadOSInfo
            // 
            this.btnReadOSInfo.Location = new System.Drawing.Point(17, 14);
            this.btnReadOSInfo.Name = "btnReadOSInfo";
            this.btnReadOSInfo.Size = new System.Drawing.Size(75, 23);
            this.btnReadOSInfo.TabIndex = 1;
            this.btnReadOSInfo.Text = "Read";
            this.btnReadOSInfo.UseVisualStyleBackColor = true;
            this.btnReadOSInfo.Click += new System.EventHandler(this.btnReadOSInfo_Click);
            // 
            // dgvOSInfo
            // 
            this.dgvOSInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOSInfo.Location = new System.Drawing.Point(17, 43);
            this.dgvOSInfo.Name = "dgvOSInfo";
            this.dgvOSInfo.RowTemplate.Height = 21;
            this.dgvOSInfo.Size = new System.Drawing.Size(326, 475);
            this.dgvOSInfo.TabIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.txtSysInfoTimeNSec);
            this.tabPage4.Controls.Add(this.txtSysInfoTimeSec);
            this.tabPage4.Controls.Add(this.btnReadSysInfo);
            this.tabPage4.Controls.Add(this.dgvSysInfo);
            this.tabPage4.Location = new System.Drawing.Point(4, 40);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(751, 522);
            this.tabPage4.TabIndex = 18;
            this.tabPage4.Text = "SysInfo";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // txtSysInfoTimeNSec
            // 
            this.txtSysInfoTimeNSec.Location = new System.Drawing.Point(154, 8);
            this.txtSysInfoTimeNSec.Name = "txtSysInfoTimeNSec";
            this.txtSysInfoTimeNSec.Size = new System.Drawing.Size(55, 19);
            this.txtSysInfoTimeNSec.TabIndex = 15;
            // 
            // txtSysInfoTimeSec
            // 
            this.txtSysInfoTimeSec.Location = new System.Drawing.Point(93, 8);
            this.txtSysInfoTimeSec.Name = "txtSysInfoTimeSec";
            this.txtSysInfoTimeSec.Size = new System.Drawing.Size(55, 19);
            this.txtSysInfoTimeSec.TabIndex = 14;
            // 
            // btnReadSysInfo
            // 
            this.btnReadSysInfo.Location = new System.Drawing.Point(6, 6);
            this.btnReadSysInfo.Name = "btnReadSysInfo";
            this.btnReadSysInfo.Size = new System.Drawing.Size(75, 23);
            this.btnReadSysInfo.TabIndex = 13;
            this.btnReadSysInfo.Text = "Read";
            this.btnReadSysInfo.UseVisualStyleBackColor = true;
            this.btnReadSysInfo.Click += new System.EventHandler(this.btnReadSysInfo_Click);
            // 
            // dgvSysInfo
            // 
            this.dgvSysInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSysInfo.Location = new System.Drawing.Point(6, 35);
            this.dgvSysInfo.Name = "dgvSysInfo";
            this.dgvSysInfo.RowTemplate.Height = 21;
            this.dgvSysInfo.Size = new System.Drawing.Size(326, 475);
            this.dgvSysInfo.TabIndex = 12;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox7);
            this.tabPage5.Controls.Add(this.groupBox6);
            this.tabPage5.Controls.Add(this.groupBox5);
            this.tabPage5.Controls.Add(this.groupBox3);
            this.tabPage5.Controls.Add(this.groupBox2);
            this.tabPage5.Controls.Add(this.txtRAUIFsTimeNSec);
            this.tabPage5.Controls.Add(this.txtRAUIFsTimeSec);
            this.tabPage5.Controls.Add(this.btnReadRAUIFs);
            this.tabPage5.Controls.Add(this.dgvRAUIFs);
            this.tabPage5.Location = new System.Drawing.Point(4, 40);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(751, 522);
            this.tabPage5.TabIndex = 19;
            this.tabPage5.Text = "RAUIFParam";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.txtWriteCharRAUIFs);
            this.groupBox7.Controls.Add(this.cmbRAUIFsCh);
            this.groupBox7.Controls.Add(this.btnWriteRAUIFs);
            this.groupBox7.Location = new System.Drawing.Point(354, 36);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(200, 77);
            this.groupBox7.TabIndex = 26;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Write access";
            // 
            // txtWriteCharRAUIFs
            // 
            this.txtWriteCharRAUIFs.Location = new System.Drawing.Point(64, 50);
            this.txtWriteCharRAUIFs.Name = "txtWriteCharRAUIFs";
            this.txtWriteCharRAUIFs.Size = new System.Drawing.Size(120, 19);
            this.txtWriteCharRAUIFs.TabIndex = 25;
            this.txtWriteCharRAUIFs.Text = "1";
            this.txtWriteCharRAUIFs.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmbRAUIFsCh
            // 
            this.cmbRAUIFsCh.FormattingEnabled = true;
            this.cmbRAUIFsCh.Location = new System.Drawing.Point(6, 22);
            this.cmbRAUIFsCh.Name = "cmbRAUIFsCh";
            this.cmbRAUIFsCh.Size = new System.Drawing.Size(178, 20);
            this.cmbRAUIFsCh.TabIndex = 19;
            // 
            // btnWriteRAUIFs
            // 
            this.btnWriteRAUIFs.Location = new System.Drawing.Point(6, 48);
            this.btnWriteRAUIFs.Name = "btnWriteRAUIFs";
            this.btnWriteRAUIFs.Size = new System.Drawing.Size(51, 23);
            this.btnWriteRAUIFs.TabIndex = 18;
            this.btnWriteRAUIFs.Text = "Write";
            this.btnWriteRAUIFs.UseVisualStyleBackColor = true;
            this.btnWriteRAUIFs.Click += new System.EventHandler(this.btnWriteRAUIFs_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.txtRecDataCount);
            this.groupBox6.Controls.Add(this.btnRAUIFsWriteRecDataCount);
            this.groupBox6.Location = new System.Drawing.Point(354, 324);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(126, 57);
            this.groupBox6.TabIndex = 23;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "RecDataCount";
            this.groupBox6.Visible = false;
            // 
            // txtRecDataCount
            // 
            this.txtRecDataCount.Location = new System.Drawing.Point(66, 31);
            this.txtRecDataCount.Name = "txtRecDataCount";
            this.txtRecDataCount.Size = new System.Drawing.Size(55, 19);
            this.txtRecDataCount.TabIndex = 24;
            this.txtRecDataCount.Text = "1";
            this.txtRecDataCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnRAUIFsWriteRecDataCount
            // 
            this.btnRAUIFsWriteRecDataCount.Location = new System.Drawing.Point(6, 29);
            this.btnRAUIFsWriteRecDataCount.Name = "btnRAUIFsWriteRecDataCount";
            this.btnRAUIFsWriteRecDataCount.Size = new System.Drawing.Size(51, 23);
            this.btnRAUIFsWriteRecDataCount.TabIndex = 18;
            this.btnRAUIFsWriteRecDataCount.Text = "Write";
            this.btnRAUIFsWriteRecDataCount.UseVisualStyleBackColor = true;
            this.btnRAUIFsWriteRecDataCount.Click += new System.EventHandler(this.btnRAUIFsWriteRecDataCount_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.chkRAUIFsRecProhibitedActive);
            this.groupBox5.Controls.Add(this.btnRAUIFsWriteRecProhibitedActive);
            this.groupBox5.Location = new System.Drawing.Point(354, 255);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(126, 57);
            this.groupBox5.TabIndex = 22;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "RecProhibited Active";
            this.groupBox5.Visible = false;
            // 
            // chkRAUIFsRecProhibitedActive
            // 
            this.chkRAUIFsRecProhibitedActive.AutoSize = true;
            this.chkRAUIFsRecProhibitedActive.Location = new System.Drawing.Point(64, 32);
            this.chkRAUIFsRecProhibitedActive.Name = "chkRAUIFsRecProhibitedActive";
            this.chkRAUIFsRecProhibitedActive.Size = new System.Drawing.Size(57, 16);
            this.chkRAUIFsRecProhibitedActive.TabIndex = 19;
            this.chkRAUIFsRecProhibitedActive.Text = "Active";
            this.chkRAUIFsRecProhibitedActive.UseVisualStyleBackColor = true;
            // 
            // btnRAUIFsWriteRecProhibitedActive
            // 
            this.btnRAUIFsWriteRecProhibitedActive.Location = new System.Drawing.Point(6, 29);
            this.btnRAUIFsWriteRecProhibitedActive.Name = "btnRAUIFsWriteRecProhibitedActive";
            this.btnRAUIFsWriteRecProhibitedActive.Size = new System.Drawing.Size(51, 23);
            this.btnRAUIFsWriteRecProhibitedActive.TabIndex = 18;
            this.btnRAUIFsWriteRecProhibitedActive.Text = "Write";
            this.btnRAUIFsWriteRecProhibitedActive.UseVisualStyleBackColor = true;
            this.btnRAUIFsWriteRecProhibitedActive.Click += new System.EventHandler(this.btnRAUIFsWriteRecProhibitedActive_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkRAUIFsFooterActive);
            this.groupBox3.Controls.Add(this.btnRAUIFsWriteFooterActive);
            this.groupBox3.Location = new System.Drawing.Point(354, 197);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(126, 45);
            this.groupBox3.TabIndex = 21;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Footer Active";
            this.groupBox3.Visible = false;
            // 
            // chkRAUIFsFooterActive
            // 
            this.chkRAUIFsFooterActive.AutoSize = true;
            this.chkRAUIFsFooterActive.Location = new System.Drawing.Point(64, 21);
            this.chkRAUIFsFooterActive.Name = "chkRAUIFsFooterActive";
            this.chkRAUIFsFooterActive.Size = new System.Drawing.Size(57, 16);
            this.chkRAUIFsFooterActive.TabIndex = 19;
            this.chkRAUIFsFooterActive.Text = "Active";
            this.chkRAUIFsFooterActive.UseVisualStyleBackColor = true;
            // 
            // btnRAUIFsWriteFooterActive
            // 
            this.btnRAUIFsWriteFooterActive.Location = new System.Drawing.Point(6, 18);
            this.btnRAUIFsWriteFooterActive.Name = "btnRAUIFsWriteFooterActive";
            this.btnRAUIFsWriteFooterActive.Size = new System.Drawing.Size(51, 23);
            this.btnRAUIFsWriteFooterActive.TabIndex = 18;
            this.btnRAUIFsWriteFooterActive.Text = "Write";
            this.btnRAUIFsWriteFooterActive.UseVisualStyleBackColor = true;
            this.btnRAUIFsWriteFooterActive.Click += new System.EventHandler(this.btnRAUIFsWriteFooterActive_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkRAUIFsHeaderActive);
            this.groupBox2.Controls.Add(this.btnRAUIFsWriteHeaderActive);
            this.groupBox2.Location = new System.Drawing.Point(354, 131);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(126, 45);
            this.groupBox2.TabIndex = 20;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Header Active";
            this.groupBox2.Visible = false;
            // 
            // chkRAUIFsHeaderActive
            // 
            this.chkRAUIFsHeaderActive.AutoSize = true;
            this.chkRAUIFsHeaderActive.Location = new System.Drawing.Point(64, 21);
            this.chkRAUIFsHeaderActive.Name = "chkRAUIFsHeaderActive";
            this.chkRAUIFsHeaderActive.Size = new System.Drawing.Size(57, 16);
            this.chkRAUIFsHeaderActive.TabIndex = 19;
            this.chkRAUIFsHeaderActive.Text = "Active";
            this.chkRAUIFsHeaderActive.UseVisualStyleBackColor = true;
            // 
            // btnRAUIFsWriteHeaderActive
            // 
            this.btnRAUIFsWriteHeaderActive.Location = new System.Drawing.Point(6, 18);
            this.btnRAUIFsWriteHeaderActive.Name = "btnRAUIFsWriteHeaderActive";
            this.btnRAUIFsWriteHeaderActive.Size = new System.Drawing.Size(51, 23);
            this.btnRAUIFsWriteHeaderActive.TabIndex = 18;
            this.btnRAUIFsWriteHeaderActive.Text = "Write";
            this.btnRAUIFsWriteHeaderActive.UseVisualStyleBackColor = true;
            this.btnRAUIFsWriteHeaderActive.Click += new System.EventHandler(this.btnRAUIFsWriteHeaderActive_Click);
            // 
            // txtRAUIFsTimeNSec
            // 
            this.txtRAUIFsTimeNSec.Location = new System.Drawing.Point(154, 9);
            this.txtRAUIFsTimeNSec.Name = "txtRAUIFsTimeNSec";
            this.txtRAUIFsTimeNSec.Size = new System.Drawing.Size(55, 19);
            this.txtRAUIFsTimeNSec.TabIndex = 19;
            // 
            // txtRAUIFsTimeSec
            // 
            this.txtRAUIFsTimeSec.Location = new System.Drawing.Point(93, 9);
            this.txtRAUIFsTimeSec.Name = "txtRAUIFsTimeSec";
            this.txtRAUIFsTimeSec.Size = new System.Drawing.Size(55, 19);
            this.txtRAUIFsTimeSec.TabIndex = 18;
            // 
            // btnReadRAUIFs
            // 
            this.btnReadRAUIFs.Location = new System.Drawing.Point(6, 7);
            this.btnReadRAUIFs.Name = "btnReadRAUIFs";
            this.btnReadRAUIFs.Size = new System.Drawing.Size(75, 23);
            this.btnReadRAUIFs.TabIndex = 17;
            this.btnReadRAUIFs.Text = "Read";
            this.btnReadRAUIFs.UseVisualStyleBackColor = true;
            this.btnReadRAUIFs.Click += new System.EventHandler(this.btnReadRAUIFs_Click);
            // 
            // dgvRAUIFs
            // 
            this.dgvRAUIFs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRAUIFs.Location = new System.Drawing.Point(6, 36);
            this.dgvRAUIFs.Name = "dgvRAUIFs";
            this.dgvRAUIFs.RowTemplate.Height = 21;
            this.dgvRAUIFs.Size = new System.Drawing.Size(326, 475);
            this.dgvRAUIFs.TabIndex = 16;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.groupBox4);
            this.tabPage6.Controls.Add(this.txtRAUIFsCharTimeNSec);
            this.tabPage6.Controls.Add(this.txtRAUIFsCharTimeSec);
            this.tabPage6.Controls.Add(this.btnReadRAUIFsChar);
            this.tabPage6.Controls.Add(this.dgvRAUIFsChar);
            this.tabPage6.Location = new System.Drawing.Point(4, 40);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(751, 522);
            this.tabPage6.TabIndex = 20;
            this.tabPage6.Text = "RAUIFChar";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtWriteCharRAUIFsChar);
            this.groupBox4.Controls.Add(this.cmbRAUIFsCharCh);
            this.groupBox4.Controls.Add(this.btnWriteRAUIFsChar);
            this.groupBox4.Location = new System.Drawing.Point(6, 10);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(739, 77);
            this.groupBox4.TabIndex = 25;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Write access";
            // 
            // txtWriteCharRAUIFsChar
            // 
            this.txtWriteCharRAUIFsChar.Location = new System.Drawing.Point(7, 48);
            this.txtWriteCharRAUIFsChar.Name = "txtWriteCharRAUIFsChar";
            this.txtWriteCharRAUIFsChar.Size = new System.Drawing.Size(726, 19);
            this.txtWriteCharRAUIFsChar.TabIndex = 20;
            this.txtWriteCharRAUIFsChar.Text = "Write string whcih is written to GBM";
            // 
            // cmbRAUIFsCharCh
            // 
            this.cmbRAUIFsCharCh.FormattingEnabled = true;
            this.cmbRAUIFsCharCh.Location = new System.Drawing.Point(63, 20);
            this.cmbRAUIFsCharCh.Name = "cmbRAUIFsCharCh";
            this.cmbRAUIFsCharCh.Size = new System.Drawing.Size(239, 20);
            this.cmbRAUIFsCharCh.TabIndex = 19;
            // 
            // btnWriteRAUIFsChar
            // 
            this.btnWriteRAUIFsChar.Location = new System.Drawing.Point(6, 18);
            this.btnWriteRAUIFsChar.Name = "btnWriteRAUIFsChar";
            this.btnWriteRAUIFsChar.Size = new System.Drawing.Size(51, 23);
            this.btnWriteRAUIFsChar.TabIndex = 18;
            this.btnWriteRAUIFsChar.Text = "Write";
            this.btnWriteRAUIFsChar.UseVisualStyleBackColor = true;
            this.btnWriteRAUIFsChar.Click += new System.EventHandler(this.btnWriteRAUIFsChar_Click);
            // 
            // txtRAUIFsCharTimeNSec
            // 
            this.txtRAUIFsCharTimeNSec.Location = new System.Drawing.Point(154, 93);
            this.txtRAUIFsCharTimeNSec.Name = "txtRAUIFsCharTimeNSec";
            this.txtRAUIFsCharTimeNSec.Size = new System.Drawing.Size(55, 19);
            this.txtRAUIFsCharTimeNSec.TabIndex = 24;
            // 
            // txtRAUIFsCharTimeSec
            // 
            this.txtRAUIFsCharTimeSec.Location = new System.Drawing.Point(93, 93);
            this.txtRAUIFsCharTimeSec.Name = "txtRAUIFsCharTimeSec";
            this.txtRAUIFsCharTimeSec.Size = new System.Drawing.Size(55, 19);
            this.txtRAUIFsCharTimeSec.TabIndex = 23;
            // 
            // btnReadRAUIFsChar
            // 
            this.btnReadRAUIFsChar.Location = new System.Drawing.Point(6, 91);
            this.btnReadRAUIFsChar.Name = "btnReadRAUIFsChar";
            this.btnReadRAUIFsChar.Size = new System.Drawing.Size(75, 23);
            this.btnReadRAUIFsChar.TabIndex = 22;
            this.btnReadRAUIFsChar.Text = "Read";
            this.btnReadRAUIFsChar.UseVisualStyleBackColor = true;
            this.btnReadRAUIFsChar.Click += new System.EventHandler(this.btnReadRAUIFsChar_Click);
            // 
            // dgvRAUIFsChar
            // 
            this.dgvRAUIFsChar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRAUIFsChar.Location = new System.Drawing.Point(6, 120);
            this.dgvRAUIFsChar.Name = "dgvRAUIFsChar";
            this.dgvRAUIFsChar.RowTemplate.Height = 21;
            this.dgvRAUIFsChar.Size = new System.Drawing.Size(733, 393);
            this.dgvRAUIFsChar.TabIndex = 21;
            // 
            // txtBufferIDMemoryRecordStatusInformation
            // 
            this.txtBufferIDMemoryRecordStatusInformation.Location = new System.Drawing.Point(13, 218);
            this.txtBufferIDMemoryRecordStatusInformation.Name = "txtBufferIDMemoryRecordStatusInformation";
            this.txtBufferIDMemoryRecordStatusInformation.Size = new System.Drawing.Size(135, 19);
            this.txtBufferIDMemoryRecordStatusInformation.TabIndex = 13;
            this.txtBufferIDMemoryRecordStatusInformation.Text = "MemoryRecordStatusInformation";
            this.txtBufferIDMemoryRecordStatusInformation.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBufferIDMemoryRecordStatusInformation.Click += new System.EventHandler(this.txtBufferIDMemoryRecordStatusInformation_Click);
            this.txtBufferIDMemoryRecordStatusInformation.TextChanged += new System.EventHandler(this.txtBufferIDMemoryRecordStatusInformation_TextChanged);
            // 
            // txtBufferIDTEDSInfo
            // 
            this.txtBufferIDTEDSInfo.Location = new System.Drawing.Point(154, 119);
            this.txtBufferIDTEDSInfo.Name = "txtBufferIDTEDSInfo";
            this.txtBufferIDTEDSInfo.Size = new System.Drawing.Size(100, 19);
            this.txtBufferIDTEDSInfo.TabIndex = 15;
            this.txtBufferIDTEDSInfo.Text = "TEDS";
            this.txtBufferIDTEDSInfo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBufferIDTEDSInfo.Click += new System.EventHandler(this.txtBufferIDTEDSInfo_Click);
            // 
            // txtBufferIDUIFModuleInfo
            // 
            this.txtBufferIDUIFModuleInfo.Location = new System.Drawing.Point(154, 95);
            this.txtBufferIDUIFModuleInfo.Name = "txtBufferIDUIFModuleInfo";
            this.txtBufferIDUIFModuleInfo.Size = new System.Drawing.Size(100, 19);
            this.txtBufferIDUIFModuleInfo.TabIndex = 14;
            this.txtBufferIDUIFModuleInfo.Text = "UIFModule";
            this.txtBufferIDUIFModuleInfo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBufferIDUIFModuleInfo.Click += new System.EventHandler(this.txtBufferIDUIDModuleInfo_Click);
            // 
            // CycleTask
            // 
            this.CycleTask.Interval = 500;
            this.CycleTask.Tick += new System.EventHandler(this.CycleTask_Tick);
            // 
            // btnDriveCycleTask
            // 
            this.btnDriveCycleTask.Location = new System.Drawing.Point(943, 24);
            this.btnDriveCycleTask.Name = "btnDriveCycleTask";
            this.btnDriveCycleTask.Size = new System.Drawing.Size(69, 21);
            this.btnDriveCycleTask.TabIndex = 16;
            this.btnDriveCycleTask.Text = "CycleStop";
            this.btnDriveCycleTask.UseVisualStyleBackColor = true;
            this.btnDriveCycleTask.Click += new System.EventHandler(this.btnDriveCycleTask_Click);
            // 
            // chkRemote
            // 
            this.chkRemote.AutoSize = true;
            this.chkRemote.Location = new System.Drawing.Point(102, 22);
            this.chkRemote.Name = "chkRemote";
            this.chkRemote.Size = new System.Drawing.Size(63, 16);
            this.chkRemote.TabIndex = 17;
            this.chkRemote.Text = "Remote";
            this.chkRemote.UseVisualStyleBackColor = true;
            this.chkRemote.CheckedChanged += new System.EventHandler(this.chkRemote_CheckedChanged);
            // 
            // txtRemoteIP
            // 
            this.txtRemoteIP.Location = new System.Drawing.Point(188, 20);
            this.txtRemoteIP.Name = "txtRemoteIP";
            this.txtRemoteIP.ReadOnly = true;
            this.txtRemoteIP.Size = new System.Drawing.Size(83, 19);
            this.txtRemoteIP.TabIndex = 18;
            this.txtRemoteIP.Text = "172.31.32.212";
            this.txtRemoteIP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtRemotePort
            // 
            this.txtRemotePort.Location = new System.Drawing.Point(320, 20);
            this.txtRemotePort.Name = "txtRemotePort";
            this.txtRemotePort.ReadOnly = true;
            this.txtRemotePort.Size = new System.Drawing.Size(58, 19);
            this.txtRemotePort.TabIndex = 19;
            this.txtRemotePort.Text = "9002";
            this.txtRemotePort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(167, 24);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(15, 12);
            this.label25.TabIndex = 20;
            this.label25.Text = "IP";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(292, 24);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(26, 12);
            this.label26.TabIndex = 21;
            this.label26.Text = "Port";
            // 
            // IMSDumpScrollDataTask
            // 
            this.IMSDumpScrollDataTask.Interval = 10;
            this.IMSDumpScrollDataTask.Tick += new System.EventHandler(this.IMSDumpScrollDataTask_Tick);
            // 
            // txtBufferIDTriggerParameter
            // 
            this.txtBufferIDTriggerParameter.Location = new System.Drawing.Point(153, 145);
            this.txtBufferIDTriggerParameter.Name = "txtBufferIDTriggerParameter";
            this.txtBufferIDTriggerParameter.Size = new System.Drawing.Size(100, 19);
            this.txtBufferIDTriggerParameter.TabIndex = 24;
            this.txtBufferIDTriggerParameter.Text = "Trigger";
            this.txtBufferIDTriggerParameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBufferIDTriggerParameter.Click += new System.EventHandler(this.txtBufferIDTriggerParameter_Click);
            // 
            // txtBufferIDFFTData
            // 
            this.txtBufferIDFFTData.Location = new System.Drawing.Point(153, 170);
            this.txtBufferIDFFTData.Name = "txtBufferIDFFTData";
            this.txtBufferIDFFTData.Size = new System.Drawing.Size(100, 19);
            this.txtBufferIDFFTData.TabIndex = 25;
            this.txtBufferIDFFTData.Text = "FFT";
            this.txtBufferIDFFTData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBufferIDFFTData.Click += new System.EventHandler(this.txtBufferIDFFTData_Click);
            // 
            // txtBufferIDOSInfo
            // 
            this.txtBufferIDOSInfo.Location = new System.Drawing.Point(153, 195);
            this.txtBufferIDOSInfo.Name = "txtBufferIDOSInfo";
            this.txtBufferIDOSInfo.Size = new System.Drawing.Size(100, 19);
            this.txtBufferIDOSInfo.TabIndex = 26;
            this.txtBufferIDOSInfo.Text = "OSInfo";
            this.txtBufferIDOSInfo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBufferIDOSInfo.Click += new System.EventHandler(this.txtBufferIDOSInfo_Click);
            // 
            // txtBufferIDSysInfo
            // 
            this.txtBufferIDSysInfo.Location = new System.Drawing.Point(152, 218);
            this.txtBufferIDSysInfo.Name = "txtBufferIDSysInfo";
            this.txtBufferIDSysInfo.Size = new System.Drawing.Size(100, 19);
            this.txtBufferIDSysInfo.TabIndex = 27;
            this.txtBufferIDSysInfo.Text = "SysInfo";
            this.txtBufferIDSysInfo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBufferIDSysInfo.Click += new System.EventHandler(this.txtBufferIDSysInfo_Click);
            // 
            // txtBufferIDMemMonitorScroll
            // 
            this.txtBufferIDMemMonitorScroll.Location = new System.Drawing.Point(13, 70);
            this.txtBufferIDMemMonitorScroll.Name = "txtBufferIDMemMonitorScroll";
            this.txtBufferIDMemMonitorScroll.Size = new System.Drawing.Size(135, 19);
            this.txtBufferIDMemMonitorScroll.TabIndex = 29;
            this.txtBufferIDMemMonitorScroll.Text = "MemoryMonitorScroll";
            this.txtBufferIDMemMonitorScroll.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBufferIDMemMonitorScroll.Click += new System.EventHandler(this.txtBufferIDMemMonitorScroll_Click);
            this.txtBufferIDMemMonitorScroll.TextChanged += new System.EventHandler(this.txtBufferIDMemMonitorScroll_TextChanged);
            // 
            // txtBufferIDMemMonitorFrame
            // 
            this.txtBufferIDMemMonitorFrame.Location = new System.Drawing.Point(13, 46);
            this.txtBufferIDMemMonitorFrame.Name = "txtBufferIDMemMonitorFrame";
            this.txtBufferIDMemMonitorFrame.Size = new System.Drawing.Size(135, 19);
            this.txtBufferIDMemMonitorFrame.TabIndex = 28;
            this.txtBufferIDMemMonitorFrame.Text = "MemoryMonitorFrame";
            this.txtBufferIDMemMonitorFrame.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBufferIDMemMonitorFrame.Click += new System.EventHandler(this.txtBufferIDMemMonitorFrame_Click);
            this.txtBufferIDMemMonitorFrame.TextChanged += new System.EventHandler(this.txtBufferIDMemMonitorFrame_TextChanged);
            // 
            // txtBufferIDSSDMonitorScroll
            // 
            this.txtBufferIDSSDMonitorScroll.Location = new System.Drawing.Point(13, 119);
            this.txtBufferIDSSDMonitorScroll.Name = "txtBufferIDSSDMonitorScroll";
            this.txtBufferIDSSDMonitorScroll.Size = new System.Drawing.Size(135, 19);
            this.txtBufferIDSSDMonitorScroll.TabIndex = 31;
            this.txtBufferIDSSDMonitorScroll.Text = "SSDMonitorScroll";
            this.txtBufferIDSSDMonitorScroll.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBufferIDSSDMonitorScroll.Click += new System.EventHandler(this.txtBufferIDSSDMonitorScroll_Click);
            this.txtBufferIDSSDMonitorScroll.TextChanged += new System.EventHandler(this.txtBufferIDSSDMonitorScroll_TextChanged);
            // 
            // txtBufferIDSSDMonitorFrame
            // 
            this.txtBufferIDSSDMonitorFrame.Location = new System.Drawing.Point(13, 95);
            this.txtBufferIDSSDMonitorFrame.Name = "txtBufferIDSSDMonitorFrame";
            this.txtBufferIDSSDMonitorFrame.Size = new System.Drawing.Size(135, 19);
            this.txtBufferIDSSDMonitorFrame.TabIndex = 30;
            this.txtBufferIDSSDMonitorFrame.Text = "SSDMonitorFrame";
            this.txtBufferIDSSDMonitorFrame.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBufferIDSSDMonitorFrame.Click += new System.EventHandler(this.txtBufferIDSSDMonitorFrame_Click);
            this.txtBufferIDSSDMonitorFrame.TextChanged += new System.EventHandler(this.txtBufferIDSSDMonitorFrame_TextChanged);
            // 
            // txtBufferIDPrtMonitorScroll
            // 
            this.txtBufferIDPrtMonitorScroll.Location = new System.Drawing.Point(13, 145);
            this.txtBufferIDPrtMonitorScroll.Name = "txtBufferIDPrtMonitorScroll";
            this.txtBufferIDPrtMonitorScroll.Size = new System.Drawing.Size(135, 19);
            this.txtBufferIDPrtMonitorScroll.TabIndex = 32;
            this.txtBufferIDPrtMonitorScroll.Text = "PrinterMonitorScroll";
            this.txtBufferIDPrtMonitorScroll.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBufferIDPrtMonitorScroll.Click += new System.EventHandler(this.txtBufferIDPrtMonitorScroll_Click);
            this.txtBufferIDPrtMonitorScroll.TextChanged += new System.EventHandler(this.txtBufferIDPrtMonitorScroll_TextChanged);
            // 
            // txtBufferIDRAUIFsParam
            // 
            this.txtBufferIDRAUIFsParam.Location = new System.Drawing.Point(152, 243);
            this.txtBufferIDRAUIFsParam.Name = "txtBufferIDRAUIFsParam";
            this.txtBufferIDRAUIFsParam.Size = new System.Drawing.Size(100, 19);
            this.txtBufferIDRAUIFsParam.TabIndex = 33;
            this.txtBufferIDRAUIFsParam.Text = "UIFsParam";
            this.txtBufferIDRAUIFsParam.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBufferIDRAUIFsParam.Click += new System.EventHandler(this.txtBufferIDRAUIFsParam_Click);
            // 
            // txtBufferIDRAUIFsCharParam
            // 
            this.txtBufferIDRAUIFsCharParam.Location = new System.Drawing.Point(152, 267);
            this.txtBufferIDRAUIFsCharParam.Name = "txtBufferIDRAUIFsCharParam";
            this.txtBufferIDRAUIFsCharParam.Size = new System.Drawing.Size(100, 19);
            this.txtBufferIDRAUIFsCharParam.TabIndex = 34;
            this.txtBufferIDRAUIFsCharParam.Text = "UIFsCharParam";
            this.txtBufferIDRAUIFsCharParam.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBufferIDRAUIFsCharParam.Click += new System.EventHandler(this.txtBufferIDRAUIFsCharParam_Click);
            // 
            // GBM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 619);
            this.Controls.Add(this.txtBufferIDRAUIFsCharParam);
            this.Controls.Add(this.txtBufferIDRAUIFsParam);
            this.Controls.Add(this.txtBufferIDPrtMonitorScroll);
            this.Controls.Add(this.txtBufferIDSSDMonitorScroll);
            this.Controls.Add(this.txtBufferIDSSDMonitorFrame);
            this.Controls.Add(this.txtBufferIDMemMonitorScroll);
            this.Controls.Add(this.txtBufferIDMemMonitorFrame);
            this.Controls.Add(this.txtBufferIDSysInfo);
            this.Controls.Add(this.txtBufferIDOSInfo);
            this.Controls.Add(this.txtBufferIDFFTData);
            this.Controls.Add(this.txtBufferIDTriggerParameter);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.txtRemotePort);
            this.Controls.Add(this.txtRemoteIP);
            this.Controls.Add(this.chkRemote);
            this.Controls.Add(this.btnDriveCycleTask);
            this.Controls.Add(this.txtBufferIDTEDSInfo);
            this.Controls.Add(this.txtBufferIDUIFModuleInfo);
            this.Controls.Add(this.txtBufferIDMemoryRecordStatusInformation);
            this.Controls.Add(this.GBMData);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtBufferIDUIFParameter);
            this.Controls.Add(this.txtBufferIDErrorInformation);
            this.Controls.Add(this.txtBufferIDStatusInformation);
            this.Controls.Add(this.txtBufferIDEventInformation);
            this.Controls.Add(this.btnGBMConnect);
            this.Name = "GBM";
            this.Text = "GBM";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.GBMData.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEventData)).EndInit();
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStatusData)).EndInit();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGBMErrorInformation)).EndInit();
            this.tabPage11.ResumeLayout(false);
            this.tabPage11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUIFParamData)).EndInit();
            this.tabPage12.ResumeLayout(false);
            this.tabPage12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUIFModuleData)).EndInit();
            this.tabPage13.ResumeLayout(false);
            this.tabPage13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTEDSData)).EndInit();
            this.tabPage14.ResumeLayout(false);
            this.tabPage14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIMS)).EndInit();
            this.tabPage15.ResumeLayout(false);
            this.tabPage15.PerformLayout();
            this.tbpTrigger.ResumeLayout(false);
            this.tbpTrigger.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrigParamData)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOSInfo)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSysInfo)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRAUIFs)).EndInit();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRAUIFsChar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
