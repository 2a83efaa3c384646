/*
 * Windows Forms window for exercising a recording device through tabs for connecting, recording
 * settings, status and raw commands. The fields hold connection, command, module and FPGA helper
 * objects, a status timer, and fixed text tables that fill the drop-down lists. The constructor
 * builds the controls, runs the control, connection and timer setup, then creates the FPGA helper
 * around the command object. After that it either builds a slot tab named by the first
 * command-line argument or builds a trigger tab inside the tab control's third page. Because the
 * setup calls run in a fixed order, objects used later in the constructor must already exist by
 * then.
 */
using RA3100ChkCommon;
using RAUtilCS;
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace RA3100ChkRecord
{
  public partial class RAChkRecord: Form
  {
    #region Privete Member

    private GBMIF gclGBMIF;
    /// <summary>
    /// Passed to the RA30_BaseFPGA constructor at the end of setup, so the helper keeps whatever
    /// reference this field holds at that moment; assigning a new object here later does not reach
    /// the helper.
    /// </summary>
    private RAChkCmd gclCmd;
    private int[] giModuleID;
    private uint[] guiModuleinfo;
    private RAConnection raConnection;
    private RAConnectionCfg raConnectionCfg;
    /// <summary>
    /// The constructor calls MakeSlotTab on this without a null check when a command-line argument
    /// is given, so it has to be assigned by one of the setup calls that run before that point.
    /// </summary>
    private RA30_Module raModule;
    /// <summary>
    /// Created once in the constructor, after InitControl, InitConnectionCfg and InitTimer have
    /// run.
    /// </summary>
    private RA30_BaseFPGA ra30_BaseFPGA;
    /// <summary>
    /// A Windows Forms timer raises Tick on the UI thread, so its handler can update controls
    /// directly without Invoke; the constructor prepares it through InitTimer.
    /// </summary>
    private System.Windows.Forms.Timer tmrStatus;
    private int[] statusParam;
    /// <summary>
    /// Component container used by the Windows Forms designer pattern, so that components added to
    /// it are disposed together with the form.
    /// </summary>
    private IContainer components;
    /// <summary>
    /// The constructor reads Controls[2] from this control and casts it to TabPage, so the order in
    /// which pages are added decides which page gets the trigger tab.
    /// </summary>
    private TabControl tbcChkRecord;
    private TabPage tbpConnect;
    private GroupBox grpCntRACent;
    private TextBox txtCntRACentStatus;
    private Label label2;
    private TextBox txtCntRACentPort;
    private Label label1;
    private TextBox txtCntRACentIPAdder;
    private Button btnCntRACnt;
    private TabPage tbpRecord;
    private TabPage tbpStatus;
    private GroupBox groupBox1;
    private CheckBox chkCntGBMRemote;
    private TextBox txtCntGBMStatus;
    private Label label5;
    private TextBox txtCntGBMPort;
    private Label label6;
    private TextBox txtCntGBMIPAdder;
    private Button btnCntGBM;
    private Button btnRecRead;
    private GroupBox groupBox8;
    private ComboBox cmbPrtRecSmpFreq;
    private CheckBox chkPrtRecActive;
    private Label label14;
    private TextBox txtPrtRecFileSize;
    private GroupBox groupBox6;
    private ComboBox cmbSSDRecDatatype;
    private ComboBox cmbSSDRecSmpFreq;
    private CheckBox chkSSDRecActive;
    private GroupBox groupBox4;
    private ComboBox cmbMemRecSmpFreq;
    private CheckBox chkMemRecActive;
    private GroupBox groupBox5;
    private Label label10;
    private Label label8;
    private TextBox txtMemRecNumberOfBlock;
    private Label label9;
    private TextBox txtMemRecPreTrigger;
    private GroupBox groupBox2;
    private GroupBox groupBox3;
    private Label label7;
    private TextBox txtRecCmnIntervalTime;
    private Label label4;
    private TextBox txtRecCmnNumberOfTimes;
    private Label label3;
    private TextBox txtRecCmnRecordTime;
    private CheckBox chkMemRecStoreToSSD;
    private Label label18;
    private TextBox txtPrtRecUserSmpFreq;
    private Label label17;
    private TextBox txtSSDRecUserSmpFreq;
    private Label label16;
    private TextBox txtMemRecUserSmpFreq;
    private GroupBox groupBox11;
    private Label label20;
    private TextBox txtSSDRecFileNumber;
    private Label label19;
    private TextBox txtSSDRecFileSizeByte;
    private Button btnPtrRecSetCmd;
    private Button btnSSDRecSetCmd;
    private Button btnMemRecSetCmd;
    private Button btnComnRecSetCmd;
    private TabPage tbpCmd;
    private GroupBox groupBox26;
    private TextBox txtCmdWriteRegValue;
    private Label label138;
    private TextBox txtCmdWriteRegOffset;
    private Button btnCmdWriteReg;
    private Label label139;
    private GroupBox groupBox25;
    private TextBox txtCmdReadRegValue;
    private Label label137;
    private TextBox txtCmdReadRegOffset;
    private Button btnCmdReadReg;
    private Label label136;
    private GroupBox groupBox24;
    private TextBox txtCmdUniP4;
    private Label label134;
    private TextBox txtCmdUniP3;
    private Label label135;
    private TextBox txtCmdUniP2;
    private Label label132;
    private TextBox txtCmdUniP1;
    private Button btnCmdUni;
    private Label label133;
    private GroupBox groupBox23;
    private Label label130;
    private TextBox txtCmdZeroCancelCh;
    private Button btnCmdZeroCancel;
    private Label label129;
    private TextBox txtCmdZeroCancelSlot;
    private GroupBox groupBox22;
    private Button btnCmdStopMemDump;
    private GroupBox groupBox20;
    private Button btnCmdReadMemData;
    private TextBox txtCmdReadMemDataSampNum;
    private Label label128;
    private Label label127;
    private TextBox txtCmdReadMemDataRPoint;
    private Label label126;
    private TextBox txtCmdReadMemDataBlock;
    private GroupBox groupBox12;
    private TextBox txtCmdUniAck4;
    private TextBox txtCmdUniAck3;
    private TextBox txtCmdUniAck2;
    private TextBox txtCmdUniAck1;
    private TextBox txtCmdWriteBAR;
    private Label label13;
    private TextBox txtCmdReadBAR;
    private Label label21;
    private CheckBox chkEnableStartupRecording;
    private GroupBox groupBox13;
    private Label label22;
    private TextBox txtStartTimerYear;
    private Label label25;
    private TextBox txtStartTimerSec;
    private Label label26;
    private TextBox txtStartTimerMin;
    private Label label27;
    private TextBox txtStartTimerHour;
    private Label label24;
    private TextBox txtStartTimerDay;
    private Label label23;
    private TextBox txtStartTimerMon;
    private GroupBox groupBox14;
    private TextBox txtCmdReadFFTDataSampNum;
    private Label label28;
    private Button btnCmdReadFFTData;
    private Button btnCmdStopWindowRecDump;
    private DataGridView dgvModuleInfo;
    private CheckBox chkMemRecEndlessMode;
    private Label label29;
    private GroupBox groupBox15;
    private GroupBox groupBox16;
    private Button btnGetCurrentTimeForOSInfo;
    private Label label35;
    private TextBox txtOSInfoSec;
    private Label label34;
    private TextBox txtOSInfoMinute;
    private Label label33;
    private TextBox txtOSInfoHour;
    private Label label32;
    private TextBox txtOSInfoDay;
    private Label label31;
    private TextBox txtOSInfoMonth;
    private Label label30;
    private TextBox txtOSInfoYear;
    private Button btnSetOSInfoDate;
    private GroupBox groupBox19;
    private Label label36;
    private TextBox txtOSInfoDisplayBrightness;
    private Button btnSetOSInfoDisplay;
    private GroupBox groupBox18;
    private ComboBox cmbOSInfoLanguage;
    private Button btnSetOSInfoLanguage;
    private GroupBox groupBox17;
    private CheckBox chkOSInfoDaylightSaving;
    private Label label41;
    private TextBox txtOSInfoTimeZoneID;
    private Button btnSetOSInfoTimeZone;
    private GroupBox groupBox28;
    private Label label43;
    private TextBox txtOSInfoAlternateDNAAddr;
    private CheckBox chkOSInfoDNSDHCP;
    private Label label42;
    private TextBox txtOSInfoPreferredDNSAddr;
    private Label label40;
    private TextBox txtOSInfoDefaultGateway;
    private Label label39;
    private TextBox txtOSInfoSubnetMask;
    private CheckBox chkOSInfoIPDHCP;
    private Label label38;
    private TextBox txtOSInfoIPAddr;
    private Button btnSetOSInfoNetwork;
    private GroupBox groupBox29;
    private TextBox txtOSInfoPCName;
    private Button btnSetOSInfoPCName;
    private Label label44;
    private TextBox txtOSInfoDiplayOffTime;
    private TextBox txtSetOSInfoMsg;
    private Button btnOSInfoRead;
    private Button btnOSInfoConnectToGBM;
    private TextBox txtOSInfoConnectGBMStatus;
    private GroupBox groupBox30;
    private CheckBox chkCmdPrintLED;
    private CheckBox chkCmdEncoder2LED;
    private CheckBox chkCmdEncoder1LED;
    private CheckBox chkCmdTriggerLED;
    private CheckBox chkCmdStartLED;
    private Button btnCmdLEDCtrl;
    private GroupBox groupBox27;
    private Button btnCmdDriveShutdown;
    private Button btnCOMOpen;
    private ComboBox cmbCOMFlowCtrl;
    private ComboBox cmbCOMStopBit;
    private ComboBox cmbCOMParity;
    private Label label37;
    private Label label45;
    private ComboBox cmbCOMData;
    private Label label46;
    private Label label47;
    private Label label48;
    private ComboBox cmbCOMBaudRate;
    private Label label49;
    private ComboBox cmbCOMPort;
    private GroupBox groupBox31;
    private CheckBox chkCOMPortCmdOpen;
    private Button btnSetCOMPortCmd;
    private ComboBox cmbCOMPortCmdFlowCtrl;
    private Label label54;
    private ComboBox cmbCOMPortCmdStopBit;
    private Label label53;
    private ComboBox cmbCOMPortCmdParityBit;
    private Label label52;
    private ComboBox cmbCOMPortCmdDataBit;
    private Label label51;
    private Label label50;
    private ComboBox cmbCOMPortCmdBaudRate;
    private GroupBox groupBox32;
    private ComboBox cmbCmdDelimiter;
    private Button btnSetCmdDelimiterCmd;
    private GroupBox groupBox33;
    private TextBox txtSystemGBMStatus;
    private Button btnReadFromSystemGBM;
    private Button btnConnectToSystemGBM;
    private GroupBox groupBox10;
    private GroupBox groupBox34;
    private Button btnCmdReadUserID;
    private Label label15;
    private TextBox txtCmdReadUserID;
    private GroupBox groupBox21;
    private Button btnSetModuleToInitialValue;
    private GroupBox groupBox38;
    private Button btnCmdReadPanelKeyStaus;
    private GroupBox groupBox37;
    private TextBox txtCmdReadRA3100Status;
    private Button btnCmdReadRA3100Status;
    private GroupBox groupBox36;
    private DataGridView dgvCmdReadIOBoardInfo;
    private Button btnCmdReadIOBoardInfo;
    private GroupBox groupBox35;
    private Label label56;
    private TextBox txtCmdReadFPGAStatus;
    private Button btnCmdReadFPGAUpdateStatus;
    private Label label55;
    private TextBox txtCmdReadFPGAStatusSlot;
    private TextBox txtCmdReadJogCount;
    private Button btnPanelKeyJogSwtStatus;
    private Button btnPanelKeyPnlLockStatus;
    private Button btnPanelKeyThpLockStatus;
    private Button btnPanelKeyPrtStatus;
    private Button btnPanelKeyTrigStatus;
    private Button btnPanelKeyStpRecStatus;
    private Button btnPanelKeyStrRecStatus;
    private Button btnPanelKeyPowerStatus;
    private GroupBox groupBox39;
    private TextBox txtCmdReadMainBoardInfo;
    private Button btnCmdReadMainBoardInfo;
    private Button btnSetToInitRecParam;
    private CheckBox chkSlotSetModuleToInitial;
    private TextBox txtSlotSetModuleToInitial;
    private CheckBox chkCmdShutdownOS;
    private GroupBox groupBox40;
    private ComboBox cmbRecordStartAndStop;
    private Button btnRecordStartAndStop;
    private GroupBox groupBox41;
    private Button btnUpdaterFilePath;
    private TextBox txtUpdaterPath;
    private Button btnDoUpdater;
    private GroupBox groupBox45;
    private Label label12;
    private TextBox txtOSDiskWearout;
    private TextBox txtOSDiskHealth;
    private Label label60;
    private TextBox txtDataDiskWearout;
    private TextBox txtDataDiskHealth;
    private GroupBox groupBox46;
    private CheckBox chkBuzzerDriveStatus;
    private Button btnBuzzerDrive;
    private GroupBox groupBox47;
    private Button btnFactorySetting;
    private GroupBox groupBox48;
    private GroupBox groupBox50;
    private Button btnSSDDiagStart;
    private GroupBox groupBox49;
    private CheckBox chkDiagModeStatus;
    private Button btnDiagMode;
    private GroupBox groupBox51;
    private Button btnMakeSnapShot;
    private GroupBox groupBox52;
    private TextBox txtOSSerialNumber;
    private Button btnOSSerialNumber;
    private GroupBox groupBox53;
    private Button btnSettingRecoveryPath;
    private TextBox txtSettingRecoveryPath;
    private Button btnDoSettingRecovery;
    private GroupBox groupBox54;
    private Button btnCmdSetMemMonitorTriggerPoint;
    private TextBox txtMemMonitorTriggerPoint;
    private ComboBox cmbMemRecSizeOfBlock;
    private ComboBox cmbRecordSampleCount;
    private GroupBox groupBox9;
    private GroupBox groupBox44;
    private Label label59;
    private TextBox txtPrtMoniUserSmpFreq;
    private ComboBox cmbPrtMoniSmpFreq;
    private GroupBox groupBox43;
    private ComboBox cmbSSDMoniDataType;
    private Label label58;
    private TextBox txtSSDMoniUserSmpFreq;
    private ComboBox cmbSSDMoniSmpFreq;
    private GroupBox groupBox42;
    private CheckBox chkMemMonitorTriggerSync;
    private Label label57;
    private TextBox txtMemMoniUserSmpFreq;
    private ComboBox cmbMemMoniSmpFreq;
    private Button btnMonitorRecSetCmd;
    private CheckBox chkMemRecTriggerSync;
    private CheckBox chkMaximumRecordMode;
    private ComboBox cmbRecPreSet;
    private CheckBox chkPrtRecPrintActive;
    private TextBox txtPrtRecSheetNumber;
    private Label label11;
    private GroupBox groupBox55;
    private CheckBox chkTabTipDriveStatus;
    private Button btnCmdTabTipDrive;
    private GroupBox groupBox7;
    private Button btnCmdWriteLogDrive;
    private ComboBox cmbWriteLogCmdMode;
    private TextBox txtWriteLogText;
    private TextBox txtCmdTimeOut;
    private Label lblRecStatus;
    private GroupBox grpRecord;
    private Button btnRecStop;
    private Button btnRecStart;
    private GroupBox groupBox56;
    private ComboBox cmbControlMode;
    private Button btnControlModeSetCmd;
    private GroupBox groupBox57;
    private ComboBox cmbTRIGKey;
    private Button btnTRIGKeySetCmd;
    private ComboBox cmbPrtRecAnySpeed;
    private TextBox txtPrtRecAnySpeed;
    private GroupBox groupBox58;
    private CheckBox chkMemRecCSVOutput;
    private TextBox txtMemRecOutputRange;
    private GroupBox grpAnySpeed;
    private CheckBox chkPrtAnySpeedActive;
    private GroupBox groupBox59;
    private TextBox txtAutoDeleteActiveStatus;
    private Button btnAutoDeleteActiveStatusReadCmd;
    private CheckBox chkAutoDeleteStatus;
    private Button btnAutoDeleteSetCmd;
    private GroupBox groupBox60;
    private GroupBox groupBox61;
    private CheckBox chkStartTrig;
    private CheckBox chkWindowRecord;
    private CheckBox chkStartTime;
    private CheckBox chkInterval;
    private CheckBox chkRepeatRecord;
    private CheckBox chkStopTrig;
    /// <summary>
    /// Twenty-seven entries rising from 0.167 to 20M, written with k and M suffixes. The last entry
    /// is text rather than a number, so any code that turns the selected text into a number has to
    /// handle it separately.
    /// </summary>
    private string[] stSmpFreq = new string []{
      "0.167", "0.333", "0.8333", "1", "2", "5", "10", "20", "50",
      "100", "200", "500", "1k", "2k", "5k", "10k", "20k", "50k",
      "100k", "200k", "500k", "1M", "2M", "5M", "10M", "20M", "Ext/AnySpeed"
    };

    /// <summary>
    /// Holds the same 27 entries in the same order as stSmpFreq, so an index chosen in one list
    /// names the same text in the other only while both lists stay identical.
    /// </summary>
    private string[] stSmpMrtFreq = new string []{
      "0.167", "0.333", "0.8333", "1", "2", "5", "10", "20", "50",
      "100", "200", "500", "1k", "2k", "5k", "10k", "20k", "50k",
      "100k", "200k", "500k", "1M", "2M", "5M", "10M", "20M", "Ext/AnySpeed"
    };
    /// <summary>
    /// Two entries, so a list filled from it has the indexes 0 and 1 only.
    /// </summary>
    private string[] stSSDDatatype = new string[]{ "Normal","PP" };
    /// <summary>
    /// Thirteen baud rates in ascending order from 300 to 460800, kept as text, so each one has to
    /// be parsed before it can be used as a number.
    /// </summary>
    private string[] stCOMBaudrate = new string[] { "300", "600", "1200", "2400", "4800", "9600", "14400", "19200", "38400", "57600", "115200", "230400", "460800" };
    /// <summary>
    /// Only 7 and 8 data bits are offered.
    /// </summary>
    private string[] stCOMDataLength = new string[] { "7", "8" };
    /// <summary>
    /// The order None, Odd, Even, Mark, Space is the same as the values 0 to 4 of
    /// System.IO.Ports.Parity, so a selected index equals the enum value: index 2 gives "even" and
    /// Parity.Even.
    /// </summary>
    private string[] stCOMParity = new string[] { "none", "odd", "even", "mark", "space" };
    /// <summary>
    /// The index does not line up with System.IO.Ports.StopBits, where None is 0 and One is 1, so
    /// index 0 ("1bit") matches StopBits.One and index 1 ("2bit") matches StopBits.Two, which means
    /// a value of index plus one.
    /// </summary>
    private string[] stCOMStopBit = new string[] { "1bit", "2bit" };
    /// <summary>
    /// The order matches the first three values of System.IO.Ports.Handshake: index 0 is None,
    /// index 1 is XOnXOff and index 2 ("hardware") is RequestToSend.
    /// </summary>
    private string[] stCOMFlowCtrl = new string[] { "non", "Xonoff", "hardware" };
    /// <summary>
    /// The three delimiter choices are CR followed by LF, CR alone and LF alone, in that index
    /// order.
    /// </summary>
    private string[] stCmdDeliType = new string[] { "CRLF", "CR", "LF" };
    /// <summary>
    /// Seventeen counts from 2k to 500M, rising in steps of 1, 2 and 5 in each decade.
    /// </summary>
    private string[] stRecordSampleCount = new string[] { "2k", "5k", "10k", "20k", "50k", "100k", "200k", "500k", "1M", "2M", "5M", "10M", "20M", "50M"
      , "100M", "200M", "500M"};
    /// <summary>
    /// The first 17 entries are the same as stRecordSampleCount, index by index, and 1G and 2G are
    /// added after them, which gives 19 entries.
    /// </summary>
    private string[] stMemRecSizeOfBlock = new string[] { "2k", "5k", "10k", "20k", "50k", "100k", "200k", "500k", "1M", "2M", "5M", "10M", "20M", "50M"
      , "100M", "200M", "500M", "1G","2G"};
    /// <summary>
    /// Ten presets ending with "Custom". The sixth entry, "Trig+Interval ", ends with a space, so
    /// any comparison against the selected text has to include that space.
    /// </summary>
    private string[] stRecPreSet = new string[] { "Normal", "Date", "Trigger", "Interval", "Date+Trig", "Trig+Interval ", "Date+Interval", "Date+Trig+Interval", "Window","Custom" };
    /// <summary>
    /// Three log categories; the index order is System, Rec, Error.
    /// </summary>
    private string[] stWriteLogMode = new string[] { "System", "Rec", "Error" };
    /// <summary>
    /// Two control modes, so a list filled from it has the indexes 0 and 1 only.
    /// </summary>
    private string[] stControlMode = new string[] { "R&D", "MFG" };
    /// <summary>
    /// Two choices for the key, TRIG at index 0 and FEED at index 1.
    /// </summary>
    private string[] stTRIGKey = new string[] { "TRIG", "FEED" };
    /// <summary>
    /// Units for the printer speed value, with millimetres per second at index 0 and per minute at
    /// index 1.
    /// </summary>
    private string[] stPrinterRecordAnySpeedUnit = new string[] { "mm/s", "mm/min" };

    #endregion
    
#region constractor  
    /// <summary>
    /// Runs setup in a fixed order, from creating the controls through helper objects to building
    /// the tab, then picks one of two ways to build a tab depending on the command line.
    /// </summary>
    public RAChkRecord()
    {
      // Creates the controls declared above. The setup calls that follow run after it, so any
      // control they use already exists when they run.
      InitializeComponent();
      InitControl();
      InitConnectionCfg();
      InitTimer();
      // Built after the three setup calls, so it receives the value gclCmd has after them; if
      // gclCmd were still null here, the helper would hold null.
      ra30_BaseFPGA = new RA3100ChkCommon.RA30_BaseFPGA(gclCmd);
      // Element 0 of GetCommandLineArgs is the program's own path, so user arguments start at
      // index 1.
      string[] stCommandLineArgs = System.Environment.GetCommandLineArgs();
      
      // A Length of 2 or more means at least one user argument was given. For example, starting
      // the program with one argument gives a Length of 2 and takes the slot-tab branch.
      if (stCommandLineArgs.Length > 1)
      {
        // Only the first user argument is used; any arguments after it are ignored.
        raModule.MakeSlotTab(stCommandLineArgs[1]);
      }
      else
      {
        // Takes the third control added to the tab control. The cast throws if that control is not
        // a TabPage, and the indexer throws if the control has fewer than three children.
        var tbp = (TabPage)tbcChkRecord.Controls[2];
        // Passing by ref lets MakeTriggerTbp replace the local variable. A replacement changes
        // only tbp, not the page stored in the tab control's collection.
        MakeTriggerTbp(ref tbp);
      }
    }

    #endregion
  }
}
