/*
 * Sets up and drives one part of the recording-check form. InitControl fills the selector combos,
 * attaches shared key handlers, creates the command and interface helpers, and sets the
 * serial-port defaults. InitTimer starts a 200 ms status tick. InitConnectionCfg restores saved
 * connection choices into those already-filled combos and TermConnectionCfg writes them back when
 * the form closes. For triggers, a read button loads a 225-value array through gclGBMIF and
 * UpdateTriggerParameterTab spreads it over controls it finds by their fixed position in the tab
 * page. Each per-channel apply button packs its group's controls into a logic or analog parameter
 * struct for gclCmd and turns red if that fails.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace RA3100ChkRecord
{
    using RAUtilCS;
    using System.Drawing;
    using RA3100ChkCommon;

    /// <summary>
    /// 記録機能チェック
    /// </summary>
    public partial class RAChkRecord : Form
    {
        /// <summary>
        /// 初期化
        /// </summary>
        /// <returns></returns>
        private bool InitControl()
        {
            // bRet is never set to false in this method, so InitControl as shown returns true.
            bool bRet = true;

            // The three record sampling-frequency boxes share stSmpFreq and the three monitor
            // boxes share stSmpMrtFreq, so each set offers the same choices and a change to one
            // array changes all three boxes.
            MakeRecordCmb(this.cmbMemRecSmpFreq, stSmpFreq);
            MakeRecordCmb(this.cmbSSDRecSmpFreq, stSmpFreq);
            MakeRecordCmb(this.cmbPrtRecSmpFreq, stSmpFreq);
            MakeRecordCmb(this.cmbMemMoniSmpFreq, stSmpMrtFreq);
            MakeRecordCmb(this.cmbSSDMoniSmpFreq, stSmpMrtFreq);
            MakeRecordCmb(this.cmbPrtMoniSmpFreq, stSmpMrtFreq);
            MakeRecordCmb(this.cmbSSDRecDatatype, stSSDDatatype);
            MakeRecordCmb(this.cmbSSDMoniDataType, stSSDDatatype);
            MakeRecordCmb(cmbRecordSampleCount, stRecordSampleCount);
            MakeRecordCmb(cmbMemRecSizeOfBlock, stMemRecSizeOfBlock);
            MakeRecordCmb(this.cmbRecPreSet, stRecPreSet);
            MakeRecordCmb(this.cmbWriteLogCmdMode, stWriteLogMode);
            MakeRecordCmb(this.cmbControlMode, stControlMode);
            MakeRecordCmb(this.cmbTRIGKey, stTRIGKey);
            MakeRecordCmb(this.cmbPrtRecAnySpeed, stPrinterRecordAnySpeedUnit);


            //記録条件 Control
            this.txtRecCmnRecordTime.KeyPress += TextBox_KeyPress;
            // All numeric entry boxes for the common, memory, SSD and printer record conditions
            // share TextBox_KeyPress, so any key filtering it does applies alike to each box.
            this.txtRecCmnNumberOfTimes.KeyPress += TextBox_KeyPress;
            this.txtRecCmnIntervalTime.KeyPress += TextBox_KeyPress;
            //メモリ記録条件 Control
            this.txtMemRecUserSmpFreq.KeyPress += TextBox_KeyPress;
            this.txtMemRecPreTrigger.KeyPress += TextBox_KeyPress;
            this.txtMemRecNumberOfBlock.KeyPress += TextBox_KeyPress;
            //SSD記録条件 Control
            this.txtSSDRecUserSmpFreq.KeyPress += TextBox_KeyPress;
            this.txtSSDRecFileSizeByte.KeyPress += TextBox_KeyPress;
            //プリンタ記録条件 Control
            this.txtPrtRecUserSmpFreq.KeyPress += TextBox_KeyPress;
            this.txtPrtRecFileSize.KeyPress += TextBox_KeyPress;
            //メモリモニタ記録条件 Control
            this.txtMemMoniUserSmpFreq.KeyPress += TextBox_KeyPress;
            //SSDモニタ記録条件 Control
            this.txtSSDMoniUserSmpFreq.KeyPress += TextBox_KeyPress;
            //プリンタモニタ記録条件 Control
            this.txtPrtMoniUserSmpFreq.KeyPress += TextBox_KeyPress;

            //ユーティリティクラスのインスタンス化
            gclGBMIF = new GBMIF();
            // Both helpers must exist before raModule is built, because its constructor is given
            // them, and before the COM port list below is fetched through gclCmd.
            gclCmd   = new RAChkCmd();

            //ModuleID情報格納配列の初期化
            giModuleID = new int[9];
            // The loop bound of 9 must match the length of both arrays; each giModuleID entry
            // starts at -1 and each guiModuleinfo entry at 0.
            guiModuleinfo = new uint[9];
            for (int i = 0; i < 9; i++)
            {
                giModuleID[i] = -1;

                //ModuleInfo情報格納配列の初期化
                guiModuleinfo[i] = 0;
            }

            //通信設定情報格納クラスをインスタンス化
            raConnection = new RAConnection();

            //モジュール設定クラスのインスタンス化
            this.raModule= new RA30_Module(this.gclGBMIF, this.gclCmd, this.tbcChkRecord);

            ///*****************************************
            //通信設定の制御
            ///******************************************
            //リモートGBMIFの初期化
            this.chkCntGBMRemote.Checked = false;
            // The remote checkbox is cleared first, so the GBM IP address and port boxes start
            // disabled; their Enabled state is copied from the checkbox value at this point.
            this.txtCntGBMIPAdder.Enabled = this.chkCntGBMRemote.Checked;
            this.txtCntGBMPort.Enabled = this.chkCntGBMRemote.Checked;

            // Selecting index 0 needs the language combo to already hold items from the designer,
            // since it is not filled here and an empty list would throw
            // ArgumentOutOfRangeException.
            this.cmbOSInfoLanguage.SelectedIndex = 0;


            //本体制御 RecordStartAndStop
            this.cmbRecordStartAndStop.Items.Add("Stop");
            this.cmbRecordStartAndStop.Items.Add("Start");
            // Index 0 is "Stop", so record control starts on Stop.
            this.cmbRecordStartAndStop.SelectedIndex = 0;
            // DropDownList stops free typing, so only the two added items can be chosen.
            this.cmbRecordStartAndStop.DropDownStyle = ComboBoxStyle.DropDownList;

            //COMポート情報の取得
            string[] stCOMPortNames = new string[0];
            // The array is passed by ref so GetCOMPortNames can replace it; it starts empty so the
            // loop adds nothing if no names come back.
            this.gclCmd.GetCOMPortNames(ref stCOMPortNames);

            foreach (string stPortName in stCOMPortNames)
            {
                this.cmbCOMPort.Items.Add(stPortName);
            }
            this.cmbCOMPort.DropDownStyle = ComboBoxStyle.DropDownList;

            // With no ports found, only the "No COM" placeholder is added and nothing is selected,
            // so SelectedIndex stays -1 unless InitConnectionCfg later picks saved index 0, which
            // is below the count of 1 and selects the placeholder.
            if (cmbCOMPort.Items.Count > 0)
            {
                this.cmbCOMPort.SelectedIndex = 0;
            }
            else
            {
                this.cmbCOMPort.Items.Add("No COM");
            }

            this.cmbCOMBaudRate.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (string strBaud in RA3100Const.stCOMBaudRate)
            {
                this.cmbCOMBaudRate.Items.Add(strBaud);
            }

            // The default is the seventh entry of stCOMBaudRate, so that array needs at least
            // seven entries or this assignment throws.
            this.cmbCOMBaudRate.SelectedIndex = 6;

            this.cmbCOMData.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (string strDataBit in RA3100Const.stCOMDataBit)
            {
                this.cmbCOMData.Items.Add(strDataBit);
            }

            // The default data bit setting is the second entry of stCOMDataBit.
            this.cmbCOMData.SelectedIndex = 1;

            this.cmbCOMParity.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (string strParityBit in RA3100Const.stCOMParity)
            {
                this.cmbCOMParity.Items.Add(strParityBit);
            }

            // Parity defaults to the first entry of stCOMParity.
            this.cmbCOMParity.SelectedIndex = 0;

            this.cmbCOMStopBit.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (string strStopBit in RA3100Const.stCOMStopBit)
            {
                this.cmbCOMStopBit.Items.Add(strStopBit);
            }

            // Stop bit defaults to the second entry of stCOMStopBit.
            this.cmbCOMStopBit.SelectedIndex = 1;

            this.cmbCOMFlowCtrl.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (string strFlowCtr in RA3100Const.stCOMFlowCtrl)
            {
                this.cmbCOMFlowCtrl.Items.Add(strFlowCtr);
            }

            // Flow control defaults to the first entry of stCOMFlowCtrl.
            this.cmbCOMFlowCtrl.SelectedIndex = 0;

            // These port-command combos are not filled in this method, so their items must already
            // exist; index 6 needs at least seven baud rate items.
            this.cmbCOMPortCmdBaudRate.SelectedIndex = 6;
            this.cmbCOMPortCmdDataBit.SelectedIndex = 0;
            this.cmbCOMPortCmdParityBit.SelectedIndex = 0;
            this.cmbCOMPortCmdStopBit.SelectedIndex = 0;
            this.cmbCOMPortCmdFlowCtrl.SelectedIndex = 0;

            // The delimiter combo is also not filled here and must already hold at least one item.
            this.cmbCmdDelimiter.SelectedIndex = 0;

            // ポート初期状態を保存
            this.chkCOMPortCmdOpen.Checked = true;

            // The COM combos filled above must be populated before InitConnectionCfg assigns saved
            // indexes to them.
            return bRet;
        }

        /// <summary>
        /// タイマー初期化
        /// </summary>
        private void InitTimer()
        {
            // A Windows Forms timer raises Tick on the UI thread through the message loop, so no
            // tick can run before the handler below is attached even though Enabled is set first.
            this.tmrStatus = new System.Windows.Forms.Timer();
            this.tmrStatus.Enabled = true;
            // tmrStatusTick runs every 200 ms for as long as the timer stays enabled.
            this.tmrStatus.Interval = 200;
            this.tmrStatus.Tick += new System.EventHandler(this.tmrStatusTick);
        }

        /// <summary>
        /// Form終了時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RAChkRecord_FormClosing(object sender, FormClosingEventArgs e)
        {
            //終了時 通信設定保存
            //通信設定のレジストリ情報更新処理
            TermConnectionCfg();
        }


        /// <summary>
        /// Form起動時 通信設定保存読込
        /// </summary>
        private void InitConnectionCfg()
        {
            // A new settings object is created on each call, and Read loads the saved values into
            // it before they are used.
            raConnectionCfg = new RAConnectionCfg();
            raConnectionCfg.Read();

            // The single saved IPAddress fills both the RA central box here and the GBM box at the
            // end, but TermConnectionCfg saves only the RA central box's text.
            this.txtCntRACentIPAdder.Text = raConnectionCfg.IPAddress;

            // If the saved port index is past the end of the current list, such as when fewer
            // ports exist now, the default selection is kept. A value of -1 clears the selection.
            if (raConnectionCfg.COMPort < this.cmbCOMPort.Items.Count)
            {
                this.cmbCOMPort.SelectedIndex = raConnectionCfg.COMPort;
            }
            // Unlike the port index, these saved indexes are not range-checked: a value at or
            // above the item count, or below -1, throws ArgumentOutOfRangeException, and -1 clears
            // the selection.
            this.cmbCOMBaudRate.SelectedIndex = raConnectionCfg.Baudrate;
            this.cmbCOMParity.SelectedIndex = raConnectionCfg.Parity;
            this.cmbCOMData.SelectedIndex = raConnectionCfg.DataBit;
            this.cmbCOMStopBit.SelectedIndex = raConnectionCfg.StopBit;
            this.cmbCOMFlowCtrl.SelectedIndex = raConnectionCfg.FlowCtrl;

            // txtCntGBMIPAdder stays disabled after InitControl, so this text is shown but cannot
            // be edited until remote mode is checked.
            this.txtCntGBMIPAdder.Text = raConnectionCfg.IPAddress;
        }

        /// <summary>
        /// Form終了時 通信設定保存
        /// </summary>
        private void TermConnectionCfg()
        {
            // TermConnectionCfg writes into the raConnectionCfg object created by
            // InitConnectionCfg, so that object must exist before the form closes.
            raConnectionCfg.IPAddress = this.txtCntRACentIPAdder.Text;
            // Positions in the lists are saved, not their text, so if a list's order or length
            // changes, the restored index points at a different item; a combo with no selection
            // saves -1.
            raConnectionCfg.COMPort = this.cmbCOMPort.SelectedIndex;
            raConnectionCfg.Baudrate = this.cmbCOMBaudRate.SelectedIndex;
            raConnectionCfg.Parity = this.cmbCOMParity.SelectedIndex;
            raConnectionCfg.DataBit = this.cmbCOMData.SelectedIndex;
            raConnectionCfg.StopBit = this.cmbCOMStopBit.SelectedIndex;
            raConnectionCfg.FlowCtrl = this.cmbCOMFlowCtrl.SelectedIndex;

            // Write persists every field set above in one call; RAChkRecord_FormClosing calls this
            // method each time FormClosing fires, without checking e.Cancel.
            raConnectionCfg.Write();
        }

        /// <summary>
        /// Tab Trigのパラメータを画面に反映
        /// </summary>
        /// <param name="intbpTrig">Trig用TabPage</param>
        /// <param name="inlParameters">読込のlong型データ格納配列</param>
        /// <param name="indParameters">読込のdouble型データ格納配列</param>
        /// <returns></returns>
        private bool UpdateTriggerParameterTab(TabPage intbpTrig, long[] inlParameters, double[] indParameters)
        {
            // i walks trigger groups and j walks the eight bit checkboxes, while iPos counts child
            // positions inside a container.
            int i = 0;
            int j = 0;
            int iPos = 0;

            long lWk = 0;
            bool bRet = true;

            //GroupBox配下の要素取得
            GroupBox grbTrig = (GroupBox)intbpTrig.Controls[0]; //外部start    //ExternalStartUpdown
            // All controls are found by their index in a Controls collection, so changing the
            // designer order or z-order of these children breaks the casts or maps values onto the
            // wrong control; Controls[3] of the tab page is not used.
            GroupBox grbTrigCh = (GroupBox)intbpTrig.Controls[1];//start
            Panel pnlLogicCh = (Panel)intbpTrig.Controls[2];//logic ch
            GroupBox grbTrigMemoryCh = (GroupBox)intbpTrig.Controls[4];//memory

            //GroupBox配下にページを持つ領域の要素取得
            GroupBox[] grbLogictTrigChArv = new GroupBox[2];
            // Slots 0 to 19 hold the Start group at 0, eighteen clip groups at 1 to 18 and the
            // Stop group at 19, which is the order the loop below uses to pick each group's
            // parameter offset.
            GroupBox[] grbTriggerCh = new GroupBox[20];

            //Start
            grbTriggerCh[0] = (GroupBox)grbTrigCh.Controls[0];//start
            //Logic Start
            grbLogictTrigChArv[0] = (GroupBox)grbTrigCh.Controls[1];
            //Stop
            grbTriggerCh[19] = (GroupBox)grbTrigMemoryCh.Controls[0];
            //Clip
            iPos = 0;
            // The first eighteen children of pnlLogicCh, positions 0 to 17, become clip groups 1
            // to 18; position 18 then holds the logic mode group and position 19 the memory logic
            // group.
            for (i = 1; i <= 18; i++)
            {
                grbTriggerCh[i] = (GroupBox)pnlLogicCh.Controls[iPos++];
            }
            //Logic Mode
            GroupBox grbStopCh = (GroupBox)pnlLogicCh.Controls[iPos++];
            //Memory Logic
            grbLogictTrigChArv[1] = (GroupBox)pnlLogicCh.Controls[iPos++];

            // The external-start group holds its checkbox at child 0 and its edge combo at child
            // 1.
            CheckBox chkExt = (CheckBox)grbTrig.Controls[0];
            ComboBox cbxExt = (ComboBox)grbTrig.Controls[1];

            // Any nonzero parameter 0 checks the external-start box.
            lWk = inlParameters[0];
            chkExt.Checked = (lWk != 0) ? true : false;

            lWk = inlParameters[1];
            // Parameter 1 picks only between the first two items: 0 selects item 0, and any other
            // value, including a negative one, selects item 1.
            cbxExt.SelectedIndex = (lWk == 0) ? 0 : 1;

            //SemSignal Logic / Memory
            CheckBox[] chkSemSignalArv = new CheckBox[2];
            CheckBox[] chkSemSignalHL = new CheckBox[2];

            // Pass 0 handles the logic start group from parameter 2 and pass 1 the memory logic
            // group from parameter 14; bit 0 sets the first checkbox and bit 1 the second, so a
            // value of 3 checks both and 2 checks only the second.
            for (i = 0; i < 2; i++)
            {
                chkSemSignalArv[i] = (CheckBox)grbLogictTrigChArv[i].Controls[0];
                chkSemSignalHL[i] = (CheckBox)grbLogictTrigChArv[i].Controls[1];
                if (i == 0)
                {
                    lWk = inlParameters[2];
                }
                else
                {
                    lWk = inlParameters[14];
                }
                chkSemSignalArv[i].Checked = false;
                if ((lWk & 0x01) != 0)
                {
                    chkSemSignalArv[i].Checked = true;
                }

                chkSemSignalHL[i].Checked = false;
                if ((lWk & 0x02) != 0)
                {
                    chkSemSignalHL[i].Checked = true;
                }
            }

            //情報更新 Logic(No trig/Start/Stop/Memory)
            ComboBox cbxLogic = (ComboBox)grbStopCh.Controls[0];
            // Parameter 15 is the logic mode.
            lWk = inlParameters[15];
            // An index outside the combo's item range is not applied: the old selection stays and
            // the combo turns red, and a valid value turns it back to white.
            if (lWk >= 0 && lWk < cbxLogic.Items.Count)
            {
                cbxLogic.SelectedIndex = (int)lWk;
                cbxLogic.BackColor = System.Drawing.Color.White;
            }
            else
            {
                cbxLogic.BackColor = System.Drawing.Color.Red;
            }

            //ClipLogic
            
            for (i = 0; i < grbTriggerCh.Length; i++)
            {
                if (i >= 20)
                {
                    break;
                }
                // Every trigger group has the same child layout: active checkbox at 0, a combo at
                // 1, the filter time box at 2, the bit-select group at 3 and the logic-signal
                // group at 4, matching the positions btnTChApply_Click reads back.
                CheckBox chkChTrigger = (CheckBox)grbTriggerCh[i].Controls[0];
                ComboBox cbxlog = (ComboBox)grbTriggerCh[i].Controls[1];
                TextBox txtTime = (TextBox)grbTriggerCh[i].Controls[2];
                GroupBox grbLogBit = (GroupBox)grbTriggerCh[i].Controls[3];
                GroupBox grbLogicSignal = (GroupBox)grbTriggerCh[i].Controls[4];

                // Inside the bit-select group, the two combos sit at 0 and 1 and the two value
                // boxes at 2 and 3.
                ComboBox cbxSlc = (ComboBox)grbLogBit.Controls[0];
                ComboBox cbxSlct = (ComboBox)grbLogBit.Controls[1];
                TextBox txtSlct1 = (TextBox)grbLogBit.Controls[2];
                TextBox txtSlct2 = (TextBox)grbLogBit.Controls[3];

                iPos = 0;
                // The logic-signal group holds a mode combo at 0, then eight alternating logic/bit
                // checkbox pairs at 1 to 16, then the type combo at 17.
                ComboBox cbxModeLogicSignal = (ComboBox)grbLogicSignal.Controls[iPos++];
                CheckBox[] chkSemiLogic = new CheckBox[8];
                CheckBox[] chkSemiBit = new CheckBox[8];
                for (j = 0; j < 8; j++)
                {
                    chkSemiLogic[j] = (CheckBox)grbLogicSignal.Controls[iPos++];
                    chkSemiBit[j] = (CheckBox)grbLogicSignal.Controls[iPos++];
                }
                ComboBox cbxTypeLogicSignal = (ComboBox)grbLogicSignal.Controls[iPos++];

                int ipos = 0;
                // Each group reads eleven values from its own base offset: Start uses 3 to 13,
                // clip i uses 16+(i-1)*11, so clip 1 starts at 16 and clip 18 at 203 and ends at
                // 213, and Stop uses 214 to 224, the last index of the 225-element array.
                switch (i)
                {
                    case 0:
                        ipos = 3;
                        break;
                    case 19:
                        ipos = 214;
                        break;
                    default:
                        ipos = 16 + (i - 1) * 11;
                        break;
                }
                // Offset +0 selects the group's combo at child 1, with the same range check and
                // red marking used for the logic mode.
                lWk = inlParameters[ipos];
                if (lWk >= 0 && lWk < cbxlog.Items.Count)
                {
                    cbxlog.SelectedIndex = (int)lWk;
                    cbxlog.BackColor = System.Drawing.Color.White;
                }
                else
                {
                    cbxlog.BackColor = System.Drawing.Color.Red;
                }

                // Offset +1 is the filter time and is shown as plain decimal text.
                lWk = inlParameters[ipos + 1];
                txtTime.Text = lWk.ToString();

                //BitSelect
                lWk = inlParameters[ipos + 2];
                // Offset +2 sets the active checkbox whenever it is nonzero.
                chkChTrigger.Checked = false;
                if (lWk != 0)
                {
                    chkChTrigger.Checked = true;
                }

                // Offset +3 is the first bit-select combo, +4 and +5 fill the two value boxes, and
                // +6 is the second bit-select combo.
                lWk = inlParameters[ipos + 3];
                if (lWk >= 0 && lWk < cbxSlc.Items.Count)
                {
                    cbxSlc.SelectedIndex = (int)lWk;
                    cbxSlc.BackColor = System.Drawing.Color.White;
                }
                else
                {
                    cbxSlc.BackColor = System.Drawing.Color.Red;
                }

                lWk = inlParameters[ipos + 4];
                txtSlct1.Text = lWk.ToString();
                lWk = inlParameters[ipos + 5];
                txtSlct2.Text = lWk.ToString();

                lWk = inlParameters[ipos + 6];
                if (lWk >= 0 && lWk < cbxSlct.Items.Count)
                {
                    cbxSlct.SelectedIndex = (int)lWk;
                    cbxSlct.BackColor = System.Drawing.Color.White;
                }
                else
                {
                    cbxSlct.BackColor = System.Drawing.Color.Red;
                }

                //LogicSignalContnts
                lWk = inlParameters[ipos + 7];
                // Offset +7 is the logic-signal mode combo.
                if (lWk >= 0 && lWk < cbxModeLogicSignal.Items.Count)
                {
                    cbxModeLogicSignal.SelectedIndex = (int)lWk;
                    cbxModeLogicSignal.BackColor = System.Drawing.Color.White;
                }
                else
                {
                    cbxModeLogicSignal.BackColor = System.Drawing.Color.Red;
                }

                lWk = inlParameters[ipos + 8];
                // Checkbox j tests bit 7-j, so the first box maps to 0x80 and the last to 0x01; a
                // value of 0xA0 checks boxes 0 and 2, the same bit order the apply handler uses
                // when building bLogicCh.
                for (j = 0; j < 8; j++)
                {
                    chkSemiLogic[j].Checked = false;
                    if ((lWk & (0x01 << (7 - j))) != 0)
                    {
                        chkSemiLogic[j].Checked = true;
                    }
                }
                lWk = inlParameters[ipos + 9];
                for (j = 0; j < 8; j++)
                {
                    chkSemiBit[j].Checked = false;
                    // The shift binds tighter than &, so this test is the same as the one above
                    // and maps offset +9 onto the second checkbox of each pair.
                    if ((lWk & 0x01 << (7 - j)) != 0)
                    {
                        chkSemiBit[j].Checked = true;
                    }
                }

                // Offset +10 is the logic-signal type combo at the last position of the group.
                lWk = inlParameters[ipos + 10];
                if (lWk >= 0 && lWk < cbxTypeLogicSignal.Items.Count)
                {
                    cbxTypeLogicSignal.SelectedIndex = (int)lWk;
                    cbxTypeLogicSignal.BackColor = System.Drawing.Color.White;
                }
                else
                {
                    cbxTypeLogicSignal.BackColor = System.Drawing.Color.Red;
                }
            }
            // Out-of-range values are marked red on their combos instead of failing the call, so
            // the method returns true once every cast and array index has succeeded.
            return bRet;
        }

        /// <summary>
        /// トリガーパラメーターを読込み
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReadTriggerParametersFromGBM_Click(object sender, EventArgs e)
        {
            // The button's Tag must hold the trigger TabPage whose controls receive the values.
            Button btn = (Button)sender;
            TabPage tbp = null;
            // 225 entries covers the highest index UpdateTriggerParameterTab reads, 224 for the
            // end of the Stop block.
            long[] aryTriggerParameters = new long[225];
            double[] aryTriggerParametersDouble = new double[225];
            bool bOK = false;

            // A button without a Tag returns at once and its color is left unchanged.
            if (btn.Tag == null)
            {
                return;
            }
            // A failed read skips the screen update entirely, so controls keep their previous
            // values and only the button shows the failure.
            tbp = (TabPage)btn.Tag;
            // パラメーター読込み
            if (this.gclGBMIF.ReadTriggerParameter(aryTriggerParameters, aryTriggerParametersDouble))
            {
                // 情報更新
                if (UpdateTriggerParameterTab(tbp, aryTriggerParameters, aryTriggerParametersDouble))
                {
                    bOK = true;
                }
            }   // if()

            // コントロール処理成功？
            if (bOK)
            {
                // Transparent clears any red left by an earlier failed read.
                btn.BackColor = System.Drawing.Color.Transparent;
            }
            else
            {
                btn.BackColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// Logic情報適用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMemoryTriggermodeApply_Click(object sender, EventArgs e)
        {
            // Here Tag must hold the memory logic ComboBox itself rather than a TabPage.
            Button btn = (Button)sender;
            ComboBox cbxMemory = null;
            RAChkCmd.tMemoryTriggerModeParameters stMemoryTriggerModeParameters = new RAChkCmd.tMemoryTriggerModeParameters();

            // Without a Tag nothing is sent and the button color is left as it was.
            if (btn.Tag == null)
            {
                return;
            }
            cbxMemory = (ComboBox)btn.Tag;

            // The color is reset before sending, so red shows only the result of this attempt.
            btn.BackColor = System.Drawing.Color.Transparent;


            //Logic情報設定
            stMemoryTriggerModeParameters.enLogicMode = (RA3100Const.enMemTriggerLogic)cbxMemory.SelectedIndex;
            // Only enLogicMode is set; the selected position is cast straight to the enum, so the
            // combo's item order must follow the enum order, and the struct's other fields keep
            // their default values.
            if (!this.gclCmd.SetMemoryTriggerModeParameters(stMemoryTriggerModeParameters))
            {
                btn.BackColor = System.Drawing.Color.Red;
            }
        }


        /// <summary>
        /// トリガー情報設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTChApply_Click(object sender, EventArgs e)
        {
            // A Tag of null means nothing is sent and the button color is not reset.
            Button btn = (Button)sender;
            if (btn.Tag == null)
            {
                return;
            }
            // The argument object carries the group to read, bLTArg to choose logic or analog
            // handling, and enCh to choose Start, Stop or a clip channel.
            TriggerChApplyBtnArg arg = (TriggerChApplyBtnArg)btn.Tag;

            GroupBox grbch = arg.grbTriggerCh;
            bool bErr = false; 
            //GroupBox配下の共通Control
            CheckBox chkActive = (CheckBox)grbch.Controls[0];
            // These child positions match the ones UpdateTriggerParameterTab fills, so values read
            // from the device can be applied back unchanged.
            ComboBox cbxSlotNo = (ComboBox)grbch.Controls[1];
            TextBox txtTimeTrig = (TextBox)grbch.Controls[2];
            GroupBox grpBitPattern = (GroupBox)grbch.Controls[3];
            GroupBox grpLogic = (GroupBox)grbch.Controls[4];

            //設定前にバックカラー標準へ
            btn.BackColor = System.Drawing.Color.Transparent;

            ///************************************************
            ///LogicTrigger制御
            ///************************************************
            if (arg.bLTArg)
            {
                //GroupBox配下のLogic用Controlの取得
                ComboBox cbxLogicCh = (ComboBox)grpLogic.Controls[0];
                // The logic group layout is the same as on the read side: channel combo at 0,
                // eight checkbox pairs at 1 to 16 and the mode combo at 17.
                CheckBox[] chkLARV = new CheckBox[8];
                CheckBox[] chkStatus = new CheckBox[8];
                int i = 0;
                int iPos = 0;
                iPos = 1;
                for (i = 0; i < 8; i++)
                {
                    chkLARV[i] = (CheckBox)grpLogic.Controls[iPos++];
                    chkStatus[i] = (CheckBox)grpLogic.Controls[iPos++];
                }
                ComboBox cbxMode = (ComboBox)grpLogic.Controls[iPos++];

                ///**********************
                /// TriggerStart
                ///**********************
                if (arg.enCh == enTriggerCh.Start)
                {
                    //情報取得・設定
                    RAChkCmd.tLogicStartTriggerParameters stLogicStartTriggerParameters = new RAChkCmd.tLogicStartTriggerParameters();

                    //LogicStartTrigerActive(chkActive.Checked)
                    stLogicStartTriggerParameters.bActive = chkActive.Checked;
                    //SlotNo.(combSlotNo.SelectedIndex)
                    stLogicStartTriggerParameters.usSlot = (ushort)cbxSlotNo.SelectedIndex;
                    //ChannelNo.(combChNo.SelectedIndex)
                    stLogicStartTriggerParameters.usChannel = (ushort)cbxLogicCh.SelectedIndex;

                    //論理信号areaクリア
                    stLogicStartTriggerParameters.bLogicCh = 0;
                    // Both bytes start at 0 and each checked box i sets bit 7-i, so checking boxes
                    // 0 and 7 gives 0x81.
                    stLogicStartTriggerParameters.bBitPattern = 0;
                    //論理信号設定
                    for (i = 0; i < 8; i++)
                    {
                        if (chkLARV[i].Checked)
                        {
                            stLogicStartTriggerParameters.bLogicCh |= (byte)(1 << (7 - i));
                        }
                        if (chkStatus[i].Checked)
                        {
                            stLogicStartTriggerParameters.bBitPattern |= (byte)(1 << (7 - i));
                        }
                    }

                    //modeLogic(cbxMode.SelectedIndex)
                    stLogicStartTriggerParameters.enLogicMode = (RA3100Const.enTriggerLogic)cbxMode.SelectedIndex;

                    //ChatteringFilter(TxtTime.Text)
                    try
                    {
                        // UInt64.Parse throws on empty, non-numeric, negative or too-large text;
                        // the catch below turns that into a red button, and no command is sent
                        // because the parse comes first.
                        stLogicStartTriggerParameters.ulFilterTime = UInt64.Parse(txtTimeTrig.Text);

                        //コマンド発行　結果判定エラーへ
                        if (!gclCmd.SetLogicStartTriggerParameters(stLogicStartTriggerParameters))
                        {
                            // A false result from the command is treated the same as a parse
                            // failure.
                            bErr = true;
                        }
                    }
                    catch
                    {
                        bErr = true;
                    }
                }
                ///************************
                /// Trigger Stop
                ///************************
                else if (arg.enCh == enTriggerCh.Stop)
                {
                    //情報取得・設定
                    RAChkCmd.tLogicStopTriggerParameters stLogicStopTriggerParameters = new RAChkCmd.tLogicStopTriggerParameters();

                    //LogicStopTrigerActive(chkActive.Checked)
                    stLogicStopTriggerParameters.bActive = chkActive.Checked;
                    //SlotNo.(combSlotNo.SelectedIndex)
                    stLogicStopTriggerParameters.usSlot = (ushort)cbxSlotNo.SelectedIndex;
                    //ChannelNo.(combChNo.SelectedIndex)
                    stLogicStopTriggerParameters.usChannel = (ushort)cbxLogicCh.SelectedIndex;

                    //論理信号areaクリア
                    stLogicStopTriggerParameters.bLogicCh = 0;
                    // The Stop path builds the same two bytes the same way as Start, into the stop
                    // parameter struct.
                    stLogicStopTriggerParameters.bBitPattern = 0;
                    //論理信号設定
                    for (i = 0; i < 8; i++)
                    {
                        if (chkLARV[i].Checked)
                        {
                            stLogicStopTriggerParameters.bLogicCh |= (byte)(1 << (7 - i));
                        }
                        if (chkStatus[i].Checked)
                        {
                            stLogicStopTriggerParameters.bBitPattern |= (byte)(1 << (7 - i));
                        }
                    }

                    //modeLogic(cbxMode.SelectedIndex)
                    stLogicStopTriggerParameters.enLogicMode = (RA3100Const.enTriggerLogic)cbxMode.SelectedIndex;

                    //ChatteringFilter(TxtTime.Text)
                    try
                    {
                        // As with Start, a bad filter time stops the command from being sent.
                        stLogicStopTriggerParameters.ulFilterTime = UInt64.Parse(txtTimeTrig.Text);

                        //コマンド発行　結果判定エラーへ
                        if (!gclCmd.SetLogicStopTriggerParameters(stLogicStopTriggerParameters))
                        {
                            bErr = true;
                        }
                    }
                    catch
                    {
                        bErr = true;
                    }
                }
                ///****************************
                /// Trigger MemoryClip1 - Clip18
                ///****************************
                else
                {
                    //情報取得・設定
                    RAChkCmd.tLogicMemoryTriggerParameters stLogicMemoryTriggerParameters = new RAChkCmd.tLogicMemoryTriggerParameters();

                    //LogicMemoryTriggerCh((int)arg.enCh - 1)
                    stLogicMemoryTriggerParameters.usTriggerCh = (ushort)((int)arg.enCh - 1);

                    //チャネルアクティブフラグ(chkActive.Checked)
                    stLogicMemoryTriggerParameters.bTriggerChActive = chkActive.Checked;
                    //SlotNo.(combSlotNo.SelectedIndex)
                    stLogicMemoryTriggerParameters.usSlot = (ushort)cbxSlotNo.SelectedIndex;
                    //ChannelNo.(combChNo.SelectedIndex)
                    stLogicMemoryTriggerParameters.usChannel = (ushort)cbxLogicCh.SelectedIndex;

                    //論理信号areaクリア
                    stLogicMemoryTriggerParameters.bLogicCh = 0;
                    // For a clip channel the trigger channel number is the enCh value less one;
                    // the rest of the fields are built as for Start and Stop.
                    stLogicMemoryTriggerParameters.bBitPattern = 0;
                    //論理信号設定
                    for (i = 0; i < 8; i++)
                    {
                        if (chkLARV[i].Checked)
                        {
                            stLogicMemoryTriggerParameters.bLogicCh |= (byte)(1 << (7 - i));
                        }
                        if (chkStatus[i].Checked)
                        {
                            stLogicMemoryTriggerParameters.bBitPattern |= (byte)(1 << (7 - i));
                        }
                    }

                    //modeLogic(cbxMode.SelectedIndex)
                    stLogicMemoryTriggerParameters.enLogicMode = (RA3100Const.enTriggerLogic)cbxMode.SelectedIndex;

                    //ChatteringFilter(TxtTime.Text)
                    try
                    {
                        // The parse must succeed before SetLogicMemoryTriggerParameters is called.
                        stLogicMemoryTriggerParameters.ulFilterTime = UInt64.Parse(txtTimeTrig.Text);

                        //コマンド発行　結果判定エラーへ
                        if (!gclCmd.SetLogicMemoryTriggerParameters(stLogicMemoryTriggerParameters))
                        {
                            bErr = true;
                        }
                    }
                    catch
                    {
                        bErr = true;
                    }
                }
            }
            /// ************************* 
            /// AnalogTrigger制御 
            /// *************************
            else
            {
                //GroupBox配下のAnalogTrigger用Controlの取得
                ComboBox cbxLogicCh = (ComboBox)grpBitPattern.Controls[0];
                // For analog triggers the bit-select group is read instead: channel combo at 0,
                // trigger type combo at 1, upper threshold at 2 and lower threshold at 3.
                ComboBox cbxTriggerType = (ComboBox)grpBitPattern.Controls[1];
                TextBox txtUpperThreshold = (TextBox)grpBitPattern.Controls[2];
                TextBox txtLowerThreshold = (TextBox)grpBitPattern.Controls[3];

                ///********************
                /// TriggerStart
                ///********************
                if (arg.enCh == enTriggerCh.Start)
                {
                    //情報取得・設定
                    RAChkCmd.tAnalogStartTriggerParameters stAnalogStartTriggerParameters = new RAChkCmd.tAnalogStartTriggerParameters();

                    //AnalogStartTrigerActive(chkActive.Checked)
                    stAnalogStartTriggerParameters.bActive = chkActive.Checked;
                    //SlotNo.(combSlotNo.SelectedIndex)
                    stAnalogStartTriggerParameters.usSlot = (ushort)cbxSlotNo.SelectedIndex;
                    //ChannelNo.(combChNo.SelectedIndex)
                    stAnalogStartTriggerParameters.usChannel = (ushort)cbxLogicCh.SelectedIndex;

                    //UpperThreshold(textrowUpperThreshold.text)
                    try
                    {
                        // The parses run in order, so the first text that fails to parse jumps to
                        // the catch and no command is sent, even if the other fields were valid.
                        stAnalogStartTriggerParameters.iUpperThreshould = Int32.Parse(txtUpperThreshold.Text);

                        //LowerThreshold(textrowLowerThreshold.text)
                        stAnalogStartTriggerParameters.iLowerThreshould = Int32.Parse(txtLowerThreshold.Text);

                        //modeTriggerType(combTriggerType.SelectedIndex)
                        stAnalogStartTriggerParameters.enTriggerType = (RA3100Const.enTriggerType)cbxTriggerType.SelectedIndex;

                        //ChatteringFilter(TxtTime.Text)
                        stAnalogStartTriggerParameters.ulFilterTime = UInt64.Parse(txtTimeTrig.Text);

                        //コマンド発行　結果判定エラーへ
                        if (!gclCmd.SetAnalogStartTriggerParameters(stAnalogStartTriggerParameters))
                        {
                            // A command that reports failure marks the button red through the same
                            // flag.
                            bErr = true;
                        }
                    }
                    catch
                    {
                        bErr = true;
                    }
                }
                ///************************
                /// Trigger Stop
                ///************************
                else if (arg.enCh == enTriggerCh.Stop)
                {
                    //情報取得・設定
                    RAChkCmd.tAnalogStopTriggerParameters stAnalogStopTriggerParameters = new RAChkCmd.tAnalogStopTriggerParameters();

                    //AnalogStopTrigerActive(chkActive.Checked)
                    stAnalogStopTriggerParameters.bActive = chkActive.Checked;
                    //SlotNo.(combSlotNo.SelectedIndex)
                    stAnalogStopTriggerParameters.usSlot = (ushort)cbxSlotNo.SelectedIndex;
                    //ChannelNo.(combChNo.SelectedIndex)
                    stAnalogStopTriggerParameters.usChannel = (ushort)cbxLogicCh.SelectedIndex;

                    //UpperThreshold(textrowUpperThreshold.text)
                    try
                    {
                        // The Stop path parses both thresholds as Int32 and the filter time as
                        // UInt64, in the same order as Start.
                        stAnalogStopTriggerParameters.iUpperThreshould = Int32.Parse(txtUpperThreshold.Text);

                        //LowerThreshold(textrowLowerThreshold.text)
                        stAnalogStopTriggerParameters.iLowerThreshould = Int32.Parse(txtLowerThreshold.Text);

                        //modeTriggerType(combTriggerType.SelectedIndex)
                        stAnalogStopTriggerParameters.enTriggerType = (RA3100Const.enTriggerType)cbxTriggerType.SelectedIndex;

                        //ChatteringFilter(TxtTime.Text)
                        stAnalogStopTriggerParameters.ulFilterTime = UInt64.Parse(txtTimeTrig.Text);

                        //コマンド発行　結果判定エラーへ
                        if (!gclCmd.SetAnalogStopTriggerParameters(stAnalogStopTriggerParameters))
                        {
                            bErr = true;
                        }
                    }
                    catch
                    {
                        bErr = true;
                    }
                }
                ///************************
                /// Trigger MemoryClip1-Clip18
                /// ***********************
                else
                {
                    //情報取得・設定
                    RAChkCmd.tAnalogMemoryTriggerParameters stAnalogMemoryTriggerParameters = new RAChkCmd.tAnalogMemoryTriggerParameters();

                    //AnalogMemoryTriggerCh((int)arg.enCh - 1)
                    stAnalogMemoryTriggerParameters.usTriggerCh = (ushort)((int)arg.enCh - 1);

                    //チャネルアクティブフラグ(chkActive.Checked)
                    stAnalogMemoryTriggerParameters.bTriggerChActive = chkActive.Checked;
                    //SlotNo.(combSlotNo.SelectedIndex)
                    stAnalogMemoryTriggerParameters.usSlot = (ushort)cbxSlotNo.SelectedIndex;
                    //ChannelNo.(combChNo.SelectedIndex)
                    stAnalogMemoryTriggerParameters.usChannel = (ushort)cbxLogicCh.SelectedIndex;

                    //UpperThreshold(textrowUpperThreshold.text)
                    try
                    {
                        // The clip path uses the same parse order; the trigger channel was already
                        // set from enCh before this block.
                        stAnalogMemoryTriggerParameters.iUpperThreshould = Int32.Parse(txtUpperThreshold.Text);

                        //LowerThreshold(textrowLowerThreshold.text)
                        stAnalogMemoryTriggerParameters.iLowerThreshould = Int32.Parse(txtLowerThreshold.Text);

                        //modeTriggerType(combTriggerType.SelectedIndex)
                        stAnalogMemoryTriggerParameters.enTriggerType = (RA3100Const.enTriggerType)cbxTriggerType.SelectedIndex;

                        //ChatteringFilter(TxtTime.Text)
                        stAnalogMemoryTriggerParameters.ulFilterTime = UInt64.Parse(txtTimeTrig.Text);

                        //コマンド発行　結果判定エラーへ
                        if (!gclCmd.SetAnalogMemoryTriggerParameters(stAnalogMemoryTriggerParameters))
                        {
                            bErr = true;
                        }
                    }
                    catch
                    {
                        bErr = true;
                    }
                }
            }
            // Only failure changes the color; on success the button keeps the Transparent set
            // before sending.
            if (bErr)
            {
                btn.BackColor = System.Drawing.Color.Red;
            }
        }

        /// <summary>
        /// 記録信号のチェックボックス用イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLTLogic_Click(object sender, EventArgs e)
        {
            // The sender is cast to CheckBox, so this handler must only be attached to checkbox
            // controls.
            CheckBox chk = (CheckBox)sender;
            if (chk.Checked)
            {
                // A checked box shows "H" on white and an unchecked one shows "L" on WhiteSmoke,
                // so the label always matches the bit that btnTChApply_Click will send.
                chk.Text = "H";
                chk.BackColor = Color.White;
            }
            else
            {
                chk.Text = "L";
                chk.BackColor = Color.WhiteSmoke;
            }
        }
    }
}
