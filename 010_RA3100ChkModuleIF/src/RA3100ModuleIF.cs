/*
 * Runs a Windows Forms check tool for nine module slots reached through an RAUtilCS.RAChkCmd
 * connection. After connecting, GetCurrentModuleLinkStatus reads the link bit word and three
 * registers per slot. It shows them in the per-slot boxes built by MakeSlotInfoBoxs and placed by
 * LcateSlotInfoBoxs, and stores each slot's link bit and module ID as the baseline. Checking Start
 * runs a one-second timer whose ticks write 0 and then 1 to the reset register, read the link bits
 * and IDs again, and compare them with that baseline for each ticked slot. A mismatch logs both
 * sets to ModuleLinkTest.txt and stops the timer, while a full cycle without one appends a success
 * line and starts the next.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace RA3100ChkModuleIF
{
    /// <summary>
    /// All register access goes through gclCmd, and tSlotInfo holds both the per-slot controls and
    /// the baseline; every loop over slots uses the fixed count 9.
    /// </summary>
    public class RA3100ModuleIF : Form
    {
        /// <summary>
        /// Command connection shared by the connect button, the status read and the test tick; it
        /// is assigned only in the constructor.
        /// </summary>
        private RAUtilCS.RAChkCmd gclCmd;
        /// <summary>
        /// Counts completed cycles since Start; it is raised only at BackToStart and written into
        /// every log line.
        /// </summary>
        private uint guiTestCounter;
        /// <summary>
        /// Ticks elapsed in the current cycle; reset to 0 on Start and at BackToStart, and
        /// incremented on every other tick that finishes.
        /// </summary>
        private uint guiTestStepCount;
        /// <summary>
        /// Recomputed at every tick from guiTestStepCount, so the value set in the constructor and
        /// at Start is only a starting value.
        /// </summary>
        private enTestStep enCurrentTestState;
        /// <summary>
        /// Nine entries indexed by slot number, filled by MakeSlotInfoBoxs, which must run before
        /// anything indexes the array.
        /// </summary>
        private        tSlotParts[] tSlotInfo;
        /// <summary>
        /// Register whose bits 0 to 8 give the link bit of slots 0 to 8.
        /// </summary>
        private static uint guiLinkStatusRegOffset = 0x704;
        /// <summary>
        /// Per-slot register stride: the registers of slot i start at (i + 1) * 0x1000, so slot 0
        /// starts at 0x1000 and slot 8 at 0x9000.
        /// </summary>
        private static uint guiSlotRegOffset = 0x1000;
        /// <summary>
        /// Register the test writes 0 and then 1 to at the start of each cycle.
        /// </summary>
        private static uint guiLVDSResetRegOffset = 0x700;
        /// <summary>
        /// Offsets added to a slot's base for the three registers read per slot, in enModuleStatus
        /// order; the first register also carries the module ID in its low byte.
        /// </summary>
        public static readonly uint[] guiModuleRegOffset = new uint[] { 0x00, 0x04, 0x08 };

        private IContainer components = null;
        private GroupBox gpbRACentral;
        private TextBox txtStatusRACent;
        private TextBox txtPortRACent;
        private Label label2;
        private TextBox txtIPRACent;
        private Label label1;
        private Button btnConnectToRACentral;
        private GroupBox groupBox1;
        private TextBox txtSleepTimeBackToStart;
        private Label label4;
        private Label label3;
        private Label labBackToStart;
        private TextBox txtSleepTimeWrite1toCheck;
        private Label labWrite1To700;
        private TextBox txtSleepTimeWrite0to1;
        private Label labWrite0To700;
        private Button btnGetCurrentModuleStatus;
        private Label label5;
        private GroupBox groupBox2;
        private Label label8;
        private TextBox txtTestStatus;
        private Label label7;
        private TextBox txtTestCount;
        private Label label6;
        private TextBox txtLinkStatus;
        private CheckBox chkTestStart;
        private Timer tmrTestTask;

        /// <summary>
        /// Controls of one slot's link box, plus the baseline link bit and module ID that the test
        /// compares against.
        /// </summary>
        private struct tLinkBoxParts
        {
            public GroupBox gpbBox;
            public TextBox txtStatus;
            public TextBox txtID;
            public Label lblStatus;
            public Label lblID;
            /// <summary>
            /// Baseline values are set only by SetLinkStatus, so they stay 0 and false until a
            /// status read has run.
            /// </summary>
            public uint uiMID;
            public Boolean bIsLinked;

            /// <summary>
            /// The int is not read; it only selects this constructor, which creates the controls
            /// that a default struct value would leave null.
            /// </summary>
            public tLinkBoxParts(int iDummy)
            {
                gpbBox = new GroupBox();
                txtStatus = new TextBox();
                txtID = new TextBox();
                lblStatus = new Label();
                lblID = new Label();
                uiMID = 0;
                bIsLinked = false;
            }
        };

        /// <summary>
        /// Module box of one slot: an ID text box plus one text box and one label per register.
        /// </summary>
        private struct tModuleBoxParts
        {
            public GroupBox gpbBox;
            public TextBox txtID;
            public TextBox[] txtRegStatus;
            public Label lblID;
            public Label[] lblRegStatus;

            public tModuleBoxParts(int iDummy)
            {
                gpbBox = new GroupBox();
                // Both arrays are sized to the three registers, but their elements stay null until
                // MakeSlotInfoBoxs fills them.
                txtRegStatus = new TextBox[(int)(enModuleStatus.NumberOfReg)];
                txtID = new TextBox();
                lblID = new Label();
                lblRegStatus = new Label[(int)(enModuleStatus.NumberOfReg)];
            }
        };

        /// <summary>
        /// All controls of one slot: the outer box, the checkbox that includes the slot in the
        /// test, and the link and module boxes.
        /// </summary>
        private struct tSlotParts
        {
            public GroupBox gpbBox;
            public CheckBox chkActive;
            public tLinkBoxParts tLink;
            public tModuleBoxParts tModule;

            public tSlotParts(int iDummy)
            {
                gpbBox = new GroupBox();
                chkActive = new CheckBox();
                tLink = new tLinkBoxParts(iDummy);
                tModule = new tModuleBoxParts(iDummy);
            }
        };

        /// <summary>
        /// Indexes of the registers read per slot; NumberOfReg (3) sizes every per-slot register
        /// array.
        /// </summary>
        private enum enModuleStatus : int
        {
            StatusReg = 0,
            FPGAVersion1,
            FPGAVersion2,
            NumberOfReg,
        };

        /// <summary>
        /// Steps of one test cycle; Waiting covers the ticks between the timed steps, when nothing
        /// is written or read.
        /// </summary>
        private enum enTestStep : int
        {
            Write0To700 = 0,
            Write1To700,
            Check,
            BackToStart,
            Waiting,

            NumberOfTestState,
        };
        /// <summary>
        /// Designer controls are created first, then the connection object, then the nine slot
        /// boxes; these are built before they are positioned because LcateSlotInfoBoxs indexes
        /// tSlotInfo.
        /// </summary>
        public RA3100ModuleIF()
        {
            InitializeComponent();
            // 初期状態設定（テスト開始スタイル）
            enCurrentTestState = enTestStep.Write0To700;
            gclCmd = new RAUtilCS.RAChkCmd();
            // スロット情報GroupBox作成
            MakeSlotInfoBoxs();
            // スロット情報ボックスを配置
            LcateSlotInfoBoxs();
        }

        /// <summary>
        /// Places slots 0 to 3 in a left column at x 10 and y 170, 260, 350 and 440, and slots 4 to
        /// 8 in a right column at x 470 and y 80 to 440, adding each box to the form; always
        /// returns true.
        /// </summary>
        private bool LcateSlotInfoBoxs()
        {
            Boolean bRet = true;
            int i;
            int iFirstRowSlot = 0;
            iFirstRowSlot = 4;
            for (i = 0; i < 9; i++)
            {
                if (i<iFirstRowSlot)
                {
                    tSlotInfo[i].gpbBox.Location =new Point(10, 170 + (90 * i));
                }
                else
                {
                    tSlotInfo[i].gpbBox.Location =new Point(470, 80 + (90 * (i - iFirstRowSlot)));
                }
                Controls.Add(tSlotInfo[i].gpbBox);
            }
            return (bRet);
        }

        /// <summary>
        /// Builds the nine slot boxes in code, each with a link box on the left, a module box on
        /// the right and a test checkbox that starts ticked; every control name carries the slot
        /// number so no two names repeat. Always returns true.
        /// </summary>
        private Boolean MakeSlotInfoBoxs()
        {
            Boolean bRet = true;
            tSlotInfo = new tSlotParts[9];
            for (int i=0;i<9;i++)
            {
                // Writing through tSlotInfo[i] changes the array element itself, so the property
                // sets below stick even though the parts are structs.
                tSlotInfo[i] = new tSlotParts(0);

                // Linkボックス作成
                tSlotInfo[i].tLink.gpbBox.Name = "gpbLinkSlot" + i.ToString();
                tSlotInfo[i].tLink.gpbBox.Text = "Link state";
                tSlotInfo[i].tLink.gpbBox.Size =new Size(100,55);
                tSlotInfo[i].tLink.gpbBox.Location =new Point(35, 15);

                // LinkステータスText作成
                tSlotInfo[i].tLink.txtStatus.Name = "txtLinkStatusSlot" + i.ToString();
                tSlotInfo[i].tLink.txtStatus.Text = "";
                tSlotInfo[i].tLink.txtStatus.ReadOnly = true;
                tSlotInfo[i].tLink.txtStatus.Size =new Size(20, 20);
                tSlotInfo[i].tLink.txtStatus.Location =new Point(20, 30);
                tSlotInfo[i].tLink.txtStatus.TextAlign = HorizontalAlignment.Center;

                // LinkステータスID作成
                tSlotInfo[i].tLink.txtID.Name = "txtLinkIDSlot" + i.ToString();
                tSlotInfo[i].tLink.txtID.Text = "";
                tSlotInfo[i].tLink.txtID.ReadOnly = true;
                tSlotInfo[i].tLink.txtID.Size =new Size(40, 20);
                tSlotInfo[i].tLink.txtID.Location =new Point(55, 30);
                tSlotInfo[i].tLink.txtID.TextAlign = HorizontalAlignment.Center;

                // linkIDラベル
                tSlotInfo[i].tLink.lblID.Name = "lblLinkIDSlot" + i.ToString();
                tSlotInfo[i].tLink.lblID.Text = "ID";
                tSlotInfo[i].tLink.lblID.Size =new Size(16, 12);
                tSlotInfo[i].tLink.lblID.Location =new Point(65, 15);

                // linkStatusラベル
                tSlotInfo[i].tLink.lblStatus.Name = "lblLinkStatusSlot" + i.ToString();
                tSlotInfo[i].tLink.lblStatus.Text = "Status";
                tSlotInfo[i].tLink.lblStatus.Size =new Size(40, 12);
                tSlotInfo[i].tLink.lblStatus.Location =new Point(13, 15);

                // ボックスにパーツを追加
                tSlotInfo[i].tLink.gpbBox.Controls.Add(tSlotInfo[i].tLink.txtStatus);
                tSlotInfo[i].tLink.gpbBox.Controls.Add(tSlotInfo[i].tLink.txtID);
                tSlotInfo[i].tLink.gpbBox.Controls.Add(tSlotInfo[i].tLink.lblID);
                tSlotInfo[i].tLink.gpbBox.Controls.Add(tSlotInfo[i].tLink.lblStatus);

                //Moduleボックス作成
                tSlotInfo[i].tModule.gpbBox.Name = "gpbModuleInfoSlot" + i.ToString();
                tSlotInfo[i].tModule.gpbBox.Text = "Module information";
                tSlotInfo[i].tModule.gpbBox.Size =new Size(260, 55);
                tSlotInfo[i].tModule.gpbBox.Location =new Point(145, 15);

                // ModuleIDText作成
                tSlotInfo[i].tModule.txtID.Name = "txtModuleInfoIDSlot" + i.ToString();
                tSlotInfo[i].tModule.txtID.Text = "";
                tSlotInfo[i].tModule.txtID.ReadOnly = true;
                tSlotInfo[i].tModule.txtID.Size =new Size(40, 20);
                tSlotInfo[i].tModule.txtID.Location =new Point(5, 30);
                tSlotInfo[i].tModule.txtID.TextAlign = HorizontalAlignment.Center;

                // ModuleステータスText作成
                for (int j = 0; j < (int)(enModuleStatus.NumberOfReg); j++)
                {
                    tSlotInfo[i].tModule.txtRegStatus[j] = new TextBox();
                    tSlotInfo[i].tModule.txtRegStatus[j].Name = "txtModuleInfoStatusSlot" + i.ToString() + "_" + j.ToString();
                    tSlotInfo[i].tModule.txtRegStatus[j].Text = "";
                    tSlotInfo[i].tModule.txtRegStatus[j].ReadOnly = true;
                    tSlotInfo[i].tModule.txtRegStatus[j].Size =new Size(60, 20);
                    // Register boxes sit 70 pixels apart, at x 55, 125 and 195.
                    tSlotInfo[i].tModule.txtRegStatus[j].Location =new Point(55 + (70 * j), 30);
                    tSlotInfo[i].tModule.txtRegStatus[j].TextAlign = HorizontalAlignment.Center;
                }
                // moduleIDラベル
                tSlotInfo[i].tModule.lblID.Name = "lblModuleIDSlot" + i.ToString();
                tSlotInfo[i].tModule.lblID.Text = "ID";
                tSlotInfo[i].tModule.lblID.Size =new Size(16, 12);
                tSlotInfo[i].tModule.lblID.Location =new Point(15, 15);
                // moduleRegStatusラベル
                for (int j = 0; j < (int)(enModuleStatus.NumberOfReg); j++)
                {
                    tSlotInfo[i].tModule.lblRegStatus[j] = new Label();
                    tSlotInfo[i].tModule.lblRegStatus[j].Name = "lblModuleInfoStatusSlot" + i.ToString() + "_" + j.ToString();
                    // The label shows the register index in four hex digits (0000, 0001, 0002),
                    // not its offset.
                    tSlotInfo[i].tModule.lblRegStatus[j].Text = j.ToString("X4");
                    tSlotInfo[i].tModule.lblRegStatus[j].Size =new Size(40, 12);
                    tSlotInfo[i].tModule.lblRegStatus[j].Location =new Point(65 + (70 * j), 15);
                }

                // ボックスにパーツを追加
                tSlotInfo[i].tModule.gpbBox.Controls.Add(tSlotInfo[i].tModule.txtID);
                for (int j = 0; j < (int)(enModuleStatus.NumberOfReg); j++)
                {
                    tSlotInfo[i].tModule.gpbBox.Controls.Add(tSlotInfo[i].tModule.txtRegStatus[j]);
                }
                tSlotInfo[i].tModule.gpbBox.Controls.Add(tSlotInfo[i].tModule.lblID);
                for (int j = 0; j < (int)(enModuleStatus.NumberOfReg); j++)
                {
                    tSlotInfo[i].tModule.gpbBox.Controls.Add(tSlotInfo[i].tModule.lblRegStatus[j]);
                }

                // スロットボックス作成
                tSlotInfo[i].gpbBox.Name = "gpbSlot" + i.ToString() ;
                tSlotInfo[i].gpbBox.Text = "Slot" + i.ToString();
                tSlotInfo[i].gpbBox.Size = new Size(420, 85);

                // テスト対象選択チェックボタン
                tSlotInfo[i].chkActive.Name = "chkActiveSlot" + i.ToString();
                tSlotInfo[i].chkActive.Text = "";
                tSlotInfo[i].chkActive.Size = new Size(15,14);

                // テスト対象選択チェック：初期値選択
                tSlotInfo[i].chkActive.Checked = true;
                tSlotInfo[i].chkActive.Location =new Point(10, 35);

                // スロットボックスにボックスを追加
                tSlotInfo[i].gpbBox.Controls.Add(tSlotInfo[i].chkActive);
                tSlotInfo[i].gpbBox.Controls.Add(tSlotInfo[i].tLink.gpbBox);
                tSlotInfo[i].gpbBox.Controls.Add(tSlotInfo[i].tModule.gpbBox);
            }
            return (bRet);
        }

        /// <summary>
        /// Shows one slot's module ID in four hex digits and its three register values in eight hex
        /// digits. Returns false without touching the display if the slot is 9 or above or the
        /// array does not hold exactly three values.
        /// </summary>
        private Boolean SetModuleInformation(uint inuiSlot, uint inuiID, uint[] inuiStatus)
        {
            Boolean bRet = true;

            // 引数チェック
            if ((inuiSlot >= 9)
                ||(inuiStatus.Length!=3))
            {

                return (false);
            }
            // ステータス表示更新
            tSlotInfo[inuiSlot].tModule.txtID.Text = inuiID.ToString("X4");
            for (int i = 0; i < (int)enModuleStatus.NumberOfReg; i++)
            {
                tSlotInfo[inuiSlot].tModule.txtRegStatus[i].Text = inuiStatus[i].ToString("X8");
            }
            return (bRet);
        }

        /// <summary>
        /// Shows the slot's link ID and colours its status box blue when linked, or the default
        /// colour otherwise, and stores both values as the baseline the test checks. Resetting both
        /// colours first also clears any red left by a failed check.
        /// </summary>
        private Boolean SetLinkStatus(uint inuiSlot, uint inuiID, Boolean inbLink)
        {
            Boolean bRet = true;
            // パラメータチェック
            if (inuiSlot >= 9)
            {
                return (false);
            }
            // ステータステキストボックス処理
            tSlotInfo[inuiSlot].tLink.txtID.BackColor =SystemColors.Control;
            tSlotInfo[inuiSlot].tLink.txtID.Text = inuiID.ToString("X4");
            tSlotInfo[inuiSlot].tLink.txtStatus.BackColor =SystemColors.Control;
            if (inbLink == true)
            {
                tSlotInfo[inuiSlot].tLink.txtStatus.BackColor =Color.Blue;
            }
            // Stored through the array element, so the baseline persists after this method
            // returns.
            tSlotInfo[inuiSlot].tLink.bIsLinked = inbLink;
            tSlotInfo[inuiSlot].tLink.uiMID = inuiID;
            return (bRet);
        }

        /// <summary>
        /// Connects with the IP and port text exactly as typed. sErrMsg starts as Socket Error and
        /// is passed by ref; whatever it holds after a failed call is shown in red.
        /// </summary>
        private Boolean ConnectToRACent()
        {
            Boolean bRet = true;
            String sErrMsg = "Socket Error";

            if (gclCmd.Connect(txtIPRACent.Text, txtPortRACent.Text, ref sErrMsg) == false)
            {
                txtStatusRACent.BackColor =Color.Red;
                txtStatusRACent.Text = sErrMsg;
                return (false);
            }
            txtStatusRACent.BackColor =Color.LightBlue;
            txtStatusRACent.Text = "Connect";
            return (bRet);
        }

        private void DisconnectFromRACent()
        {
            gclCmd.DisConnect();
            txtStatusRACent.BackColor =Color.White;
            txtStatusRACent.Text = "Disconnect";
        }

        /// <summary>
        /// Acts as a toggle: when already connected, a click only disconnects. A successful connect
        /// reads the status at once so the baseline is set before a test; the read's result is
        /// ignored here, so a failed read leaves the old baseline.
        /// </summary>
        private void btnConnectToRACentral_Click(object sender, EventArgs e)
        {
            if (gclCmd.IsConnected() == true)
            {
                DisconnectFromRACent();
                return;
            }
            if (ConnectToRACent() == true)
            {
                // コネクトに成功したらステータス読み出し開始（該当する枝のステータス表示）
                GetCurrentModuleLinkStatus();
            }
        }
        #region TestProcess
        /// <summary>
        /// Checking resets the counters and the step, then starts the timer at 1000 ms, and
        /// unchecking stops it. When an error in the tick stops the timer, the box stays checked,
        /// so a restart needs an uncheck and a recheck.
        /// </summary>
        private void chkTestStart_CheckedChanged(object sender, EventArgs e)
        {
            chkTestStart.BackColor =SystemColors.Control;                // テスト開始
            if (chkTestStart.Checked == true)
            {
                try
                {
                    // テスト回数初期化
                    guiTestCounter = 0;
                    txtTestCount.Text = guiTestCounter.ToString();
                    guiTestStepCount = 0;
                    enCurrentTestState = enTestStep.Write0To700;
                    txtTestStatus.BackColor =SystemColors.Control;
                    txtTestStatus.Text = "Starting....";
                    chkTestStart.BackColor =Color.LightBlue;
                    tmrTestTask.Interval = 1000;
                    tmrTestTask.Enabled = true;
                }
                catch
                {
                    tmrTestTask.Enabled = false;
                }
            }
            else
            {
                tmrTestTask.Enabled = false;
            }
        }
        /// <summary>
        /// Runs one step of the cycle per tick. It parses the three sleep times and picks the state
        /// from guiTestStepCount. It then writes 0 or 1 to the reset register, or reads and
        /// compares the link bits and IDs. Finally it either advances the step or, at BackToStart,
        /// counts the cycle and logs success.
        /// </summary>
        private void tmrTestTask_Tick(object sender, EventArgs e)
        {


            RAUtilCS.RAChkCmd.tDevelopWriteRegParameter tWriteParameter = new RAUtilCS.RAChkCmd.tDevelopWriteRegParameter(0);
            RAUtilCS.RAChkCmd.tDevelopReadRegParameter tRead = new RAUtilCS.RAChkCmd.tDevelopReadRegParameter(0);
            RAUtilCS.RAChkCmd.tDevelopReadRegAck tReadAck = new RAUtilCS.RAChkCmd.tDevelopReadRegAck(0);
            int i;
            uint uiSleepTimeWrite0To1 = 0;
            uint uiSleepTimeWrite1To1 = 0 ;
            uint uiSleepTimeBackTo0  = 0 ;
            uint uiLinkValue = 0;
            uint[] uiMID = new uint[9];
            Boolean[] bCheckLink = new Boolean[9];

            Boolean bErrorFlag = false;
            // Resets the status colour on each tick, so red from a failed ID read on an earlier
            // tick does not persist.
            txtTestStatus.BackColor =SystemColors.Control;

            // スリープタイム数値変換
            try
            {
                // Parsed again on every tick, so editing a sleep time while the test runs shifts
                // the current cycle's schedule; text that is not a non-negative integer stops the
                // test.
                uiSleepTimeWrite0To1 = uint.Parse(txtSleepTimeWrite0to1.Text);
                uiSleepTimeWrite1To1 = uint.Parse(txtSleepTimeWrite1toCheck.Text);
                uiSleepTimeBackTo0 = uint.Parse(txtSleepTimeBackToStart.Text);
            }
            catch
            {
                txtTestStatus.Text = "Fail to convert sleep time.";
                txtTestStatus.BackColor =Color.Red;
                tmrTestTask.Enabled = false;
                return;
            }


            // スリープタイムから現在処理中のステートを確定
            enCurrentTestState = enTestStep.Waiting;
            // The step counter counts one-second ticks since the cycle started, and the state
            // comes from matching it against the running sums of the three sleep times. With the
            // defaults 1, 5 and 5, tick 0 writes 0, tick 1 writes 1, tick 6 checks and tick 11 is
            // BackToStart, so one cycle takes 12 ticks. Later tests override earlier ones. When a
            // sleep time is 0, two states fall on the same tick and only the later one runs; with
            // the first time at 0, for example, the write of 0 never happens. The check still runs
            // when the last time is 0.
            if (guiTestStepCount == 0)
            {
                enCurrentTestState = enTestStep.Write0To700;
            }
            if (guiTestStepCount == uiSleepTimeWrite0To1)
            {
                enCurrentTestState = enTestStep.Write1To700;
            }
            if (guiTestStepCount == uiSleepTimeWrite0To1 + uiSleepTimeWrite1To1)
            {
                enCurrentTestState = enTestStep.Check;
            }
            if (guiTestStepCount == uiSleepTimeWrite0To1 + uiSleepTimeWrite1To1 + uiSleepTimeBackTo0)
            {
                enCurrentTestState = enTestStep.BackToStart;
                // ステップカウンタをスタートに戻す
                guiTestStepCount = 0;
            }
            // テスト状態表示テキスト更新
            txtTestStatus.Text = enCurrentTestState.ToString();
            // ステートに応じた処理を実行

            // リセット処理
            if (enCurrentTestState == enTestStep.Write0To700)
            {
                // The reset register is addressed in BAR 0.
                tWriteParameter.uiBAR = 0;
                tWriteParameter.uiOffset = guiLVDSResetRegOffset;
                tWriteParameter.uiValue = 0;
                if (gclCmd.DevelopWriteReg(tWriteParameter) == false)
                {
                    // A failed write stops the test at once and shows the value and the offset,
                    // for example Fail to write 0 to 0700.
                    txtTestStatus.Text = "Fail to write " + tWriteParameter.uiValue.ToString() + " to " + tWriteParameter.uiOffset.ToString("X4") + ".";
                    txtTestStatus.BackColor =Color.Red;
                    tmrTestTask.Enabled = false;
                    return;
                }
            }
            // リセット解除処理
            if (enCurrentTestState == enTestStep.Write1To700)
            {
                tWriteParameter.uiBAR = 0;
                tWriteParameter.uiOffset = guiLVDSResetRegOffset;
                tWriteParameter.uiValue = 1;
                if (gclCmd.DevelopWriteReg(tWriteParameter) == false)
                {
                    txtTestStatus.Text = "Fail to write " + tWriteParameter.uiValue.ToString() + " to " + tWriteParameter.uiOffset.ToString("X4") + ".";
                    txtTestStatus.BackColor =Color.Red;
                    tmrTestTask.Enabled = false;
                    return;
                }
            }
            // チェック処理
            if ((enCurrentTestState == enTestStep.Check)
                || ((enCurrentTestState == enTestStep.BackToStart) && (uiSleepTimeBackTo0 == 0)))
            {
                // リンク状態取得
                tRead.uiOffset = guiLinkStatusRegOffset;
                // If this read fails, only the status button turns red and uiLinkValue stays 0, so
                // every slot is then compared as unlinked.
                if (gclCmd.DevelopReadReg(tRead, ref tReadAck) == false)
                {
                    btnGetCurrentModuleStatus.BackColor =Color.Red;
                }
                else
                {
                    // リンクステータスを保持
                    uiLinkValue = tReadAck.uiValue;
                }
                for (i = 0; i < 9; i++)
                {
                    // Bit i of the link word belongs to slot i; a word of 0x005 marks slots 0 and
                    // 2 as linked.
                    bCheckLink[i] = ((uiLinkValue & (0x01 << i)) != 0) ? true : false;
                    uiMID[i] = 0;
                    // Reads the first register of slot i, whose low byte is the module ID, the
                    // same value GetCurrentModuleLinkStatus stored as the baseline; slot 2 reads
                    // offset 0x3000. A failed read leaves that ID at 0 and the loop continues.
                    tRead.uiOffset = (uint)(i + 1) * guiSlotRegOffset;         // MID取得
                    if (gclCmd.DevelopReadReg(tRead, ref tReadAck) == false)
                    {
                        txtTestStatus.BackColor =Color.Red;
                        txtTestStatus.Text = "Fail to read MID";
                    }
                    else
                    {
                        uiMID[i] = tReadAck.uiValue & 0xFF;
                    }
                }
                // 確認部
                bErrorFlag = false;
                // Only ticked slots count. A slot fails when its link bit differs from the
                // baseline in either direction or its ID differs; the failing boxes turn red, and
                // the ID box shows the new ID. All slots are checked before acting, so every
                // mismatch is marked.
                for (i = 0; i < 9; i++)
                {
                    if (tSlotInfo[i].chkActive.Checked == true)     // チェックがついているスロット
                    {
                        if (tSlotInfo[i].tLink.bIsLinked == true)   //リンクが張っている場合
                        {
                            if (bCheckLink[i] == false)
                            {
                                bErrorFlag = true;
                                tSlotInfo[i].tLink.txtStatus.BackColor =Color.Red;
                            }
                        }
                        else        // リンクが張っていない場合
                        {
                            if (bCheckLink[i] == true)
                            {
                                bErrorFlag = true;
                                tSlotInfo[i].tLink.txtStatus.BackColor =Color.Red;
                            }
                        }
                        if (tSlotInfo[i].tLink.uiMID != uiMID[i])
                        {
                            bErrorFlag = true;
                            tSlotInfo[i].tLink.txtID.Text = uiMID[i].ToString("X4");
                            tSlotInfo[i].tLink.txtID.BackColor =Color.Red;
                        }
                    }
                }
                if (bErrorFlag == true)
                {
                    // Appends to ModuleLinkTest.txt in the working directory, in Shift_JIS. It
                    // writes the baseline link word and IDs as shown on screen from the last
                    // status read, then the values just read.
                    Encoding enc = Encoding.GetEncoding("Shift_JIS");
                    using (StreamWriter sw = new StreamWriter("ModuleLinkTest.txt", true, enc))
                    {
                        DateTime dt = DateTime.Now;
                        sw.WriteLine("Count:" + guiTestCounter.ToString() + " Data:" + dt.ToString() + " Error");
                        sw.WriteLine("Base link information");
                        sw.WriteLine("Link:" + txtLinkStatus.Text);
                        sw.Write("MID ");
                        for (i = 0; i < 9; i++)
                        {
                            sw.Write(i.ToString() + ":" + tSlotInfo[i].tModule.txtID.Text + " ");
                        }
                        sw.WriteLine();

                        sw.WriteLine("Error link information");
                        sw.WriteLine("Link:" + uiLinkValue.ToString("X8"));
                        sw.Write("MID ");
                        for (i = 0; i < 9; i++)
                        {
                            sw.Write(i.ToString() + ":" + uiMID[i].ToString("X4") + " ");
                        }
                        sw.WriteLine();
                        sw.WriteLine();
                        sw.Close();
                    }
                    txtTestStatus.Text = "Error";
                    txtTestStatus.BackColor =Color.Red;
                    // The link box now shows the failing word, so it no longer holds the baseline
                    // text.
                    txtLinkStatus.Text = uiLinkValue.ToString("X8");
                    txtLinkStatus.BackColor =Color.Red;
                    tmrTestTask.Enabled = false;
                    return;

                }

            }
            // リピート処理
            // 最初に戻さない場合はカウントアップだけして終了
            if (enCurrentTestState !=enTestStep.BackToStart)
            {
                // Every tick other than BackToStart only advances the step. BackToStart does not
                // increment, so the next tick sees step 0 and writes 0 again.
                guiTestStepCount += 1;
                return;
            }
            else
            {
                // A cycle counts as passed only when it reaches BackToStart without stopping at a
                // check.
                guiTestCounter += 1;
                txtTestCount.Text = guiTestCounter.ToString();
                Encoding enc = Encoding.GetEncoding("Shift_JIS");
                using (StreamWriter sw = new StreamWriter("ModuleLinkTest.txt", true, enc))
                {
                    DateTime dt = DateTime.Now;
                    sw.WriteLine("Count:" + guiTestCounter.ToString() + " Data:" + dt.ToString() + " Success");
                    sw.WriteLine();
                    sw.Close();
                }

            }

        }
        #endregion

        /// <summary>
        /// Reads the link word, then the three registers of each slot in turn, and shows them while
        /// setting the baseline through SetLinkStatus and SetModuleInformation. Returns false at
        /// the first failed read; slots read before it are updated and later slots keep their old
        /// values.
        /// </summary>
        private Boolean GetCurrentModuleLinkStatus()
        {
            Boolean bRet = true;
            RAUtilCS.RAChkCmd.tDevelopReadRegParameter tRead = new RAUtilCS.RAChkCmd.tDevelopReadRegParameter(0);
            RAUtilCS.RAChkCmd.tDevelopReadRegAck tReadAck = new RAUtilCS.RAChkCmd.tDevelopReadRegAck(0);

            uint[] uiModuleReg = new uint[(int)(enModuleStatus.NumberOfReg)];
            uint uiMID;
            // リンクステータス取得
            uint uiStatus = 0;;
            uint i;
            uint j;
            Boolean bIsLinked = false;

            // リンクステータス読み出し
            tRead.uiOffset = guiLinkStatusRegOffset;
            if (gclCmd.DevelopReadReg(tRead, ref tReadAck) == false)
            {
                // ステータス読み出し失敗の場合は、エラーを戻してメソッドを抜ける
                return (false);
            }
            uiStatus = tReadAck.uiValue;
            txtLinkStatus.Text = uiStatus.ToString("X8");
            txtLinkStatus.BackColor =SystemColors.Control;

            // 各スロットに直結しているモジュールの情報を読み出す
            for (i = 0; i < 9; i++)
            {
                // Always overwritten at j == 0, because a failed read returns before the display
                // is touched.
                uiMID = uint.MaxValue;
                for (j = 0; j < (uint)(enModuleStatus.NumberOfReg); j++)
                {
                    // For slot 2, register 1: 3 * 0x1000 + 0x04 = 0x3004.
                    tRead.uiOffset = (i + 1) * guiSlotRegOffset + guiModuleRegOffset[j];
                    if (gclCmd.DevelopReadReg(tRead, ref tReadAck) == false)
                    {
                        return (false);
                    }
                    uiModuleReg[j] = tReadAck.uiValue;
                    if (j == 0)
                    {
                        // モジュールIDを取り出す
                        uiMID = tReadAck.uiValue & 0xFF;
                    }
                }
                // ワードの中からリンクステータスビットを抽出して、索引しやすくする
                bIsLinked = ((uiStatus & (0x01 << ((int)i)))) != 0 ? true : false;
                // スロットにつながっているモジュールステータスに応じてスロット枠の色を変更
                this.SetLinkStatus(i, uiMID, bIsLinked);
                // モジュール情報更新
                this.SetModuleInformation(i, uiMID, uiModuleReg);
            }
            return (bRet);
        }

        /// <summary>
        /// The button turns red when the read fails; its colour is cleared first, so a later
        /// success shows as normal.
        /// </summary>
        private void btnGetCurrentModuleStatus_Click(object sender, EventArgs e)
        {
            // 読み出しボタンの色を初期化
            btnGetCurrentModuleStatus.BackColor =Color.Transparent;
            if (GetCurrentModuleLinkStatus() == false)
            {
                btnGetCurrentModuleStatus.BackColor =Color.Red;
            }
        }

        /// <summary>
        /// Disposes the designer container, which also holds the timer.
        /// </summary>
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
            this.components = new Container();
            this.gpbRACentral = new GroupBox();
            this.txtStatusRACent = new TextBox();
            this.txtPortRACent = new TextBox();
            this.label2 = new Label();
            this.txtIPRACent = new TextBox();
            this.label1 = new Label();
            this.btnConnectToRACentral = new Button();
            this.groupBox1 = new GroupBox();
            this.labWrite0To700 = new Label();
            this.txtSleepTimeWrite0to1 = new TextBox();
            this.labWrite1To700 = new Label();
            this.txtSleepTimeWrite1toCheck = new TextBox();
            this.labBackToStart = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.txtSleepTimeBackToStart = new TextBox();
            this.btnGetCurrentModuleStatus = new Button();
            this.label5 = new Label();
            this.groupBox2 = new GroupBox();
            this.chkTestStart = new CheckBox();
            this.txtLinkStatus = new TextBox();
            this.label6 = new Label();
            this.label7 = new Label();
            this.txtTestCount = new TextBox();
            this.label8 = new Label();
            this.txtTestStatus = new TextBox();
            this.tmrTestTask = new Timer(this.components);
            this.gpbRACentral.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpbRACentral
            // 
            this.gpbRACentral.Controls.Add(this.txtStatusRACent);
            this.gpbRACentral.Controls.Add(this.txtPortRACent);
            this.gpbRACentral.Controls.Add(this.label2);
            this.gpbRACentral.Controls.Add(this.txtIPRACent);
            this.gpbRACentral.Controls.Add(this.label1);
            this.gpbRACentral.Controls.Add(this.btnConnectToRACentral);
            this.gpbRACentral.Location = new Point(10, 12);
            this.gpbRACentral.Name = "gpbRACentral";
            this.gpbRACentral.Size = new Size(880, 40);
            this.gpbRACentral.TabIndex = 1;
            this.gpbRACentral.TabStop = false;
            this.gpbRACentral.Text = "RACentral";
            // 
            // txtStatusRACent
            // 
            this.txtStatusRACent.Location = new Point(265, 14);
            this.txtStatusRACent.Name = "txtStatusRACent";
            this.txtStatusRACent.Size = new Size(601, 19);
            this.txtStatusRACent.TabIndex = 5;
            this.txtStatusRACent.Text = "Status";
            this.txtStatusRACent.TextAlign = HorizontalAlignment.Center;
            // 
            // txtPortRACent
            // 
            this.txtPortRACent.Location = new Point(210, 14);
            this.txtPortRACent.Name = "txtPortRACent";
            this.txtPortRACent.Size = new Size(45, 19);
            this.txtPortRACent.TabIndex = 4;
            this.txtPortRACent.Text = "3000";
            this.txtPortRACent.TextAlign = HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(180, 18);
            this.label2.Name = "label2";
            this.label2.Size = new Size(26, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "Port";
            // 
            // txtIPRACent
            // 
            this.txtIPRACent.Location = new Point(90, 14);
            this.txtIPRACent.Name = "txtIPRACent";
            this.txtIPRACent.Size = new Size(75, 19);
            this.txtIPRACent.TabIndex = 2;
            this.txtIPRACent.Text = "127.0.0.1";
            this.txtIPRACent.TextAlign = HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(71, 18);
            this.label1.Name = "label1";
            this.label1.Size = new Size(15, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "IP";
            // 
            // btnConnectToRACentral
            // 
            this.btnConnectToRACentral.Location = new Point(5, 14);
            this.btnConnectToRACentral.Name = "btnConnectToRACentral";
            this.btnConnectToRACentral.Size = new Size(60, 18);
            this.btnConnectToRACentral.TabIndex = 0;
            this.btnConnectToRACentral.Text = "Connect";
            this.btnConnectToRACentral.UseVisualStyleBackColor = true;
            this.btnConnectToRACentral.Click += new EventHandler(this.btnConnectToRACentral_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtSleepTimeBackToStart);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.labBackToStart);
            this.groupBox1.Controls.Add(this.txtSleepTimeWrite1toCheck);
            this.groupBox1.Controls.Add(this.labWrite1To700);
            this.groupBox1.Controls.Add(this.txtSleepTimeWrite0to1);
            this.groupBox1.Controls.Add(this.labWrite0To700);
            this.groupBox1.Location = new Point(10, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(450, 40);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Test sequence";
            // 
            // labWrite0To700
            // 
            this.labWrite0To700.AutoSize = true;
            this.labWrite0To700.Location = new Point(6, 18);
            this.labWrite0To700.Name = "labWrite0To700";
            this.labWrite0To700.Size = new Size(101, 12);
            this.labWrite0To700.TabIndex = 0;
            this.labWrite0To700.Text = "Wrtie 0 to 0x700->";
            // 
            // txtSleepTimeWrite0to1
            // 
            this.txtSleepTimeWrite0to1.Location = new Point(140, 15);
            this.txtSleepTimeWrite0to1.Name = "txtSleepTimeWrite0to1";
            this.txtSleepTimeWrite0to1.Size = new Size(27, 19);
            this.txtSleepTimeWrite0to1.TabIndex = 1;
            this.txtSleepTimeWrite0to1.Text = "1";
            this.txtSleepTimeWrite0to1.TextAlign = HorizontalAlignment.Center;
            // 
            // labWrite1To700
            // 
            this.labWrite1To700.AutoSize = true;
            this.labWrite1To700.Location = new Point(170, 18);
            this.labWrite1To700.Name = "labWrite1To700";
            this.labWrite1To700.Size = new Size(101, 12);
            this.labWrite1To700.TabIndex = 2;
            this.labWrite1To700.Text = "Wrtie 1 to 0x700->";
            // 
            // txtSleepTimeWrite1toCheck
            // 
            this.txtSleepTimeWrite1toCheck.Location = new Point(306, 15);
            this.txtSleepTimeWrite1toCheck.Name = "txtSleepTimeWrite1toCheck";
            this.txtSleepTimeWrite1toCheck.Size = new Size(27, 19);
            this.txtSleepTimeWrite1toCheck.TabIndex = 3;
            this.txtSleepTimeWrite1toCheck.Text = "5";
            this.txtSleepTimeWrite1toCheck.TextAlign = HorizontalAlignment.Center;
            // 
            // labBackToStart
            // 
            this.labBackToStart.AutoSize = true;
            this.labBackToStart.Location = new Point(335, 18);
            this.labBackToStart.Name = "labBackToStart";
            this.labBackToStart.Size = new Size(87, 12);
            this.labBackToStart.TabIndex = 4;
            this.labBackToStart.Text = "Check and back";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(105, 18);
            this.label3.Name = "label3";
            this.label3.Size = new Size(33, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "Sleep";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(270, 18);
            this.label4.Name = "label4";
            this.label4.Size = new Size(33, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "Sleep";
            // 
            // txtSleepTimeBackToStart
            // 
            this.txtSleepTimeBackToStart.Location = new Point(419, 15);
            this.txtSleepTimeBackToStart.Name = "txtSleepTimeBackToStart";
            this.txtSleepTimeBackToStart.Size = new Size(27, 19);
            this.txtSleepTimeBackToStart.TabIndex = 7;
            this.txtSleepTimeBackToStart.Text = "5";
            this.txtSleepTimeBackToStart.TextAlign = HorizontalAlignment.Center;
            // 
            // btnGetCurrentModuleStatus
            // 
            this.btnGetCurrentModuleStatus.Location = new Point(119, 132);
            this.btnGetCurrentModuleStatus.Name = "btnGetCurrentModuleStatus";
            this.btnGetCurrentModuleStatus.Size = new Size(20, 20);
            this.btnGetCurrentModuleStatus.TabIndex = 3;
            this.btnGetCurrentModuleStatus.UseVisualStyleBackColor = true;
            this.btnGetCurrentModuleStatus.Click += new EventHandler(this.btnGetCurrentModuleStatus_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(12, 136);
            this.label5.Name = "label5";
            this.label5.Size = new Size(104, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "Current information";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.txtTestStatus);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txtTestCount);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.txtLinkStatus);
            this.groupBox2.Controls.Add(this.chkTestStart);
            this.groupBox2.Location = new Point(150, 110);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(310, 55);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Test";
            // 
            // chkTestStart
            // 
            this.chkTestStart.Appearance = Appearance.Button;
            this.chkTestStart.AutoSize = true;
            this.chkTestStart.Location = new Point(6, 24);
            this.chkTestStart.Name = "chkTestStart";
            this.chkTestStart.Size = new Size(40, 22);
            this.chkTestStart.TabIndex = 0;
            this.chkTestStart.Text = "Start";
            this.chkTestStart.UseVisualStyleBackColor = true;
            this.chkTestStart.CheckedChanged += new EventHandler(this.chkTestStart_CheckedChanged);
            // 
            // txtLinkStatus
            // 
            this.txtLinkStatus.Location = new Point(52, 27);
            this.txtLinkStatus.Name = "txtLinkStatus";
            this.txtLinkStatus.Size = new Size(79, 19);
            this.txtLinkStatus.TabIndex = 2;
            this.txtLinkStatus.Text = "00000000";
            this.txtLinkStatus.TextAlign = HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(60, 13);
            this.label6.Name = "label6";
            this.label6.Size = new Size(62, 12);
            this.label6.TabIndex = 5;
            this.label6.Text = "Link status";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(142, 13);
            this.label7.Name = "label7";
            this.label7.Size = new Size(35, 12);
            this.label7.TabIndex = 7;
            this.label7.Text = "Count";
            // 
            // txtTestCount
            // 
            this.txtTestCount.Location = new Point(137, 27);
            this.txtTestCount.Name = "txtTestCount";
            this.txtTestCount.Size = new Size(44, 19);
            this.txtTestCount.TabIndex = 6;
            this.txtTestCount.Text = "0";
            this.txtTestCount.TextAlign = HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(223, 13);
            this.label8.Name = "label8";
            this.label8.Size = new Size(38, 12);
            this.label8.TabIndex = 9;
            this.label8.Text = "Status";
            // 
            // txtTestStatus
            // 
            this.txtTestStatus.Location = new Point(187, 27);
            this.txtTestStatus.Name = "txtTestStatus";
            this.txtTestStatus.Size = new Size(111, 19);
            this.txtTestStatus.TabIndex = 8;
            this.txtTestStatus.Text = "----";
            this.txtTestStatus.TextAlign = HorizontalAlignment.Center;
            // 
            // tmrTestTask
            // 
            this.tmrTestTask.Tick += new EventHandler(this.tmrTestTask_Tick);
            // 
            // RA3100ModuleIF
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(904, 542);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnGetCurrentModuleStatus);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gpbRACentral);
            this.Name = "RA3100ModuleIF";
            this.Text = "RA3100ChkModuleIF";
            this.gpbRACentral.ResumeLayout(false);
            this.gpbRACentral.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
   }
}
