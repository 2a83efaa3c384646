/*
 * Builds a test tab for a two-channel module with ID 4, then moves settings between its controls
 * and the module. MakeTab must run first: it stores the slot, finds the form's controls by name
 * and wires their handlers. Reads fill each channel from GBMIF module parameters and from FPGA
 * register getters. Writes go out through the RA104DevelopParameters command or through direct
 * FPGA register writes that use calibration words from ReadE2P. GBMIF and RAChkCmd take the slot
 * as given, while every FPGA call uses slot + 1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace RA3100ChkRecord
{
    /// <summary>
    /// RA30-104のChControls
    /// </summary>
    class RA30_104ChControls
    {
        /// <summary>
        /// Control references for one channel, filled by GetControls from form names ending in the
        /// channel number 1 or 2; they stay null until MakeTab has run.
        /// </summary>
        internal CheckBox chkActive { get; set; }
        internal Button btnApply { get; set; }
        internal CheckBox chkAll { get; set; }
        internal ComboBox cboBV { get; set; }
        internal ComboBox cboRange { get; set; }
        internal ComboBox cboFilter { get; set; }
        internal ComboBox cboSignal { get; set; }

        /// <summary>
        /// Result label and start button of the bridge-check test, plus the RL selection whose
        /// index is sent as a module parameter.
        /// </summary>
        internal Label lblRLResult { get; set; }
        internal Button btnRL { get; set; }
        internal ComboBox cboRLOn { get; set; }

        /// <summary>
        /// Base CAL is shown with one decimal and is held in module parameters in tenths.
        /// </summary>
        internal TextBox txtBaseCAL { get; set; }

        /// <summary>
        /// RBAL gain is an integer string that btnSetRBalGain writes straight to the FPGA; it is
        /// not part of the parameter array.
        /// </summary>
        internal TextBox txtRBalGain { get; set; }
        internal Button btnSetRBalGain { get; set; }

        internal Label lblRCALResult { get; set; }
        internal Button btnRCAL { get; set; }

        /// <summary>
        /// cboCB's index matches eRA30_104_CB; the CB gain is shown with five decimals.
        /// </summary>
        internal ComboBox cboCB { get; set; }
        internal TextBox txtCBGain { get; set; }

        /// <summary>
        /// Delays are shown with three decimals; RFine is shown with one decimal and is stored in
        /// tenths.
        /// </summary>
        internal TextBox txtRDelay { get; set; }
        internal TextBox txtCDelay { get; set; }
        internal TextBox txtRFine { get; set; }

        /// <summary>
        /// Last accepted value of each text box, keyed by name; when a validator rejects input, it
        /// puts this value back into the box.
        /// </summary>
        internal Dictionary<string, double> ValueList { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        internal RA30_104ChControls()
        {
            // Seeds six entries with 0.0 as the starting accepted values.
            ValueList = new Dictionary<string, double>();
            ValueList.Add("txtBaseCALCh", 0.0);
            ValueList.Add("txtRBalGainCh", 0.0);
            ValueList.Add("txtRFineCh", 0.0);
            ValueList.Add("txtCBGainCh", 0.0);
            ValueList.Add("txtRDelayCh", 0.0);
            ValueList.Add("txtCDelayCh", 0.0);
        }
    }

    /// <summary>
    /// Holds the module-wide Read button and the apply-to-all-modules check, plus one
    /// RA30_104ChControls per channel.
    /// </summary>
    class RA30_104Controls
    {
        internal Button btnRead { get; set; }
        internal CheckBox chkApplyAllModule { get; set; }
        internal RA30_104ChControls[] ChControls { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        internal RA30_104Controls()
        {
            // Exactly two channel entries; every channel loop below runs ch 0 and 1 and indexes
            // this array with the channel read from a control's Tag.
            ChControls = new RA30_104ChControls[2];
            ChControls[0] = new RA30_104ChControls();
            ChControls[1] = new RA30_104ChControls();
        }
    }

    /// <summary>
    /// Implements IRA30_Module for module ID 4 and owns the tab's control references, the slot
    /// number and the calibration buffer that the handlers share.
    /// </summary>
    class RA30_104 : IRA30_Module
    {
        /// <summary>
        /// Layout of the words read by ReadE2P: each channel has a 30-word block, so index = 30 *
        /// ch + offset. For example, ch 1's signal gain word is 30 + 24 = 54, and ch 0's BV word
        /// for bv 1 is 25 + 1 = 26. e2pTotal = 60 covers both blocks.
        /// </summary>
        private const int e2pChOffset = 30;
        private const int e2pSigOffset = 24;
        private const int e2pBVOffset = 25;
        private const int e2pCalOffset = 27;
        private const int e2pTotal = 60;

        private RA30_Module module;
        private RA30_104Controls controls;
        /// <summary>
        /// FPGA register accessor built on the module's RAChkCmd; every call to it passes slot + 1.
        /// </summary>
        private RA3100ChkCommon.RA30_104FPGA ra30_104FPGA;
        /// <summary>
        /// Set by MakeTab and used later by every button handler as the target slot.
        /// </summary>
        private int slotNo;
        /// <summary>
        /// Filled by ReadE2P and indexed by the Get*Cal helpers; it is null until ReadE2P has run
        /// once.
        /// </summary>
        private uint[] calData;

        /// <summary>
        /// Index values of cboCB: Disable (0) makes SetRegister call StopCB, Enable (1) is the
        /// default GetControls selects.
        /// </summary>
        enum eRA30_104_CB
        {
            eRA30_104_CB_Disable,
            eRA30_104_CB_Enable,
            eRA30_104_CB_NumOf,
        }

        enum eRA30_104_Ctrl
        {
            eRA30_104_Ctrl_DAC,
            eRA30_104_Ctrl_R_CAL,
            eRA30_104_Ctrl_CHECK,
            eRA30_104_Ctrl_CB,
            eRA30_104_Ctrl_NumOf,
        }

        /// <summary>
        /// Positions in the int array from GBMIF.ReadModuleParameter. Entry 0 is a bitmask with bit
        /// ch set for each active channel. Every later setting has a Ch1 entry followed by a Ch2
        /// entry, so Ch1 + ch picks the channel: for ch 1 the filter is Filter_Ch1 (3) + 1 = 4.
        /// </summary>
        enum eRA30_104_GBMPrm
        {
            eRA30_104_GBMPrm_ChActive,
            eRA30_104_GBMPrm_InputRange_Ch1,
            eRA30_104_GBMPrm_InputRange_Ch2,
            eRA30_104_GBMPrm_Filter_Ch1,
            eRA30_104_GBMPrm_Filter_Ch2,
            eRA30_104_GBMPrm_SigSel_Ch1,
            eRA30_104_GBMPrm_SigSel_Ch2,
            eRA30_104_GBMPrm_RLOn_Ch1,
            eRA30_104_GBMPrm_RLOn_Ch2,
            eRA30_104_GBMPrm_CalValue_Ch1,
            eRA30_104_GBMPrm_CalValue_Ch2,
            eRA30_104_GBMPrm_CBEnable_Ch1,
            eRA30_104_GBMPrm_CBEnable_Ch2,
            eRA30_104_GBMPrm_R_BALValue_Ch1,
            eRA30_104_GBMPrm_R_BALValue_Ch2,
            eRA30_104_GBMPrm_R_FineValue_Ch1,
            eRA30_104_GBMPrm_R_FineValue_Ch2,
            eRA30_104_GBMPrm_NumOf,
        };

        /// <summary>
        /// CheckRangeFunc is the range test handed to DoubleRangeValidating. GetResultFunc has the
        /// shape of the FPGA result getters: false when the read fails, otherwise the code comes
        /// back in result.
        /// </summary>
        private delegate bool CheckRangeFunc(double value);
        private delegate bool GetResultFunc(int slot, int ch, out uint result);
        private const uint RESULT_OK = 0;
        private const uint RESULT_NG = 1;
        /// <summary>
        /// Maps test result codes 0, 1, 2 and 4 to label text; GetResult shows any other code as
        /// "n:NG".
        /// </summary>
        private Dictionary<uint, string> resultText;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="inModule"></param>
        internal RA30_104(RA30_Module inModule)
        {
            this.module = inModule;
            this.controls = new RA30_104Controls();
            // The FPGA accessor shares the module's RAChkCmd, so both paths reach the hardware
            // through one command object.
            this.ra30_104FPGA = new RA3100ChkCommon.RA30_104FPGA(module.RAChkCmd);

            this.resultText = new Dictionary<uint, string>();
            this.resultText.Add(RESULT_OK, "0:OK");
            this.resultText.Add(RESULT_NG, "1:ｵｰﾊﾞｰﾚﾝｼﾞ");
            this.resultText.Add(2, "2:収束ｴﾗｰ");
            this.resultText.Add(4, "4:断線検出");
        }

        /// <summary>
        /// タブページを作り、コントロールを返す
        /// </summary>
        /// <param name="slot">Module Slot No</param>
        /// <param name="moduleID">Module ID</param>
        /// <param name="tabPage">TabPage</param>
        /// <returns></returns>
        bool IRA30_Module.MakeTab(int slot, int moduleID, ref TabPage tabPage)
        {
            // Any other module ID is declined with false, and tabPage is left untouched.
            if (moduleID != 4)
            {
                return false;
            }

            // Stored before the handlers are wired, because Read, Apply and the test buttons all
            // target this slot.
            this.slotNo = slot;

            // The form is never shown; only its Panel moves into the tab, and the controls are
            // then found by name inside tabPage.Controls.
            FormRA30_104 frm = new FormRA30_104();
            frm.Visible = false;
            tabPage.Controls.Add(frm.Panel);

            // GetControls must come before SetEventHandler, which attaches handlers to the
            // controls it found.
            GetControls(tabPage.Controls);

            SetEventHandler();

            return true;
        }

        /// <summary>
        /// 設定値を読み出しコントロールにセットする
        /// </summary>
        /// <param name="slot">Module Slot No</param>
        /// <param name="moduleID">Module ID</param>
        /// <returns></returns>
        bool IRA30_Module.ReadAndFillParameters(int slot, int moduleID)
        {
            int[] parameters = null;
            int length = 0;
            // FPGA getters take the slot one higher than GBMIF: slot 0 becomes FPGA slot 1.
            int fpgaSlot = slot + 1;
            int chNum = 2;
            // Stays true unless a stored input range lies outside 0..11. That channel's BV and
            // range combos then keep their old selection, the loop goes on, and false is returned.
            bool clearText = true;

            // If either GBMIF call fails, the method returns false before any control is changed.
            if (!module.GBMIF.GetModuleParameterLength(ref length))
            {
                return false;
            }

            parameters = new int[length];
            if (!module.GBMIF.ReadModuleParameter((UInt32)slot, parameters))
            {
                return false;
            }

            for (int ch = 0; ch < chNum; ch++)
            {
                RA30_104ChControls chControls = controls.ChControls[ch];
                int chIndex = 0;

                // Activeﾁｪｯｸ
                chIndex = (int)eRA30_104_GBMPrm.eRA30_104_GBMPrm_ChActive;
                // Tests bit ch of the active mask: a mask of 2 leaves ch 0 unchecked and checks ch
                // 1.
                chControls.chkActive.Checked = ((parameters[chIndex] & (1 << ch)) != 0);

                // InputRangeｺﾝﾎﾞ
                chIndex = (int)eRA30_104_GBMPrm.eRA30_104_GBMPrm_InputRange_Ch1 + ch;
                // One code holds both BV and range: 0..5 means BV 0 with range = code, and 6..11
                // means BV 1 with range = code - 6, so 8 gives BV 1, range 2. cboBV is set first
                // because its handler refills cboRange and selects item 0; the range set after it
                // then holds.
                if (parameters[chIndex] < 0 || parameters[chIndex] >= 12)
                {
                    clearText = false;
                }
                else if (parameters[chIndex] < 6)
                {
                    chControls.cboBV.SelectedIndex = 0;
                    chControls.cboRange.SelectedIndex = parameters[chIndex];
                }
                else
                {
                    chControls.cboBV.SelectedIndex = 1;
                    chControls.cboRange.SelectedIndex = parameters[chIndex] - 6;
                }

                // Filterｺﾝﾎﾞ
                chIndex = (int)eRA30_104_GBMPrm.eRA30_104_GBMPrm_Filter_Ch1 + ch;
                RA30_Common.SetComboBox(chControls.cboFilter, parameters[chIndex]);

                // Signalｺﾝﾎﾞ
                chIndex = (int)eRA30_104_GBMPrm.eRA30_104_GBMPrm_SigSel_Ch1 + ch;
                RA30_Common.SetComboBox(chControls.cboSignal, parameters[chIndex]);

                // RLOnｺﾝﾎﾞ
                chIndex = (int)eRA30_104_GBMPrm.eRA30_104_GBMPrm_RLOn_Ch1 + ch;
                RA30_Common.SetComboBox(chControls.cboRLOn, parameters[chIndex]);

                // 設定値
                chIndex = (int)eRA30_104_GBMPrm.eRA30_104_GBMPrm_CalValue_Ch1 + ch;
                // The stored value is in tenths: 1234 becomes 123.4. The double cast keeps the
                // fraction.
                double val = (double)parameters[chIndex] / 10;
                chControls.txtBaseCAL.Text = val.ToString("F1");

                // RBalGain
                int balGain = 0;
                // RBalGain, CB enable, CB gain and both delays come from FPGA registers, not from
                // the parameter array. Their bool results are not checked, so a failed read shows
                // whatever the getter left in the out argument, and it does not change the return
                // value.
                ra30_104FPGA.GetRBalGain(fpgaSlot, ch, out balGain);
                chControls.txtRBalGain.Text = balGain.ToString();

                // RFine
                chIndex = (int)eRA30_104_GBMPrm.eRA30_104_GBMPrm_R_FineValue_Ch1 + ch;
                val = (double)parameters[chIndex] / 10;
                chControls.txtRFine.Text = val.ToString("F1");

                // CBｺﾝﾎﾞ
                int cb = 0;
                ra30_104FPGA.GetCBEnable(fpgaSlot, ch, out cb);
                RA30_Common.SetComboBox(chControls.cboCB, cb);

                // CBGain
                double cbGain = 0;
                ra30_104FPGA.GetCBGain(fpgaSlot, ch, out cbGain);
                // These display formats match the ones DoubleValidating and DelayValidating use,
                // so a read value passes validation unchanged.
                chControls.txtCBGain.Text = cbGain.ToString("F5");

                // RDelay
                double rDelay = 0;
                ra30_104FPGA.GetRDelay(fpgaSlot, ch, out rDelay);
                chControls.txtRDelay.Text = rDelay.ToString("F3");

                // CDelay
                double cDelay = 0;
                ra30_104FPGA.GetCDelay(fpgaSlot, ch, out cDelay);
                chControls.txtCDelay.Text = cDelay.ToString("F3");
            }
            return clearText;
        }

        /// <summary>
        /// フォームコントロールを取得
        /// </summary>
        /// <param name="controlCol"></param>
        private void GetControls(Control.ControlCollection controlCol)
        {
            // Names follow the pattern base name + channel number, e.g. chkActiveCh2 for ch 1;
            // each result is cast to the expected control type.
            this.controls.chkApplyAllModule = (CheckBox)RA30_Common.GetControl(controlCol, "chkApplyAllModule");
            this.controls.btnRead = (Button)RA30_Common.GetControl(controlCol, "btnRead");

            for (int ch = 0; ch < 2; ch++)
            {
                RA30_104ChControls chControls = this.controls.ChControls[ch];
                string chID = (ch + 1).ToString();

                chControls.chkActive = (CheckBox)RA30_Common.GetControl(controlCol, "chkActiveCh" + chID);
                chControls.btnApply = (Button)RA30_Common.GetControl(controlCol, "btnApplyCh" + chID);
                chControls.chkAll = (CheckBox)RA30_Common.GetControl(controlCol, "chkAllCh" + chID);
                chControls.cboBV = (ComboBox)RA30_Common.GetControl(controlCol, "cboBVCh" + chID);
                chControls.cboRange = (ComboBox)RA30_Common.GetControl(controlCol, "cboRangeCh" + chID);
                chControls.cboFilter = (ComboBox)RA30_Common.GetControl(controlCol, "cboFilterCh" + chID);
                chControls.cboSignal = (ComboBox)RA30_Common.GetControl(controlCol, "cboSignalCh" + chID);
                chControls.lblRLResult = (Label)RA30_Common.GetControl(controlCol, "lblRLResultCh" + chID);
                chControls.btnRL = (Button)RA30_Common.GetControl(controlCol, "btnRLCh" + chID);
                chControls.cboRLOn = (ComboBox)RA30_Common.GetControl(controlCol, "cboRLOnCh" + chID);
                chControls.txtBaseCAL = (TextBox)RA30_Common.GetControl(controlCol, "txtBaseCALCh" + chID);
                chControls.txtRBalGain = (TextBox)RA30_Common.GetControl(controlCol, "txtRBalGainCh" + chID);
                chControls.btnSetRBalGain = (Button)RA30_Common.GetControl(controlCol, "btnSetRBalGainCh" + chID);
                chControls.lblRCALResult = (Label)RA30_Common.GetControl(controlCol, "lblRCALResultCh" + chID);
                chControls.btnRCAL = (Button)RA30_Common.GetControl(controlCol, "btnRCALCh" + chID);
                // CB starts at index 1 (Enable) until a read replaces it.
                chControls.cboCB = (ComboBox)RA30_Common.GetControl(controlCol, "cboCBCh" + chID); chControls.cboCB.SelectedIndex = 1;
                chControls.txtCBGain = (TextBox)RA30_Common.GetControl(controlCol, "txtCBGainCh" + chID);
                chControls.txtRDelay = (TextBox)RA30_Common.GetControl(controlCol, "txtRDelayCh" + chID);
                chControls.txtCDelay = (TextBox)RA30_Common.GetControl(controlCol, "txtCDelayCh" + chID);
                chControls.txtRFine = (TextBox)RA30_Common.GetControl(controlCol, "txtRFineCh" + chID);
            }
        }

        /// <summary>
        /// イベントハンドラをセットする
        /// </summary>
        private void SetEventHandler()
        {
            // Each handler wired below reads its channel back from the control's Tag as an int and
            // returns when Tag is null; the ch passed to the RA30_Common helpers goes with each
            // control.
            this.controls.btnRead.Click += this.Read;

            for (int ch = 0; ch < 2; ch++)            
            {
                RA30_104ChControls chControls = this.controls.ChControls[ch];
                RA30_Common.SetButtonClick(chControls.btnApply, ch, this.Apply);
                SetBVSelectedIndexChanged(chControls);
                RA30_Common.SetButtonClick(chControls.btnRL, ch, this.StartRL);
                RA30_Common.SetTextValidating(chControls.txtBaseCAL, ch, this.BaseCalValidating);
                RA30_Common.SetTextValidating(chControls.txtRBalGain, ch, this.RBalGainValidating);
                RA30_Common.SetButtonClick(chControls.btnSetRBalGain, ch, this.SetRBalGain);
                RA30_Common.SetButtonClick(chControls.btnRCAL, ch, this.StartRCal);
                // CB gain has no range check, both delays use CheckDelay, and RFine shares the
                // base CAL range.
                RA30_Common.SetTextValidating(chControls.txtCBGain, ch, this.DoubleValidating);
                RA30_Common.SetTextValidating(chControls.txtRDelay, ch, this.DelayValidating);
                RA30_Common.SetTextValidating(chControls.txtCDelay, ch, this.DelayValidating);
                RA30_Common.SetTextValidating(chControls.txtRFine, ch, this.RFineValidating);
            }
        }

        /// <summary>
        /// BV切り替えを対象のコンボボックスに設定
        /// </summary>
        /// <param name="chControls"></param>
        private void SetBVSelectedIndexChanged(RA30_104ChControls chControls)
        {
            // cboBV's Tag holds its own cboRange, because BVChanged receives only the sender and
            // must find the range combo through it.
            ComboBox cboBV = chControls.cboBV;
            ComboBox cboRange = chControls.cboRange;

            cboBV.SelectedIndexChanged += this.BVChanged;
            cboBV.Tag = cboRange;
        }

        /// <summary>
        /// 設定値読込ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Read(object sender, EventArgs e)
        {
            // A failed read, or a read that met an out-of-range input code, turns the button red;
            // a full success makes it transparent again.
            Button button = (Button)sender;
            
            if (!((IRA30_Module)this).ReadAndFillParameters(this.slotNo, 4))
            {
                button.BackColor = System.Drawing.Color.Red;
                return;
            }
            button.BackColor = System.Drawing.Color.Transparent;
        }

        /// <summary>
        /// 設定適応ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Apply(object sender, EventArgs e)
        {
            // Needs a channel Tag. ExecuteCmd checks it again and does all the work.
            Button button = (Button)sender;

            if (button.Tag == null)
            {
                return;
            }
            int ch = (int)button.Tag;
            RA30_104ChControls chControls = controls.ChControls[ch];

            this.ExecuteCmd(button, e);
        }

        /// <summary>
        /// RA自動ﾘﾝｸﾞｾｯﾄｶｯﾄ（OSｶｯﾄON/OFF）動作確認、押下時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StartRL(object sender, EventArgs e)
        {
            // Disabled while the test runs so it can't be pressed again. The steps run in order on
            // the UI thread: clear the label, send BridgeCheck, read the result.
            Button button = (Button)sender;
            if (button.Tag == null)
            {
                return;
            }
            button.Enabled = false;

            int ch = (int)button.Tag;
            Label label = controls.ChControls[ch].lblRLResult;

            // 結果表示のクリア
            this.InitResult(label);

            // GetResult still runs after a failed BridgeCheck; the button then turns red and the
            // label shows whatever the result getter returns.
            this.ExecuteBCheck(button, e);
            this.GetResult(button, label, ra30_104FPGA.GetCheckResult);
            
            button.Enabled = true;
        }

        /// <summary>
        /// RBAL手動調整、設定ボタン押下時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SetRBalGain(object sender, EventArgs e)
        {
            // int.Parse needs the text to be an integer; RBalGainValidating keeps it within
            // -65535..65535 once focus leaves the box, and otherwise Parse throws.
            Button button = (Button)sender;
            if (button.Tag == null)
            {
                return;
            }
            int ch = (int)button.Tag;
            RA30_104ChControls chControls = controls.ChControls[ch];

            int fpgaSlot = this.slotNo + 1;
            int val = int.Parse(chControls.txtRBalGain.Text);
            if (!ra30_104FPGA.SetRBalGain(fpgaSlot, ch, val))
            {
                button.BackColor = System.Drawing.Color.Red;
                return;
            }
            button.BackColor = System.Drawing.Color.Transparent;
        }

        /// <summary>
        /// RA自動CAL横取り（外部RCAL演算）動作確認、押下時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StartRCal(object sender, EventArgs e)
        {
            // Same flow as StartRL, but with the BAL command and the RCAL result getter.
            Button button = (Button)sender;
            if (button.Tag == null)
            {
                return;
            }
            button.Enabled = false;

            int ch = (int)button.Tag;
            Label label = controls.ChControls[ch].lblRCALResult;

            // 結果表示のクリア
            this.InitResult(label);

            this.ExecuteBAL(button, e);
            // After the RCAL result is shown, all parameters are read again, so the channel's
            // controls show the module's state after BAL.
            this.GetResult(button, label, ra30_104FPGA.GetRCalResult);
            ((IRA30_Module)this).ReadAndFillParameters(this.slotNo, 4);
            
            button.Enabled = true;
        }

        /// <summary>
        /// BV切り替え時のレンジコンボボックス更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BVChanged(object sender, EventArgs e)
        {
            // Needs the range combo stored in Tag by SetBVSelectedIndexChanged. The items are
            // cleared and refilled, so the range selection always goes back to the first entry of
            // the new list.
            ComboBox cboBV = (ComboBox)sender;
            ComboBox cboRange = null;
            ComboBox.ObjectCollection items = null;

            if (cboBV.Tag == null)
            {
                return;
            }
            cboRange = (ComboBox)cboBV.Tag;
            items = cboRange.Items;

            items.Clear();
            // Each BV index gives six ranges whose position feeds the range code bv * 6 + index:
            // "2000" under BV 1 is index 2, code 8. Any other BV index, such as -1, leaves the
            // list empty with no selection.
            switch (cboBV.SelectedIndex)
            {
                case 0:
                    items.Add("2000μ歪");
                    items.Add("4000μ歪");
                    items.Add("8000μ歪");
                    items.Add("20000μ歪");
                    items.Add("40000μ歪");
                    items.Add("80000μ歪");
                    cboRange.SelectedIndex = 0;
                    break;
                case 1:
                    items.Add("500μ歪");
                    items.Add("1000μ歪");
                    items.Add("2000μ歪");
                    items.Add("5000μ歪");
                    items.Add("10000μ歪");
                    items.Add("20000μ歪");
                    cboRange.SelectedIndex = 0;
                    break;
                default:
                    cboRange.SelectedIndex = -1;
                    break;
            }
        }

        /// <summary>
        /// 横取り判定(ﾌﾞﾘｯｼﾞ印加)の入力値ﾌｫｰﾏｯﾄﾁｪｯｸ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RLJudgeValidating(object sender, CancelEventArgs e)
        {
            // Takes hex text as a short and shows it as four upper-case digits: "1a" becomes
            // "001A" and "FFFF" becomes -1, shown again as "FFFF". Text that can't be parsed
            // restores the last accepted value and cancels, so focus stays in the box.
            TextBox textBox = (TextBox)sender;
            if (textBox.Tag == null)
            {
                return;
            }
            int ch = (int)textBox.Tag;
            RA30_104ChControls chControls = controls.ChControls[ch];

            short val = 0;
            if (short.TryParse(textBox.Text, NumberStyles.HexNumber, null, out val))
            {
                textBox.Text = val.ToString("X4");
                RA30_Common.UpdateOldValue(chControls.ValueList, textBox.Name, val);
                return;
            }

            val = (short)RA30_Common.GetOldValue(chControls.ValueList, textBox.Name);
            textBox.Text = val.ToString("X4");
            textBox.Select(0, textBox.Text.Length);
            e.Cancel = true;
        }

        /// <summary>
        /// 小数点5桁表記の数値テキストボックスのバリデーション（範囲チェックなし）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DoubleValidating(object sender, CancelEventArgs e)
        {
            // Accepts any parsable number and shows it with five decimals.
            this.DoubleRangeValidating((TextBox)sender, e, this.CheckNothing, "F5");
        }

        /// <summary>
        /// ﾍﾞｰｽCALﾛｰﾄﾞ値の入力値ﾌｫｰﾏｯﾄﾁｪｯｸ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BaseCalValidating(object sender, CancelEventArgs e)
        {
            // Base CAL must lie within -20000..20000 and is shown with one decimal.
            this.DoubleRangeValidating((TextBox)sender, e, this.CheckBaseCal, "F1");
        }

        /// <summary>
        /// RFINEDT値の入力値ﾌｫｰﾏｯﾄﾁｪｯｸ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RFineValidating(object sender, CancelEventArgs e)
        {
            // RFine reuses the base CAL range and its one-decimal format.
            this.DoubleRangeValidating((TextBox)sender, e, this.CheckBaseCal, "F1");
        }

        /// <summary>
        /// RBAL値の入力値ﾌｫｰﾏｯﾄﾁｪｯｸ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RBalGainValidating(object sender, CancelEventArgs e)
        {
            // Needs an integer within ±65535, bounds included. On rejection the stored value is
            // written back with the empty format, which is the default ToString of a double.
            TextBox textBox = (TextBox)sender;

            if (textBox.Tag == null)
            {
                return;
            }
            int ch = (int)textBox.Tag;
            RA30_104ChControls chControls = controls.ChControls[ch];

            int val = 0;
            if (int.TryParse(textBox.Text, out val))
            {
                if ((val < -65535) || (val > 65535))
                {
                    this.ValidatingCancel(textBox, e, chControls, "");
                    return;
                }
                textBox.Text = val.ToString();
                RA30_Common.UpdateOldValue(chControls.ValueList, textBox.Name, val);
                return;
            }
            this.ValidatingCancel(textBox, e, chControls, "");
        }

        /// <summary>
        /// 係数値の入力値ﾌｫｰﾏｯﾄﾁｪｯｸ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CoefficientValidating(object sender, CancelEventArgs e)
        {
            // Allows 0 up to 1.999755859375, which is 2 - 1/4096, the last value below 2 on a
            // 1/4096 step; shown with five decimals.
            this.DoubleRangeValidating((TextBox)sender, e, this.CheckCoefficient, "F5");
        }

        /// <summary>
        /// 遅延時間の入力値ﾌｫｰﾏｯﾄﾁｪｯｸ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DelayValidating(object sender, CancelEventArgs e)
        {
            // Delays use CheckDelay's allowed bands and are shown with three decimals.
            this.DoubleRangeValidating((TextBox)sender, e, this.CheckDelay, "F3");
        }

        /// <summary>
        /// 範囲チェックなし
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private bool CheckNothing(double value)
        {
            // Always true, for fields that need only a format check.
            return true;
        }

        /// <summary>
        /// 範囲チェック付き数値テキストボックスのバリデーション
        /// </summary>
        /// <param name="textBox"></param>
        /// <param name="e"></param>
        /// <param name="checkRange"></param>
        /// <param name="format"></param>
        private void DoubleRangeValidating(TextBox textBox, CancelEventArgs e, CheckRangeFunc checkRange, string format)
        {
            // Shared path for the double fields. Parsing uses the current culture. An accepted
            // value is reformatted (with F5, "1.234567" becomes "1.23457") and recorded as the new
            // accepted value; a parse failure or a range failure goes through ValidatingCancel.
            if (textBox.Tag == null)
            {
                return;
            }
            int ch = (int)textBox.Tag;
            RA30_104ChControls chControls = controls.ChControls[ch];

            double val = 0;
            if (double.TryParse(textBox.Text, out val))
            {
                if (checkRange(val))
                {
                    textBox.Text = val.ToString(format);
                    RA30_Common.UpdateOldValue(chControls.ValueList, textBox.Name, val);
                    return;
                }
                this.ValidatingCancel(textBox, e, chControls, format);
                return;
            }
            this.ValidatingCancel(textBox, e, chControls, format);
        }

        /// <summary>
        /// ﾍﾞｰｽCAL値のﾌｫｰﾏｯﾄﾁｪｯｸ
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private bool CheckBaseCal(double value)
        {
            // Both bounds are inclusive: -20000 and 20000 are accepted.
            if ((value < -20000) || (value > 20000))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 係数のﾌｫｰﾏｯﾄﾁｪｯｸ
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private bool CheckCoefficient(double value)
        {
            if ((value < 0) || (value > 1.999755859375))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 遅延時間のﾌｫｰﾏｯﾄﾁｪｯｸ
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private bool CheckDelay(double value)
        {
            // Accepts [0, 179) and (180, 359): 178.999 and 180.001 pass, while 179, 180, 359 and
            // any negative value fail.
            if ((value < 0) || ((value >= 179) && (value <= 180)) || (value >= 359))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// ﾌｫｰｶｽ移動拒否
        /// </summary>
        /// <param name="textBox"></param>
        /// <param name="e"></param>
        /// <param name="chControls"></param>
        /// <param name="format"></param>
        private void ValidatingCancel(TextBox textBox, CancelEventArgs e, RA30_104ChControls chControls, string format)
        {
            // Shows the last accepted value again, selects all its text so the next typing
            // replaces it, and sets Cancel so focus can't leave the box.
            double val = RA30_Common.GetOldValue(chControls.ValueList, textBox.Name);
            textBox.Text = val.ToString(format);
            textBox.Select(0, textBox.Text.Length);
            e.Cancel = true;
        }

        /// <summary>
        /// RA104DevelopParameters実行
        /// </summary>
        /// <param name="button"></param>
        /// <param name="e"></param>
        private void ExecuteCmd(Button button, EventArgs e)
        {
            // Builds one parameter set from the channel's controls and sends it, with flags to
            // apply it to all modules and/or both channels. Afterwards it reads everything back
            // whether or not the send worked, so the controls show the module's real state.
            if (button.Tag == null)
            {
                return;
            }
            RAUtilCS.RAChkCmd.tRA104DevelopParameter parameter = new RAUtilCS.RAChkCmd.tRA104DevelopParameter(0);
            int ch = (int)button.Tag; // 適応ボタンのChをパラメータにセット
            RA30_104ChControls chControls = controls.ChControls[ch];
            bool allmodule = this.controls.chkApplyAllModule.Checked;
            bool allch = chControls.chkAll.Checked;
            int bvIdx = chControls.cboBV.SelectedIndex;
            int rangeIdx = chControls.cboRange.SelectedIndex;

            button.BackColor = System.Drawing.Color.Transparent;

            parameter.uiSlot = (uint)this.slotNo;
            parameter.uiCh = (uint)ch;
            parameter.uiActive = Convert.ToUInt32(chControls.chkActive.Checked);
            // Range code = bv * 6 + range: BV 1 with range index 3 gives 9, the inverse of the
            // split in ReadAndFillParameters.
            parameter.uiRange = (uint)(bvIdx * 6 + rangeIdx);
            parameter.uiFilter = (uint)chControls.cboFilter.SelectedIndex;
            parameter.uiSigSel = (uint)chControls.cboSignal.SelectedIndex;
            parameter.uiRLOn = (uint)chControls.cboRLOn.SelectedIndex;
            // Text goes to tenths, and the int cast truncates toward zero: "12.37" gives 123.7,
            // which becomes 123.
            parameter.iCalValue = (int)(double.Parse(chControls.txtBaseCAL.Text) * 10);
            parameter.uiCB = (uint)chControls.cboCB.SelectedIndex;
            // RFine may be negative. The value goes to int first, and the unchecked cast then
            // keeps its bit pattern in uint: -1.5 gives -15, sent as 4294967281.
            parameter.uiRFine = unchecked((uint)(int)(double.Parse(chControls.txtRFine.Text) * 10));
            
            if (module.RAChkCmd.SetRA104DevelopParameters(parameter, allmodule, allch))
            {
                button.BackColor = System.Drawing.Color.Transparent;
            }
            else
            {
                button.BackColor = System.Drawing.Color.Red;
            }
            ((IRA30_Module)this).ReadAndFillParameters(this.slotNo, 4);
        }


        /// <summary>
        /// BAL Cmd実行
        /// </summary>
        /// <param name="button"></param>
        /// <param name="e"></param>
        private void ExecuteBAL(Button button, EventArgs e)
        {
            // Sends BAL for this slot and channel only, with both flags false; the parameter
            // struct just carries the slot and channel. Failure turns the button red.
            if (button.Tag == null)
            {
                return;
            }
            RAUtilCS.RAChkCmd.tRA104DevelopParameter parameter = new RAUtilCS.RAChkCmd.tRA104DevelopParameter(0);
            int ch = (int)button.Tag; // 適応ボタンのChをパラメータにセット
            RA30_104ChControls chControls = controls.ChControls[ch];
            bool allmodule = this.controls.chkApplyAllModule.Checked;
            bool allch = chControls.chkAll.Checked;

            button.BackColor = System.Drawing.Color.Transparent;

            parameter.uiSlot = (uint)this.slotNo;
            parameter.uiCh = (uint)ch;

            if (module.RAChkCmd.BAL(parameter.uiSlot, false, parameter.uiCh, false))
            {
                button.BackColor = System.Drawing.Color.Transparent;
            }
            else
            {
                button.BackColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// BridgeCheck Cmd実行
        /// </summary>
        /// <param name="button"></param>
        /// <param name="e"></param>
        private void ExecuteBCheck(Button button, EventArgs e)
        {
            // Same shape as ExecuteBAL, but it sends BridgeCheck.
            if (button.Tag == null)
            {
                return;
            }
            RAUtilCS.RAChkCmd.tRA104DevelopParameter parameter = new RAUtilCS.RAChkCmd.tRA104DevelopParameter(0);
            int ch = (int)button.Tag; // 適応ボタンのChをパラメータにセット
            RA30_104ChControls chControls = controls.ChControls[ch];
            bool allmodule = this.controls.chkApplyAllModule.Checked;
            bool allch = chControls.chkAll.Checked;

            button.BackColor = System.Drawing.Color.Transparent;

            parameter.uiSlot = (uint)this.slotNo;
            parameter.uiCh = (uint)ch;

            if (module.RAChkCmd.BridgeCheck(parameter.uiSlot, false, parameter.uiCh, false))
            {
                button.BackColor = System.Drawing.Color.Transparent;
            }
            else
            {
                button.BackColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// FPGAﾚｼﾞｽﾀ直接設定(ﾎﾞﾀﾝ押下時)
        /// </summary>
        /// <param name="button"></param>
        /// <param name="e"></param>
        /// <param name="withCmd"></param>
        private void ApplyDirect(Button button, EventArgs e, bool withCmd)
        {
            // Writes settings directly instead of through the module command. Slots 0..8 are
            // scanned for module ID 4. With apply-to-all-modules set, each such slot is written.
            // Otherwise the first match moves slot to slotNo, writes that slot once, and breaks.
            if (button.Tag == null)
            {
                return;
            }
            int ch = (int)button.Tag; // 適応ボタンのChをパラメータにセット
            RA30_104ChControls chControls = controls.ChControls[ch];

            bool allmodule = this.controls.chkApplyAllModule.Checked;
            bool allch = chControls.chkAll.Checked;

            for (int slot = 0; slot < 9; slot++)
            {
                if (module.ModuleID[slot] == 4)        // RA30-104
                {
                    if (!allmodule)
                    {
                        slot = this.slotNo;
                    }

                    // Cmdを使わない場合で、E2Pが読めないとき
                    if (!withCmd && !ReadE2P())
                    {
                        button.BackColor = System.Drawing.Color.Red;
                        continue;
                    }

                    // With the all-channels check set, both channels get this channel's control
                    // values.
                    if (allch)
                    {
                        for (int i = 0; i < 2; i++)
                        {
                            this.ApplyDirectCh(slot, i, chControls, withCmd);
                        }
                    }
                    else
                    {
                        this.ApplyDirectCh(slot, ch, chControls, withCmd);
                    }

                    if (!allmodule)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// FPGAﾚｼﾞｽﾀ直接設定(1CH)
        /// </summary>
        /// <param name="slot"></param>
        /// <param name="ch"></param>
        /// <param name="chControls"></param>
        /// <param name="withCmd"></param>
        private void ApplyDirectCh(int slot, int ch, RA30_104ChControls chControls, bool withCmd)
        {
            // Without the command path, the GBM parameters are written first and then the
            // registers; with it, SetRegister only writes the delays.
            if (!withCmd)
            {
                SetGBMParams(slot, ch, chControls);
            }

            this.SetRegister(slot, ch, chControls, withCmd);
        }

        /// <summary>
        /// GBMﾊﾟﾗﾒｰﾀ設定
        /// </summary>
        /// <param name="slot"></param>
        /// <param name="ch"></param>
        /// <param name="chControls"></param>
        /// <returns></returns>
        private int SetGBMParams(int slot, int ch, RA30_104ChControls chControls)
        {
            // Reads the whole parameter array, changes only channel ch's entries, and writes it
            // all back, so the other channel's settings are kept. Returns -1 on any GBMIF failure
            // and 0 after a successful write.
            int[] parameters = null;
            int length = 0;
            int index = 0;

            if (!module.GBMIF.GetModuleParameterLength(ref length))
            {
                return -1;
            }

            parameters = new int[length];

            if (!module.GBMIF.ReadModuleParameter((UInt32)slot, parameters))
            {
                return -1;
            }

            // Activeﾁｪｯｸ
            index = (int)eRA30_104_GBMPrm.eRA30_104_GBMPrm_ChActive;
            // Sets or clears only bit ch: a mask of 3 with ch 0 unchecked becomes 2.
            if (chControls.chkActive.Checked)
            {
                parameters[index] |= (1 << ch);
            }
            else
            {
                parameters[index] &= ~(1 << ch);
            }

            // InputRangeｺﾝﾎﾞ
            index = (int)eRA30_104_GBMPrm.eRA30_104_GBMPrm_InputRange_Ch1 + ch;
            int bvIdx = chControls.cboBV.SelectedIndex;
            int rangeIdx = chControls.cboRange.SelectedIndex;
            // Same range code as ExecuteCmd (bv * 6 + range).
            parameters[index] = bvIdx * 6 + rangeIdx;

            // Filterｺﾝﾎﾞ
            index = (int)eRA30_104_GBMPrm.eRA30_104_GBMPrm_Filter_Ch1 + ch;
            parameters[index] = chControls.cboFilter.SelectedIndex;

            // Signalｺﾝﾎﾞ
            index = (int)eRA30_104_GBMPrm.eRA30_104_GBMPrm_SigSel_Ch1 + ch;
            parameters[index] = chControls.cboSignal.SelectedIndex;

            // RLOnｺﾝﾎﾞ
            index = (int)eRA30_104_GBMPrm.eRA30_104_GBMPrm_RLOn_Ch1 + ch;
            parameters[index] = chControls.cboRLOn.SelectedIndex;

            // 設定値
            index = (int)eRA30_104_GBMPrm.eRA30_104_GBMPrm_CalValue_Ch1 + ch;
            // CAL and RFine are stored in tenths, truncated by the int cast, as in ExecuteCmd.
            parameters[index] = (int)(double.Parse(chControls.txtBaseCAL.Text) * 10);

            // RFine
            index = (int)eRA30_104_GBMPrm.eRA30_104_GBMPrm_R_FineValue_Ch1 + ch;
            parameters[index] = (int)(double.Parse(chControls.txtRFine.Text) * 10);

            if (!module.GBMIF.WriteModuleParameter((UInt32)slot, parameters))
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// CPU-FPGA間ﾚｼﾞｽﾀｾｯﾄ
        /// </summary>
        /// <param name="slot"></param>
        /// <param name="ch"></param>
        /// <param name="chControls"></param>
        /// <param name="withCmd"></param>
        /// <returns></returns>
        private int SetRegister(int slot, int ch, RA30_104ChControls chControls, bool withCmd)
        {
            // Writes registers in a fixed order and returns -1 at the first failure, leaving the
            // later registers unwritten; 0 means every write worked.
            int fpgaSlot = slot + 1;

            // 遅延時間
            double rDelay = double.Parse(chControls.txtRDelay.Text);
            if (!ra30_104FPGA.SetRDelay(fpgaSlot, ch, rDelay))
            {
                return -1;
            }
            double cDelay = double.Parse(chControls.txtCDelay.Text);
            if (!ra30_104FPGA.SetCDelay(fpgaSlot, ch, cDelay))
            {
                return -1;
            }

            // Cmdを使わない場合
            if (!withCmd)
            {
                // This block needs calData from a successful ReadE2P, since the Get*Cal helpers
                // index it. The cal gain is set and the DAC started before the direct signal-path
                // registers.
                double val = double.Parse(chControls.txtBaseCAL.Text);
                uint calGainCal = GetCalGainCal(ch);
                if (!ra30_104FPGA.SetCalGain(fpgaSlot, ch, val, calGainCal))
                {
                    return -1;
                }
                if (!ra30_104FPGA.StartDAC(fpgaSlot, ch))
                {
                    return -1;
                }

                // RLONｺﾝﾎﾞ
                int rlOn = chControls.cboRLOn.SelectedIndex;
                if (!ra30_104FPGA.SetRLOnDirect(fpgaSlot, ch, rlOn))
                {
                    return -1;
                }
                int filter = chControls.cboFilter.SelectedIndex;
                if (!ra30_104FPGA.SetLPFDirect(fpgaSlot, ch, filter))
                {
                    return -1;
                }
                int signal = chControls.cboSignal.SelectedIndex;
                if (!ra30_104FPGA.SetBVSelDirect(fpgaSlot, ch, filter, signal))
                {
                    return -1;
                }
                // The signal gain uses the range index alone; the BV gain gets its own calibration
                // word, chosen by the BV index.
                int sigGain = 0;
                sigGain = chControls.cboRange.SelectedIndex;
                uint sigGainCal = GetSigGainCal(ch);
                if (!ra30_104FPGA.SetSigGainDirect(fpgaSlot, ch, sigGain, sigGainCal))
                {
                    return -1;
                }
                int bvGain = chControls.cboBV.SelectedIndex;
                uint bvGainCal = GetBVGainCal(ch, bvGain);
                if (!ra30_104FPGA.SetBVGainDirect(fpgaSlot, ch, bvGain, bvGainCal))
                {
                    return -1;
                }

                // Rcal出力
                if (!ra30_104FPGA.CopyRCalGain(fpgaSlot, ch))
                {
                    return -1;
                }

                // CB
                double cbGain = double.Parse(chControls.txtCBGain.Text);
                if (!ra30_104FPGA.SetCBGain(fpgaSlot, ch, cbGain))
                {
                    return -1;
                }

                // CB is only stopped for Disable; Enable leaves the CB state as it is after the
                // gain is set.
                if (chControls.cboCB.SelectedIndex == (int)eRA30_104_CB.eRA30_104_CB_Disable)
                {
                    if (!ra30_104FPGA.StopCB(fpgaSlot, ch))
                    {
                        return -1;
                    }
                }

                // The final direct DAC start comes after every register above is written.
                if (!ra30_104FPGA.StartDACDirect(fpgaSlot, ch))
                {
                    return -1;
                }
            }
            return 0;
        }

        /// <summary>
        /// 結果表示の初期化
        /// </summary>
        /// <param name="label"></param>
        private void InitResult(Label label)
        {
            // Refresh repaints the label at once, because the test commands that follow run on the
            // UI thread before the next normal paint.
            label.Text = "-";
            label.BackColor = System.Drawing.Color.Transparent;
            label.Refresh();
        }

        /// <summary>
        /// 動作確認結果表示
        /// </summary>
        /// <param name="button"></param>
        /// <param name="label"></param>
        /// <param name="getResult"></param>
        private void GetResult(Button button, Label label, GetResultFunc getResult)
        {
            // Reads the code through the given getter. On success the label gets the default
            // control color and the mapped text, so code 3 shows "3:NG". On failure the label
            // turns red and keeps the "-" from InitResult.
            if (button.Tag == null)
            {
                return;
            }
            int fpgaSlot = this.slotNo + 1;
            int ch = (int)button.Tag; // 適応ボタンのChをパラメータにセット

            uint result = 0;
            if (getResult(fpgaSlot, ch, out result))
            {
                label.BackColor = System.Drawing.SystemColors.Control;
                if (this.resultText.ContainsKey(result))
                {
                    label.Text = this.resultText[result];
                }
                else
                {
                    label.Text = result.ToString() + ":NG";
                }
            }
            else
            {
                label.BackColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// Gives calData a fresh 60-word buffer on each call and requests the EEPROM data for this
        /// slot and module ID 4. On failure it shows an error box and returns false, so direct
        /// register writes that need the words are skipped.
        /// </summary>
        private bool ReadE2P()
        {
            this.calData = new uint[e2pTotal];
            RAUtilCS.RAChkCmd.tDevelopReadCalDataParameter param = new RAUtilCS.RAChkCmd.tDevelopReadCalDataParameter(0);
            RAUtilCS.RAChkCmd.tDevelopReadCalDataAck ack = new RAUtilCS.RAChkCmd.tDevelopReadCalDataAck(0);

            param.uiSlot = (uint)this.slotNo;
            param.uiMID = 0x4;
            param.uiE2P = Convert.ToUInt32(true);

            if (!module.RAChkCmd.DevelopReadCalData(param, ref ack, ref this.calData))
            {
                String message = "RA30-104 : 校正係数の読み出しに失敗しました。";
                String caption = "Error";
                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Signal gain word: index 24 for ch 0 and 54 for ch 1.
        /// </summary>
        private uint GetSigGainCal(int ch)
        {
            int index = e2pChOffset * ch + e2pSigOffset;
            return this.calData[index];
        }

        /// <summary>
        /// BV gain word: 25 + bv in ch 0's block, e.g. bv 1 on ch 1 gives 30 + 25 + 1 = 56.
        /// </summary>
        private uint GetBVGainCal(int ch, int bv)
        {
            int index = e2pChOffset * ch + e2pBVOffset + bv;
            return this.calData[index];
        }

        /// <summary>
        /// Cal gain word: index 27 for ch 0 and 57 for ch 1.
        /// </summary>
        private uint GetCalGainCal(int ch)
        {
            int index = e2pChOffset * ch + e2pCalOffset;
            return this.calData[index];
        }
    }
}
