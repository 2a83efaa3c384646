using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Reflection;
using System.IO;
using RAUtilCS;

namespace RA3100ChkRecord
{
    public partial class RAChkRecord : Form
    {
        private void InitializeComponent()
        {
            this.tbcChkRecord = new System.Windows.Forms.TabControl();
            this.tbpConnect = new System.Windows.Forms.TabPage();
            this.dgvModuleInfo = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkCntGBMRemote = new System.Windows.Forms.CheckBox();
            this.txtCntGBMStatus = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCntGBMPort = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCntGBMIPAdder = new System.Windows.Forms.TextBox();
            this.btnCntGBM = new System.Windows.Forms.Button();
            this.grpCntRACent = new System.Windows.Forms.GroupBox();
            this.btnCOMOpen = new System.Windows.Forms.Button();
            this.cmbCOMFlowCtrl = new System.Windows.Forms.ComboBox();
            this.cmbCOMStopBit = new System.Windows.Forms.ComboBox();
            this.cmbCOMParity = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.cmbCOMData = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.cmbCOMBaudRate = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.cmbCOMPort = new System.Windows.Forms.ComboBox();
            this.txtCntRACentStatus = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCntRACentPort = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCntRACentIPAdder = new System.Windows.Forms.TextBox();
            this.btnCntRACnt = new System.Windows.Forms.Button();
            this.tbpRecord = new System.Windows.Forms.TabPage();
            this.groupBox56 = new System.Windows.Forms.GroupBox();
            this.cmbControlMode = new System.Windows.Forms.ComboBox();
            this.btnControlModeSetCmd = new System.Windows.Forms.Button();
            this.lblRecStatus = new System.Windows.Forms.Label();
            this.grpRecord = new System.Windows.Forms.GroupBox();
            this.btnRecStop = new System.Windows.Forms.Button();
            this.btnRecStart = new System.Windows.Forms.Button();
            this.btnSetToInitRecParam = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.groupBox44 = new System.Windows.Forms.GroupBox();
            this.label59 = new System.Windows.Forms.Label();
            this.txtPrtMoniUserSmpFreq = new System.Windows.Forms.TextBox();
            this.cmbPrtMoniSmpFreq = new System.Windows.Forms.ComboBox();
            this.groupBox43 = new System.Windows.Forms.GroupBox();
            this.cmbSSDMoniDataType = new System.Windows.Forms.ComboBox();
            this.label58 = new System.Windows.Forms.Label();
            this.txtSSDMoniUserSmpFreq = new System.Windows.Forms.TextBox();
            this.cmbSSDMoniSmpFreq = new System.Windows.Forms.ComboBox();
            this.groupBox42 = new System.Windows.Forms.GroupBox();
            this.chkMemMonitorTriggerSync = new System.Windows.Forms.CheckBox();
            this.label57 = new System.Windows.Forms.Label();
            this.txtMemMoniUserSmpFreq = new System.Windows.Forms.TextBox();
            this.cmbMemMoniSmpFreq = new System.Windows.Forms.ComboBox();
            this.btnMonitorRecSetCmd = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.grpAnySpeed = new System.Windows.Forms.GroupBox();
            this.chkPrtAnySpeedActive = new System.Windows.Forms.CheckBox();
            this.cmbPrtRecAnySpeed = new System.Windows.Forms.ComboBox();
            this.txtPrtRecAnySpeed = new System.Windows.Forms.TextBox();
            this.txtPrtRecSheetNumber = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.chkPrtRecPrintActive = new System.Windows.Forms.CheckBox();
            this.btnPtrRecSetCmd = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.txtPrtRecUserSmpFreq = new System.Windows.Forms.TextBox();
            this.cmbPrtRecSmpFreq = new System.Windows.Forms.ComboBox();
            this.chkPrtRecActive = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtPrtRecFileSize = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btnSSDRecSetCmd = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtSSDRecFileNumber = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtSSDRecFileSizeByte = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtSSDRecUserSmpFreq = new System.Windows.Forms.TextBox();
            this.cmbSSDRecDatatype = new System.Windows.Forms.ComboBox();
            this.cmbSSDRecSmpFreq = new System.Windows.Forms.ComboBox();
            this.chkSSDRecActive = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox58 = new System.Windows.Forms.GroupBox();
            this.chkMemRecCSVOutput = new System.Windows.Forms.CheckBox();
            this.txtMemRecOutputRange = new System.Windows.Forms.TextBox();
            this.chkMemRecTriggerSync = new System.Windows.Forms.CheckBox();
            this.chkMemRecEndlessMode = new System.Windows.Forms.CheckBox();
            this.btnMemRecSetCmd = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.txtMemRecUserSmpFreq = new System.Windows.Forms.TextBox();
            this.chkMemRecStoreToSSD = new System.Windows.Forms.CheckBox();
            this.cmbMemRecSmpFreq = new System.Windows.Forms.ComboBox();
            this.chkMemRecActive = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cmbMemRecSizeOfBlock = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtMemRecNumberOfBlock = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtMemRecPreTrigger = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox61 = new System.Windows.Forms.GroupBox();
            this.cmbRecPreSet = new System.Windows.Forms.ComboBox();
            this.chkMaximumRecordMode = new System.Windows.Forms.CheckBox();
            this.cmbRecordSampleCount = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtStartTimerSec = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtStartTimerMin = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtStartTimerHour = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtStartTimerDay = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtStartTimerMon = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtStartTimerYear = new System.Windows.Forms.TextBox();
            this.chkEnableStartupRecording = new System.Windows.Forms.CheckBox();
            this.btnComnRecSetCmd = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtRecCmnIntervalTime = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtRecCmnNumberOfTimes = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtRecCmnRecordTime = new System.Windows.Forms.TextBox();
            this.btnRecRead = new System.Windows.Forms.Button();
            this.tbpStatus = new System.Windows.Forms.TabPage();
            this.tbpCmd = new System.Windows.Forms.TabPage();
            this.groupBox60 = new System.Windows.Forms.GroupBox();
            this.txtAutoDeleteActiveStatus = new System.Windows.Forms.TextBox();
            this.btnAutoDeleteActiveStatusReadCmd = new System.Windows.Forms.Button();
            this.groupBox55 = new System.Windows.Forms.GroupBox();
            this.chkTabTipDriveStatus = new System.Windows.Forms.CheckBox();
            this.btnCmdTabTipDrive = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.btnCmdWriteLogDrive = new System.Windows.Forms.Button();
            this.cmbWriteLogCmdMode = new System.Windows.Forms.ComboBox();
            this.txtWriteLogText = new System.Windows.Forms.TextBox();
            this.groupBox54 = new System.Windows.Forms.GroupBox();
            this.btnCmdSetMemMonitorTriggerPoint = new System.Windows.Forms.Button();
            this.txtMemMonitorTriggerPoint = new System.Windows.Forms.TextBox();
            this.groupBox53 = new System.Windows.Forms.GroupBox();
            this.btnSettingRecoveryPath = new System.Windows.Forms.Button();
            this.txtSettingRecoveryPath = new System.Windows.Forms.TextBox();
            this.btnDoSettingRecovery = new System.Windows.Forms.Button();
            this.groupBox51 = new System.Windows.Forms.GroupBox();
            this.btnMakeSnapShot = new System.Windows.Forms.Button();
            this.groupBox48 = new System.Windows.Forms.GroupBox();
            this.groupBox50 = new System.Windows.Forms.GroupBox();
            this.btnSSDDiagStart = new System.Windows.Forms.Button();
            this.groupBox49 = new System.Windows.Forms.GroupBox();
            this.chkDiagModeStatus = new System.Windows.Forms.CheckBox();
            this.btnDiagMode = new System.Windows.Forms.Button();
            this.groupBox47 = new System.Windows.Forms.GroupBox();
            this.btnFactorySetting = new System.Windows.Forms.Button();
            this.groupBox41 = new System.Windows.Forms.GroupBox();
            this.btnUpdaterFilePath = new System.Windows.Forms.Button();
            this.txtUpdaterPath = new System.Windows.Forms.TextBox();
            this.btnDoUpdater = new System.Windows.Forms.Button();
            this.groupBox40 = new System.Windows.Forms.GroupBox();
            this.cmbRecordStartAndStop = new System.Windows.Forms.ComboBox();
            this.btnRecordStartAndStop = new System.Windows.Forms.Button();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.chkSlotSetModuleToInitial = new System.Windows.Forms.CheckBox();
            this.txtSlotSetModuleToInitial = new System.Windows.Forms.TextBox();
            this.btnSetModuleToInitialValue = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.groupBox39 = new System.Windows.Forms.GroupBox();
            this.txtCmdReadMainBoardInfo = new System.Windows.Forms.TextBox();
            this.btnCmdReadMainBoardInfo = new System.Windows.Forms.Button();
            this.groupBox38 = new System.Windows.Forms.GroupBox();
            this.txtCmdReadJogCount = new System.Windows.Forms.TextBox();
            this.btnPanelKeyJogSwtStatus = new System.Windows.Forms.Button();
            this.btnPanelKeyPnlLockStatus = new System.Windows.Forms.Button();
            this.btnPanelKeyThpLockStatus = new System.Windows.Forms.Button();
            this.btnPanelKeyPrtStatus = new System.Windows.Forms.Button();
            this.btnPanelKeyTrigStatus = new System.Windows.Forms.Button();
            this.btnPanelKeyStpRecStatus = new System.Windows.Forms.Button();
            this.btnPanelKeyStrRecStatus = new System.Windows.Forms.Button();
            this.btnPanelKeyPowerStatus = new System.Windows.Forms.Button();
            this.btnCmdReadPanelKeyStaus = new System.Windows.Forms.Button();
            this.groupBox36 = new System.Windows.Forms.GroupBox();
            this.dgvCmdReadIOBoardInfo = new System.Windows.Forms.DataGridView();
            this.btnCmdReadIOBoardInfo = new System.Windows.Forms.Button();
            this.groupBox37 = new System.Windows.Forms.GroupBox();
            this.txtCmdReadRA3100Status = new System.Windows.Forms.TextBox();
            this.btnCmdReadRA3100Status = new System.Windows.Forms.Button();
            this.groupBox35 = new System.Windows.Forms.GroupBox();
            this.label56 = new System.Windows.Forms.Label();
            this.txtCmdReadFPGAStatus = new System.Windows.Forms.TextBox();
            this.btnCmdReadFPGAUpdateStatus = new System.Windows.Forms.Button();
            this.label55 = new System.Windows.Forms.Label();
            this.txtCmdReadFPGAStatusSlot = new System.Windows.Forms.TextBox();
            this.groupBox34 = new System.Windows.Forms.GroupBox();
            this.btnCmdReadUserID = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.txtCmdReadUserID = new System.Windows.Forms.TextBox();
            this.groupBox33 = new System.Windows.Forms.GroupBox();
            this.groupBox59 = new System.Windows.Forms.GroupBox();
            this.chkAutoDeleteStatus = new System.Windows.Forms.CheckBox();
            this.btnAutoDeleteSetCmd = new System.Windows.Forms.Button();
            this.groupBox57 = new System.Windows.Forms.GroupBox();
            this.cmbTRIGKey = new System.Windows.Forms.ComboBox();
            this.btnTRIGKeySetCmd = new System.Windows.Forms.Button();
            this.txtSystemGBMStatus = new System.Windows.Forms.TextBox();
            this.btnReadFromSystemGBM = new System.Windows.Forms.Button();
            this.btnConnectToSystemGBM = new System.Windows.Forms.Button();
            this.groupBox46 = new System.Windows.Forms.GroupBox();
            this.chkBuzzerDriveStatus = new System.Windows.Forms.CheckBox();
            this.btnBuzzerDrive = new System.Windows.Forms.Button();
            this.groupBox32 = new System.Windows.Forms.GroupBox();
            this.txtCmdTimeOut = new System.Windows.Forms.TextBox();
            this.cmbCmdDelimiter = new System.Windows.Forms.ComboBox();
            this.btnSetCmdDelimiterCmd = new System.Windows.Forms.Button();
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.chkCOMPortCmdOpen = new System.Windows.Forms.CheckBox();
            this.btnSetCOMPortCmd = new System.Windows.Forms.Button();
            this.cmbCOMPortCmdFlowCtrl = new System.Windows.Forms.ComboBox();
            this.label54 = new System.Windows.Forms.Label();
            this.cmbCOMPortCmdStopBit = new System.Windows.Forms.ComboBox();
            this.label53 = new System.Windows.Forms.Label();
            this.cmbCOMPortCmdParityBit = new System.Windows.Forms.ComboBox();
            this.label52 = new System.Windows.Forms.Label();
            this.cmbCOMPortCmdDataBit = new System.Windows.Forms.ComboBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.cmbCOMPortCmdBaudRate = new System.Windows.Forms.ComboBox();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.chkCmdPrintLED = new System.Windows.Forms.CheckBox();
            this.chkCmdEncoder2LED = new System.Windows.Forms.CheckBox();
            this.chkCmdEncoder1LED = new System.Windows.Forms.CheckBox();
            this.chkCmdTriggerLED = new System.Windows.Forms.CheckBox();
            this.chkCmdStartLED = new System.Windows.Forms.CheckBox();
            this.btnCmdLEDCtrl = new System.Windows.Forms.Button();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.chkCmdShutdownOS = new System.Windows.Forms.CheckBox();
            this.btnCmdDriveShutdown = new System.Windows.Forms.Button();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.groupBox52 = new System.Windows.Forms.GroupBox();
            this.btnOSSerialNumber = new System.Windows.Forms.Button();
            this.txtOSSerialNumber = new System.Windows.Forms.TextBox();
            this.groupBox45 = new System.Windows.Forms.GroupBox();
            this.label60 = new System.Windows.Forms.Label();
            this.txtDataDiskWearout = new System.Windows.Forms.TextBox();
            this.txtDataDiskHealth = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtOSDiskWearout = new System.Windows.Forms.TextBox();
            this.txtOSDiskHealth = new System.Windows.Forms.TextBox();
            this.txtOSInfoConnectGBMStatus = new System.Windows.Forms.TextBox();
            this.btnOSInfoConnectToGBM = new System.Windows.Forms.Button();
            this.btnOSInfoRead = new System.Windows.Forms.Button();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.cmbOSInfoLanguage = new System.Windows.Forms.ComboBox();
            this.btnSetOSInfoLanguage = new System.Windows.Forms.Button();
            this.txtSetOSInfoMsg = new System.Windows.Forms.TextBox();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.txtOSInfoPCName = new System.Windows.Forms.TextBox();
            this.btnSetOSInfoPCName = new System.Windows.Forms.Button();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txtOSInfoAlternateDNAAddr = new System.Windows.Forms.TextBox();
            this.chkOSInfoDNSDHCP = new System.Windows.Forms.CheckBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txtOSInfoPreferredDNSAddr = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.txtOSInfoDefaultGateway = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtOSInfoSubnetMask = new System.Windows.Forms.TextBox();
            this.chkOSInfoIPDHCP = new System.Windows.Forms.CheckBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtOSInfoIPAddr = new System.Windows.Forms.TextBox();
            this.btnSetOSInfoNetwork = new System.Windows.Forms.Button();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.label44 = new System.Windows.Forms.Label();
            this.txtOSInfoDiplayOffTime = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtOSInfoDisplayBrightness = new System.Windows.Forms.TextBox();
            this.btnSetOSInfoDisplay = new System.Windows.Forms.Button();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.chkOSInfoDaylightSaving = new System.Windows.Forms.CheckBox();
            this.label41 = new System.Windows.Forms.Label();
            this.txtOSInfoTimeZoneID = new System.Windows.Forms.TextBox();
            this.btnSetOSInfoTimeZone = new System.Windows.Forms.Button();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.btnGetCurrentTimeForOSInfo = new System.Windows.Forms.Button();
            this.label35 = new System.Windows.Forms.Label();
            this.txtOSInfoSec = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtOSInfoMinute = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtOSInfoHour = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtOSInfoDay = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtOSInfoMonth = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtOSInfoYear = new System.Windows.Forms.TextBox();
            this.btnSetOSInfoDate = new System.Windows.Forms.Button();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.txtCmdReadFFTDataSampNum = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.btnCmdReadFFTData = new System.Windows.Forms.Button();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.txtCmdWriteBAR = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtCmdWriteRegValue = new System.Windows.Forms.TextBox();
            this.label138 = new System.Windows.Forms.Label();
            this.txtCmdWriteRegOffset = new System.Windows.Forms.TextBox();
            this.btnCmdWriteReg = new System.Windows.Forms.Button();
            this.label139 = new System.Windows.Forms.Label();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.txtCmdReadBAR = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtCmdReadRegValue = new System.Windows.Forms.TextBox();
            this.label137 = new System.Windows.Forms.Label();
            this.txtCmdReadRegOffset = new System.Windows.Forms.TextBox();
            this.btnCmdReadReg = new System.Windows.Forms.Button();
            this.label136 = new System.Windows.Forms.Label();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.txtCmdUniAck4 = new System.Windows.Forms.TextBox();
            this.txtCmdUniAck3 = new System.Windows.Forms.TextBox();
            this.txtCmdUniAck2 = new System.Windows.Forms.TextBox();
            this.txtCmdUniAck1 = new System.Windows.Forms.TextBox();
            this.txtCmdUniP4 = new System.Windows.Forms.TextBox();
            this.label134 = new System.Windows.Forms.Label();
            this.txtCmdUniP3 = new System.Windows.Forms.TextBox();
            this.label135 = new System.Windows.Forms.Label();
            this.txtCmdUniP2 = new System.Windows.Forms.TextBox();
            this.label132 = new System.Windows.Forms.Label();
            this.txtCmdUniP1 = new System.Windows.Forms.TextBox();
            this.btnCmdUni = new System.Windows.Forms.Button();
            this.label133 = new System.Windows.Forms.Label();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.label130 = new System.Windows.Forms.Label();
            this.txtCmdZeroCancelCh = new System.Windows.Forms.TextBox();
            this.btnCmdZeroCancel = new System.Windows.Forms.Button();
            this.label129 = new System.Windows.Forms.Label();
            this.txtCmdZeroCancelSlot = new System.Windows.Forms.TextBox();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.btnCmdStopWindowRecDump = new System.Windows.Forms.Button();
            this.btnCmdStopMemDump = new System.Windows.Forms.Button();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.btnCmdReadMemData = new System.Windows.Forms.Button();
            this.txtCmdReadMemDataSampNum = new System.Windows.Forms.TextBox();
            this.label128 = new System.Windows.Forms.Label();
            this.label127 = new System.Windows.Forms.Label();
            this.txtCmdReadMemDataRPoint = new System.Windows.Forms.TextBox();
            this.label126 = new System.Windows.Forms.Label();
            this.txtCmdReadMemDataBlock = new System.Windows.Forms.TextBox();
            this.chkStartTrig = new System.Windows.Forms.CheckBox();
            this.chkStopTrig = new System.Windows.Forms.CheckBox();
            this.chkRepeatRecord = new System.Windows.Forms.CheckBox();
            this.chkInterval = new System.Windows.Forms.CheckBox();
            this.chkStartTime = new System.Windows.Forms.CheckBox();
            this.chkWindowRecord = new System.Windows.Forms.CheckBox();
            this.tbcChkRecord.SuspendLayout();
            this.tbpConnect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvModuleInfo)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.grpCntRACent.SuspendLayout();
            this.tbpRecord.SuspendLayout();
            this.groupBox56.SuspendLayout();
            this.grpRecord.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox44.SuspendLayout();
            this.groupBox43.SuspendLayout();
            this.groupBox42.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.grpAnySpeed.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox58.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox61.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tbpCmd.SuspendLayout();
            this.groupBox60.SuspendLayout();
            this.groupBox55.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox54.SuspendLayout();
            this.groupBox53.SuspendLayout();
            this.groupBox51.SuspendLayout();
            this.groupBox48.SuspendLayout();
            this.groupBox50.SuspendLayout();
            this.groupBox49.SuspendLayout();
            this.groupBox47.SuspendLayout();
            this.groupBox41.SuspendLayout();
            this.groupBox40.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox39.SuspendLayout();
            this.groupBox38.SuspendLayout();
            this.groupBox36.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCmdReadIOBoardInfo)).BeginInit();
            this.groupBox37.SuspendLayout();
            this.groupBox35.SuspendLayout();
            this.groupBox34.SuspendLayout();
            this.groupBox33.SuspendLayout();
            this.groupBox59.SuspendLayout();
            this.groupBox57.SuspendLayout();
            this.groupBox46.SuspendLayout();
            this.groupBox32.SuspendLayout();
            this.groupBox31.SuspendLayout();
            this.groupBox30.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox52.SuspendLayout();
            this.groupBox45.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbcChkRecord
            // 
            this.tbcChkRecord.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbcChkRecord.Controls.Add(this.tbpConnect);
            this.tbcChkRecord.Controls.Add(this.tbpRecord);
            this.tbcChkRecord.Controls.Add(this.tbpStatus);
            this.tbcChkRecord.Controls.Add(this.tbpCmd);
            this.tbcChkRecord.Location = new System.Drawing.Point(12, 12);
            this.tbcChkRecord.Name = "tbcChkRecord";
            this.tbcChkRecord.SelectedIndex = 0;
            this.tbcChkRecord.Size = new System.Drawing.Size(1050, 580);
            this.tbcChkRecord.TabIndex = 0;
            // 
            // tbpConnect
            // 
            this.tbpConnect.Controls.Add(this.dgvModuleInfo);
            this.tbpConnect.Controls.Add(this.groupBox1);
            this.tbpConnect.Controls.Add(this.grpCntRACent);
            this.tbpConnect.Location = new System.Drawing.Point(4, 22);
            this.tbpConnect.Name = "tbpConnect";
            this.tbpConnect.Padding = new System.Windows.Forms.Padding(3);
            this.tbpConnect.Size = new System.Drawing.Size(1042, 554);
            this.tbpConnect.TabIndex = 0;
            this.tbpConnect.Text = "Connect";
            this.tbpConnect.UseVisualStyleBackColor = true;
            // 
            // dgvModuleInfo
            // 
            this.dgvModuleInfo.AllowUserToAddRows = false;
            this.dgvModuleInfo.AllowUserToDeleteRows = false;
            this.dgvModuleInfo.AllowUserToOrderColumns = true;
            this.dgvModuleInfo.AllowUserToResizeColumns = false;
            this.dgvModuleInfo.AllowUserToResizeRows = false;
            this.dgvModuleInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvModuleInfo.Location = new System.Drawing.Point(6, 156);
            this.dgvModuleInfo.Name = "dgvModuleInfo";
            this.dgvModuleInfo.ReadOnly = true;
            this.dgvModuleInfo.RowHeadersVisible = false;
            this.dgvModuleInfo.RowTemplate.Height = 21;
            this.dgvModuleInfo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvModuleInfo.Size = new System.Drawing.Size(280, 76);
            this.dgvModuleInfo.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkCntGBMRemote);
            this.groupBox1.Controls.Add(this.txtCntGBMStatus);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtCntGBMPort);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtCntGBMIPAdder);
            this.groupBox1.Controls.Add(this.btnCntGBM);
            this.groupBox1.Location = new System.Drawing.Point(6, 98);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1010, 52);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "GBM";
            // 
            // chkCntGBMRemote
            // 
            this.chkCntGBMRemote.AutoSize = true;
            this.chkCntGBMRemote.Location = new System.Drawing.Point(63, 21);
            this.chkCntGBMRemote.Name = "chkCntGBMRemote";
            this.chkCntGBMRemote.Size = new System.Drawing.Size(63, 16);
            this.chkCntGBMRemote.TabIndex = 1;
            this.chkCntGBMRemote.Text = "Remote";
            this.chkCntGBMRemote.UseVisualStyleBackColor = true;
            this.chkCntGBMRemote.CheckedChanged += new System.EventHandler(this.chkCntGBMRemote_CheckedChanged);
            // 
            // txtCntGBMStatus
            // 
            this.txtCntGBMStatus.Location = new System.Drawing.Point(358, 20);
            this.txtCntGBMStatus.Name = "txtCntGBMStatus";
            this.txtCntGBMStatus.Size = new System.Drawing.Size(645, 19);
            this.txtCntGBMStatus.TabIndex = 6;
            this.txtCntGBMStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(255, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(26, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "Port";
            // 
            // txtCntGBMPort
            // 
            this.txtCntGBMPort.Location = new System.Drawing.Point(285, 20);
            this.txtCntGBMPort.Name = "txtCntGBMPort";
            this.txtCntGBMPort.Size = new System.Drawing.Size(56, 19);
            this.txtCntGBMPort.TabIndex = 5;
            this.txtCntGBMPort.Text = "9002";
            this.txtCntGBMPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(133, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(15, 12);
            this.label6.TabIndex = 2;
            this.label6.Text = "IP";
            // 
            // txtCntGBMIPAdder
            // 
            this.txtCntGBMIPAdder.Location = new System.Drawing.Point(151, 20);
            this.txtCntGBMIPAdder.Name = "txtCntGBMIPAdder";
            this.txtCntGBMIPAdder.Size = new System.Drawing.Size(90, 19);
            this.txtCntGBMIPAdder.TabIndex = 3;
            this.txtCntGBMIPAdder.Text = "127.0.0.1";
            this.txtCntGBMIPAdder.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnCntGBM
            // 
            this.btnCntGBM.Location = new System.Drawing.Point(6, 18);
            this.btnCntGBM.Name = "btnCntGBM";
            this.btnCntGBM.Size = new System.Drawing.Size(42, 23);
            this.btnCntGBM.TabIndex = 0;
            this.btnCntGBM.UseVisualStyleBackColor = true;
            this.btnCntGBM.Click += new System.EventHandler(this.btnCntGBM_Click);
            // 
            // grpCntRACent
            // 
            this.grpCntRACent.Controls.Add(this.btnCOMOpen);
            this.grpCntRACent.Controls.Add(this.cmbCOMFlowCtrl);
            this.grpCntRACent.Controls.Add(this.cmbCOMStopBit);
            this.grpCntRACent.Controls.Add(this.cmbCOMParity);
            this.grpCntRACent.Controls.Add(this.label37);
            this.grpCntRACent.Controls.Add(this.label45);
            this.grpCntRACent.Controls.Add(this.cmbCOMData);
            this.grpCntRACent.Controls.Add(this.label46);
            this.grpCntRACent.Controls.Add(this.label47);
            this.grpCntRACent.Controls.Add(this.label48);
            this.grpCntRACent.Controls.Add(this.cmbCOMBaudRate);
            this.grpCntRACent.Controls.Add(this.label49);
            this.grpCntRACent.Controls.Add(this.cmbCOMPort);
            this.grpCntRACent.Controls.Add(this.txtCntRACentStatus);
            this.grpCntRACent.Controls.Add(this.label2);
            this.grpCntRACent.Controls.Add(this.txtCntRACentPort);
            this.grpCntRACent.Controls.Add(this.label1);
            this.grpCntRACent.Controls.Add(this.txtCntRACentIPAdder);
            this.grpCntRACent.Controls.Add(this.btnCntRACnt);
            this.grpCntRACent.Location = new System.Drawing.Point(6, 6);
            this.grpCntRACent.Name = "grpCntRACent";
            this.grpCntRACent.Size = new System.Drawing.Size(1010, 86);
            this.grpCntRACent.TabIndex = 0;
            this.grpCntRACent.TabStop = false;
            this.grpCntRACent.Text = "RACentral";
            // 
            // btnCOMOpen
            // 
            this.btnCOMOpen.Location = new System.Drawing.Point(10, 53);
            this.btnCOMOpen.Name = "btnCOMOpen";
            this.btnCOMOpen.Size = new System.Drawing.Size(59, 23);
            this.btnCOMOpen.TabIndex = 6;
            this.btnCOMOpen.Text = "COM";
            this.btnCOMOpen.UseVisualStyleBackColor = true;
            this.btnCOMOpen.Click += new System.EventHandler(this.btnCOMOpen_Click);
            // 
            // cmbCOMFlowCtrl
            // 
            this.cmbCOMFlowCtrl.FormattingEnabled = true;
            this.cmbCOMFlowCtrl.Location = new System.Drawing.Point(845, 52);
            this.cmbCOMFlowCtrl.Name = "cmbCOMFlowCtrl";
            this.cmbCOMFlowCtrl.Size = new System.Drawing.Size(90, 20);
            this.cmbCOMFlowCtrl.TabIndex = 18;
            // 
            // cmbCOMStopBit
            // 
            this.cmbCOMStopBit.FormattingEnabled = true;
            this.cmbCOMStopBit.Location = new System.Drawing.Point(685, 52);
            this.cmbCOMStopBit.Name = "cmbCOMStopBit";
            this.cmbCOMStopBit.Size = new System.Drawing.Size(90, 20);
            this.cmbCOMStopBit.TabIndex = 16;
            // 
            // cmbCOMParity
            // 
            this.cmbCOMParity.FormattingEnabled = true;
            this.cmbCOMParity.Location = new System.Drawing.Point(555, 52);
            this.cmbCOMParity.Name = "cmbCOMParity";
            this.cmbCOMParity.Size = new System.Drawing.Size(90, 20);
            this.cmbCOMParity.TabIndex = 14;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(790, 56);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(50, 12);
            this.label37.TabIndex = 17;
            this.label37.Text = "Flow ctrl";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(655, 56);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(28, 12);
            this.label45.TabIndex = 15;
            this.label45.Text = "Stop";
            // 
            // cmbCOMData
            // 
            this.cmbCOMData.FormattingEnabled = true;
            this.cmbCOMData.Location = new System.Drawing.Point(405, 52);
            this.cmbCOMData.Name = "cmbCOMData";
            this.cmbCOMData.Size = new System.Drawing.Size(90, 20);
            this.cmbCOMData.TabIndex = 12;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(510, 56);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(35, 12);
            this.label46.TabIndex = 13;
            this.label46.Text = "Parity";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(370, 56);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(29, 12);
            this.label47.TabIndex = 11;
            this.label47.Text = "Data";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(205, 56);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(55, 12);
            this.label48.TabIndex = 9;
            this.label48.Text = "Baud rate";
            // 
            // cmbCOMBaudRate
            // 
            this.cmbCOMBaudRate.FormattingEnabled = true;
            this.cmbCOMBaudRate.Location = new System.Drawing.Point(265, 52);
            this.cmbCOMBaudRate.Name = "cmbCOMBaudRate";
            this.cmbCOMBaudRate.Size = new System.Drawing.Size(90, 20);
            this.cmbCOMBaudRate.TabIndex = 10;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(75, 56);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(26, 12);
            this.label49.TabIndex = 7;
            this.label49.Text = "Port";
            // 
            // cmbCOMPort
            // 
            this.cmbCOMPort.FormattingEnabled = true;
            this.cmbCOMPort.Location = new System.Drawing.Point(105, 52);
            this.cmbCOMPort.Name = "cmbCOMPort";
            this.cmbCOMPort.Size = new System.Drawing.Size(90, 20);
            this.cmbCOMPort.TabIndex = 8;
            // 
            // txtCntRACentStatus
            // 
            this.txtCntRACentStatus.Location = new System.Drawing.Point(305, 18);
            this.txtCntRACentStatus.Name = "txtCntRACentStatus";
            this.txtCntRACentStatus.Size = new System.Drawing.Size(699, 19);
            this.txtCntRACentStatus.TabIndex = 5;
            this.txtCntRACentStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(200, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "Port";
            // 
            // txtCntRACentPort
            // 
            this.txtCntRACentPort.Location = new System.Drawing.Point(230, 18);
            this.txtCntRACentPort.Name = "txtCntRACentPort";
            this.txtCntRACentPort.Size = new System.Drawing.Size(56, 19);
            this.txtCntRACentPort.TabIndex = 4;
            this.txtCntRACentPort.Text = "3000";
            this.txtCntRACentPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(75, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(15, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "IP";
            // 
            // txtCntRACentIPAdder
            // 
            this.txtCntRACentIPAdder.Location = new System.Drawing.Point(95, 18);
            this.txtCntRACentIPAdder.Name = "txtCntRACentIPAdder";
            this.txtCntRACentIPAdder.Size = new System.Drawing.Size(90, 19);
            this.txtCntRACentIPAdder.TabIndex = 2;
            this.txtCntRACentIPAdder.Text = "127.0.0.1";
            this.txtCntRACentIPAdder.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnCntRACnt
            // 
            this.btnCntRACnt.Location = new System.Drawing.Point(10, 18);
            this.btnCntRACnt.Name = "btnCntRACnt";
            this.btnCntRACnt.Size = new System.Drawing.Size(60, 23);
            this.btnCntRACnt.TabIndex = 0;
            this.btnCntRACnt.Text = "Socket";
            this.btnCntRACnt.UseVisualStyleBackColor = true;
            this.btnCntRACnt.Click += new System.EventHandler(this.btnCntRACnt_Click);
            // 
            // tbpRecord
            // 
            this.tbpRecord.Controls.Add(this.groupBox56);
            this.tbpRecord.Controls.Add(this.lblRecStatus);
            this.tbpRecord.Controls.Add(this.grpRecord);
            this.tbpRecord.Controls.Add(this.btnSetToInitRecParam);
            this.tbpRecord.Controls.Add(this.groupBox9);
            this.tbpRecord.Controls.Add(this.groupBox8);
            this.tbpRecord.Controls.Add(this.groupBox6);
            this.tbpRecord.Controls.Add(this.groupBox4);
            this.tbpRecord.Controls.Add(this.groupBox2);
            this.tbpRecord.Controls.Add(this.btnRecRead);
            this.tbpRecord.Location = new System.Drawing.Point(4, 22);
            this.tbpRecord.Name = "tbpRecord";
            this.tbpRecord.Padding = new System.Windows.Forms.Padding(3);
            this.tbpRecord.Size = new System.Drawing.Size(1042, 554);
            this.tbpRecord.TabIndex = 1;
            this.tbpRecord.Text = "Record";
            this.tbpRecord.UseVisualStyleBackColor = true;
            // 
            // groupBox56
            // 
            this.groupBox56.Controls.Add(this.cmbControlMode);
            this.groupBox56.Controls.Add(this.btnControlModeSetCmd);
            this.groupBox56.Location = new System.Drawing.Point(738, 40);
            this.groupBox56.Name = "groupBox56";
            this.groupBox56.Size = new System.Drawing.Size(124, 71);
            this.groupBox56.TabIndex = 9;
            this.groupBox56.TabStop = false;
            this.groupBox56.Text = "Control Mode";
            // 
            // cmbControlMode
            // 
            this.cmbControlMode.FormattingEnabled = true;
            this.cmbControlMode.Location = new System.Drawing.Point(13, 42);
            this.cmbControlMode.Name = "cmbControlMode";
            this.cmbControlMode.Size = new System.Drawing.Size(97, 20);
            this.cmbControlMode.TabIndex = 1;
            // 
            // btnControlModeSetCmd
            // 
            this.btnControlModeSetCmd.Location = new System.Drawing.Point(13, 16);
            this.btnControlModeSetCmd.Name = "btnControlModeSetCmd";
            this.btnControlModeSetCmd.Size = new System.Drawing.Size(97, 20);
            this.btnControlModeSetCmd.TabIndex = 0;
            this.btnControlModeSetCmd.Text = "Cmd";
            this.btnControlModeSetCmd.UseVisualStyleBackColor = true;
            this.btnControlModeSetCmd.Click += new System.EventHandler(this.btnControlModeSetCmd_Click);
            // 
            // lblRecStatus
            // 
            this.lblRecStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRecStatus.Location = new System.Drawing.Point(140, 16);
            this.lblRecStatus.Name = "lblRecStatus";
            this.lblRecStatus.Size = new System.Drawing.Size(110, 19);
            this.lblRecStatus.TabIndex = 1;
            this.lblRecStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpRecord
            // 
            this.grpRecord.Controls.Add(this.btnRecStop);
            this.grpRecord.Controls.Add(this.btnRecStart);
            this.grpRecord.Location = new System.Drawing.Point(378, 310);
            this.grpRecord.Name = "grpRecord";
            this.grpRecord.Size = new System.Drawing.Size(110, 70);
            this.grpRecord.TabIndex = 8;
            this.grpRecord.TabStop = false;
            this.grpRecord.Text = "Record";
            // 
            // btnRecStop
            // 
            this.btnRecStop.Location = new System.Drawing.Point(7, 40);
            this.btnRecStop.Name = "btnRecStop";
            this.btnRecStop.Size = new System.Drawing.Size(97, 20);
            this.btnRecStop.TabIndex = 1;
            this.btnRecStop.Text = "Stop";
            this.btnRecStop.UseVisualStyleBackColor = true;
            this.btnRecStop.Click += new System.EventHandler(this.btnRecStop_Click);
            // 
            // btnRecStart
            // 
            this.btnRecStart.Location = new System.Drawing.Point(7, 16);
            this.btnRecStart.Name = "btnRecStart";
            this.btnRecStart.Size = new System.Drawing.Size(97, 20);
            this.btnRecStart.TabIndex = 0;
            this.btnRecStart.Text = "Start";
            this.btnRecStart.UseVisualStyleBackColor = true;
            this.btnRecStart.Click += new System.EventHandler(this.btnRecStart_Click);
            // 
            // btnSetToInitRecParam
            // 
            this.btnSetToInitRecParam.Location = new System.Drawing.Point(803, 16);
            this.btnSetToInitRecParam.Name = "btnSetToInitRecParam";
            this.btnSetToInitRecParam.Size = new System.Drawing.Size(59, 20);
            this.btnSetToInitRecParam.TabIndex = 2;
            this.btnSetToInitRecParam.Text = "Initialize";
            this.btnSetToInitRecParam.UseVisualStyleBackColor = true;
            this.btnSetToInitRecParam.Click += new System.EventHandler(this.btnSetToInitRecParam_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.groupBox44);
            this.groupBox9.Controls.Add(this.groupBox43);
            this.groupBox9.Controls.Add(this.groupBox42);
            this.groupBox9.Controls.Add(this.btnMonitorRecSetCmd);
            this.groupBox9.Enabled = false;
            this.groupBox9.Location = new System.Drawing.Point(618, 40);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(110, 383);
            this.groupBox9.TabIndex = 7;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Monitor";
            // 
            // groupBox44
            // 
            this.groupBox44.Controls.Add(this.label59);
            this.groupBox44.Controls.Add(this.txtPrtMoniUserSmpFreq);
            this.groupBox44.Controls.Add(this.cmbPrtMoniSmpFreq);
            this.groupBox44.Location = new System.Drawing.Point(6, 288);
            this.groupBox44.Name = "groupBox44";
            this.groupBox44.Size = new System.Drawing.Size(98, 88);
            this.groupBox44.TabIndex = 3;
            this.groupBox44.TabStop = false;
            this.groupBox44.Text = "Printer";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(8, 40);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(65, 12);
            this.label59.TabIndex = 1;
            this.label59.Text = "User (nsec)";
            // 
            // txtPrtMoniUserSmpFreq
            // 
            this.txtPrtMoniUserSmpFreq.Location = new System.Drawing.Point(7, 56);
            this.txtPrtMoniUserSmpFreq.Name = "txtPrtMoniUserSmpFreq";
            this.txtPrtMoniUserSmpFreq.Size = new System.Drawing.Size(82, 19);
            this.txtPrtMoniUserSmpFreq.TabIndex = 2;
            this.txtPrtMoniUserSmpFreq.Text = "1000000";
            this.txtPrtMoniUserSmpFreq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmbPrtMoniSmpFreq
            // 
            this.cmbPrtMoniSmpFreq.FormattingEnabled = true;
            this.cmbPrtMoniSmpFreq.Location = new System.Drawing.Point(7, 14);
            this.cmbPrtMoniSmpFreq.Name = "cmbPrtMoniSmpFreq";
            this.cmbPrtMoniSmpFreq.Size = new System.Drawing.Size(82, 20);
            this.cmbPrtMoniSmpFreq.TabIndex = 0;
            // 
            // groupBox43
            // 
            this.groupBox43.Controls.Add(this.cmbSSDMoniDataType);
            this.groupBox43.Controls.Add(this.label58);
            this.groupBox43.Controls.Add(this.txtSSDMoniUserSmpFreq);
            this.groupBox43.Controls.Add(this.cmbSSDMoniSmpFreq);
            this.groupBox43.Location = new System.Drawing.Point(6, 170);
            this.groupBox43.Name = "groupBox43";
            this.groupBox43.Size = new System.Drawing.Size(98, 112);
            this.groupBox43.TabIndex = 2;
            this.groupBox43.TabStop = false;
            this.groupBox43.Text = "SSD";
            // 
            // cmbSSDMoniDataType
            // 
            this.cmbSSDMoniDataType.FormattingEnabled = true;
            this.cmbSSDMoniDataType.Location = new System.Drawing.Point(7, 86);
            this.cmbSSDMoniDataType.Name = "cmbSSDMoniDataType";
            this.cmbSSDMoniDataType.Size = new System.Drawing.Size(82, 20);
            this.cmbSSDMoniDataType.TabIndex = 3;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(8, 40);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(65, 12);
            this.label58.TabIndex = 1;
            this.label58.Text = "User (nsec)";
            // 
            // txtSSDMoniUserSmpFreq
            // 
            this.txtSSDMoniUserSmpFreq.Location = new System.Drawing.Point(7, 56);
            this.txtSSDMoniUserSmpFreq.Name = "txtSSDMoniUserSmpFreq";
            this.txtSSDMoniUserSmpFreq.Size = new System.Drawing.Size(82, 19);
            this.txtSSDMoniUserSmpFreq.TabIndex = 2;
            this.txtSSDMoniUserSmpFreq.Text = "1000000";
            this.txtSSDMoniUserSmpFreq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmbSSDMoniSmpFreq
            // 
            this.cmbSSDMoniSmpFreq.FormattingEnabled = true;
            this.cmbSSDMoniSmpFreq.Location = new System.Drawing.Point(7, 14);
            this.cmbSSDMoniSmpFreq.Name = "cmbSSDMoniSmpFreq";
            this.cmbSSDMoniSmpFreq.Size = new System.Drawing.Size(82, 20);
            this.cmbSSDMoniSmpFreq.TabIndex = 0;
            // 
            // groupBox42
            // 
            this.groupBox42.Controls.Add(this.chkMemMonitorTriggerSync);
            this.groupBox42.Controls.Add(this.label57);
            this.groupBox42.Controls.Add(this.txtMemMoniUserSmpFreq);
            this.groupBox42.Controls.Add(this.cmbMemMoniSmpFreq);
            this.groupBox42.Location = new System.Drawing.Point(7, 37);
            this.groupBox42.Name = "groupBox42";
            this.groupBox42.Size = new System.Drawing.Size(98, 117);
            this.groupBox42.TabIndex = 1;
            this.groupBox42.TabStop = false;
            this.groupBox42.Text = "Memory";
            // 
            // chkMemMonitorTriggerSync
            // 
            this.chkMemMonitorTriggerSync.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkMemMonitorTriggerSync.AutoSize = true;
            this.chkMemMonitorTriggerSync.Location = new System.Drawing.Point(18, 84);
            this.chkMemMonitorTriggerSync.Name = "chkMemMonitorTriggerSync";
            this.chkMemMonitorTriggerSync.Size = new System.Drawing.Size(60, 22);
            this.chkMemMonitorTriggerSync.TabIndex = 3;
            this.chkMemMonitorTriggerSync.Text = "TrigSync";
            this.chkMemMonitorTriggerSync.UseVisualStyleBackColor = true;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(8, 40);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(65, 12);
            this.label57.TabIndex = 1;
            this.label57.Text = "User (nsec)";
            // 
            // txtMemMoniUserSmpFreq
            // 
            this.txtMemMoniUserSmpFreq.Location = new System.Drawing.Point(7, 56);
            this.txtMemMoniUserSmpFreq.Name = "txtMemMoniUserSmpFreq";
            this.txtMemMoniUserSmpFreq.Size = new System.Drawing.Size(82, 19);
            this.txtMemMoniUserSmpFreq.TabIndex = 2;
            this.txtMemMoniUserSmpFreq.Text = "1000000";
            this.txtMemMoniUserSmpFreq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmbMemMoniSmpFreq
            // 
            this.cmbMemMoniSmpFreq.FormattingEnabled = true;
            this.cmbMemMoniSmpFreq.Location = new System.Drawing.Point(7, 14);
            this.cmbMemMoniSmpFreq.Name = "cmbMemMoniSmpFreq";
            this.cmbMemMoniSmpFreq.Size = new System.Drawing.Size(82, 20);
            this.cmbMemMoniSmpFreq.TabIndex = 0;
            // 
            // btnMonitorRecSetCmd
            // 
            this.btnMonitorRecSetCmd.Location = new System.Drawing.Point(7, 14);
            this.btnMonitorRecSetCmd.Name = "btnMonitorRecSetCmd";
            this.btnMonitorRecSetCmd.Size = new System.Drawing.Size(97, 20);
            this.btnMonitorRecSetCmd.TabIndex = 0;
            this.btnMonitorRecSetCmd.Text = "Cmd";
            this.btnMonitorRecSetCmd.UseVisualStyleBackColor = true;
            this.btnMonitorRecSetCmd.Click += new System.EventHandler(this.btnMonitorRecSetCmd_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.grpAnySpeed);
            this.groupBox8.Controls.Add(this.txtPrtRecSheetNumber);
            this.groupBox8.Controls.Add(this.label11);
            this.groupBox8.Controls.Add(this.chkPrtRecPrintActive);
            this.groupBox8.Controls.Add(this.btnPtrRecSetCmd);
            this.groupBox8.Controls.Add(this.label18);
            this.groupBox8.Controls.Add(this.txtPrtRecUserSmpFreq);
            this.groupBox8.Controls.Add(this.cmbPrtRecSmpFreq);
            this.groupBox8.Controls.Add(this.chkPrtRecActive);
            this.groupBox8.Controls.Add(this.label14);
            this.groupBox8.Controls.Add(this.txtPrtRecFileSize);
            this.groupBox8.Location = new System.Drawing.Point(498, 40);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(110, 340);
            this.groupBox8.TabIndex = 6;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Printer record";
            // 
            // grpAnySpeed
            // 
            this.grpAnySpeed.Controls.Add(this.chkPrtAnySpeedActive);
            this.grpAnySpeed.Controls.Add(this.cmbPrtRecAnySpeed);
            this.grpAnySpeed.Controls.Add(this.txtPrtRecAnySpeed);
            this.grpAnySpeed.Location = new System.Drawing.Point(5, 239);
            this.grpAnySpeed.Name = "grpAnySpeed";
            this.grpAnySpeed.Size = new System.Drawing.Size(99, 95);
            this.grpAnySpeed.TabIndex = 13;
            this.grpAnySpeed.TabStop = false;
            this.grpAnySpeed.Text = "AnySpeed";
            // 
            // chkPrtAnySpeedActive
            // 
            this.chkPrtAnySpeedActive.AutoSize = true;
            this.chkPrtAnySpeedActive.Location = new System.Drawing.Point(6, 18);
            this.chkPrtAnySpeedActive.Name = "chkPrtAnySpeedActive";
            this.chkPrtAnySpeedActive.Size = new System.Drawing.Size(57, 16);
            this.chkPrtAnySpeedActive.TabIndex = 14;
            this.chkPrtAnySpeedActive.Text = "Active";
            this.chkPrtAnySpeedActive.UseVisualStyleBackColor = true;
            // 
            // cmbPrtRecAnySpeed
            // 
            this.cmbPrtRecAnySpeed.FormattingEnabled = true;
            this.cmbPrtRecAnySpeed.Location = new System.Drawing.Point(6, 67);
            this.cmbPrtRecAnySpeed.Name = "cmbPrtRecAnySpeed";
            this.cmbPrtRecAnySpeed.Size = new System.Drawing.Size(83, 20);
            this.cmbPrtRecAnySpeed.TabIndex = 12;
            // 
            // txtPrtRecAnySpeed
            // 
            this.txtPrtRecAnySpeed.Location = new System.Drawing.Point(6, 40);
            this.txtPrtRecAnySpeed.Name = "txtPrtRecAnySpeed";
            this.txtPrtRecAnySpeed.Size = new System.Drawing.Size(83, 19);
            this.txtPrtRecAnySpeed.TabIndex = 11;
            this.txtPrtRecAnySpeed.Text = "4";
            this.txtPrtRecAnySpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtPrtRecSheetNumber
            // 
            this.txtPrtRecSheetNumber.Location = new System.Drawing.Point(6, 198);
            this.txtPrtRecSheetNumber.Name = "txtPrtRecSheetNumber";
            this.txtPrtRecSheetNumber.Size = new System.Drawing.Size(83, 19);
            this.txtPrtRecSheetNumber.TabIndex = 9;
            this.txtPrtRecSheetNumber.Text = "4";
            this.txtPrtRecSheetNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(5, 184);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(73, 12);
            this.label11.TabIndex = 8;
            this.label11.Text = "SheetNumber";
            // 
            // chkPrtRecPrintActive
            // 
            this.chkPrtRecPrintActive.AutoSize = true;
            this.chkPrtRecPrintActive.Checked = true;
            this.chkPrtRecPrintActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrtRecPrintActive.Location = new System.Drawing.Point(6, 159);
            this.chkPrtRecPrintActive.Name = "chkPrtRecPrintActive";
            this.chkPrtRecPrintActive.Size = new System.Drawing.Size(81, 16);
            this.chkPrtRecPrintActive.TabIndex = 7;
            this.chkPrtRecPrintActive.Text = "PrintActive";
            this.chkPrtRecPrintActive.UseVisualStyleBackColor = true;
            // 
            // btnPtrRecSetCmd
            // 
            this.btnPtrRecSetCmd.Location = new System.Drawing.Point(67, 16);
            this.btnPtrRecSetCmd.Name = "btnPtrRecSetCmd";
            this.btnPtrRecSetCmd.Size = new System.Drawing.Size(37, 20);
            this.btnPtrRecSetCmd.TabIndex = 1;
            this.btnPtrRecSetCmd.Text = "Cmd";
            this.btnPtrRecSetCmd.UseVisualStyleBackColor = true;
            this.btnPtrRecSetCmd.Click += new System.EventHandler(this.btnPtrRecSetCmd_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(7, 64);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(96, 24);
            this.label18.TabIndex = 3;
            this.label18.Text = "User smp interval\r\n(nsec)";
            // 
            // txtPrtRecUserSmpFreq
            // 
            this.txtPrtRecUserSmpFreq.Enabled = false;
            this.txtPrtRecUserSmpFreq.Location = new System.Drawing.Point(7, 89);
            this.txtPrtRecUserSmpFreq.Name = "txtPrtRecUserSmpFreq";
            this.txtPrtRecUserSmpFreq.Size = new System.Drawing.Size(97, 19);
            this.txtPrtRecUserSmpFreq.TabIndex = 4;
            this.txtPrtRecUserSmpFreq.Text = "2000000";
            this.txtPrtRecUserSmpFreq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmbPrtRecSmpFreq
            // 
            this.cmbPrtRecSmpFreq.FormattingEnabled = true;
            this.cmbPrtRecSmpFreq.Location = new System.Drawing.Point(7, 41);
            this.cmbPrtRecSmpFreq.Name = "cmbPrtRecSmpFreq";
            this.cmbPrtRecSmpFreq.Size = new System.Drawing.Size(97, 20);
            this.cmbPrtRecSmpFreq.TabIndex = 2;
            // 
            // chkPrtRecActive
            // 
            this.chkPrtRecActive.AutoSize = true;
            this.chkPrtRecActive.Checked = true;
            this.chkPrtRecActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrtRecActive.Location = new System.Drawing.Point(7, 18);
            this.chkPrtRecActive.Name = "chkPrtRecActive";
            this.chkPrtRecActive.Size = new System.Drawing.Size(57, 16);
            this.chkPrtRecActive.TabIndex = 0;
            this.chkPrtRecActive.Text = "Active";
            this.chkPrtRecActive.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(7, 117);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(48, 12);
            this.label14.TabIndex = 5;
            this.label14.Text = "File size";
            // 
            // txtPrtRecFileSize
            // 
            this.txtPrtRecFileSize.Enabled = false;
            this.txtPrtRecFileSize.Location = new System.Drawing.Point(7, 132);
            this.txtPrtRecFileSize.Name = "txtPrtRecFileSize";
            this.txtPrtRecFileSize.Size = new System.Drawing.Size(97, 19);
            this.txtPrtRecFileSize.TabIndex = 6;
            this.txtPrtRecFileSize.Text = "10485760";
            this.txtPrtRecFileSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.btnSSDRecSetCmd);
            this.groupBox6.Controls.Add(this.groupBox11);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Controls.Add(this.txtSSDRecUserSmpFreq);
            this.groupBox6.Controls.Add(this.cmbSSDRecDatatype);
            this.groupBox6.Controls.Add(this.cmbSSDRecSmpFreq);
            this.groupBox6.Controls.Add(this.chkSSDRecActive);
            this.groupBox6.Location = new System.Drawing.Point(378, 40);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(110, 268);
            this.groupBox6.TabIndex = 5;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "SSD record";
            // 
            // btnSSDRecSetCmd
            // 
            this.btnSSDRecSetCmd.Location = new System.Drawing.Point(64, 16);
            this.btnSSDRecSetCmd.Name = "btnSSDRecSetCmd";
            this.btnSSDRecSetCmd.Size = new System.Drawing.Size(37, 20);
            this.btnSSDRecSetCmd.TabIndex = 1;
            this.btnSSDRecSetCmd.Text = "Cmd";
            this.btnSSDRecSetCmd.UseVisualStyleBackColor = true;
            this.btnSSDRecSetCmd.Click += new System.EventHandler(this.btnSSDRecSetCmd_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label20);
            this.groupBox11.Controls.Add(this.txtSSDRecFileNumber);
            this.groupBox11.Controls.Add(this.label19);
            this.groupBox11.Controls.Add(this.txtSSDRecFileSizeByte);
            this.groupBox11.Enabled = false;
            this.groupBox11.Location = new System.Drawing.Point(5, 147);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(101, 113);
            this.groupBox11.TabIndex = 6;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "File";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(9, 19);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(44, 12);
            this.label20.TabIndex = 0;
            this.label20.Text = "Number";
            // 
            // txtSSDRecFileNumber
            // 
            this.txtSSDRecFileNumber.Location = new System.Drawing.Point(9, 34);
            this.txtSSDRecFileNumber.Name = "txtSSDRecFileNumber";
            this.txtSSDRecFileNumber.Size = new System.Drawing.Size(83, 19);
            this.txtSSDRecFileNumber.TabIndex = 1;
            this.txtSSDRecFileNumber.Text = "4";
            this.txtSSDRecFileNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(9, 62);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(56, 12);
            this.label19.TabIndex = 2;
            this.label19.Text = "Size(byte)";
            // 
            // txtSSDRecFileSizeByte
            // 
            this.txtSSDRecFileSizeByte.Location = new System.Drawing.Point(9, 80);
            this.txtSSDRecFileSizeByte.Name = "txtSSDRecFileSizeByte";
            this.txtSSDRecFileSizeByte.Size = new System.Drawing.Size(81, 19);
            this.txtSSDRecFileSizeByte.TabIndex = 3;
            this.txtSSDRecFileSizeByte.Text = "10485760";
            this.txtSSDRecFileSizeByte.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(7, 66);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(96, 24);
            this.label17.TabIndex = 3;
            this.label17.Text = "User smp interval\r\n(nsec)";
            // 
            // txtSSDRecUserSmpFreq
            // 
            this.txtSSDRecUserSmpFreq.Enabled = false;
            this.txtSSDRecUserSmpFreq.Location = new System.Drawing.Point(7, 93);
            this.txtSSDRecUserSmpFreq.Name = "txtSSDRecUserSmpFreq";
            this.txtSSDRecUserSmpFreq.Size = new System.Drawing.Size(97, 19);
            this.txtSSDRecUserSmpFreq.TabIndex = 4;
            this.txtSSDRecUserSmpFreq.Text = "2000";
            this.txtSSDRecUserSmpFreq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmbSSDRecDatatype
            // 
            this.cmbSSDRecDatatype.FormattingEnabled = true;
            this.cmbSSDRecDatatype.Location = new System.Drawing.Point(7, 121);
            this.cmbSSDRecDatatype.Name = "cmbSSDRecDatatype";
            this.cmbSSDRecDatatype.Size = new System.Drawing.Size(97, 20);
            this.cmbSSDRecDatatype.TabIndex = 5;
            // 
            // cmbSSDRecSmpFreq
            // 
            this.cmbSSDRecSmpFreq.FormattingEnabled = true;
            this.cmbSSDRecSmpFreq.Location = new System.Drawing.Point(7, 41);
            this.cmbSSDRecSmpFreq.Name = "cmbSSDRecSmpFreq";
            this.cmbSSDRecSmpFreq.Size = new System.Drawing.Size(97, 20);
            this.cmbSSDRecSmpFreq.TabIndex = 2;
            // 
            // chkSSDRecActive
            // 
            this.chkSSDRecActive.AutoSize = true;
            this.chkSSDRecActive.Checked = true;
            this.chkSSDRecActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSSDRecActive.Location = new System.Drawing.Point(9, 18);
            this.chkSSDRecActive.Name = "chkSSDRecActive";
            this.chkSSDRecActive.Size = new System.Drawing.Size(57, 16);
            this.chkSSDRecActive.TabIndex = 0;
            this.chkSSDRecActive.Text = "Active";
            this.chkSSDRecActive.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.groupBox58);
            this.groupBox4.Controls.Add(this.chkMemRecTriggerSync);
            this.groupBox4.Controls.Add(this.chkMemRecEndlessMode);
            this.groupBox4.Controls.Add(this.btnMemRecSetCmd);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.txtMemRecUserSmpFreq);
            this.groupBox4.Controls.Add(this.chkMemRecStoreToSSD);
            this.groupBox4.Controls.Add(this.cmbMemRecSmpFreq);
            this.groupBox4.Controls.Add(this.chkMemRecActive);
            this.groupBox4.Controls.Add(this.groupBox5);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.txtMemRecPreTrigger);
            this.groupBox4.Location = new System.Drawing.Point(258, 40);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(110, 445);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Memory record";
            // 
            // groupBox58
            // 
            this.groupBox58.Controls.Add(this.chkMemRecCSVOutput);
            this.groupBox58.Controls.Add(this.txtMemRecOutputRange);
            this.groupBox58.Location = new System.Drawing.Point(6, 367);
            this.groupBox58.Name = "groupBox58";
            this.groupBox58.Size = new System.Drawing.Size(95, 68);
            this.groupBox58.TabIndex = 13;
            this.groupBox58.TabStop = false;
            this.groupBox58.Text = "CSV";
            // 
            // chkMemRecCSVOutput
            // 
            this.chkMemRecCSVOutput.AutoSize = true;
            this.chkMemRecCSVOutput.Location = new System.Drawing.Point(5, 18);
            this.chkMemRecCSVOutput.Name = "chkMemRecCSVOutput";
            this.chkMemRecCSVOutput.Size = new System.Drawing.Size(72, 16);
            this.chkMemRecCSVOutput.TabIndex = 11;
            this.chkMemRecCSVOutput.Text = "Output(%)";
            this.chkMemRecCSVOutput.UseVisualStyleBackColor = true;
            // 
            // txtMemRecOutputRange
            // 
            this.txtMemRecOutputRange.Location = new System.Drawing.Point(5, 40);
            this.txtMemRecOutputRange.Name = "txtMemRecOutputRange";
            this.txtMemRecOutputRange.Size = new System.Drawing.Size(83, 19);
            this.txtMemRecOutputRange.TabIndex = 12;
            this.txtMemRecOutputRange.Text = "100";
            this.txtMemRecOutputRange.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkMemRecTriggerSync
            // 
            this.chkMemRecTriggerSync.AutoSize = true;
            this.chkMemRecTriggerSync.Location = new System.Drawing.Point(7, 335);
            this.chkMemRecTriggerSync.Name = "chkMemRecTriggerSync";
            this.chkMemRecTriggerSync.Size = new System.Drawing.Size(85, 16);
            this.chkMemRecTriggerSync.TabIndex = 10;
            this.chkMemRecTriggerSync.Text = "TriggerSync";
            this.chkMemRecTriggerSync.UseVisualStyleBackColor = true;
            // 
            // chkMemRecEndlessMode
            // 
            this.chkMemRecEndlessMode.AutoSize = true;
            this.chkMemRecEndlessMode.Location = new System.Drawing.Point(7, 310);
            this.chkMemRecEndlessMode.Name = "chkMemRecEndlessMode";
            this.chkMemRecEndlessMode.Size = new System.Drawing.Size(95, 16);
            this.chkMemRecEndlessMode.TabIndex = 9;
            this.chkMemRecEndlessMode.Text = "Endless mode";
            this.chkMemRecEndlessMode.UseVisualStyleBackColor = true;
            // 
            // btnMemRecSetCmd
            // 
            this.btnMemRecSetCmd.Location = new System.Drawing.Point(63, 18);
            this.btnMemRecSetCmd.Name = "btnMemRecSetCmd";
            this.btnMemRecSetCmd.Size = new System.Drawing.Size(40, 20);
            this.btnMemRecSetCmd.TabIndex = 1;
            this.btnMemRecSetCmd.Text = "Cmd";
            this.btnMemRecSetCmd.UseVisualStyleBackColor = true;
            this.btnMemRecSetCmd.Click += new System.EventHandler(this.btnMemRecSetCmd_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(13, 71);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(78, 12);
            this.label16.TabIndex = 3;
            this.label16.Text = "User smp freq";
            // 
            // txtMemRecUserSmpFreq
            // 
            this.txtMemRecUserSmpFreq.Enabled = false;
            this.txtMemRecUserSmpFreq.Location = new System.Drawing.Point(4, 86);
            this.txtMemRecUserSmpFreq.Name = "txtMemRecUserSmpFreq";
            this.txtMemRecUserSmpFreq.Size = new System.Drawing.Size(97, 19);
            this.txtMemRecUserSmpFreq.TabIndex = 4;
            this.txtMemRecUserSmpFreq.Text = "100";
            this.txtMemRecUserSmpFreq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkMemRecStoreToSSD
            // 
            this.chkMemRecStoreToSSD.AutoSize = true;
            this.chkMemRecStoreToSSD.Checked = true;
            this.chkMemRecStoreToSSD.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMemRecStoreToSSD.Location = new System.Drawing.Point(7, 159);
            this.chkMemRecStoreToSSD.Name = "chkMemRecStoreToSSD";
            this.chkMemRecStoreToSSD.Size = new System.Drawing.Size(91, 16);
            this.chkMemRecStoreToSSD.TabIndex = 7;
            this.chkMemRecStoreToSSD.Text = "Store to SSD";
            this.chkMemRecStoreToSSD.UseVisualStyleBackColor = true;
            // 
            // cmbMemRecSmpFreq
            // 
            this.cmbMemRecSmpFreq.FormattingEnabled = true;
            this.cmbMemRecSmpFreq.Location = new System.Drawing.Point(4, 42);
            this.cmbMemRecSmpFreq.Name = "cmbMemRecSmpFreq";
            this.cmbMemRecSmpFreq.Size = new System.Drawing.Size(97, 20);
            this.cmbMemRecSmpFreq.TabIndex = 2;
            // 
            // chkMemRecActive
            // 
            this.chkMemRecActive.AutoSize = true;
            this.chkMemRecActive.Checked = true;
            this.chkMemRecActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMemRecActive.Location = new System.Drawing.Point(6, 20);
            this.chkMemRecActive.Name = "chkMemRecActive";
            this.chkMemRecActive.Size = new System.Drawing.Size(57, 16);
            this.chkMemRecActive.TabIndex = 0;
            this.chkMemRecActive.Text = "Active";
            this.chkMemRecActive.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cmbMemRecSizeOfBlock);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Controls.Add(this.txtMemRecNumberOfBlock);
            this.groupBox5.Location = new System.Drawing.Point(5, 181);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(95, 123);
            this.groupBox5.TabIndex = 8;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Block";
            // 
            // cmbMemRecSizeOfBlock
            // 
            this.cmbMemRecSizeOfBlock.FormattingEnabled = true;
            this.cmbMemRecSizeOfBlock.Location = new System.Drawing.Point(6, 90);
            this.cmbMemRecSizeOfBlock.Name = "cmbMemRecSizeOfBlock";
            this.cmbMemRecSizeOfBlock.Size = new System.Drawing.Size(83, 20);
            this.cmbMemRecSizeOfBlock.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 63);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(82, 24);
            this.label10.TabIndex = 2;
            this.label10.Text = "Size\r\n(Num of Samp)";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(44, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "Number";
            // 
            // txtMemRecNumberOfBlock
            // 
            this.txtMemRecNumberOfBlock.Location = new System.Drawing.Point(6, 34);
            this.txtMemRecNumberOfBlock.Name = "txtMemRecNumberOfBlock";
            this.txtMemRecNumberOfBlock.Size = new System.Drawing.Size(83, 19);
            this.txtMemRecNumberOfBlock.TabIndex = 1;
            this.txtMemRecNumberOfBlock.Text = "4";
            this.txtMemRecNumberOfBlock.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(4, 113);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(72, 12);
            this.label9.TabIndex = 5;
            this.label9.Text = "PreTrigger(%)";
            // 
            // txtMemRecPreTrigger
            // 
            this.txtMemRecPreTrigger.Location = new System.Drawing.Point(4, 128);
            this.txtMemRecPreTrigger.Name = "txtMemRecPreTrigger";
            this.txtMemRecPreTrigger.Size = new System.Drawing.Size(97, 19);
            this.txtMemRecPreTrigger.TabIndex = 6;
            this.txtMemRecPreTrigger.Text = "1000";
            this.txtMemRecPreTrigger.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox61);
            this.groupBox2.Controls.Add(this.cmbRecPreSet);
            this.groupBox2.Controls.Add(this.chkMaximumRecordMode);
            this.groupBox2.Controls.Add(this.cmbRecordSampleCount);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.groupBox13);
            this.groupBox2.Controls.Add(this.chkEnableStartupRecording);
            this.groupBox2.Controls.Add(this.btnComnRecSetCmd);
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.txtRecCmnNumberOfTimes);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.txtRecCmnRecordTime);
            this.groupBox2.Location = new System.Drawing.Point(6, 40);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(242, 445);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Common";
            // 
            // groupBox61
            // 
            this.groupBox61.Controls.Add(this.chkWindowRecord);
            this.groupBox61.Controls.Add(this.chkStartTime);
            this.groupBox61.Controls.Add(this.chkInterval);
            this.groupBox61.Controls.Add(this.chkRepeatRecord);
            this.groupBox61.Controls.Add(this.chkStopTrig);
            this.groupBox61.Controls.Add(this.chkStartTrig);
            this.groupBox61.Location = new System.Drawing.Point(116, 262);
            this.groupBox61.Name = "groupBox61";
            this.groupBox61.Size = new System.Drawing.Size(120, 173);
            this.groupBox61.TabIndex = 12;
            this.groupBox61.TabStop = false;
            this.groupBox61.Text = "Custom";
            // 
            // cmbRecPreSet
            // 
            this.cmbRecPreSet.FormattingEnabled = true;
            this.cmbRecPreSet.Location = new System.Drawing.Point(13, 42);
            this.cmbRecPreSet.Name = "cmbRecPreSet";
            this.cmbRecPreSet.Size = new System.Drawing.Size(97, 20);
            this.cmbRecPreSet.TabIndex = 1;
            // 
            // chkMaximumRecordMode
            // 
            this.chkMaximumRecordMode.AutoSize = true;
            this.chkMaximumRecordMode.Location = new System.Drawing.Point(6, 206);
            this.chkMaximumRecordMode.Name = "chkMaximumRecordMode";
            this.chkMaximumRecordMode.Size = new System.Drawing.Size(108, 16);
            this.chkMaximumRecordMode.TabIndex = 8;
            this.chkMaximumRecordMode.Text = "MaxRecordMode";
            this.chkMaximumRecordMode.UseVisualStyleBackColor = true;
            // 
            // cmbRecordSampleCount
            // 
            this.cmbRecordSampleCount.FormattingEnabled = true;
            this.cmbRecordSampleCount.Location = new System.Drawing.Point(13, 126);
            this.cmbRecordSampleCount.Name = "cmbRecordSampleCount";
            this.cmbRecordSampleCount.Size = new System.Drawing.Size(97, 20);
            this.cmbRecordSampleCount.TabIndex = 5;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(8, 111);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(108, 12);
            this.label29.TabIndex = 4;
            this.label29.Text = "RecordSampleCount";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.label25);
            this.groupBox13.Controls.Add(this.txtStartTimerSec);
            this.groupBox13.Controls.Add(this.label26);
            this.groupBox13.Controls.Add(this.txtStartTimerMin);
            this.groupBox13.Controls.Add(this.label27);
            this.groupBox13.Controls.Add(this.txtStartTimerHour);
            this.groupBox13.Controls.Add(this.label24);
            this.groupBox13.Controls.Add(this.txtStartTimerDay);
            this.groupBox13.Controls.Add(this.label23);
            this.groupBox13.Controls.Add(this.txtStartTimerMon);
            this.groupBox13.Controls.Add(this.label22);
            this.groupBox13.Controls.Add(this.txtStartTimerYear);
            this.groupBox13.Location = new System.Drawing.Point(15, 335);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(95, 100);
            this.groupBox13.TabIndex = 11;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Start Timer";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(61, 56);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(24, 12);
            this.label25.TabIndex = 8;
            this.label25.Text = "Sec";
            // 
            // txtStartTimerSec
            // 
            this.txtStartTimerSec.Location = new System.Drawing.Point(61, 71);
            this.txtStartTimerSec.Name = "txtStartTimerSec";
            this.txtStartTimerSec.Size = new System.Drawing.Size(29, 19);
            this.txtStartTimerSec.TabIndex = 11;
            this.txtStartTimerSec.Text = "0";
            this.txtStartTimerSec.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(33, 56);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(23, 12);
            this.label26.TabIndex = 7;
            this.label26.Text = "Min";
            // 
            // txtStartTimerMin
            // 
            this.txtStartTimerMin.Location = new System.Drawing.Point(33, 71);
            this.txtStartTimerMin.Name = "txtStartTimerMin";
            this.txtStartTimerMin.Size = new System.Drawing.Size(29, 19);
            this.txtStartTimerMin.TabIndex = 10;
            this.txtStartTimerMin.Text = "0";
            this.txtStartTimerMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(12, 56);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(13, 12);
            this.label27.TabIndex = 6;
            this.label27.Text = "H";
            // 
            // txtStartTimerHour
            // 
            this.txtStartTimerHour.Location = new System.Drawing.Point(5, 71);
            this.txtStartTimerHour.Name = "txtStartTimerHour";
            this.txtStartTimerHour.Size = new System.Drawing.Size(29, 19);
            this.txtStartTimerHour.TabIndex = 9;
            this.txtStartTimerHour.Text = "0";
            this.txtStartTimerHour.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(61, 17);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(25, 12);
            this.label24.TabIndex = 2;
            this.label24.Text = "Day";
            // 
            // txtStartTimerDay
            // 
            this.txtStartTimerDay.Location = new System.Drawing.Point(61, 32);
            this.txtStartTimerDay.Name = "txtStartTimerDay";
            this.txtStartTimerDay.Size = new System.Drawing.Size(29, 19);
            this.txtStartTimerDay.TabIndex = 5;
            this.txtStartTimerDay.Text = "1";
            this.txtStartTimerDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(33, 17);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(26, 12);
            this.label23.TabIndex = 1;
            this.label23.Text = "Mon";
            // 
            // txtStartTimerMon
            // 
            this.txtStartTimerMon.Location = new System.Drawing.Point(33, 32);
            this.txtStartTimerMon.Name = "txtStartTimerMon";
            this.txtStartTimerMon.Size = new System.Drawing.Size(29, 19);
            this.txtStartTimerMon.TabIndex = 4;
            this.txtStartTimerMon.Text = "5";
            this.txtStartTimerMon.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(5, 17);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(28, 12);
            this.label22.TabIndex = 0;
            this.label22.Text = "Year";
            // 
            // txtStartTimerYear
            // 
            this.txtStartTimerYear.Location = new System.Drawing.Point(5, 32);
            this.txtStartTimerYear.Name = "txtStartTimerYear";
            this.txtStartTimerYear.Size = new System.Drawing.Size(29, 19);
            this.txtStartTimerYear.TabIndex = 3;
            this.txtStartTimerYear.Text = "19";
            this.txtStartTimerYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkEnableStartupRecording
            // 
            this.chkEnableStartupRecording.AutoSize = true;
            this.chkEnableStartupRecording.Location = new System.Drawing.Point(6, 230);
            this.chkEnableStartupRecording.Name = "chkEnableStartupRecording";
            this.chkEnableStartupRecording.Size = new System.Drawing.Size(118, 16);
            this.chkEnableStartupRecording.TabIndex = 9;
            this.chkEnableStartupRecording.Text = "Start-up recording";
            this.chkEnableStartupRecording.UseVisualStyleBackColor = true;
            // 
            // btnComnRecSetCmd
            // 
            this.btnComnRecSetCmd.Location = new System.Drawing.Point(13, 16);
            this.btnComnRecSetCmd.Name = "btnComnRecSetCmd";
            this.btnComnRecSetCmd.Size = new System.Drawing.Size(97, 20);
            this.btnComnRecSetCmd.TabIndex = 0;
            this.btnComnRecSetCmd.Text = "Cmd";
            this.btnComnRecSetCmd.UseVisualStyleBackColor = true;
            this.btnComnRecSetCmd.Click += new System.EventHandler(this.btnComnRecSetCmd_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.txtRecCmnIntervalTime);
            this.groupBox3.Location = new System.Drawing.Point(15, 262);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(95, 60);
            this.groupBox3.TabIndex = 10;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Interval";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "Time(sec)";
            // 
            // txtRecCmnIntervalTime
            // 
            this.txtRecCmnIntervalTime.Location = new System.Drawing.Point(6, 32);
            this.txtRecCmnIntervalTime.Name = "txtRecCmnIntervalTime";
            this.txtRecCmnIntervalTime.Size = new System.Drawing.Size(68, 19);
            this.txtRecCmnIntervalTime.TabIndex = 1;
            this.txtRecCmnIntervalTime.Text = "30";
            this.txtRecCmnIntervalTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 151);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "Number of times";
            // 
            // txtRecCmnNumberOfTimes
            // 
            this.txtRecCmnNumberOfTimes.Location = new System.Drawing.Point(14, 167);
            this.txtRecCmnNumberOfTimes.Name = "txtRecCmnNumberOfTimes";
            this.txtRecCmnNumberOfTimes.Size = new System.Drawing.Size(97, 19);
            this.txtRecCmnNumberOfTimes.TabIndex = 7;
            this.txtRecCmnNumberOfTimes.Text = "1";
            this.txtRecCmnNumberOfTimes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "RecordTime(msec)";
            // 
            // txtRecCmnRecordTime
            // 
            this.txtRecCmnRecordTime.Location = new System.Drawing.Point(14, 86);
            this.txtRecCmnRecordTime.Name = "txtRecCmnRecordTime";
            this.txtRecCmnRecordTime.Size = new System.Drawing.Size(97, 19);
            this.txtRecCmnRecordTime.TabIndex = 3;
            this.txtRecCmnRecordTime.Text = "2000";
            this.txtRecCmnRecordTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnRecRead
            // 
            this.btnRecRead.Location = new System.Drawing.Point(20, 16);
            this.btnRecRead.Name = "btnRecRead";
            this.btnRecRead.Size = new System.Drawing.Size(71, 20);
            this.btnRecRead.TabIndex = 0;
            this.btnRecRead.Text = "Read GBM";
            this.btnRecRead.UseVisualStyleBackColor = true;
            this.btnRecRead.Click += new System.EventHandler(this.btnRecRead_Click);
            // 
            // tbpStatus
            // 
            this.tbpStatus.Location = new System.Drawing.Point(4, 22);
            this.tbpStatus.Name = "tbpStatus";
            this.tbpStatus.Padding = new System.Windows.Forms.Padding(3);
            this.tbpStatus.Size = new System.Drawing.Size(1042, 554);
            this.tbpStatus.TabIndex = 2;
            this.tbpStatus.Text = "Trigger";
            this.tbpStatus.UseVisualStyleBackColor = true;
            // 
            // tbpCmd
            // 
            this.tbpCmd.AutoScroll = true;
            this.tbpCmd.Controls.Add(this.groupBox60);
            this.tbpCmd.Controls.Add(this.groupBox55);
            this.tbpCmd.Controls.Add(this.groupBox7);
            this.tbpCmd.Controls.Add(this.groupBox54);
            this.tbpCmd.Controls.Add(this.groupBox53);
            this.tbpCmd.Controls.Add(this.groupBox51);
            this.tbpCmd.Controls.Add(this.groupBox48);
            this.tbpCmd.Controls.Add(this.groupBox47);
            this.tbpCmd.Controls.Add(this.groupBox41);
            this.tbpCmd.Controls.Add(this.groupBox40);
            this.tbpCmd.Controls.Add(this.groupBox21);
            this.tbpCmd.Controls.Add(this.groupBox10);
            this.tbpCmd.Controls.Add(this.groupBox33);
            this.tbpCmd.Controls.Add(this.groupBox30);
            this.tbpCmd.Controls.Add(this.groupBox27);
            this.tbpCmd.Controls.Add(this.groupBox15);
            this.tbpCmd.Controls.Add(this.groupBox14);
            this.tbpCmd.Controls.Add(this.groupBox26);
            this.tbpCmd.Controls.Add(this.groupBox25);
            this.tbpCmd.Controls.Add(this.groupBox24);
            this.tbpCmd.Controls.Add(this.groupBox23);
            this.tbpCmd.Controls.Add(this.groupBox22);
            this.tbpCmd.Controls.Add(this.groupBox20);
            this.tbpCmd.Location = new System.Drawing.Point(4, 22);
            this.tbpCmd.Name = "tbpCmd";
            this.tbpCmd.Padding = new System.Windows.Forms.Padding(3);
            this.tbpCmd.Size = new System.Drawing.Size(1042, 554);
            this.tbpCmd.TabIndex = 3;
            this.tbpCmd.Text = "Command";
            this.tbpCmd.UseVisualStyleBackColor = true;
            // 
            // groupBox60
            // 
            this.groupBox60.Controls.Add(this.txtAutoDeleteActiveStatus);
            this.groupBox60.Controls.Add(this.btnAutoDeleteActiveStatusReadCmd);
            this.groupBox60.Location = new System.Drawing.Point(909, 592);
            this.groupBox60.Name = "groupBox60";
            this.groupBox60.Size = new System.Drawing.Size(181, 44);
            this.groupBox60.TabIndex = 44;
            this.groupBox60.TabStop = false;
            this.groupBox60.Text = "AutoDeleteActiveStatus";
            // 
            // txtAutoDeleteActiveStatus
            // 
            this.txtAutoDeleteActiveStatus.Enabled = false;
            this.txtAutoDeleteActiveStatus.Location = new System.Drawing.Point(120, 16);
            this.txtAutoDeleteActiveStatus.Name = "txtAutoDeleteActiveStatus";
            this.txtAutoDeleteActiveStatus.Size = new System.Drawing.Size(39, 19);
            this.txtAutoDeleteActiveStatus.TabIndex = 26;
            this.txtAutoDeleteActiveStatus.Text = "0";
            this.txtAutoDeleteActiveStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnAutoDeleteActiveStatusReadCmd
            // 
            this.btnAutoDeleteActiveStatusReadCmd.Location = new System.Drawing.Point(6, 15);
            this.btnAutoDeleteActiveStatusReadCmd.Name = "btnAutoDeleteActiveStatusReadCmd";
            this.btnAutoDeleteActiveStatusReadCmd.Size = new System.Drawing.Size(97, 20);
            this.btnAutoDeleteActiveStatusReadCmd.TabIndex = 24;
            this.btnAutoDeleteActiveStatusReadCmd.Text = "Read";
            this.btnAutoDeleteActiveStatusReadCmd.UseVisualStyleBackColor = true;
            this.btnAutoDeleteActiveStatusReadCmd.Click += new System.EventHandler(this.btnAutoDeleteActiveStatusReadCmd_Click);
            // 
            // groupBox55
            // 
            this.groupBox55.Controls.Add(this.chkTabTipDriveStatus);
            this.groupBox55.Controls.Add(this.btnCmdTabTipDrive);
            this.groupBox55.Location = new System.Drawing.Point(903, 520);
            this.groupBox55.Name = "groupBox55";
            this.groupBox55.Size = new System.Drawing.Size(95, 44);
            this.groupBox55.TabIndex = 43;
            this.groupBox55.TabStop = false;
            this.groupBox55.Text = "TabTip";
            // 
            // chkTabTipDriveStatus
            // 
            this.chkTabTipDriveStatus.AutoSize = true;
            this.chkTabTipDriveStatus.Checked = true;
            this.chkTabTipDriveStatus.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTabTipDriveStatus.Location = new System.Drawing.Point(57, 17);
            this.chkTabTipDriveStatus.Name = "chkTabTipDriveStatus";
            this.chkTabTipDriveStatus.Size = new System.Drawing.Size(40, 16);
            this.chkTabTipDriveStatus.TabIndex = 23;
            this.chkTabTipDriveStatus.Text = "ON";
            this.chkTabTipDriveStatus.UseVisualStyleBackColor = true;
            // 
            // btnCmdTabTipDrive
            // 
            this.btnCmdTabTipDrive.Location = new System.Drawing.Point(5, 14);
            this.btnCmdTabTipDrive.Name = "btnCmdTabTipDrive";
            this.btnCmdTabTipDrive.Size = new System.Drawing.Size(48, 20);
            this.btnCmdTabTipDrive.TabIndex = 6;
            this.btnCmdTabTipDrive.Text = "Send";
            this.btnCmdTabTipDrive.UseVisualStyleBackColor = true;
            this.btnCmdTabTipDrive.Click += new System.EventHandler(this.btnCmdDriveTabTip_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.btnCmdWriteLogDrive);
            this.groupBox7.Controls.Add(this.cmbWriteLogCmdMode);
            this.groupBox7.Controls.Add(this.txtWriteLogText);
            this.groupBox7.Location = new System.Drawing.Point(903, 447);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(342, 57);
            this.groupBox7.TabIndex = 42;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "WriteLog";
            // 
            // btnCmdWriteLogDrive
            // 
            this.btnCmdWriteLogDrive.Location = new System.Drawing.Point(287, 21);
            this.btnCmdWriteLogDrive.Name = "btnCmdWriteLogDrive";
            this.btnCmdWriteLogDrive.Size = new System.Drawing.Size(48, 20);
            this.btnCmdWriteLogDrive.TabIndex = 42;
            this.btnCmdWriteLogDrive.Text = "Send";
            this.btnCmdWriteLogDrive.UseVisualStyleBackColor = true;
            this.btnCmdWriteLogDrive.Click += new System.EventHandler(this.btnCmdDriveWriteLog_Click);
            // 
            // cmbWriteLogCmdMode
            // 
            this.cmbWriteLogCmdMode.FormattingEnabled = true;
            this.cmbWriteLogCmdMode.Location = new System.Drawing.Point(6, 21);
            this.cmbWriteLogCmdMode.Name = "cmbWriteLogCmdMode";
            this.cmbWriteLogCmdMode.Size = new System.Drawing.Size(90, 20);
            this.cmbWriteLogCmdMode.TabIndex = 41;
            // 
            // txtWriteLogText
            // 
            this.txtWriteLogText.Location = new System.Drawing.Point(103, 21);
            this.txtWriteLogText.Name = "txtWriteLogText";
            this.txtWriteLogText.Size = new System.Drawing.Size(178, 19);
            this.txtWriteLogText.TabIndex = 34;
            this.txtWriteLogText.Text = "Test";
            // 
            // groupBox54
            // 
            this.groupBox54.Controls.Add(this.btnCmdSetMemMonitorTriggerPoint);
            this.groupBox54.Controls.Add(this.txtMemMonitorTriggerPoint);
            this.groupBox54.Location = new System.Drawing.Point(165, 193);
            this.groupBox54.Name = "groupBox54";
            this.groupBox54.Size = new System.Drawing.Size(80, 66);
            this.groupBox54.TabIndex = 41;
            this.groupBox54.TabStop = false;
            this.groupBox54.Text = "MemMonTri";
            // 
            // btnCmdSetMemMonitorTriggerPoint
            // 
            this.btnCmdSetMemMonitorTriggerPoint.Location = new System.Drawing.Point(10, 15);
            this.btnCmdSetMemMonitorTriggerPoint.Name = "btnCmdSetMemMonitorTriggerPoint";
            this.btnCmdSetMemMonitorTriggerPoint.Size = new System.Drawing.Size(60, 20);
            this.btnCmdSetMemMonitorTriggerPoint.TabIndex = 0;
            this.btnCmdSetMemMonitorTriggerPoint.Text = "Send";
            this.btnCmdSetMemMonitorTriggerPoint.UseVisualStyleBackColor = true;
            this.btnCmdSetMemMonitorTriggerPoint.Click += new System.EventHandler(this.btnCmdSetMemMonitorTriggerPoint_Click);
            // 
            // txtMemMonitorTriggerPoint
            // 
            this.txtMemMonitorTriggerPoint.Location = new System.Drawing.Point(10, 40);
            this.txtMemMonitorTriggerPoint.Name = "txtMemMonitorTriggerPoint";
            this.txtMemMonitorTriggerPoint.Size = new System.Drawing.Size(60, 19);
            this.txtMemMonitorTriggerPoint.TabIndex = 1;
            this.txtMemMonitorTriggerPoint.Text = "50.0";
            this.txtMemMonitorTriggerPoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox53
            // 
            this.groupBox53.Controls.Add(this.btnSettingRecoveryPath);
            this.groupBox53.Controls.Add(this.txtSettingRecoveryPath);
            this.groupBox53.Controls.Add(this.btnDoSettingRecovery);
            this.groupBox53.Location = new System.Drawing.Point(777, 655);
            this.groupBox53.Name = "groupBox53";
            this.groupBox53.Size = new System.Drawing.Size(468, 55);
            this.groupBox53.TabIndex = 40;
            this.groupBox53.TabStop = false;
            this.groupBox53.Text = "SettingRecovery";
            // 
            // btnSettingRecoveryPath
            // 
            this.btnSettingRecoveryPath.Location = new System.Drawing.Point(430, 22);
            this.btnSettingRecoveryPath.Name = "btnSettingRecoveryPath";
            this.btnSettingRecoveryPath.Size = new System.Drawing.Size(31, 19);
            this.btnSettingRecoveryPath.TabIndex = 35;
            this.btnSettingRecoveryPath.Text = "...";
            this.btnSettingRecoveryPath.UseVisualStyleBackColor = true;
            this.btnSettingRecoveryPath.Click += new System.EventHandler(this.btnSettingRecoveryPath_Click);
            // 
            // txtSettingRecoveryPath
            // 
            this.txtSettingRecoveryPath.Location = new System.Drawing.Point(43, 22);
            this.txtSettingRecoveryPath.Name = "txtSettingRecoveryPath";
            this.txtSettingRecoveryPath.Size = new System.Drawing.Size(381, 19);
            this.txtSettingRecoveryPath.TabIndex = 34;
            // 
            // btnDoSettingRecovery
            // 
            this.btnDoSettingRecovery.Location = new System.Drawing.Point(6, 18);
            this.btnDoSettingRecovery.Name = "btnDoSettingRecovery";
            this.btnDoSettingRecovery.Size = new System.Drawing.Size(31, 23);
            this.btnDoSettingRecovery.TabIndex = 29;
            this.btnDoSettingRecovery.Text = "Do";
            this.btnDoSettingRecovery.UseVisualStyleBackColor = true;
            this.btnDoSettingRecovery.Click += new System.EventHandler(this.btnDoSettingRecovery_Click);
            // 
            // groupBox51
            // 
            this.groupBox51.Controls.Add(this.btnMakeSnapShot);
            this.groupBox51.Location = new System.Drawing.Point(777, 591);
            this.groupBox51.Name = "groupBox51";
            this.groupBox51.Size = new System.Drawing.Size(114, 44);
            this.groupBox51.TabIndex = 39;
            this.groupBox51.TabStop = false;
            this.groupBox51.Text = "Make SnapShot";
            // 
            // btnMakeSnapShot
            // 
            this.btnMakeSnapShot.Location = new System.Drawing.Point(15, 14);
            this.btnMakeSnapShot.Name = "btnMakeSnapShot";
            this.btnMakeSnapShot.Size = new System.Drawing.Size(48, 20);
            this.btnMakeSnapShot.TabIndex = 6;
            this.btnMakeSnapShot.Text = "Send";
            this.btnMakeSnapShot.UseVisualStyleBackColor = true;
            this.btnMakeSnapShot.Click += new System.EventHandler(this.btnMakeSnapShot_Click);
            // 
            // groupBox48
            // 
            this.groupBox48.Controls.Add(this.groupBox50);
            this.groupBox48.Controls.Add(this.groupBox49);
            this.groupBox48.Location = new System.Drawing.Point(777, 447);
            this.groupBox48.Name = "groupBox48";
            this.groupBox48.Size = new System.Drawing.Size(115, 128);
            this.groupBox48.TabIndex = 38;
            this.groupBox48.TabStop = false;
            this.groupBox48.Text = "Diagnosis";
            // 
            // groupBox50
            // 
            this.groupBox50.Controls.Add(this.btnSSDDiagStart);
            this.groupBox50.Location = new System.Drawing.Point(6, 71);
            this.groupBox50.Name = "groupBox50";
            this.groupBox50.Size = new System.Drawing.Size(95, 44);
            this.groupBox50.TabIndex = 38;
            this.groupBox50.TabStop = false;
            this.groupBox50.Text = "SSD diag";
            // 
            // btnSSDDiagStart
            // 
            this.btnSSDDiagStart.Location = new System.Drawing.Point(15, 14);
            this.btnSSDDiagStart.Name = "btnSSDDiagStart";
            this.btnSSDDiagStart.Size = new System.Drawing.Size(48, 20);
            this.btnSSDDiagStart.TabIndex = 6;
            this.btnSSDDiagStart.Text = "Start";
            this.btnSSDDiagStart.UseVisualStyleBackColor = true;
            this.btnSSDDiagStart.Click += new System.EventHandler(this.btnSSDDiagStart_Click);
            // 
            // groupBox49
            // 
            this.groupBox49.Controls.Add(this.chkDiagModeStatus);
            this.groupBox49.Controls.Add(this.btnDiagMode);
            this.groupBox49.Location = new System.Drawing.Point(6, 21);
            this.groupBox49.Name = "groupBox49";
            this.groupBox49.Size = new System.Drawing.Size(95, 44);
            this.groupBox49.TabIndex = 37;
            this.groupBox49.TabStop = false;
            this.groupBox49.Text = "Mode";
            // 
            // chkDiagModeStatus
            // 
            this.chkDiagModeStatus.AutoSize = true;
            this.chkDiagModeStatus.Checked = true;
            this.chkDiagModeStatus.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDiagModeStatus.Location = new System.Drawing.Point(57, 17);
            this.chkDiagModeStatus.Name = "chkDiagModeStatus";
            this.chkDiagModeStatus.Size = new System.Drawing.Size(40, 16);
            this.chkDiagModeStatus.TabIndex = 23;
            this.chkDiagModeStatus.Text = "ON";
            this.chkDiagModeStatus.UseVisualStyleBackColor = true;
            // 
            // btnDiagMode
            // 
            this.btnDiagMode.Location = new System.Drawing.Point(5, 14);
            this.btnDiagMode.Name = "btnDiagMode";
            this.btnDiagMode.Size = new System.Drawing.Size(48, 20);
            this.btnDiagMode.TabIndex = 6;
            this.btnDiagMode.Text = "Send";
            this.btnDiagMode.UseVisualStyleBackColor = true;
            this.btnDiagMode.Click += new System.EventHandler(this.btnDiagMode_Click);
            // 
            // groupBox47
            // 
            this.groupBox47.Controls.Add(this.btnFactorySetting);
            this.groupBox47.Location = new System.Drawing.Point(6, 693);
            this.groupBox47.Name = "groupBox47";
            this.groupBox47.Size = new System.Drawing.Size(163, 44);
            this.groupBox47.TabIndex = 37;
            this.groupBox47.TabStop = false;
            this.groupBox47.Text = "FactorySetting";
            // 
            // btnFactorySetting
            // 
            this.btnFactorySetting.Location = new System.Drawing.Point(15, 14);
            this.btnFactorySetting.Name = "btnFactorySetting";
            this.btnFactorySetting.Size = new System.Drawing.Size(48, 20);
            this.btnFactorySetting.TabIndex = 6;
            this.btnFactorySetting.Text = "Send";
            this.btnFactorySetting.UseVisualStyleBackColor = true;
            this.btnFactorySetting.Click += new System.EventHandler(this.btnFactorySetting_Click);
            // 
            // groupBox41
            // 
            this.groupBox41.Controls.Add(this.btnUpdaterFilePath);
            this.groupBox41.Controls.Add(this.txtUpdaterPath);
            this.groupBox41.Controls.Add(this.btnDoUpdater);
            this.groupBox41.Location = new System.Drawing.Point(251, 9);
            this.groupBox41.Name = "groupBox41";
            this.groupBox41.Size = new System.Drawing.Size(563, 55);
            this.groupBox41.TabIndex = 35;
            this.groupBox41.TabStop = false;
            this.groupBox41.Text = "Updater";
            // 
            // btnUpdaterFilePath
            // 
            this.btnUpdaterFilePath.Location = new System.Drawing.Point(430, 22);
            this.btnUpdaterFilePath.Name = "btnUpdaterFilePath";
            this.btnUpdaterFilePath.Size = new System.Drawing.Size(31, 19);
            this.btnUpdaterFilePath.TabIndex = 35;
            this.btnUpdaterFilePath.Text = "...";
            this.btnUpdaterFilePath.UseVisualStyleBackColor = true;
            this.btnUpdaterFilePath.Click += new System.EventHandler(this.btnUpdaterFilePath_Click);
            // 
            // txtUpdaterPath
            // 
            this.txtUpdaterPath.Location = new System.Drawing.Point(43, 22);
            this.txtUpdaterPath.Name = "txtUpdaterPath";
            this.txtUpdaterPath.Size = new System.Drawing.Size(381, 19);
            this.txtUpdaterPath.TabIndex = 34;
            // 
            // btnDoUpdater
            // 
            this.btnDoUpdater.Location = new System.Drawing.Point(6, 18);
            this.btnDoUpdater.Name = "btnDoUpdater";
            this.btnDoUpdater.Size = new System.Drawing.Size(31, 23);
            this.btnDoUpdater.TabIndex = 29;
            this.btnDoUpdater.Text = "Do";
            this.btnDoUpdater.UseVisualStyleBackColor = true;
            this.btnDoUpdater.Click += new System.EventHandler(this.btnDoUpdater_Click);
            // 
            // groupBox40
            // 
            this.groupBox40.Controls.Add(this.cmbRecordStartAndStop);
            this.groupBox40.Controls.Add(this.btnRecordStartAndStop);
            this.groupBox40.Location = new System.Drawing.Point(5, 557);
            this.groupBox40.Name = "groupBox40";
            this.groupBox40.Size = new System.Drawing.Size(86, 78);
            this.groupBox40.TabIndex = 23;
            this.groupBox40.TabStop = false;
            this.groupBox40.Text = "Record";
            // 
            // cmbRecordStartAndStop
            // 
            this.cmbRecordStartAndStop.FormattingEnabled = true;
            this.cmbRecordStartAndStop.Location = new System.Drawing.Point(5, 46);
            this.cmbRecordStartAndStop.Name = "cmbRecordStartAndStop";
            this.cmbRecordStartAndStop.Size = new System.Drawing.Size(69, 20);
            this.cmbRecordStartAndStop.TabIndex = 7;
            // 
            // btnRecordStartAndStop
            // 
            this.btnRecordStartAndStop.Location = new System.Drawing.Point(5, 17);
            this.btnRecordStartAndStop.Name = "btnRecordStartAndStop";
            this.btnRecordStartAndStop.Size = new System.Drawing.Size(69, 20);
            this.btnRecordStartAndStop.TabIndex = 6;
            this.btnRecordStartAndStop.Text = "Send";
            this.btnRecordStartAndStop.UseVisualStyleBackColor = true;
            this.btnRecordStartAndStop.Click += new System.EventHandler(this.btnRecordStartAndStop_Click);
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.chkSlotSetModuleToInitial);
            this.groupBox21.Controls.Add(this.txtSlotSetModuleToInitial);
            this.groupBox21.Controls.Add(this.btnSetModuleToInitialValue);
            this.groupBox21.Location = new System.Drawing.Point(6, 640);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(163, 44);
            this.groupBox21.TabIndex = 22;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "Set init value to modul";
            // 
            // chkSlotSetModuleToInitial
            // 
            this.chkSlotSetModuleToInitial.AutoSize = true;
            this.chkSlotSetModuleToInitial.Location = new System.Drawing.Point(111, 18);
            this.chkSlotSetModuleToInitial.Name = "chkSlotSetModuleToInitial";
            this.chkSlotSetModuleToInitial.Size = new System.Drawing.Size(38, 16);
            this.chkSlotSetModuleToInitial.TabIndex = 22;
            this.chkSlotSetModuleToInitial.Text = "All";
            this.chkSlotSetModuleToInitial.UseVisualStyleBackColor = true;
            this.chkSlotSetModuleToInitial.CheckedChanged += new System.EventHandler(this.chkSlotSetModuleToInitial_CheckedChanged);
            // 
            // txtSlotSetModuleToInitial
            // 
            this.txtSlotSetModuleToInitial.Location = new System.Drawing.Point(76, 16);
            this.txtSlotSetModuleToInitial.Name = "txtSlotSetModuleToInitial";
            this.txtSlotSetModuleToInitial.Size = new System.Drawing.Size(28, 19);
            this.txtSlotSetModuleToInitial.TabIndex = 21;
            this.txtSlotSetModuleToInitial.Text = "0";
            this.txtSlotSetModuleToInitial.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnSetModuleToInitialValue
            // 
            this.btnSetModuleToInitialValue.Location = new System.Drawing.Point(10, 15);
            this.btnSetModuleToInitialValue.Name = "btnSetModuleToInitialValue";
            this.btnSetModuleToInitialValue.Size = new System.Drawing.Size(60, 20);
            this.btnSetModuleToInitialValue.TabIndex = 6;
            this.btnSetModuleToInitialValue.Text = "Send";
            this.btnSetModuleToInitialValue.UseVisualStyleBackColor = true;
            this.btnSetModuleToInitialValue.Click += new System.EventHandler(this.btnSetModuleToInitialValue_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.groupBox39);
            this.groupBox10.Controls.Add(this.groupBox38);
            this.groupBox10.Controls.Add(this.groupBox36);
            this.groupBox10.Controls.Add(this.groupBox37);
            this.groupBox10.Controls.Add(this.groupBox35);
            this.groupBox10.Controls.Add(this.groupBox34);
            this.groupBox10.Location = new System.Drawing.Point(251, 446);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(520, 294);
            this.groupBox10.TabIndex = 21;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Read information";
            // 
            // groupBox39
            // 
            this.groupBox39.Controls.Add(this.txtCmdReadMainBoardInfo);
            this.groupBox39.Controls.Add(this.btnCmdReadMainBoardInfo);
            this.groupBox39.Location = new System.Drawing.Point(6, 69);
            this.groupBox39.Name = "groupBox39";
            this.groupBox39.Size = new System.Drawing.Size(109, 71);
            this.groupBox39.TabIndex = 14;
            this.groupBox39.TabStop = false;
            this.groupBox39.Text = "Main Board Info";
            // 
            // txtCmdReadMainBoardInfo
            // 
            this.txtCmdReadMainBoardInfo.Location = new System.Drawing.Point(10, 41);
            this.txtCmdReadMainBoardInfo.Name = "txtCmdReadMainBoardInfo";
            this.txtCmdReadMainBoardInfo.Size = new System.Drawing.Size(67, 19);
            this.txtCmdReadMainBoardInfo.TabIndex = 7;
            this.txtCmdReadMainBoardInfo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnCmdReadMainBoardInfo
            // 
            this.btnCmdReadMainBoardInfo.Location = new System.Drawing.Point(10, 15);
            this.btnCmdReadMainBoardInfo.Name = "btnCmdReadMainBoardInfo";
            this.btnCmdReadMainBoardInfo.Size = new System.Drawing.Size(41, 20);
            this.btnCmdReadMainBoardInfo.TabIndex = 6;
            this.btnCmdReadMainBoardInfo.Text = "Send";
            this.btnCmdReadMainBoardInfo.UseVisualStyleBackColor = true;
            this.btnCmdReadMainBoardInfo.Click += new System.EventHandler(this.btnCmdReadMainBoardInfo_Click);
            // 
            // groupBox38
            // 
            this.groupBox38.Controls.Add(this.txtCmdReadJogCount);
            this.groupBox38.Controls.Add(this.btnPanelKeyJogSwtStatus);
            this.groupBox38.Controls.Add(this.btnPanelKeyPnlLockStatus);
            this.groupBox38.Controls.Add(this.btnPanelKeyThpLockStatus);
            this.groupBox38.Controls.Add(this.btnPanelKeyPrtStatus);
            this.groupBox38.Controls.Add(this.btnPanelKeyTrigStatus);
            this.groupBox38.Controls.Add(this.btnPanelKeyStpRecStatus);
            this.groupBox38.Controls.Add(this.btnPanelKeyStrRecStatus);
            this.groupBox38.Controls.Add(this.btnPanelKeyPowerStatus);
            this.groupBox38.Controls.Add(this.btnCmdReadPanelKeyStaus);
            this.groupBox38.Location = new System.Drawing.Point(6, 146);
            this.groupBox38.Name = "groupBox38";
            this.groupBox38.Size = new System.Drawing.Size(213, 142);
            this.groupBox38.TabIndex = 13;
            this.groupBox38.TabStop = false;
            this.groupBox38.Text = "Panel kye status";
            // 
            // txtCmdReadJogCount
            // 
            this.txtCmdReadJogCount.Location = new System.Drawing.Point(140, 101);
            this.txtCmdReadJogCount.Name = "txtCmdReadJogCount";
            this.txtCmdReadJogCount.Size = new System.Drawing.Size(61, 19);
            this.txtCmdReadJogCount.TabIndex = 15;
            this.txtCmdReadJogCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnPanelKeyJogSwtStatus
            // 
            this.btnPanelKeyJogSwtStatus.Location = new System.Drawing.Point(140, 70);
            this.btnPanelKeyJogSwtStatus.Name = "btnPanelKeyJogSwtStatus";
            this.btnPanelKeyJogSwtStatus.Size = new System.Drawing.Size(59, 23);
            this.btnPanelKeyJogSwtStatus.TabIndex = 14;
            this.btnPanelKeyJogSwtStatus.Text = "JogSwt";
            this.btnPanelKeyJogSwtStatus.UseVisualStyleBackColor = true;
            // 
            // btnPanelKeyPnlLockStatus
            // 
            this.btnPanelKeyPnlLockStatus.Location = new System.Drawing.Point(140, 41);
            this.btnPanelKeyPnlLockStatus.Name = "btnPanelKeyPnlLockStatus";
            this.btnPanelKeyPnlLockStatus.Size = new System.Drawing.Size(59, 23);
            this.btnPanelKeyPnlLockStatus.TabIndex = 13;
            this.btnPanelKeyPnlLockStatus.Text = "PnlLock";
            this.btnPanelKeyPnlLockStatus.UseVisualStyleBackColor = true;
            // 
            // btnPanelKeyThpLockStatus
            // 
            this.btnPanelKeyThpLockStatus.Location = new System.Drawing.Point(75, 99);
            this.btnPanelKeyThpLockStatus.Name = "btnPanelKeyThpLockStatus";
            this.btnPanelKeyThpLockStatus.Size = new System.Drawing.Size(59, 23);
            this.btnPanelKeyThpLockStatus.TabIndex = 12;
            this.btnPanelKeyThpLockStatus.Text = "ThpLock";
            this.btnPanelKeyThpLockStatus.UseVisualStyleBackColor = true;
            // 
            // btnPanelKeyPrtStatus
            // 
            this.btnPanelKeyPrtStatus.Location = new System.Drawing.Point(75, 70);
            this.btnPanelKeyPrtStatus.Name = "btnPanelKeyPrtStatus";
            this.btnPanelKeyPrtStatus.Size = new System.Drawing.Size(59, 23);
            this.btnPanelKeyPrtStatus.TabIndex = 11;
            this.btnPanelKeyPrtStatus.Text = "Prt";
            this.btnPanelKeyPrtStatus.UseVisualStyleBackColor = true;
            // 
            // btnPanelKeyTrigStatus
            // 
            this.btnPanelKeyTrigStatus.Location = new System.Drawing.Point(75, 41);
            this.btnPanelKeyTrigStatus.Name = "btnPanelKeyTrigStatus";
            this.btnPanelKeyTrigStatus.Size = new System.Drawing.Size(59, 23);
            this.btnPanelKeyTrigStatus.TabIndex = 10;
            this.btnPanelKeyTrigStatus.Text = "Trig";
            this.btnPanelKeyTrigStatus.UseVisualStyleBackColor = true;
            // 
            // btnPanelKeyStpRecStatus
            // 
            this.btnPanelKeyStpRecStatus.Location = new System.Drawing.Point(10, 99);
            this.btnPanelKeyStpRecStatus.Name = "btnPanelKeyStpRecStatus";
            this.btnPanelKeyStpRecStatus.Size = new System.Drawing.Size(59, 23);
            this.btnPanelKeyStpRecStatus.TabIndex = 9;
            this.btnPanelKeyStpRecStatus.Text = "Stp Rec";
            this.btnPanelKeyStpRecStatus.UseVisualStyleBackColor = true;
            // 
            // btnPanelKeyStrRecStatus
            // 
            this.btnPanelKeyStrRecStatus.Location = new System.Drawing.Point(10, 70);
            this.btnPanelKeyStrRecStatus.Name = "btnPanelKeyStrRecStatus";
            this.btnPanelKeyStrRecStatus.Size = new System.Drawing.Size(59, 23);
            this.btnPanelKeyStrRecStatus.TabIndex = 8;
            this.btnPanelKeyStrRecStatus.Text = "Str Rec";
            this.btnPanelKeyStrRecStatus.UseVisualStyleBackColor = true;
            // 
            // btnPanelKeyPowerStatus
            // 
            this.btnPanelKeyPowerStatus.Location = new System.Drawing.Point(10, 41);
            this.btnPanelKeyPowerStatus.Name = "btnPanelKeyPowerStatus";
            this.btnPanelKeyPowerStatus.Size = new System.Drawing.Size(59, 23);
            this.btnPanelKeyPowerStatus.TabIndex = 7;
            this.btnPanelKeyPowerStatus.Text = "Power";
            this.btnPanelKeyPowerStatus.UseVisualStyleBackColor = true;
            // 
            // btnCmdReadPanelKeyStaus
            // 
            this.btnCmdReadPanelKeyStaus.Location = new System.Drawing.Point(10, 15);
            this.btnCmdReadPanelKeyStaus.Name = "btnCmdReadPanelKeyStaus";
            this.btnCmdReadPanelKeyStaus.Size = new System.Drawing.Size(41, 20);
            this.btnCmdReadPanelKeyStaus.TabIndex = 6;
            this.btnCmdReadPanelKeyStaus.Text = "Send";
            this.btnCmdReadPanelKeyStaus.UseVisualStyleBackColor = true;
            this.btnCmdReadPanelKeyStaus.Click += new System.EventHandler(this.btnCmdReadPanelKeyStaus_Click);
            // 
            // groupBox36
            // 
            this.groupBox36.Controls.Add(this.dgvCmdReadIOBoardInfo);
            this.groupBox36.Controls.Add(this.btnCmdReadIOBoardInfo);
            this.groupBox36.Location = new System.Drawing.Point(305, 20);
            this.groupBox36.Name = "groupBox36";
            this.groupBox36.Size = new System.Drawing.Size(200, 268);
            this.groupBox36.TabIndex = 11;
            this.groupBox36.TabStop = false;
            this.groupBox36.Text = "IO board info";
            // 
            // dgvCmdReadIOBoardInfo
            // 
            this.dgvCmdReadIOBoardInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCmdReadIOBoardInfo.Location = new System.Drawing.Point(9, 47);
            this.dgvCmdReadIOBoardInfo.Name = "dgvCmdReadIOBoardInfo";
            this.dgvCmdReadIOBoardInfo.RowTemplate.Height = 21;
            this.dgvCmdReadIOBoardInfo.Size = new System.Drawing.Size(185, 215);
            this.dgvCmdReadIOBoardInfo.TabIndex = 8;
            // 
            // btnCmdReadIOBoardInfo
            // 
            this.btnCmdReadIOBoardInfo.Location = new System.Drawing.Point(9, 18);
            this.btnCmdReadIOBoardInfo.Name = "btnCmdReadIOBoardInfo";
            this.btnCmdReadIOBoardInfo.Size = new System.Drawing.Size(39, 20);
            this.btnCmdReadIOBoardInfo.TabIndex = 7;
            this.btnCmdReadIOBoardInfo.Text = "Send";
            this.btnCmdReadIOBoardInfo.UseVisualStyleBackColor = true;
            this.btnCmdReadIOBoardInfo.Click += new System.EventHandler(this.btnCmdReadIOBoardInfo_Click);
            // 
            // groupBox37
            // 
            this.groupBox37.Controls.Add(this.txtCmdReadRA3100Status);
            this.groupBox37.Controls.Add(this.btnCmdReadRA3100Status);
            this.groupBox37.Location = new System.Drawing.Point(132, 22);
            this.groupBox37.Name = "groupBox37";
            this.groupBox37.Size = new System.Drawing.Size(162, 41);
            this.groupBox37.TabIndex = 12;
            this.groupBox37.TabStop = false;
            this.groupBox37.Text = "RA3100 status";
            // 
            // txtCmdReadRA3100Status
            // 
            this.txtCmdReadRA3100Status.Location = new System.Drawing.Point(55, 15);
            this.txtCmdReadRA3100Status.Name = "txtCmdReadRA3100Status";
            this.txtCmdReadRA3100Status.Size = new System.Drawing.Size(101, 19);
            this.txtCmdReadRA3100Status.TabIndex = 7;
            this.txtCmdReadRA3100Status.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnCmdReadRA3100Status
            // 
            this.btnCmdReadRA3100Status.Location = new System.Drawing.Point(10, 15);
            this.btnCmdReadRA3100Status.Name = "btnCmdReadRA3100Status";
            this.btnCmdReadRA3100Status.Size = new System.Drawing.Size(41, 20);
            this.btnCmdReadRA3100Status.TabIndex = 6;
            this.btnCmdReadRA3100Status.Text = "Send";
            this.btnCmdReadRA3100Status.UseVisualStyleBackColor = true;
            this.btnCmdReadRA3100Status.Click += new System.EventHandler(this.btnCmdReadRA3100Status_Click);
            // 
            // groupBox35
            // 
            this.groupBox35.Controls.Add(this.label56);
            this.groupBox35.Controls.Add(this.txtCmdReadFPGAStatus);
            this.groupBox35.Controls.Add(this.btnCmdReadFPGAUpdateStatus);
            this.groupBox35.Controls.Add(this.label55);
            this.groupBox35.Controls.Add(this.txtCmdReadFPGAStatusSlot);
            this.groupBox35.Location = new System.Drawing.Point(121, 74);
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.Size = new System.Drawing.Size(136, 66);
            this.groupBox35.TabIndex = 10;
            this.groupBox35.TabStop = false;
            this.groupBox35.Text = "FPGA update ";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(13, 44);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(38, 12);
            this.label56.TabIndex = 8;
            this.label56.Text = "Status";
            // 
            // txtCmdReadFPGAStatus
            // 
            this.txtCmdReadFPGAStatus.Location = new System.Drawing.Point(54, 41);
            this.txtCmdReadFPGAStatus.Name = "txtCmdReadFPGAStatus";
            this.txtCmdReadFPGAStatus.Size = new System.Drawing.Size(66, 19);
            this.txtCmdReadFPGAStatus.TabIndex = 7;
            this.txtCmdReadFPGAStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnCmdReadFPGAUpdateStatus
            // 
            this.btnCmdReadFPGAUpdateStatus.Location = new System.Drawing.Point(10, 15);
            this.btnCmdReadFPGAUpdateStatus.Name = "btnCmdReadFPGAUpdateStatus";
            this.btnCmdReadFPGAUpdateStatus.Size = new System.Drawing.Size(41, 20);
            this.btnCmdReadFPGAUpdateStatus.TabIndex = 6;
            this.btnCmdReadFPGAUpdateStatus.Text = "Send";
            this.btnCmdReadFPGAUpdateStatus.UseVisualStyleBackColor = true;
            this.btnCmdReadFPGAUpdateStatus.Click += new System.EventHandler(this.btnCmdReadFPGAUpdateStatus_Click);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(52, 19);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(38, 12);
            this.label55.TabIndex = 1;
            this.label55.Text = "Target";
            // 
            // txtCmdReadFPGAStatusSlot
            // 
            this.txtCmdReadFPGAStatusSlot.Location = new System.Drawing.Point(94, 16);
            this.txtCmdReadFPGAStatusSlot.Name = "txtCmdReadFPGAStatusSlot";
            this.txtCmdReadFPGAStatusSlot.Size = new System.Drawing.Size(26, 19);
            this.txtCmdReadFPGAStatusSlot.TabIndex = 0;
            this.txtCmdReadFPGAStatusSlot.Text = "-1";
            this.txtCmdReadFPGAStatusSlot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox34
            // 
            this.groupBox34.Controls.Add(this.btnCmdReadUserID);
            this.groupBox34.Controls.Add(this.label15);
            this.groupBox34.Controls.Add(this.txtCmdReadUserID);
            this.groupBox34.Location = new System.Drawing.Point(6, 18);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Size = new System.Drawing.Size(120, 44);
            this.groupBox34.TabIndex = 9;
            this.groupBox34.TabStop = false;
            this.groupBox34.Text = "User ID";
            // 
            // btnCmdReadUserID
            // 
            this.btnCmdReadUserID.Location = new System.Drawing.Point(10, 15);
            this.btnCmdReadUserID.Name = "btnCmdReadUserID";
            this.btnCmdReadUserID.Size = new System.Drawing.Size(39, 20);
            this.btnCmdReadUserID.TabIndex = 6;
            this.btnCmdReadUserID.Text = "Send";
            this.btnCmdReadUserID.UseVisualStyleBackColor = true;
            this.btnCmdReadUserID.Click += new System.EventHandler(this.btnCmdReadUserID_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(53, 19);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(16, 12);
            this.label15.TabIndex = 1;
            this.label15.Text = "ID";
            // 
            // txtCmdReadUserID
            // 
            this.txtCmdReadUserID.Location = new System.Drawing.Point(71, 16);
            this.txtCmdReadUserID.Name = "txtCmdReadUserID";
            this.txtCmdReadUserID.Size = new System.Drawing.Size(40, 19);
            this.txtCmdReadUserID.TabIndex = 0;
            this.txtCmdReadUserID.Text = "128";
            this.txtCmdReadUserID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox33
            // 
            this.groupBox33.Controls.Add(this.groupBox59);
            this.groupBox33.Controls.Add(this.groupBox57);
            this.groupBox33.Controls.Add(this.txtSystemGBMStatus);
            this.groupBox33.Controls.Add(this.btnReadFromSystemGBM);
            this.groupBox33.Controls.Add(this.btnConnectToSystemGBM);
            this.groupBox33.Controls.Add(this.groupBox46);
            this.groupBox33.Controls.Add(this.groupBox32);
            this.groupBox33.Controls.Add(this.groupBox31);
            this.groupBox33.Location = new System.Drawing.Point(820, 6);
            this.groupBox33.Name = "groupBox33";
            this.groupBox33.Size = new System.Drawing.Size(425, 438);
            this.groupBox33.TabIndex = 20;
            this.groupBox33.TabStop = false;
            this.groupBox33.Text = "System parameters";
            // 
            // groupBox59
            // 
            this.groupBox59.Controls.Add(this.chkAutoDeleteStatus);
            this.groupBox59.Controls.Add(this.btnAutoDeleteSetCmd);
            this.groupBox59.Location = new System.Drawing.Point(197, 152);
            this.groupBox59.Name = "groupBox59";
            this.groupBox59.Size = new System.Drawing.Size(184, 52);
            this.groupBox59.TabIndex = 47;
            this.groupBox59.TabStop = false;
            this.groupBox59.Text = "AutoDelete";
            // 
            // chkAutoDeleteStatus
            // 
            this.chkAutoDeleteStatus.AutoSize = true;
            this.chkAutoDeleteStatus.Checked = true;
            this.chkAutoDeleteStatus.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAutoDeleteStatus.Location = new System.Drawing.Point(127, 17);
            this.chkAutoDeleteStatus.Name = "chkAutoDeleteStatus";
            this.chkAutoDeleteStatus.Size = new System.Drawing.Size(40, 16);
            this.chkAutoDeleteStatus.TabIndex = 23;
            this.chkAutoDeleteStatus.Text = "ON";
            this.chkAutoDeleteStatus.UseVisualStyleBackColor = true;
            // 
            // btnAutoDeleteSetCmd
            // 
            this.btnAutoDeleteSetCmd.Location = new System.Drawing.Point(13, 14);
            this.btnAutoDeleteSetCmd.Name = "btnAutoDeleteSetCmd";
            this.btnAutoDeleteSetCmd.Size = new System.Drawing.Size(97, 20);
            this.btnAutoDeleteSetCmd.TabIndex = 6;
            this.btnAutoDeleteSetCmd.Text = "Send";
            this.btnAutoDeleteSetCmd.UseVisualStyleBackColor = true;
            this.btnAutoDeleteSetCmd.Click += new System.EventHandler(this.btnAutoDeleteSetCmd_Click);
            // 
            // groupBox57
            // 
            this.groupBox57.Controls.Add(this.cmbTRIGKey);
            this.groupBox57.Controls.Add(this.btnTRIGKeySetCmd);
            this.groupBox57.Location = new System.Drawing.Point(197, 68);
            this.groupBox57.Name = "groupBox57";
            this.groupBox57.Size = new System.Drawing.Size(184, 71);
            this.groupBox57.TabIndex = 44;
            this.groupBox57.TabStop = false;
            this.groupBox57.Text = "TRIG Key";
            // 
            // cmbTRIGKey
            // 
            this.cmbTRIGKey.FormattingEnabled = true;
            this.cmbTRIGKey.Location = new System.Drawing.Point(13, 42);
            this.cmbTRIGKey.Name = "cmbTRIGKey";
            this.cmbTRIGKey.Size = new System.Drawing.Size(97, 20);
            this.cmbTRIGKey.TabIndex = 1;
            // 
            // btnTRIGKeySetCmd
            // 
            this.btnTRIGKeySetCmd.Location = new System.Drawing.Point(13, 16);
            this.btnTRIGKeySetCmd.Name = "btnTRIGKeySetCmd";
            this.btnTRIGKeySetCmd.Size = new System.Drawing.Size(97, 20);
            this.btnTRIGKeySetCmd.TabIndex = 0;
            this.btnTRIGKeySetCmd.Text = "Send";
            this.btnTRIGKeySetCmd.UseVisualStyleBackColor = true;
            this.btnTRIGKeySetCmd.Click += new System.EventHandler(this.btnTRIGKeySetCmd_Click);
            // 
            // txtSystemGBMStatus
            // 
            this.txtSystemGBMStatus.Location = new System.Drawing.Point(9, 411);
            this.txtSystemGBMStatus.Name = "txtSystemGBMStatus";
            this.txtSystemGBMStatus.Size = new System.Drawing.Size(409, 19);
            this.txtSystemGBMStatus.TabIndex = 46;
            // 
            // btnReadFromSystemGBM
            // 
            this.btnReadFromSystemGBM.Location = new System.Drawing.Point(247, 382);
            this.btnReadFromSystemGBM.Name = "btnReadFromSystemGBM";
            this.btnReadFromSystemGBM.Size = new System.Drawing.Size(171, 23);
            this.btnReadFromSystemGBM.TabIndex = 21;
            this.btnReadFromSystemGBM.Text = "Read from System GBM";
            this.btnReadFromSystemGBM.UseVisualStyleBackColor = true;
            this.btnReadFromSystemGBM.Click += new System.EventHandler(this.btnReadFromSystemGBM_Click);
            // 
            // btnConnectToSystemGBM
            // 
            this.btnConnectToSystemGBM.Location = new System.Drawing.Point(9, 382);
            this.btnConnectToSystemGBM.Name = "btnConnectToSystemGBM";
            this.btnConnectToSystemGBM.Size = new System.Drawing.Size(171, 23);
            this.btnConnectToSystemGBM.TabIndex = 20;
            this.btnConnectToSystemGBM.Text = "Connect to System GBM";
            this.btnConnectToSystemGBM.UseVisualStyleBackColor = true;
            this.btnConnectToSystemGBM.Click += new System.EventHandler(this.btnConnectToSystemGBM_Click);
            // 
            // groupBox46
            // 
            this.groupBox46.Controls.Add(this.chkBuzzerDriveStatus);
            this.groupBox46.Controls.Add(this.btnBuzzerDrive);
            this.groupBox46.Location = new System.Drawing.Point(197, 14);
            this.groupBox46.Name = "groupBox46";
            this.groupBox46.Size = new System.Drawing.Size(184, 44);
            this.groupBox46.TabIndex = 36;
            this.groupBox46.TabStop = false;
            this.groupBox46.Text = "Buzzer";
            // 
            // chkBuzzerDriveStatus
            // 
            this.chkBuzzerDriveStatus.AutoSize = true;
            this.chkBuzzerDriveStatus.Checked = true;
            this.chkBuzzerDriveStatus.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBuzzerDriveStatus.Location = new System.Drawing.Point(127, 17);
            this.chkBuzzerDriveStatus.Name = "chkBuzzerDriveStatus";
            this.chkBuzzerDriveStatus.Size = new System.Drawing.Size(40, 16);
            this.chkBuzzerDriveStatus.TabIndex = 23;
            this.chkBuzzerDriveStatus.Text = "ON";
            this.chkBuzzerDriveStatus.UseVisualStyleBackColor = true;
            // 
            // btnBuzzerDrive
            // 
            this.btnBuzzerDrive.Location = new System.Drawing.Point(13, 14);
            this.btnBuzzerDrive.Name = "btnBuzzerDrive";
            this.btnBuzzerDrive.Size = new System.Drawing.Size(97, 20);
            this.btnBuzzerDrive.TabIndex = 6;
            this.btnBuzzerDrive.Text = "Send";
            this.btnBuzzerDrive.UseVisualStyleBackColor = true;
            this.btnBuzzerDrive.Click += new System.EventHandler(this.btnBuzzerDrive_Click);
            // 
            // groupBox32
            // 
            this.groupBox32.Controls.Add(this.txtCmdTimeOut);
            this.groupBox32.Controls.Add(this.cmbCmdDelimiter);
            this.groupBox32.Controls.Add(this.btnSetCmdDelimiterCmd);
            this.groupBox32.Location = new System.Drawing.Point(8, 231);
            this.groupBox32.Name = "groupBox32";
            this.groupBox32.Size = new System.Drawing.Size(169, 101);
            this.groupBox32.TabIndex = 19;
            this.groupBox32.TabStop = false;
            this.groupBox32.Text = "Cmd";
            // 
            // txtCmdTimeOut
            // 
            this.txtCmdTimeOut.Location = new System.Drawing.Point(6, 65);
            this.txtCmdTimeOut.Name = "txtCmdTimeOut";
            this.txtCmdTimeOut.Size = new System.Drawing.Size(150, 19);
            this.txtCmdTimeOut.TabIndex = 31;
            this.txtCmdTimeOut.Text = "0";
            this.txtCmdTimeOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmbCmdDelimiter
            // 
            this.cmbCmdDelimiter.FormattingEnabled = true;
            this.cmbCmdDelimiter.Items.AddRange(new object[] {
            "CRFL",
            "LF",
            "CR"});
            this.cmbCmdDelimiter.Location = new System.Drawing.Point(6, 40);
            this.cmbCmdDelimiter.Name = "cmbCmdDelimiter";
            this.cmbCmdDelimiter.Size = new System.Drawing.Size(150, 20);
            this.cmbCmdDelimiter.TabIndex = 30;
            // 
            // btnSetCmdDelimiterCmd
            // 
            this.btnSetCmdDelimiterCmd.Location = new System.Drawing.Point(6, 15);
            this.btnSetCmdDelimiterCmd.Name = "btnSetCmdDelimiterCmd";
            this.btnSetCmdDelimiterCmd.Size = new System.Drawing.Size(150, 20);
            this.btnSetCmdDelimiterCmd.TabIndex = 6;
            this.btnSetCmdDelimiterCmd.Text = "Send";
            this.btnSetCmdDelimiterCmd.UseVisualStyleBackColor = true;
            this.btnSetCmdDelimiterCmd.Click += new System.EventHandler(this.btnSetCmdDelimiterCmd_Click);
            // 
            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.chkCOMPortCmdOpen);
            this.groupBox31.Controls.Add(this.btnSetCOMPortCmd);
            this.groupBox31.Controls.Add(this.cmbCOMPortCmdFlowCtrl);
            this.groupBox31.Controls.Add(this.label54);
            this.groupBox31.Controls.Add(this.cmbCOMPortCmdStopBit);
            this.groupBox31.Controls.Add(this.label53);
            this.groupBox31.Controls.Add(this.cmbCOMPortCmdParityBit);
            this.groupBox31.Controls.Add(this.label52);
            this.groupBox31.Controls.Add(this.cmbCOMPortCmdDataBit);
            this.groupBox31.Controls.Add(this.label51);
            this.groupBox31.Controls.Add(this.label50);
            this.groupBox31.Controls.Add(this.cmbCOMPortCmdBaudRate);
            this.groupBox31.Location = new System.Drawing.Point(8, 16);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Size = new System.Drawing.Size(169, 211);
            this.groupBox31.TabIndex = 18;
            this.groupBox31.TabStop = false;
            this.groupBox31.Text = "COM port";
            // 
            // chkCOMPortCmdOpen
            // 
            this.chkCOMPortCmdOpen.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkCOMPortCmdOpen.AutoSize = true;
            this.chkCOMPortCmdOpen.Location = new System.Drawing.Point(66, 42);
            this.chkCOMPortCmdOpen.Name = "chkCOMPortCmdOpen";
            this.chkCOMPortCmdOpen.Size = new System.Drawing.Size(70, 22);
            this.chkCOMPortCmdOpen.TabIndex = 42;
            this.chkCOMPortCmdOpen.Text = "OpenClose";
            this.chkCOMPortCmdOpen.UseVisualStyleBackColor = true;
            this.chkCOMPortCmdOpen.CheckedChanged += new System.EventHandler(this.chkCOMPortCmdOpen_CheckedChanged);
            // 
            // btnSetCOMPortCmd
            // 
            this.btnSetCOMPortCmd.Location = new System.Drawing.Point(6, 15);
            this.btnSetCOMPortCmd.Name = "btnSetCOMPortCmd";
            this.btnSetCOMPortCmd.Size = new System.Drawing.Size(150, 23);
            this.btnSetCOMPortCmd.TabIndex = 41;
            this.btnSetCOMPortCmd.Text = "Send";
            this.btnSetCOMPortCmd.UseVisualStyleBackColor = true;
            this.btnSetCOMPortCmd.Click += new System.EventHandler(this.btnSetCOMPortCmd_Click);
            // 
            // cmbCOMPortCmdFlowCtrl
            // 
            this.cmbCOMPortCmdFlowCtrl.FormattingEnabled = true;
            this.cmbCOMPortCmdFlowCtrl.Items.AddRange(new object[] {
            "none",
            "Xon/Xoff",
            "Hardware"});
            this.cmbCOMPortCmdFlowCtrl.Location = new System.Drawing.Point(66, 183);
            this.cmbCOMPortCmdFlowCtrl.Name = "cmbCOMPortCmdFlowCtrl";
            this.cmbCOMPortCmdFlowCtrl.Size = new System.Drawing.Size(90, 20);
            this.cmbCOMPortCmdFlowCtrl.TabIndex = 40;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(13, 187);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(50, 12);
            this.label54.TabIndex = 39;
            this.label54.Text = "Flow ctrl";
            // 
            // cmbCOMPortCmdStopBit
            // 
            this.cmbCOMPortCmdStopBit.FormattingEnabled = true;
            this.cmbCOMPortCmdStopBit.Items.AddRange(new object[] {
            "1bit",
            "2bit"});
            this.cmbCOMPortCmdStopBit.Location = new System.Drawing.Point(66, 156);
            this.cmbCOMPortCmdStopBit.Name = "cmbCOMPortCmdStopBit";
            this.cmbCOMPortCmdStopBit.Size = new System.Drawing.Size(90, 20);
            this.cmbCOMPortCmdStopBit.TabIndex = 38;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(36, 160);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(28, 12);
            this.label53.TabIndex = 37;
            this.label53.Text = "Stop";
            // 
            // cmbCOMPortCmdParityBit
            // 
            this.cmbCOMPortCmdParityBit.FormattingEnabled = true;
            this.cmbCOMPortCmdParityBit.Items.AddRange(new object[] {
            "none",
            "odd",
            "even",
            "mark",
            "space"});
            this.cmbCOMPortCmdParityBit.Location = new System.Drawing.Point(66, 129);
            this.cmbCOMPortCmdParityBit.Name = "cmbCOMPortCmdParityBit";
            this.cmbCOMPortCmdParityBit.Size = new System.Drawing.Size(90, 20);
            this.cmbCOMPortCmdParityBit.TabIndex = 36;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(28, 133);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(35, 12);
            this.label52.TabIndex = 35;
            this.label52.Text = "Parity";
            // 
            // cmbCOMPortCmdDataBit
            // 
            this.cmbCOMPortCmdDataBit.FormattingEnabled = true;
            this.cmbCOMPortCmdDataBit.Items.AddRange(new object[] {
            "7bit",
            "8bit"});
            this.cmbCOMPortCmdDataBit.Location = new System.Drawing.Point(66, 101);
            this.cmbCOMPortCmdDataBit.Name = "cmbCOMPortCmdDataBit";
            this.cmbCOMPortCmdDataBit.Size = new System.Drawing.Size(90, 20);
            this.cmbCOMPortCmdDataBit.TabIndex = 33;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(34, 105);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(29, 12);
            this.label51.TabIndex = 32;
            this.label51.Text = "Data";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(8, 77);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(55, 12);
            this.label50.TabIndex = 30;
            this.label50.Text = "Baud rate";
            // 
            // cmbCOMPortCmdBaudRate
            // 
            this.cmbCOMPortCmdBaudRate.FormattingEnabled = true;
            this.cmbCOMPortCmdBaudRate.Items.AddRange(new object[] {
            "300",
            "600",
            "1200",
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400",
            "460800"});
            this.cmbCOMPortCmdBaudRate.Location = new System.Drawing.Point(66, 73);
            this.cmbCOMPortCmdBaudRate.Name = "cmbCOMPortCmdBaudRate";
            this.cmbCOMPortCmdBaudRate.Size = new System.Drawing.Size(90, 20);
            this.cmbCOMPortCmdBaudRate.TabIndex = 29;
            // 
            // groupBox30
            // 
            this.groupBox30.Controls.Add(this.chkCmdPrintLED);
            this.groupBox30.Controls.Add(this.chkCmdEncoder2LED);
            this.groupBox30.Controls.Add(this.chkCmdEncoder1LED);
            this.groupBox30.Controls.Add(this.chkCmdTriggerLED);
            this.groupBox30.Controls.Add(this.chkCmdStartLED);
            this.groupBox30.Controls.Add(this.btnCmdLEDCtrl);
            this.groupBox30.Location = new System.Drawing.Point(147, 512);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(80, 128);
            this.groupBox30.TabIndex = 17;
            this.groupBox30.TabStop = false;
            this.groupBox30.Text = "LED ctrl";
            // 
            // chkCmdPrintLED
            // 
            this.chkCmdPrintLED.AutoSize = true;
            this.chkCmdPrintLED.Location = new System.Drawing.Point(6, 104);
            this.chkCmdPrintLED.Name = "chkCmdPrintLED";
            this.chkCmdPrintLED.Size = new System.Drawing.Size(48, 16);
            this.chkCmdPrintLED.TabIndex = 11;
            this.chkCmdPrintLED.Text = "Print";
            this.chkCmdPrintLED.UseVisualStyleBackColor = true;
            // 
            // chkCmdEncoder2LED
            // 
            this.chkCmdEncoder2LED.AutoSize = true;
            this.chkCmdEncoder2LED.Location = new System.Drawing.Point(6, 87);
            this.chkCmdEncoder2LED.Name = "chkCmdEncoder2LED";
            this.chkCmdEncoder2LED.Size = new System.Drawing.Size(71, 16);
            this.chkCmdEncoder2LED.TabIndex = 10;
            this.chkCmdEncoder2LED.Text = "Encoder2";
            this.chkCmdEncoder2LED.UseVisualStyleBackColor = true;
            // 
            // chkCmdEncoder1LED
            // 
            this.chkCmdEncoder1LED.AutoSize = true;
            this.chkCmdEncoder1LED.Location = new System.Drawing.Point(6, 70);
            this.chkCmdEncoder1LED.Name = "chkCmdEncoder1LED";
            this.chkCmdEncoder1LED.Size = new System.Drawing.Size(71, 16);
            this.chkCmdEncoder1LED.TabIndex = 9;
            this.chkCmdEncoder1LED.Text = "Encoder1";
            this.chkCmdEncoder1LED.UseVisualStyleBackColor = true;
            // 
            // chkCmdTriggerLED
            // 
            this.chkCmdTriggerLED.AutoSize = true;
            this.chkCmdTriggerLED.Location = new System.Drawing.Point(6, 53);
            this.chkCmdTriggerLED.Name = "chkCmdTriggerLED";
            this.chkCmdTriggerLED.Size = new System.Drawing.Size(60, 16);
            this.chkCmdTriggerLED.TabIndex = 8;
            this.chkCmdTriggerLED.Text = "Trigger";
            this.chkCmdTriggerLED.UseVisualStyleBackColor = true;
            // 
            // chkCmdStartLED
            // 
            this.chkCmdStartLED.AutoSize = true;
            this.chkCmdStartLED.Location = new System.Drawing.Point(6, 36);
            this.chkCmdStartLED.Name = "chkCmdStartLED";
            this.chkCmdStartLED.Size = new System.Drawing.Size(49, 16);
            this.chkCmdStartLED.TabIndex = 7;
            this.chkCmdStartLED.Text = "Start";
            this.chkCmdStartLED.UseVisualStyleBackColor = true;
            // 
            // btnCmdLEDCtrl
            // 
            this.btnCmdLEDCtrl.Location = new System.Drawing.Point(10, 15);
            this.btnCmdLEDCtrl.Name = "btnCmdLEDCtrl";
            this.btnCmdLEDCtrl.Size = new System.Drawing.Size(60, 20);
            this.btnCmdLEDCtrl.TabIndex = 6;
            this.btnCmdLEDCtrl.Text = "Send";
            this.btnCmdLEDCtrl.UseVisualStyleBackColor = true;
            this.btnCmdLEDCtrl.Click += new System.EventHandler(this.btnCmdLEDCtrl_Click);
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.chkCmdShutdownOS);
            this.groupBox27.Controls.Add(this.btnCmdDriveShutdown);
            this.groupBox27.Location = new System.Drawing.Point(6, 512);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(95, 44);
            this.groupBox27.TabIndex = 16;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "Shutdown";
            // 
            // chkCmdShutdownOS
            // 
            this.chkCmdShutdownOS.AutoSize = true;
            this.chkCmdShutdownOS.Checked = true;
            this.chkCmdShutdownOS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCmdShutdownOS.Location = new System.Drawing.Point(57, 17);
            this.chkCmdShutdownOS.Name = "chkCmdShutdownOS";
            this.chkCmdShutdownOS.Size = new System.Drawing.Size(39, 16);
            this.chkCmdShutdownOS.TabIndex = 23;
            this.chkCmdShutdownOS.Text = "OS";
            this.chkCmdShutdownOS.UseVisualStyleBackColor = true;
            // 
            // btnCmdDriveShutdown
            // 
            this.btnCmdDriveShutdown.Location = new System.Drawing.Point(5, 14);
            this.btnCmdDriveShutdown.Name = "btnCmdDriveShutdown";
            this.btnCmdDriveShutdown.Size = new System.Drawing.Size(48, 20);
            this.btnCmdDriveShutdown.TabIndex = 6;
            this.btnCmdDriveShutdown.Text = "Send";
            this.btnCmdDriveShutdown.UseVisualStyleBackColor = true;
            this.btnCmdDriveShutdown.Click += new System.EventHandler(this.btnCmdDriveShutdown_Click);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.groupBox52);
            this.groupBox15.Controls.Add(this.groupBox45);
            this.groupBox15.Controls.Add(this.txtOSInfoConnectGBMStatus);
            this.groupBox15.Controls.Add(this.btnOSInfoConnectToGBM);
            this.groupBox15.Controls.Add(this.btnOSInfoRead);
            this.groupBox15.Controls.Add(this.groupBox18);
            this.groupBox15.Controls.Add(this.txtSetOSInfoMsg);
            this.groupBox15.Controls.Add(this.groupBox29);
            this.groupBox15.Controls.Add(this.groupBox28);
            this.groupBox15.Controls.Add(this.groupBox19);
            this.groupBox15.Controls.Add(this.groupBox17);
            this.groupBox15.Controls.Add(this.groupBox16);
            this.groupBox15.Location = new System.Drawing.Point(251, 64);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(563, 380);
            this.groupBox15.TabIndex = 15;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "OS parameters";
            // 
            // groupBox52
            // 
            this.groupBox52.Controls.Add(this.btnOSSerialNumber);
            this.groupBox52.Controls.Add(this.txtOSSerialNumber);
            this.groupBox52.Location = new System.Drawing.Point(466, 162);
            this.groupBox52.Name = "groupBox52";
            this.groupBox52.Size = new System.Drawing.Size(91, 71);
            this.groupBox52.TabIndex = 12;
            this.groupBox52.TabStop = false;
            this.groupBox52.Text = "Serial number";
            // 
            // btnOSSerialNumber
            // 
            this.btnOSSerialNumber.Location = new System.Drawing.Point(6, 12);
            this.btnOSSerialNumber.Name = "btnOSSerialNumber";
            this.btnOSSerialNumber.Size = new System.Drawing.Size(79, 23);
            this.btnOSSerialNumber.TabIndex = 13;
            this.btnOSSerialNumber.Text = "Send";
            this.btnOSSerialNumber.UseVisualStyleBackColor = true;
            this.btnOSSerialNumber.Click += new System.EventHandler(this.btnOSSerialNumber_Click);
            // 
            // txtOSSerialNumber
            // 
            this.txtOSSerialNumber.Location = new System.Drawing.Point(6, 39);
            this.txtOSSerialNumber.Name = "txtOSSerialNumber";
            this.txtOSSerialNumber.Size = new System.Drawing.Size(79, 19);
            this.txtOSSerialNumber.TabIndex = 12;
            this.txtOSSerialNumber.Text = "0";
            this.txtOSSerialNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox45
            // 
            this.groupBox45.Controls.Add(this.label60);
            this.groupBox45.Controls.Add(this.txtDataDiskWearout);
            this.groupBox45.Controls.Add(this.txtDataDiskHealth);
            this.groupBox45.Controls.Add(this.label12);
            this.groupBox45.Controls.Add(this.txtOSDiskWearout);
            this.groupBox45.Controls.Add(this.txtOSDiskHealth);
            this.groupBox45.Location = new System.Drawing.Point(466, 53);
            this.groupBox45.Name = "groupBox45";
            this.groupBox45.Size = new System.Drawing.Size(81, 100);
            this.groupBox45.TabIndex = 11;
            this.groupBox45.TabStop = false;
            this.groupBox45.Text = "Disk info";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(10, 58);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(29, 12);
            this.label60.TabIndex = 13;
            this.label60.Text = "Data";
            // 
            // txtDataDiskWearout
            // 
            this.txtDataDiskWearout.Location = new System.Drawing.Point(31, 73);
            this.txtDataDiskWearout.Name = "txtDataDiskWearout";
            this.txtDataDiskWearout.Size = new System.Drawing.Size(39, 19);
            this.txtDataDiskWearout.TabIndex = 12;
            this.txtDataDiskWearout.Text = "0";
            this.txtDataDiskWearout.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDataDiskHealth
            // 
            this.txtDataDiskHealth.Location = new System.Drawing.Point(7, 73);
            this.txtDataDiskHealth.Name = "txtDataDiskHealth";
            this.txtDataDiskHealth.ReadOnly = true;
            this.txtDataDiskHealth.Size = new System.Drawing.Size(21, 19);
            this.txtDataDiskHealth.TabIndex = 11;
            this.txtDataDiskHealth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(9, 16);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(20, 12);
            this.label12.TabIndex = 10;
            this.label12.Text = "OS";
            // 
            // txtOSDiskWearout
            // 
            this.txtOSDiskWearout.Location = new System.Drawing.Point(30, 31);
            this.txtOSDiskWearout.Name = "txtOSDiskWearout";
            this.txtOSDiskWearout.Size = new System.Drawing.Size(39, 19);
            this.txtOSDiskWearout.TabIndex = 9;
            this.txtOSDiskWearout.Text = "0";
            this.txtOSDiskWearout.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtOSDiskHealth
            // 
            this.txtOSDiskHealth.Location = new System.Drawing.Point(6, 31);
            this.txtOSDiskHealth.Name = "txtOSDiskHealth";
            this.txtOSDiskHealth.ReadOnly = true;
            this.txtOSDiskHealth.Size = new System.Drawing.Size(21, 19);
            this.txtOSDiskHealth.TabIndex = 8;
            this.txtOSDiskHealth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtOSInfoConnectGBMStatus
            // 
            this.txtOSInfoConnectGBMStatus.Location = new System.Drawing.Point(6, 356);
            this.txtOSInfoConnectGBMStatus.Name = "txtOSInfoConnectGBMStatus";
            this.txtOSInfoConnectGBMStatus.Size = new System.Drawing.Size(454, 19);
            this.txtOSInfoConnectGBMStatus.TabIndex = 10;
            this.txtOSInfoConnectGBMStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnOSInfoConnectToGBM
            // 
            this.btnOSInfoConnectToGBM.Location = new System.Drawing.Point(6, 327);
            this.btnOSInfoConnectToGBM.Name = "btnOSInfoConnectToGBM";
            this.btnOSInfoConnectToGBM.Size = new System.Drawing.Size(125, 23);
            this.btnOSInfoConnectToGBM.TabIndex = 9;
            this.btnOSInfoConnectToGBM.Text = "Connect to OS GBM";
            this.btnOSInfoConnectToGBM.UseVisualStyleBackColor = true;
            this.btnOSInfoConnectToGBM.Click += new System.EventHandler(this.btnOSInfoConnectToGBM_Click);
            // 
            // btnOSInfoRead
            // 
            this.btnOSInfoRead.Location = new System.Drawing.Point(339, 327);
            this.btnOSInfoRead.Name = "btnOSInfoRead";
            this.btnOSInfoRead.Size = new System.Drawing.Size(121, 23);
            this.btnOSInfoRead.TabIndex = 8;
            this.btnOSInfoRead.Text = "Read from OS GBM";
            this.btnOSInfoRead.UseVisualStyleBackColor = true;
            this.btnOSInfoRead.Click += new System.EventHandler(this.btnOSInfoRead_Click);
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.cmbOSInfoLanguage);
            this.groupBox18.Controls.Add(this.btnSetOSInfoLanguage);
            this.groupBox18.Location = new System.Drawing.Point(6, 201);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(221, 55);
            this.groupBox18.TabIndex = 2;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Language";
            // 
            // cmbOSInfoLanguage
            // 
            this.cmbOSInfoLanguage.FormattingEnabled = true;
            this.cmbOSInfoLanguage.Items.AddRange(new object[] {
            "JA",
            "EN",
            "KR",
            "ZH-Sim",
            "ZH-Tr"});
            this.cmbOSInfoLanguage.Location = new System.Drawing.Point(63, 21);
            this.cmbOSInfoLanguage.Name = "cmbOSInfoLanguage";
            this.cmbOSInfoLanguage.Size = new System.Drawing.Size(152, 20);
            this.cmbOSInfoLanguage.TabIndex = 1;
            // 
            // btnSetOSInfoLanguage
            // 
            this.btnSetOSInfoLanguage.Location = new System.Drawing.Point(6, 20);
            this.btnSetOSInfoLanguage.Name = "btnSetOSInfoLanguage";
            this.btnSetOSInfoLanguage.Size = new System.Drawing.Size(51, 23);
            this.btnSetOSInfoLanguage.TabIndex = 0;
            this.btnSetOSInfoLanguage.Text = "Send";
            this.btnSetOSInfoLanguage.UseVisualStyleBackColor = true;
            this.btnSetOSInfoLanguage.Click += new System.EventHandler(this.btnSetOSInfoLanguage_Click);
            // 
            // txtSetOSInfoMsg
            // 
            this.txtSetOSInfoMsg.Location = new System.Drawing.Point(6, 18);
            this.txtSetOSInfoMsg.Name = "txtSetOSInfoMsg";
            this.txtSetOSInfoMsg.Size = new System.Drawing.Size(529, 19);
            this.txtSetOSInfoMsg.TabIndex = 7;
            this.txtSetOSInfoMsg.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.txtOSInfoPCName);
            this.groupBox29.Controls.Add(this.btnSetOSInfoPCName);
            this.groupBox29.Location = new System.Drawing.Point(234, 277);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(226, 48);
            this.groupBox29.TabIndex = 6;
            this.groupBox29.TabStop = false;
            this.groupBox29.Text = "PC name";
            // 
            // txtOSInfoPCName
            // 
            this.txtOSInfoPCName.Location = new System.Drawing.Point(64, 18);
            this.txtOSInfoPCName.Name = "txtOSInfoPCName";
            this.txtOSInfoPCName.Size = new System.Drawing.Size(152, 19);
            this.txtOSInfoPCName.TabIndex = 2;
            this.txtOSInfoPCName.Text = "RA3100";
            this.txtOSInfoPCName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnSetOSInfoPCName
            // 
            this.btnSetOSInfoPCName.Location = new System.Drawing.Point(6, 16);
            this.btnSetOSInfoPCName.Name = "btnSetOSInfoPCName";
            this.btnSetOSInfoPCName.Size = new System.Drawing.Size(51, 23);
            this.btnSetOSInfoPCName.TabIndex = 0;
            this.btnSetOSInfoPCName.Text = "Send";
            this.btnSetOSInfoPCName.UseVisualStyleBackColor = true;
            this.btnSetOSInfoPCName.Click += new System.EventHandler(this.btnSetOSInfoPCName_Click);
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.label43);
            this.groupBox28.Controls.Add(this.txtOSInfoAlternateDNAAddr);
            this.groupBox28.Controls.Add(this.chkOSInfoDNSDHCP);
            this.groupBox28.Controls.Add(this.label42);
            this.groupBox28.Controls.Add(this.txtOSInfoPreferredDNSAddr);
            this.groupBox28.Controls.Add(this.label40);
            this.groupBox28.Controls.Add(this.txtOSInfoDefaultGateway);
            this.groupBox28.Controls.Add(this.label39);
            this.groupBox28.Controls.Add(this.txtOSInfoSubnetMask);
            this.groupBox28.Controls.Add(this.chkOSInfoIPDHCP);
            this.groupBox28.Controls.Add(this.label38);
            this.groupBox28.Controls.Add(this.txtOSInfoIPAddr);
            this.groupBox28.Controls.Add(this.btnSetOSInfoNetwork);
            this.groupBox28.Location = new System.Drawing.Point(234, 51);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(226, 223);
            this.groupBox28.TabIndex = 5;
            this.groupBox28.TabStop = false;
            this.groupBox28.Text = "Network";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(7, 194);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(101, 12);
            this.label43.TabIndex = 12;
            this.label43.Text = "AlternateDNS addr";
            // 
            // txtOSInfoAlternateDNAAddr
            // 
            this.txtOSInfoAlternateDNAAddr.Location = new System.Drawing.Point(108, 190);
            this.txtOSInfoAlternateDNAAddr.Name = "txtOSInfoAlternateDNAAddr";
            this.txtOSInfoAlternateDNAAddr.Size = new System.Drawing.Size(108, 19);
            this.txtOSInfoAlternateDNAAddr.TabIndex = 11;
            this.txtOSInfoAlternateDNAAddr.Text = "172.31.11.161";
            this.txtOSInfoAlternateDNAAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkOSInfoDNSDHCP
            // 
            this.chkOSInfoDNSDHCP.AutoSize = true;
            this.chkOSInfoDNSDHCP.Checked = true;
            this.chkOSInfoDNSDHCP.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOSInfoDNSDHCP.Location = new System.Drawing.Point(10, 171);
            this.chkOSInfoDNSDHCP.Name = "chkOSInfoDNSDHCP";
            this.chkOSInfoDNSDHCP.Size = new System.Drawing.Size(82, 16);
            this.chkOSInfoDNSDHCP.TabIndex = 10;
            this.chkOSInfoDNSDHCP.Text = "DNS DHCP";
            this.chkOSInfoDNSDHCP.UseVisualStyleBackColor = true;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(8, 150);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(101, 12);
            this.label42.TabIndex = 9;
            this.label42.Text = "PreferredDNS addr";
            // 
            // txtOSInfoPreferredDNSAddr
            // 
            this.txtOSInfoPreferredDNSAddr.Location = new System.Drawing.Point(109, 146);
            this.txtOSInfoPreferredDNSAddr.Name = "txtOSInfoPreferredDNSAddr";
            this.txtOSInfoPreferredDNSAddr.Size = new System.Drawing.Size(108, 19);
            this.txtOSInfoPreferredDNSAddr.TabIndex = 8;
            this.txtOSInfoPreferredDNSAddr.Text = "172.31.11.161";
            this.txtOSInfoPreferredDNSAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(8, 115);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(88, 12);
            this.label40.TabIndex = 7;
            this.label40.Text = "Default gateway";
            // 
            // txtOSInfoDefaultGateway
            // 
            this.txtOSInfoDefaultGateway.Location = new System.Drawing.Point(108, 111);
            this.txtOSInfoDefaultGateway.Name = "txtOSInfoDefaultGateway";
            this.txtOSInfoDefaultGateway.Size = new System.Drawing.Size(108, 19);
            this.txtOSInfoDefaultGateway.TabIndex = 6;
            this.txtOSInfoDefaultGateway.Text = "172.31.11.161";
            this.txtOSInfoDefaultGateway.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(8, 90);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(71, 12);
            this.label39.TabIndex = 5;
            this.label39.Text = "Subnet mask";
            // 
            // txtOSInfoSubnetMask
            // 
            this.txtOSInfoSubnetMask.Location = new System.Drawing.Point(108, 86);
            this.txtOSInfoSubnetMask.Name = "txtOSInfoSubnetMask";
            this.txtOSInfoSubnetMask.Size = new System.Drawing.Size(108, 19);
            this.txtOSInfoSubnetMask.TabIndex = 4;
            this.txtOSInfoSubnetMask.Text = "255.255.0.0";
            this.txtOSInfoSubnetMask.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkOSInfoIPDHCP
            // 
            this.chkOSInfoIPDHCP.AutoSize = true;
            this.chkOSInfoIPDHCP.Checked = true;
            this.chkOSInfoIPDHCP.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOSInfoIPDHCP.Location = new System.Drawing.Point(10, 65);
            this.chkOSInfoIPDHCP.Name = "chkOSInfoIPDHCP";
            this.chkOSInfoIPDHCP.Size = new System.Drawing.Size(69, 16);
            this.chkOSInfoIPDHCP.TabIndex = 3;
            this.chkOSInfoIPDHCP.Text = "IP DHCP";
            this.chkOSInfoIPDHCP.UseVisualStyleBackColor = true;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(10, 44);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(41, 12);
            this.label38.TabIndex = 2;
            this.label38.Text = "IP addr";
            // 
            // txtOSInfoIPAddr
            // 
            this.txtOSInfoIPAddr.Location = new System.Drawing.Point(109, 41);
            this.txtOSInfoIPAddr.Name = "txtOSInfoIPAddr";
            this.txtOSInfoIPAddr.Size = new System.Drawing.Size(108, 19);
            this.txtOSInfoIPAddr.TabIndex = 1;
            this.txtOSInfoIPAddr.Text = "172.31.11.161";
            this.txtOSInfoIPAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnSetOSInfoNetwork
            // 
            this.btnSetOSInfoNetwork.Location = new System.Drawing.Point(6, 16);
            this.btnSetOSInfoNetwork.Name = "btnSetOSInfoNetwork";
            this.btnSetOSInfoNetwork.Size = new System.Drawing.Size(51, 23);
            this.btnSetOSInfoNetwork.TabIndex = 0;
            this.btnSetOSInfoNetwork.Text = "Send";
            this.btnSetOSInfoNetwork.UseVisualStyleBackColor = true;
            this.btnSetOSInfoNetwork.Click += new System.EventHandler(this.btnSetOSInfoNetwork_Click);
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.label44);
            this.groupBox19.Controls.Add(this.txtOSInfoDiplayOffTime);
            this.groupBox19.Controls.Add(this.label36);
            this.groupBox19.Controls.Add(this.txtOSInfoDisplayBrightness);
            this.groupBox19.Controls.Add(this.btnSetOSInfoDisplay);
            this.groupBox19.Location = new System.Drawing.Point(6, 262);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(222, 61);
            this.groupBox19.TabIndex = 3;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Display";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(36, 43);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(89, 12);
            this.label44.TabIndex = 4;
            this.label44.Text = "Off time(Minute)";
            // 
            // txtOSInfoDiplayOffTime
            // 
            this.txtOSInfoDiplayOffTime.Location = new System.Drawing.Point(129, 38);
            this.txtOSInfoDiplayOffTime.Name = "txtOSInfoDiplayOffTime";
            this.txtOSInfoDiplayOffTime.Size = new System.Drawing.Size(44, 19);
            this.txtOSInfoDiplayOffTime.TabIndex = 3;
            this.txtOSInfoDiplayOffTime.Text = "0";
            this.txtOSInfoDiplayOffTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(62, 21);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(60, 12);
            this.label36.TabIndex = 2;
            this.label36.Text = "Brightness";
            // 
            // txtOSInfoDisplayBrightness
            // 
            this.txtOSInfoDisplayBrightness.Location = new System.Drawing.Point(129, 18);
            this.txtOSInfoDisplayBrightness.Name = "txtOSInfoDisplayBrightness";
            this.txtOSInfoDisplayBrightness.Size = new System.Drawing.Size(44, 19);
            this.txtOSInfoDisplayBrightness.TabIndex = 1;
            this.txtOSInfoDisplayBrightness.Text = "100";
            this.txtOSInfoDisplayBrightness.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnSetOSInfoDisplay
            // 
            this.btnSetOSInfoDisplay.Location = new System.Drawing.Point(6, 16);
            this.btnSetOSInfoDisplay.Name = "btnSetOSInfoDisplay";
            this.btnSetOSInfoDisplay.Size = new System.Drawing.Size(51, 23);
            this.btnSetOSInfoDisplay.TabIndex = 0;
            this.btnSetOSInfoDisplay.Text = "Send";
            this.btnSetOSInfoDisplay.UseVisualStyleBackColor = true;
            this.btnSetOSInfoDisplay.Click += new System.EventHandler(this.btnSetOSInfoDisplay_Click);
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.chkOSInfoDaylightSaving);
            this.groupBox17.Controls.Add(this.label41);
            this.groupBox17.Controls.Add(this.txtOSInfoTimeZoneID);
            this.groupBox17.Controls.Add(this.btnSetOSInfoTimeZone);
            this.groupBox17.Location = new System.Drawing.Point(6, 129);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(222, 70);
            this.groupBox17.TabIndex = 1;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Time zone";
            // 
            // chkOSInfoDaylightSaving
            // 
            this.chkOSInfoDaylightSaving.AutoSize = true;
            this.chkOSInfoDaylightSaving.Location = new System.Drawing.Point(65, 20);
            this.chkOSInfoDaylightSaving.Name = "chkOSInfoDaylightSaving";
            this.chkOSInfoDaylightSaving.Size = new System.Drawing.Size(91, 16);
            this.chkOSInfoDaylightSaving.TabIndex = 3;
            this.chkOSInfoDaylightSaving.Text = "DaylightSave";
            this.chkOSInfoDaylightSaving.UseVisualStyleBackColor = true;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(1, 47);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(55, 12);
            this.label41.TabIndex = 2;
            this.label41.Text = "TimeZone";
            // 
            // txtOSInfoTimeZoneID
            // 
            this.txtOSInfoTimeZoneID.Location = new System.Drawing.Point(62, 44);
            this.txtOSInfoTimeZoneID.Name = "txtOSInfoTimeZoneID";
            this.txtOSInfoTimeZoneID.Size = new System.Drawing.Size(154, 19);
            this.txtOSInfoTimeZoneID.TabIndex = 1;
            this.txtOSInfoTimeZoneID.Text = "Tokyo Standard Time";
            this.txtOSInfoTimeZoneID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnSetOSInfoTimeZone
            // 
            this.btnSetOSInfoTimeZone.Location = new System.Drawing.Point(6, 16);
            this.btnSetOSInfoTimeZone.Name = "btnSetOSInfoTimeZone";
            this.btnSetOSInfoTimeZone.Size = new System.Drawing.Size(51, 23);
            this.btnSetOSInfoTimeZone.TabIndex = 0;
            this.btnSetOSInfoTimeZone.Text = "Send";
            this.btnSetOSInfoTimeZone.UseVisualStyleBackColor = true;
            this.btnSetOSInfoTimeZone.Click += new System.EventHandler(this.btnSetOSInfoTimeZone_Click);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.btnGetCurrentTimeForOSInfo);
            this.groupBox16.Controls.Add(this.label35);
            this.groupBox16.Controls.Add(this.txtOSInfoSec);
            this.groupBox16.Controls.Add(this.label34);
            this.groupBox16.Controls.Add(this.txtOSInfoMinute);
            this.groupBox16.Controls.Add(this.label33);
            this.groupBox16.Controls.Add(this.txtOSInfoHour);
            this.groupBox16.Controls.Add(this.label32);
            this.groupBox16.Controls.Add(this.txtOSInfoDay);
            this.groupBox16.Controls.Add(this.label31);
            this.groupBox16.Controls.Add(this.txtOSInfoMonth);
            this.groupBox16.Controls.Add(this.label30);
            this.groupBox16.Controls.Add(this.txtOSInfoYear);
            this.groupBox16.Controls.Add(this.btnSetOSInfoDate);
            this.groupBox16.Location = new System.Drawing.Point(6, 51);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(222, 70);
            this.groupBox16.TabIndex = 0;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Date and time";
            // 
            // btnGetCurrentTimeForOSInfo
            // 
            this.btnGetCurrentTimeForOSInfo.Location = new System.Drawing.Point(6, 41);
            this.btnGetCurrentTimeForOSInfo.Name = "btnGetCurrentTimeForOSInfo";
            this.btnGetCurrentTimeForOSInfo.Size = new System.Drawing.Size(83, 23);
            this.btnGetCurrentTimeForOSInfo.TabIndex = 13;
            this.btnGetCurrentTimeForOSInfo.Text = "Current Time";
            this.btnGetCurrentTimeForOSInfo.UseVisualStyleBackColor = true;
            this.btnGetCurrentTimeForOSInfo.Click += new System.EventHandler(this.btnGetCurrentTimeForOSInfo_Click);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(175, 47);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(11, 12);
            this.label35.TabIndex = 12;
            this.label35.Text = "s";
            // 
            // txtOSInfoSec
            // 
            this.txtOSInfoSec.Location = new System.Drawing.Point(189, 43);
            this.txtOSInfoSec.Name = "txtOSInfoSec";
            this.txtOSInfoSec.Size = new System.Drawing.Size(21, 19);
            this.txtOSInfoSec.TabIndex = 11;
            this.txtOSInfoSec.Text = "6";
            this.txtOSInfoSec.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(130, 47);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(14, 12);
            this.label34.TabIndex = 10;
            this.label34.Text = "m";
            // 
            // txtOSInfoMinute
            // 
            this.txtOSInfoMinute.Location = new System.Drawing.Point(145, 43);
            this.txtOSInfoMinute.Name = "txtOSInfoMinute";
            this.txtOSInfoMinute.Size = new System.Drawing.Size(21, 19);
            this.txtOSInfoMinute.TabIndex = 9;
            this.txtOSInfoMinute.Text = "6";
            this.txtOSInfoMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(89, 47);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(11, 12);
            this.label33.TabIndex = 8;
            this.label33.Text = "h";
            // 
            // txtOSInfoHour
            // 
            this.txtOSInfoHour.Location = new System.Drawing.Point(102, 43);
            this.txtOSInfoHour.Name = "txtOSInfoHour";
            this.txtOSInfoHour.Size = new System.Drawing.Size(21, 19);
            this.txtOSInfoHour.TabIndex = 7;
            this.txtOSInfoHour.Text = "6";
            this.txtOSInfoHour.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(174, 21);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(13, 12);
            this.label32.TabIndex = 6;
            this.label32.Text = "D";
            // 
            // txtOSInfoDay
            // 
            this.txtOSInfoDay.Location = new System.Drawing.Point(189, 18);
            this.txtOSInfoDay.Name = "txtOSInfoDay";
            this.txtOSInfoDay.Size = new System.Drawing.Size(21, 19);
            this.txtOSInfoDay.TabIndex = 5;
            this.txtOSInfoDay.Text = "18";
            this.txtOSInfoDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(130, 21);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(14, 12);
            this.label31.TabIndex = 4;
            this.label31.Text = "M";
            // 
            // txtOSInfoMonth
            // 
            this.txtOSInfoMonth.Location = new System.Drawing.Point(146, 18);
            this.txtOSInfoMonth.Name = "txtOSInfoMonth";
            this.txtOSInfoMonth.Size = new System.Drawing.Size(21, 19);
            this.txtOSInfoMonth.TabIndex = 3;
            this.txtOSInfoMonth.Text = "6";
            this.txtOSInfoMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(62, 21);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(12, 12);
            this.label30.TabIndex = 2;
            this.label30.Text = "Y";
            // 
            // txtOSInfoYear
            // 
            this.txtOSInfoYear.Location = new System.Drawing.Point(76, 18);
            this.txtOSInfoYear.Name = "txtOSInfoYear";
            this.txtOSInfoYear.Size = new System.Drawing.Size(44, 19);
            this.txtOSInfoYear.TabIndex = 1;
            this.txtOSInfoYear.Text = "2019";
            this.txtOSInfoYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnSetOSInfoDate
            // 
            this.btnSetOSInfoDate.Location = new System.Drawing.Point(6, 16);
            this.btnSetOSInfoDate.Name = "btnSetOSInfoDate";
            this.btnSetOSInfoDate.Size = new System.Drawing.Size(51, 23);
            this.btnSetOSInfoDate.TabIndex = 0;
            this.btnSetOSInfoDate.Text = "Send";
            this.btnSetOSInfoDate.UseVisualStyleBackColor = true;
            this.btnSetOSInfoDate.Click += new System.EventHandler(this.btnSetOSInfoDate_Click);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.txtCmdReadFFTDataSampNum);
            this.groupBox14.Controls.Add(this.label28);
            this.groupBox14.Controls.Add(this.btnCmdReadFFTData);
            this.groupBox14.Location = new System.Drawing.Point(6, 466);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(221, 45);
            this.groupBox14.TabIndex = 14;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Read FFT data";
            // 
            // txtCmdReadFFTDataSampNum
            // 
            this.txtCmdReadFFTDataSampNum.Location = new System.Drawing.Point(156, 19);
            this.txtCmdReadFFTDataSampNum.Name = "txtCmdReadFFTDataSampNum";
            this.txtCmdReadFFTDataSampNum.Size = new System.Drawing.Size(55, 19);
            this.txtCmdReadFFTDataSampNum.TabIndex = 8;
            this.txtCmdReadFFTDataSampNum.Text = "10000";
            this.txtCmdReadFFTDataSampNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(85, 23);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(67, 12);
            this.label28.TabIndex = 7;
            this.label28.Text = "Sample num";
            // 
            // btnCmdReadFFTData
            // 
            this.btnCmdReadFFTData.Location = new System.Drawing.Point(11, 18);
            this.btnCmdReadFFTData.Name = "btnCmdReadFFTData";
            this.btnCmdReadFFTData.Size = new System.Drawing.Size(60, 20);
            this.btnCmdReadFFTData.TabIndex = 6;
            this.btnCmdReadFFTData.Text = "Send";
            this.btnCmdReadFFTData.UseVisualStyleBackColor = true;
            this.btnCmdReadFFTData.Click += new System.EventHandler(this.btnCmdReadFFTData_Click);
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.txtCmdWriteBAR);
            this.groupBox26.Controls.Add(this.label13);
            this.groupBox26.Controls.Add(this.txtCmdWriteRegValue);
            this.groupBox26.Controls.Add(this.label138);
            this.groupBox26.Controls.Add(this.txtCmdWriteRegOffset);
            this.groupBox26.Controls.Add(this.btnCmdWriteReg);
            this.groupBox26.Controls.Add(this.label139);
            this.groupBox26.Location = new System.Drawing.Point(5, 183);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(150, 80);
            this.groupBox26.TabIndex = 13;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "Write register";
            // 
            // txtCmdWriteBAR
            // 
            this.txtCmdWriteBAR.Location = new System.Drawing.Point(112, 12);
            this.txtCmdWriteBAR.Name = "txtCmdWriteBAR";
            this.txtCmdWriteBAR.Size = new System.Drawing.Size(28, 19);
            this.txtCmdWriteBAR.TabIndex = 2;
            this.txtCmdWriteBAR.Text = "0";
            this.txtCmdWriteBAR.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(77, 15);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 12);
            this.label13.TabIndex = 1;
            this.label13.Text = "BAR";
            // 
            // txtCmdWriteRegValue
            // 
            this.txtCmdWriteRegValue.Location = new System.Drawing.Point(80, 57);
            this.txtCmdWriteRegValue.Name = "txtCmdWriteRegValue";
            this.txtCmdWriteRegValue.Size = new System.Drawing.Size(60, 19);
            this.txtCmdWriteRegValue.TabIndex = 6;
            this.txtCmdWriteRegValue.Text = "12345678";
            this.txtCmdWriteRegValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(13, 60);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(62, 12);
            this.label138.TabIndex = 5;
            this.label138.Text = "Value(Hex)";
            // 
            // txtCmdWriteRegOffset
            // 
            this.txtCmdWriteRegOffset.Location = new System.Drawing.Point(80, 35);
            this.txtCmdWriteRegOffset.Name = "txtCmdWriteRegOffset";
            this.txtCmdWriteRegOffset.Size = new System.Drawing.Size(60, 19);
            this.txtCmdWriteRegOffset.TabIndex = 4;
            this.txtCmdWriteRegOffset.Text = "0000000C";
            this.txtCmdWriteRegOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnCmdWriteReg
            // 
            this.btnCmdWriteReg.Location = new System.Drawing.Point(10, 15);
            this.btnCmdWriteReg.Name = "btnCmdWriteReg";
            this.btnCmdWriteReg.Size = new System.Drawing.Size(60, 20);
            this.btnCmdWriteReg.TabIndex = 0;
            this.btnCmdWriteReg.Text = "Send";
            this.btnCmdWriteReg.UseVisualStyleBackColor = true;
            this.btnCmdWriteReg.Click += new System.EventHandler(this.btnCmdWriteReg_Click);
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(13, 38);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(65, 12);
            this.label139.TabIndex = 3;
            this.label139.Text = "Offset(Hex)";
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.txtCmdReadBAR);
            this.groupBox25.Controls.Add(this.label21);
            this.groupBox25.Controls.Add(this.txtCmdReadRegValue);
            this.groupBox25.Controls.Add(this.label137);
            this.groupBox25.Controls.Add(this.txtCmdReadRegOffset);
            this.groupBox25.Controls.Add(this.btnCmdReadReg);
            this.groupBox25.Controls.Add(this.label136);
            this.groupBox25.Location = new System.Drawing.Point(5, 97);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(150, 83);
            this.groupBox25.TabIndex = 12;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "Read register";
            // 
            // txtCmdReadBAR
            // 
            this.txtCmdReadBAR.Location = new System.Drawing.Point(112, 11);
            this.txtCmdReadBAR.Name = "txtCmdReadBAR";
            this.txtCmdReadBAR.Size = new System.Drawing.Size(28, 19);
            this.txtCmdReadBAR.TabIndex = 2;
            this.txtCmdReadBAR.Text = "0";
            this.txtCmdReadBAR.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(77, 14);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(29, 12);
            this.label21.TabIndex = 1;
            this.label21.Text = "BAR";
            // 
            // txtCmdReadRegValue
            // 
            this.txtCmdReadRegValue.Location = new System.Drawing.Point(80, 57);
            this.txtCmdReadRegValue.Name = "txtCmdReadRegValue";
            this.txtCmdReadRegValue.Size = new System.Drawing.Size(60, 19);
            this.txtCmdReadRegValue.TabIndex = 6;
            this.txtCmdReadRegValue.Text = "00000000";
            this.txtCmdReadRegValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(13, 60);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(62, 12);
            this.label137.TabIndex = 5;
            this.label137.Text = "Value(Hex)";
            // 
            // txtCmdReadRegOffset
            // 
            this.txtCmdReadRegOffset.Location = new System.Drawing.Point(80, 35);
            this.txtCmdReadRegOffset.Name = "txtCmdReadRegOffset";
            this.txtCmdReadRegOffset.Size = new System.Drawing.Size(60, 19);
            this.txtCmdReadRegOffset.TabIndex = 4;
            this.txtCmdReadRegOffset.Text = "0000000C";
            this.txtCmdReadRegOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnCmdReadReg
            // 
            this.btnCmdReadReg.Location = new System.Drawing.Point(10, 15);
            this.btnCmdReadReg.Name = "btnCmdReadReg";
            this.btnCmdReadReg.Size = new System.Drawing.Size(60, 20);
            this.btnCmdReadReg.TabIndex = 0;
            this.btnCmdReadReg.Text = "Send";
            this.btnCmdReadReg.UseVisualStyleBackColor = true;
            this.btnCmdReadReg.Click += new System.EventHandler(this.btnCmdReadReg_Click);
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Location = new System.Drawing.Point(13, 38);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(65, 12);
            this.label136.TabIndex = 3;
            this.label136.Text = "Offset(Hex)";
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.groupBox12);
            this.groupBox24.Controls.Add(this.txtCmdUniP4);
            this.groupBox24.Controls.Add(this.label134);
            this.groupBox24.Controls.Add(this.txtCmdUniP3);
            this.groupBox24.Controls.Add(this.label135);
            this.groupBox24.Controls.Add(this.txtCmdUniP2);
            this.groupBox24.Controls.Add(this.label132);
            this.groupBox24.Controls.Add(this.txtCmdUniP1);
            this.groupBox24.Controls.Add(this.btnCmdUni);
            this.groupBox24.Controls.Add(this.label133);
            this.groupBox24.Location = new System.Drawing.Point(6, 265);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(221, 150);
            this.groupBox24.TabIndex = 11;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "Universal";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.txtCmdUniAck4);
            this.groupBox12.Controls.Add(this.txtCmdUniAck3);
            this.groupBox12.Controls.Add(this.txtCmdUniAck2);
            this.groupBox12.Controls.Add(this.txtCmdUniAck1);
            this.groupBox12.Location = new System.Drawing.Point(116, 18);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(95, 124);
            this.groupBox12.TabIndex = 9;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Ack";
            // 
            // txtCmdUniAck4
            // 
            this.txtCmdUniAck4.Location = new System.Drawing.Point(6, 97);
            this.txtCmdUniAck4.Name = "txtCmdUniAck4";
            this.txtCmdUniAck4.Size = new System.Drawing.Size(80, 19);
            this.txtCmdUniAck4.TabIndex = 3;
            this.txtCmdUniAck4.Text = "0";
            this.txtCmdUniAck4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtCmdUniAck3
            // 
            this.txtCmdUniAck3.Location = new System.Drawing.Point(6, 72);
            this.txtCmdUniAck3.Name = "txtCmdUniAck3";
            this.txtCmdUniAck3.Size = new System.Drawing.Size(80, 19);
            this.txtCmdUniAck3.TabIndex = 2;
            this.txtCmdUniAck3.Text = "0";
            this.txtCmdUniAck3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtCmdUniAck2
            // 
            this.txtCmdUniAck2.Location = new System.Drawing.Point(6, 46);
            this.txtCmdUniAck2.Name = "txtCmdUniAck2";
            this.txtCmdUniAck2.Size = new System.Drawing.Size(80, 19);
            this.txtCmdUniAck2.TabIndex = 1;
            this.txtCmdUniAck2.Text = "0";
            this.txtCmdUniAck2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtCmdUniAck1
            // 
            this.txtCmdUniAck1.Location = new System.Drawing.Point(6, 21);
            this.txtCmdUniAck1.Name = "txtCmdUniAck1";
            this.txtCmdUniAck1.Size = new System.Drawing.Size(80, 19);
            this.txtCmdUniAck1.TabIndex = 0;
            this.txtCmdUniAck1.Text = "0";
            this.txtCmdUniAck1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtCmdUniP4
            // 
            this.txtCmdUniP4.Location = new System.Drawing.Point(30, 115);
            this.txtCmdUniP4.Name = "txtCmdUniP4";
            this.txtCmdUniP4.Size = new System.Drawing.Size(80, 19);
            this.txtCmdUniP4.TabIndex = 8;
            this.txtCmdUniP4.Text = "4000";
            this.txtCmdUniP4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(8, 118);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(18, 12);
            this.label134.TabIndex = 7;
            this.label134.Text = "P4";
            // 
            // txtCmdUniP3
            // 
            this.txtCmdUniP3.Location = new System.Drawing.Point(30, 90);
            this.txtCmdUniP3.Name = "txtCmdUniP3";
            this.txtCmdUniP3.Size = new System.Drawing.Size(80, 19);
            this.txtCmdUniP3.TabIndex = 6;
            this.txtCmdUniP3.Text = "3000";
            this.txtCmdUniP3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Location = new System.Drawing.Point(8, 93);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(18, 12);
            this.label135.TabIndex = 5;
            this.label135.Text = "P3";
            // 
            // txtCmdUniP2
            // 
            this.txtCmdUniP2.Location = new System.Drawing.Point(30, 65);
            this.txtCmdUniP2.Name = "txtCmdUniP2";
            this.txtCmdUniP2.Size = new System.Drawing.Size(80, 19);
            this.txtCmdUniP2.TabIndex = 4;
            this.txtCmdUniP2.Text = "2000";
            this.txtCmdUniP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(8, 68);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(18, 12);
            this.label132.TabIndex = 3;
            this.label132.Text = "P2";
            // 
            // txtCmdUniP1
            // 
            this.txtCmdUniP1.Location = new System.Drawing.Point(30, 40);
            this.txtCmdUniP1.Name = "txtCmdUniP1";
            this.txtCmdUniP1.Size = new System.Drawing.Size(80, 19);
            this.txtCmdUniP1.TabIndex = 2;
            this.txtCmdUniP1.Text = "1000";
            this.txtCmdUniP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnCmdUni
            // 
            this.btnCmdUni.Location = new System.Drawing.Point(10, 15);
            this.btnCmdUni.Name = "btnCmdUni";
            this.btnCmdUni.Size = new System.Drawing.Size(60, 20);
            this.btnCmdUni.TabIndex = 0;
            this.btnCmdUni.Text = "Send";
            this.btnCmdUni.UseVisualStyleBackColor = true;
            this.btnCmdUni.Click += new System.EventHandler(this.btnCmdUni_Click);
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(8, 43);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(18, 12);
            this.label133.TabIndex = 1;
            this.label133.Text = "P1";
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.label130);
            this.groupBox23.Controls.Add(this.txtCmdZeroCancelCh);
            this.groupBox23.Controls.Add(this.btnCmdZeroCancel);
            this.groupBox23.Controls.Add(this.label129);
            this.groupBox23.Controls.Add(this.txtCmdZeroCancelSlot);
            this.groupBox23.Location = new System.Drawing.Point(165, 97);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(80, 90);
            this.groupBox23.TabIndex = 10;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "Zero cancel";
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(18, 68);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(19, 12);
            this.label130.TabIndex = 3;
            this.label130.Text = "Ch";
            // 
            // txtCmdZeroCancelCh
            // 
            this.txtCmdZeroCancelCh.Location = new System.Drawing.Point(40, 65);
            this.txtCmdZeroCancelCh.Name = "txtCmdZeroCancelCh";
            this.txtCmdZeroCancelCh.Size = new System.Drawing.Size(30, 19);
            this.txtCmdZeroCancelCh.TabIndex = 4;
            this.txtCmdZeroCancelCh.Text = "F";
            this.txtCmdZeroCancelCh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnCmdZeroCancel
            // 
            this.btnCmdZeroCancel.Location = new System.Drawing.Point(10, 15);
            this.btnCmdZeroCancel.Name = "btnCmdZeroCancel";
            this.btnCmdZeroCancel.Size = new System.Drawing.Size(60, 20);
            this.btnCmdZeroCancel.TabIndex = 0;
            this.btnCmdZeroCancel.Text = "Send";
            this.btnCmdZeroCancel.UseVisualStyleBackColor = true;
            this.btnCmdZeroCancel.Click += new System.EventHandler(this.btnCmdZeroCancel_Click);
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(12, 43);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(25, 12);
            this.label129.TabIndex = 1;
            this.label129.Text = "Slot";
            // 
            // txtCmdZeroCancelSlot
            // 
            this.txtCmdZeroCancelSlot.Location = new System.Drawing.Point(40, 40);
            this.txtCmdZeroCancelSlot.Name = "txtCmdZeroCancelSlot";
            this.txtCmdZeroCancelSlot.Size = new System.Drawing.Size(30, 19);
            this.txtCmdZeroCancelSlot.TabIndex = 2;
            this.txtCmdZeroCancelSlot.Text = "F";
            this.txtCmdZeroCancelSlot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.btnCmdStopWindowRecDump);
            this.groupBox22.Controls.Add(this.btnCmdStopMemDump);
            this.groupBox22.Location = new System.Drawing.Point(6, 417);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(221, 45);
            this.groupBox22.TabIndex = 9;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "Stop to dump data";
            // 
            // btnCmdStopWindowRecDump
            // 
            this.btnCmdStopWindowRecDump.Location = new System.Drawing.Point(116, 18);
            this.btnCmdStopWindowRecDump.Name = "btnCmdStopWindowRecDump";
            this.btnCmdStopWindowRecDump.Size = new System.Drawing.Size(79, 20);
            this.btnCmdStopWindowRecDump.TabIndex = 7;
            this.btnCmdStopWindowRecDump.Text = "Window Rec";
            this.btnCmdStopWindowRecDump.UseVisualStyleBackColor = true;
            this.btnCmdStopWindowRecDump.Click += new System.EventHandler(this.btnCmdStopWindowRecDump_Click);
            // 
            // btnCmdStopMemDump
            // 
            this.btnCmdStopMemDump.Location = new System.Drawing.Point(11, 18);
            this.btnCmdStopMemDump.Name = "btnCmdStopMemDump";
            this.btnCmdStopMemDump.Size = new System.Drawing.Size(79, 20);
            this.btnCmdStopMemDump.TabIndex = 6;
            this.btnCmdStopMemDump.Text = "Memory Rec";
            this.btnCmdStopMemDump.UseVisualStyleBackColor = true;
            this.btnCmdStopMemDump.Click += new System.EventHandler(this.btnCmdStopMemDump_Click);
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.btnCmdReadMemData);
            this.groupBox20.Controls.Add(this.txtCmdReadMemDataSampNum);
            this.groupBox20.Controls.Add(this.label128);
            this.groupBox20.Controls.Add(this.label127);
            this.groupBox20.Controls.Add(this.txtCmdReadMemDataRPoint);
            this.groupBox20.Controls.Add(this.label126);
            this.groupBox20.Controls.Add(this.txtCmdReadMemDataBlock);
            this.groupBox20.Location = new System.Drawing.Point(5, 5);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(240, 90);
            this.groupBox20.TabIndex = 0;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Read MemRec Data";
            // 
            // btnCmdReadMemData
            // 
            this.btnCmdReadMemData.Location = new System.Drawing.Point(10, 15);
            this.btnCmdReadMemData.Name = "btnCmdReadMemData";
            this.btnCmdReadMemData.Size = new System.Drawing.Size(60, 20);
            this.btnCmdReadMemData.TabIndex = 0;
            this.btnCmdReadMemData.Text = "Send";
            this.btnCmdReadMemData.UseVisualStyleBackColor = true;
            this.btnCmdReadMemData.Click += new System.EventHandler(this.btnCmdReadMemData_Click);
            // 
            // txtCmdReadMemDataSampNum
            // 
            this.txtCmdReadMemDataSampNum.Location = new System.Drawing.Point(140, 65);
            this.txtCmdReadMemDataSampNum.Name = "txtCmdReadMemDataSampNum";
            this.txtCmdReadMemDataSampNum.Size = new System.Drawing.Size(90, 19);
            this.txtCmdReadMemDataSampNum.TabIndex = 6;
            this.txtCmdReadMemDataSampNum.Text = "2000";
            this.txtCmdReadMemDataSampNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(38, 68);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(98, 12);
            this.label128.TabIndex = 5;
            this.label128.Text = "Samp num of data";
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(9, 43);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(127, 12);
            this.label127.TabIndex = 3;
            this.label127.Text = "Samp num of read point";
            // 
            // txtCmdReadMemDataRPoint
            // 
            this.txtCmdReadMemDataRPoint.Location = new System.Drawing.Point(140, 40);
            this.txtCmdReadMemDataRPoint.Name = "txtCmdReadMemDataRPoint";
            this.txtCmdReadMemDataRPoint.Size = new System.Drawing.Size(90, 19);
            this.txtCmdReadMemDataRPoint.TabIndex = 4;
            this.txtCmdReadMemDataRPoint.Text = "0";
            this.txtCmdReadMemDataRPoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(77, 18);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(59, 12);
            this.label126.TabIndex = 1;
            this.label126.Text = "Block num";
            // 
            // txtCmdReadMemDataBlock
            // 
            this.txtCmdReadMemDataBlock.Location = new System.Drawing.Point(140, 15);
            this.txtCmdReadMemDataBlock.Name = "txtCmdReadMemDataBlock";
            this.txtCmdReadMemDataBlock.Size = new System.Drawing.Size(90, 19);
            this.txtCmdReadMemDataBlock.TabIndex = 2;
            this.txtCmdReadMemDataBlock.Text = "0";
            this.txtCmdReadMemDataBlock.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // chkStartTrig
            // 
            this.chkStartTrig.AutoSize = true;
            this.chkStartTrig.Location = new System.Drawing.Point(10, 24);
            this.chkStartTrig.Name = "chkStartTrig";
            this.chkStartTrig.Size = new System.Drawing.Size(69, 16);
            this.chkStartTrig.TabIndex = 13;
            this.chkStartTrig.Text = "StartTrig";
            this.chkStartTrig.UseVisualStyleBackColor = true;
            // 
            // chkStopTrig
            // 
            this.chkStopTrig.AutoSize = true;
            this.chkStopTrig.Location = new System.Drawing.Point(10, 48);
            this.chkStopTrig.Name = "chkStopTrig";
            this.chkStopTrig.Size = new System.Drawing.Size(67, 16);
            this.chkStopTrig.TabIndex = 14;
            this.chkStopTrig.Text = "StopTrig";
            this.chkStopTrig.UseVisualStyleBackColor = true;
            // 
            // chkRepeatRecord
            // 
            this.chkRepeatRecord.AutoSize = true;
            this.chkRepeatRecord.Location = new System.Drawing.Point(10, 72);
            this.chkRepeatRecord.Name = "chkRepeatRecord";
            this.chkRepeatRecord.Size = new System.Drawing.Size(96, 16);
            this.chkRepeatRecord.TabIndex = 15;
            this.chkRepeatRecord.Text = "RepeatRecord";
            this.chkRepeatRecord.UseVisualStyleBackColor = true;
            // 
            // chkInterval
            // 
            this.chkInterval.AutoSize = true;
            this.chkInterval.Location = new System.Drawing.Point(10, 96);
            this.chkInterval.Name = "chkInterval";
            this.chkInterval.Size = new System.Drawing.Size(62, 16);
            this.chkInterval.TabIndex = 16;
            this.chkInterval.Text = "Interval";
            this.chkInterval.UseVisualStyleBackColor = true;
            // 
            // chkStartTime
            // 
            this.chkStartTime.AutoSize = true;
            this.chkStartTime.Location = new System.Drawing.Point(10, 120);
            this.chkStartTime.Name = "chkStartTime";
            this.chkStartTime.Size = new System.Drawing.Size(74, 16);
            this.chkStartTime.TabIndex = 17;
            this.chkStartTime.Text = "StartTime";
            this.chkStartTime.UseVisualStyleBackColor = true;
            // 
            // chkWindowRecord
            // 
            this.chkWindowRecord.AutoSize = true;
            this.chkWindowRecord.Location = new System.Drawing.Point(10, 144);
            this.chkWindowRecord.Name = "chkWindowRecord";
            this.chkWindowRecord.Size = new System.Drawing.Size(98, 16);
            this.chkWindowRecord.TabIndex = 18;
            this.chkWindowRecord.Text = "WindowRecord";
            this.chkWindowRecord.UseVisualStyleBackColor = true;
            // 
            // RAChkRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1070, 590);
            this.Controls.Add(this.tbcChkRecord);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "RAChkRecord";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RA3100ChkRecord";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RAChkRecord_FormClosing);
            this.tbcChkRecord.ResumeLayout(false);
            this.tbpConnect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvModuleInfo)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpCntRACent.ResumeLayout(false);
            this.grpCntRACent.PerformLayout();
            this.tbpRecord.ResumeLayout(false);
            this.groupBox56.ResumeLayout(false);
            this.grpRecord.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox44.ResumeLayout(false);
            this.groupBox44.PerformLayout();
            this.groupBox43.ResumeLayout(false);
            this.groupBox43.PerformLayout();
            this.groupBox42.ResumeLayout(false);
            this.groupBox42.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.grpAnySpeed.ResumeLayout(false);
            this.grpAnySpeed.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox58.ResumeLayout(false);
            this.groupBox58.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox61.ResumeLayout(false);
            this.groupBox61.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tbpCmd.ResumeLayout(false);
            this.groupBox60.ResumeLayout(false);
            this.groupBox60.PerformLayout();
            this.groupBox55.ResumeLayout(false);
            this.groupBox55.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox54.ResumeLayout(false);
            this.groupBox54.PerformLayout();
            this.groupBox53.ResumeLayout(false);
            this.groupBox53.PerformLayout();
            this.groupBox51.ResumeLayout(false);
            this.groupBox48.ResumeLayout(false);
            this.groupBox50.ResumeLayout(false);
            this.groupBox49.ResumeLayout(false);
            this.groupBox49.PerformLayout();
            this.groupBox47.ResumeLayout(false);
            this.groupBox41.ResumeLayout(false);
            this.groupBox41.PerformLayout();
            this.groupBox40.ResumeLayout(false);
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox39.ResumeLayout(false);
            this.groupBox39.PerformLayout();
            this.groupBox38.ResumeLayout(false);
            this.groupBox38.PerformLayout();
            this.groupBox36.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCmdReadIOBoardInfo)).EndInit();
            this.groupBox37.ResumeLayout(false);
            this.groupBox37.PerformLayout();
            this.groupBox35.ResumeLayout(false);
            this.groupBox35.PerformLayout();
            this.groupBox34.ResumeLayout(false);
            this.groupBox34.PerformLayout();
            this.groupBox33.ResumeLayout(false);
            this.groupBox33.PerformLayout();
            this.groupBox59.ResumeLayout(false);
            this.groupBox59.PerformLayout();
            this.groupBox57.ResumeLayout(false);
            this.groupBox46.ResumeLayout(false);
            this.groupBox46.PerformLayout();
            this.groupBox32.ResumeLayout(false);
            this.groupBox32.PerformLayout();
            this.groupBox31.ResumeLayout(false);
            this.groupBox31.PerformLayout();
            this.groupBox30.ResumeLayout(false);
            this.groupBox30.PerformLayout();
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox52.ResumeLayout(false);
            this.groupBox52.PerformLayout();
            this.groupBox45.ResumeLayout(false);
            this.groupBox45.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox29.ResumeLayout(false);
            this.groupBox29.PerformLayout();
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
