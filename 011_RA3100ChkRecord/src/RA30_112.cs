/*
 * Builds and drives the check-record tab for a module with ID 12. MakeTab places a Read button, an
 * Apply button, a module-type label and a Parameters group box of six drop-downs and six check
 * boxes on a slot's tab page, and stores the slot number in both buttons' Tag. Read calls
 * ReadAndFillParameters, which fetches the module's integer parameter array through module.GBMIF
 * and copies it into those controls. Apply packs the controls into a tRA112Parameter and sends it
 * through module.RAChkCmd. Neither path keeps references to the controls: both find the group box
 * as control 1 of tab page 4 + slot and take its children by position, so MakeTab's add order is
 * shared by all three methods.
 */
namespace RA3100ChkRecord
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;

    ///<summary>
    ///[RA30-112]チェックレコード用インターフェースクラス
    ///</summary>
    class RA30_112 : IRA30_Module
    {
        /// <summary>
        /// Owning module that supplies the tab control (TbcChkRecord), the parameter reader (GBMIF)
        /// and the command sender (RAChkCmd); the read and write paths reach both the UI and the
        /// module through it.
        /// </summary>
        private RA30_Module module;

        ///<summary>
        ///RA30-112のモジュールコンストラクタ
        ///</summary>
        internal RA30_112(RA30_Module inModule)
        {
            // Stored as given with no null check, so a null module shows up only when Read or
            // Apply is pressed.
            this.module = inModule;
        }

        /// <summary>
        /// <param name="iniSlot">スロット番号</param>
        /// <param name="iniID">モジュールID</param>
        /// <param name="inTabPage">タブページ</param>
        /// <returns>結果</returns>
        /// <comment>
        /// ★機能概要★
        /// タブ設定
        /// </comment>
        /// </summary>
        bool IRA30_Module.MakeTab(int iniSlot, int iniID, ref TabPage inTabPage)
        {
            // iPnt is the running Y position inside the group box. Each combo row moves it by
            // iYOfst (25) and each check-box row by iYOfst - iYRdct (20), because check boxes are
            // 16 high and combos are 20.
            int iPnt = 0;
            int iYOfst = 25;
            int iYRdct = 5;

            // ID==12でないか？
            if (iniID != 12)
            {
                // Any other ID leaves the tab page untouched and reports false.
                return false;
            }

            bool bRet = true;

            // Control生成
            System.Windows.Forms.Button btnRead90 = new System.Windows.Forms.Button();
            System.Windows.Forms.Button btnApply = new System.Windows.Forms.Button();
            System.Windows.Forms.ComboBox cmbFilter = new System.Windows.Forms.ComboBox();
            System.Windows.Forms.ComboBox cmbExtSmp = new System.Windows.Forms.ComboBox();
            System.Windows.Forms.ComboBox cmbACClk = new System.Windows.Forms.ComboBox();
            System.Windows.Forms.ComboBox cmbTrigger = new System.Windows.Forms.ComboBox();
            System.Windows.Forms.ComboBox cmb12TRIG_Ext1 = new System.Windows.Forms.ComboBox();
            System.Windows.Forms.ComboBox cmb12OSC_Ext2 = new System.Windows.Forms.ComboBox();
            System.Windows.Forms.CheckBox chkExt1SysErr = new System.Windows.Forms.CheckBox();
            System.Windows.Forms.CheckBox chkExt1PrtErr = new System.Windows.Forms.CheckBox();
            System.Windows.Forms.CheckBox chkExt1OverRg = new System.Windows.Forms.CheckBox();
            System.Windows.Forms.CheckBox chkExt2SysErr = new System.Windows.Forms.CheckBox();
            System.Windows.Forms.CheckBox chkExt2PrtErr = new System.Windows.Forms.CheckBox();
            System.Windows.Forms.CheckBox chkExt2OverRg = new System.Windows.Forms.CheckBox();
            System.Windows.Forms.Label lblFilter = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblExtSmp = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblTrigger = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblToTrigger = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblOSC = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblACStrClk = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lbl12TRIG_Ext1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lbl12OSC_Ext2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label lblModuleType = new System.Windows.Forms.Label();
            System.Windows.Forms.GroupBox gpbParam = new System.Windows.Forms.GroupBox();

            // モジュールID名
            lblModuleType.Text = "RA30-112 : Remote control";
            // Each control name joins its kind, the module ID and the slot, e.g. ID 12 in slot 3
            // gives "lbl12Moduletype_3"; the reading and writing methods find controls by
            // position, not by these names.
            lblModuleType.Name = "lbl" + iniID.ToString() + "Moduletype_" + iniSlot.ToString();

            // 位置
            lblModuleType.Location = new System.Drawing.Point(20, 10);
            lblModuleType.Size = new System.Drawing.Size(160, 15);

            // 読み込みボタン
            btnRead90.Name = "btn" + iniID.ToString() + "Read" + iniSlot.ToString();
            btnRead90.Text = "Read";
            btnRead90.Location = new System.Drawing.Point(20, 25);
            btnRead90.Size = new System.Drawing.Size(60, 20);
            // The slot number in Tag is the only link from a click back to its tab; Read and Write
            // recover it with int.Parse(Tag.ToString()).
            btnRead90.Tag = iniSlot;
            btnRead90.Click += new EventHandler(Read);

            // 書込ボタン
            btnApply.Name = "btn" + iniID.ToString() + "Apply_" + iniSlot.ToString();
            btnApply.Text = "Apply";
            btnApply.Size = new System.Drawing.Size(45, 20);
            btnApply.Tag = iniSlot;
            // Placed at x=100, to the right of Read, which spans 20 to 80.
            btnApply.Location = new System.Drawing.Point(100, 25);
            btnApply.Click += new EventHandler(Write);

            // フィルター設定コンボ
            iPnt = 15;
            cmbFilter.Name = "cmb" + iniID.ToString() + "Filter_" + iniSlot.ToString();
            cmbFilter.Text = "Filter";
            cmbFilter.Size = new System.Drawing.Size(90, 20);
            cmbFilter.Location = new System.Drawing.Point(75, iPnt);
            cmbFilter.Items.Add("High");
            cmbFilter.Items.Add("Normal");
            cmbFilter.Items.Add("Low");
            // Index 0 is selected up front so each drop-down starts with a value, and the
            // drop-down list style lets the user pick only listed items, so SelectedIndex stays a
            // list position.
            cmbFilter.SelectedIndex = 0;
            cmbFilter.DropDownStyle = ComboBoxStyle.DropDownList;
            iPnt += iYOfst;
            
            // 外部サンプリングクロック制限コンボ(仮)
            cmbExtSmp.Name = "cmb" + iniID.ToString() + "ExtSmp_" + iniSlot.ToString();
            cmbExtSmp.Text = "ExtSmp";
            cmbExtSmp.Size = new System.Drawing.Size(90, 20);
            cmbExtSmp.Location = new System.Drawing.Point(75, iPnt);
            cmbExtSmp.Items.Add("High");
            cmbExtSmp.Items.Add("Low");
            cmbExtSmp.SelectedIndex = 0;
            cmbExtSmp.DropDownStyle = ComboBoxStyle.DropDownList;
            // Disabled so the user cannot change it, but its index is still filled by Read and
            // sent by Apply like the other combos.
            cmbExtSmp.Enabled = false;  // 仮
            iPnt += iYOfst;

            // トリガーレベル調整コンボ(仮)
            iPnt += iYOfst;

            // TRIGとExt.1入力逆転コンボ
            cmb12TRIG_Ext1.Name = "cmb" + iniID.ToString() + "TRIG_Ext1_" + iniSlot.ToString();
            cmb12TRIG_Ext1.Text = "TRIG_Ext1";
            cmb12TRIG_Ext1.Size = new System.Drawing.Size(90, 20);
            cmb12TRIG_Ext1.Location = new System.Drawing.Point(75, iPnt);
            cmb12TRIG_Ext1.Items.Add("TRIG");
            cmb12TRIG_Ext1.Items.Add("Ext.1");
            cmb12TRIG_Ext1.SelectedIndex = 0;
            cmb12TRIG_Ext1.DropDownStyle = ComboBoxStyle.DropDownList;
            iPnt += iYOfst;

            // トリガーイン/アウトコンボ
            cmbTrigger.Name = "cmb" + iniID.ToString() + "TriggerInOut_" + iniSlot.ToString();
            cmbTrigger.Text = "Trigger";
            cmbTrigger.Size = new System.Drawing.Size(90, 20);
            cmbTrigger.Location = new System.Drawing.Point(75, iPnt);
            cmbTrigger.Items.Add("OFF");
            cmbTrigger.Items.Add("Start");
            cmbTrigger.Items.Add("Memory");
            cmbTrigger.SelectedIndex = 0;
            cmbTrigger.DropDownStyle = ComboBoxStyle.DropDownList;
            iPnt += iYOfst;

            // 外部入力1「システムエラー」
            chkExt1SysErr.Name = "chk" + iniID.ToString() + "Ext1SysErr_" + iniSlot.ToString();
            chkExt1SysErr.Text = "Ext1 System Error";
            // Check boxes start at x=10 and carry their own text, so they need no separate label;
            // the first lands at Y 140, below Trigger at 115.
            chkExt1SysErr.Location = new System.Drawing.Point(10, iPnt);
            chkExt1SysErr.Size = new System.Drawing.Size(135, 16);
            chkExt1SysErr.Checked = false;
            // Check-box rows step by 20 (25 - 5), which puts the three Ext1 boxes at 140, 160 and
            // 180.
            iPnt += iYOfst - iYRdct;

            // 外部入力1「印刷待ち」
            chkExt1PrtErr.Name = "chk" + iniID.ToString() + "Ext1PrtErr_" + iniSlot.ToString();
            chkExt1PrtErr.Text = "Ext1 Printer Error";
            chkExt1PrtErr.Location = new System.Drawing.Point(10, iPnt);
            chkExt1PrtErr.Size = new System.Drawing.Size(115, 16);
            chkExt1PrtErr.Checked = false;
            iPnt += iYOfst - iYRdct;

            // 外部入力1「レンジオーバー」
            chkExt1OverRg.Name = "chk" + iniID.ToString() + "Ext1OverRange_" + iniSlot.ToString();
            chkExt1OverRg.Text = "Ext1 OverRange";
            chkExt1OverRg.Location = new System.Drawing.Point(10, iPnt);
            chkExt1OverRg.Size = new System.Drawing.Size(115, 16);
            chkExt1OverRg.Checked = false;
            iPnt += iYOfst - iYRdct;

            // OSCとExt.2入力逆転コンボ
            iPnt += iYOfst;
            cmb12OSC_Ext2.Name = "cmb" + iniID.ToString() + "OSC_Ext2_" + iniSlot.ToString();
            cmb12OSC_Ext2.Text = "OSC_Ext2";
            cmb12OSC_Ext2.Size = new System.Drawing.Size(90, 20);
            cmb12OSC_Ext2.Location = new System.Drawing.Point(75, iPnt);
            cmb12OSC_Ext2.Items.Add("OSC");
            cmb12OSC_Ext2.Items.Add("Ext.2");
            cmb12OSC_Ext2.SelectedIndex = 0;
            cmb12OSC_Ext2.DropDownStyle = ComboBoxStyle.DropDownList;
            iPnt += iYOfst;

            // A/D変換器用サンプリングクロックソース設定コンボ
            cmbACClk.Name = "cmb" + iniID.ToString() + "ACClk_" + iniSlot.ToString();
            cmbACClk.Text = "ACClk";
            cmbACClk.Size = new System.Drawing.Size(90, 20);
            cmbACClk.Location = new System.Drawing.Point(75, iPnt);
            cmbACClk.Items.Add("Internal");
            cmbACClk.Items.Add("External");
            cmbACClk.SelectedIndex = 0;
            cmbACClk.DropDownStyle = ComboBoxStyle.DropDownList;
            iPnt += iYOfst;

            // 外部入力2「システムエラー」
            chkExt2SysErr.Name = "chk" + iniID.ToString() + "Ext2SysErr_" + iniSlot.ToString();
            chkExt2SysErr.Text = "Ext2 System Error";
            // The Ext2 boxes follow at 275, 295 and 315; the last ends at 331, inside the 340-high
            // group box.
            chkExt2SysErr.Location = new System.Drawing.Point(10, iPnt);
            chkExt2SysErr.Size = new System.Drawing.Size(135, 16);
            chkExt2SysErr.Checked = false;
            iPnt += iYOfst - iYRdct;

            // 外部入力2「印刷待ち」
            chkExt2PrtErr.Name = "chk" + iniID.ToString() + "Ext2PrtErr_" + iniSlot.ToString();
            chkExt2PrtErr.Text = "Ext2 Printer Error";
            chkExt2PrtErr.Location = new System.Drawing.Point(10, iPnt);
            chkExt2PrtErr.Size = new System.Drawing.Size(115, 16);
            chkExt2PrtErr.Checked = false;
            iPnt += iYOfst - iYRdct;

            // 外部入力2「レンジオーバー」
            chkExt2OverRg.Name = "chk" + iniID.ToString() + "Ext2OverRange_" + iniSlot.ToString();
            chkExt2OverRg.Text = "Ext2 OverRange";
            chkExt2OverRg.Location = new System.Drawing.Point(10, iPnt);
            chkExt2OverRg.Size = new System.Drawing.Size(115, 16);
            chkExt2OverRg.Checked = false;
            iPnt += iYOfst - iYRdct;

            // 位置を初期化
            iPnt = 19;

            // Filter
            lblFilter.Text = "Filter";
            lblFilter.Name = "lbl" + iniID.ToString() + "Filter_" + iniSlot.ToString();
            lblFilter.Location = new System.Drawing.Point(10, iPnt);
            lblFilter.Size = new System.Drawing.Size(59, 12);
            iPnt += iYOfst;

            // ExtSmp
            lblExtSmp.Text = "Ext Smp";
            lblExtSmp.Name = "lbl" + iniID.ToString() + "ExtSmp_" + iniSlot.ToString();
            lblExtSmp.Location = new System.Drawing.Point(10, iPnt);
            lblExtSmp.Size = new System.Drawing.Size(59, 12);
            iPnt += iYOfst;

            // -> Trigger
            lblToTrigger.Text = "-> Trigger";
            lblToTrigger.Name = "lbl" + iniID.ToString() + "Trigger_" + iniSlot.ToString();
            lblToTrigger.Location = new System.Drawing.Point(10, iPnt);
            lblToTrigger.Size = new System.Drawing.Size(59, 12);
            iPnt += iYOfst;

            // TRIG/Ext.1逆転ラベル
            lbl12TRIG_Ext1.Text = "Tri/Ext1";
            lbl12TRIG_Ext1.Name = "lbl" + iniID.ToString() + "TRIG_Ext1_" + iniSlot.ToString();
            lbl12TRIG_Ext1.Location = new System.Drawing.Point(10, iPnt);
            lbl12TRIG_Ext1.Size = new System.Drawing.Size(59, 12);
            iPnt += iYOfst;

            // Trigger
            lblTrigger.Text = "Trigger";
            lblTrigger.Name = "lbl" + iniID.ToString() + "TriggerInOut_" + iniSlot.ToString();
            lblTrigger.Location = new System.Drawing.Point(10, iPnt);
            lblTrigger.Size = new System.Drawing.Size(59, 12);
            iPnt += iYOfst;

            // Skips the three Ext1 check-box rows at 20 each, taking Y from 144 to 204, so "->
            // OSC" lines up with the empty row above the OSC/Ext2 combo.
            iPnt += iYOfst - iYRdct;
            iPnt += iYOfst - iYRdct;
            iPnt += iYOfst - iYRdct;

            // -> OSC
            lblOSC.Text = "-> OSC";
            lblOSC.Name = "lbl" + iniID.ToString() + "OSC_" + iniSlot.ToString();
            lblOSC.Location = new System.Drawing.Point(10, iPnt);
            lblOSC.Size = new System.Drawing.Size(59, 12);
            iPnt += iYOfst;

            // OSC/Ext.2逆転ラベル
            lbl12OSC_Ext2.Text = "OSC/Ext2";
            lbl12OSC_Ext2.Name = "lbl" + iniID.ToString() + "OSC_Ext2_" + iniSlot.ToString();
            lbl12OSC_Ext2.Location = new System.Drawing.Point(10, iPnt);
            lbl12OSC_Ext2.Size = new System.Drawing.Size(59, 12);
            iPnt += iYOfst;

            // AC Strobe Clk
            lblACStrClk.Text = "AC Str Clk";
            lblACStrClk.Name = "lbl" + iniID.ToString() + "ACStrClk_" + iniSlot.ToString();
            lblACStrClk.Location = new System.Drawing.Point(10, iPnt);
            lblACStrClk.Size = new System.Drawing.Size(59, 12);
            iPnt += iYOfst;

            iPnt += iYOfst - iYRdct;
            iPnt += iYOfst - iYRdct;
            iPnt += iYOfst - iYRdct;

            // GroupBox
            gpbParam.Name = "gpb" + iniID.ToString() + "_" + iniSlot.ToString();
            gpbParam.Text = "Parameters";
            // 340 high fits the last check box, which ends at Y 331; the box sits at Y 50, below
            // the buttons at 25.
            gpbParam.Size = new System.Drawing.Size(175, 340);
            gpbParam.Location = new System.Drawing.Point(20, 50);
            // Add order sets the Controls index: the six combos take 0 to 5 and the six check
            // boxes 6 to 11, the same order ReadAndFillParameters and Write cast them back in.
            // Moving any of these, or adding a control ahead of them, shifts those indexes. Labels
            // follow from 12 on and are never read back.
            gpbParam.Controls.Add((Control)cmbFilter);
            gpbParam.Controls.Add((Control)cmbExtSmp);
            gpbParam.Controls.Add((Control)cmbACClk);
            gpbParam.Controls.Add((Control)cmbTrigger);
            gpbParam.Controls.Add((Control)cmb12TRIG_Ext1);
            gpbParam.Controls.Add((Control)cmb12OSC_Ext2);
            gpbParam.Controls.Add((Control)chkExt1SysErr);
            gpbParam.Controls.Add((Control)chkExt1PrtErr);
            gpbParam.Controls.Add((Control)chkExt1OverRg);
            gpbParam.Controls.Add((Control)chkExt2SysErr);
            gpbParam.Controls.Add((Control)chkExt2PrtErr);
            gpbParam.Controls.Add((Control)chkExt2OverRg);
            gpbParam.Controls.Add((Control)lblFilter);
            gpbParam.Controls.Add((Control)lblExtSmp);
            gpbParam.Controls.Add((Control)lblACStrClk);
            gpbParam.Controls.Add((Control)lblTrigger);
            gpbParam.Controls.Add((Control)lbl12TRIG_Ext1);
            gpbParam.Controls.Add((Control)lbl12OSC_Ext2);
            gpbParam.Controls.Add((Control)lblToTrigger);
            gpbParam.Controls.Add((Control)lblOSC);

            // The group box has to be the page's second control (index 1), because
            // ReadAndFillParameters and Write look for it there; this holds only if the page is
            // empty before this call.
            inTabPage.Controls.Add((Control)btnRead90);
            inTabPage.Controls.Add((Control)gpbParam);
            inTabPage.Controls.Add((Control)btnApply);
            inTabPage.Controls.Add((Control)lblModuleType);

            return bRet;
        }

        /// <summary>
        /// <param name="iniSlot">スロット番号</param>
        /// <param name="moduleID">モジュールID</param>
        /// <returns>結果</returns>
        /// <comment>
        /// ★機能概要★
        /// パラメータ読み込み・設定
        /// </comment>
        /// </summary>
        bool IRA30_Module.ReadAndFillParameters(int iniSlot, int moduleID)
        {
            bool bRet = true;
            int prmLen = 0;
            int pnt = 0;

            // 入力チェック
            if (iniSlot < 0)
            {
                // A negative slot reads nothing and leaves the controls as they were.
                return false;
            }

            // 実モジュールのパラメータ長を取得
            if (!module.GBMIF.GetModuleParameterLength(ref prmLen))
            {
                // The array length comes from the module layer, not from a fixed count; a length
                // from 1 to 8 makes a later index throw inside the try, which returns false.
                return false;
            }

            // GroupBox取得
            GroupBox gpbParam = (GroupBox)this.module.TbcChkRecord.TabPages[4 + iniSlot].Controls[1];

            // Control要素取得
            pnt = 0;
            // Positions 0 to 11 mirror MakeTab's add order. A control of another type at any of
            // these positions throws InvalidCastException here, outside the try, and it reaches
            // the caller.
            ComboBox cmbFilter = (ComboBox)gpbParam.Controls[pnt++];
            ComboBox cmbExtSmp = (ComboBox)gpbParam.Controls[pnt++];
            ComboBox cmbACClk = (ComboBox)gpbParam.Controls[pnt++];
            ComboBox cmbTrigger = (ComboBox)gpbParam.Controls[pnt++];
            ComboBox cmb12TRIG_Ext1 = (ComboBox)gpbParam.Controls[pnt++];
            ComboBox cmb12OSC_Ext2 = (ComboBox)gpbParam.Controls[pnt++];
            CheckBox chkSysErr1 = (CheckBox)gpbParam.Controls[pnt++];
            CheckBox chkPrnErr1 = (CheckBox)gpbParam.Controls[pnt++];
            CheckBox chkRngOvr1 = (CheckBox)gpbParam.Controls[pnt++];
            CheckBox chkSysErr2 = (CheckBox)gpbParam.Controls[pnt++];
            CheckBox chkPrnErr2 = (CheckBox)gpbParam.Controls[pnt++];
            CheckBox chkRngOvr2 = (CheckBox)gpbParam.Controls[pnt++];

            // Parameter取得
            int[] iParam = new int[prmLen];
            // The slot is passed as uint; the negative check above keeps that conversion from
            // wrapping.
            if (!this.module.GBMIF.ReadModuleParameter((uint)iniSlot, iParam))
            {
                return false;
            }

            pnt = 0;
            // Entry 0 is taken but not shown. The layout read here puts the filter at 1, the other
            // five combos at 2 to 6, and the Ext1 and Ext2 bit masks at 7 and 8.
            int iWk = iParam[pnt++];
            try
            {
                // An index past a combo's items, such as 3 for the three-item Filter, throws
                // ArgumentOutOfRangeException and ends in false; combos already set above it keep
                // their new values.
                cmbFilter.SelectedIndex = iParam[pnt++];
                cmbExtSmp.SelectedIndex = iParam[pnt++];
                cmbACClk.SelectedIndex = iParam[pnt++];
                cmbTrigger.SelectedIndex = iParam[pnt++];
                cmb12TRIG_Ext1.SelectedIndex = iParam[pnt++];
                cmb12OSC_Ext2.SelectedIndex = iParam[pnt++];

                // Bit 0x01 is system error, 0x02 printer error and 0x04 over-range, matching
                // Write's encoding; e.g. 5 checks SysErr1 and RngOvr1 and clears PrnErr1. Higher
                // bits are ignored.
                iWk = iParam[pnt++];
                if ((iWk & 0x01) != 0)
                {
                    chkSysErr1.Checked = true;
                }
                else
                {
                    chkSysErr1.Checked = false;
                }
                if ((iWk & 0x02) != 0)
                {
                    chkPrnErr1.Checked = true;
                }
                else
                {
                    chkPrnErr1.Checked = false;
                }
                if ((iWk & 0x04) != 0)
                {
                    chkRngOvr1.Checked = true;
                }
                else
                {
                    chkRngOvr1.Checked = false;
                }

                // Entry 8 gives the same three bits for the Ext2 boxes.
                iWk = iParam[pnt++];
                if ((iWk & 0x01) != 0)
                {
                    chkSysErr2.Checked = true;
                }
                else
                {
                    chkSysErr2.Checked = false;
                }
                if ((iWk & 0x02) != 0)
                {
                    chkPrnErr2.Checked = true;
                }
                else
                {
                    chkPrnErr2.Checked = false;
                }
                if ((iWk & 0x04) != 0)
                {
                    chkRngOvr2.Checked = true;
                }
                else
                {
                    chkRngOvr2.Checked = false;
                }

            }
            catch
            {
                // 例外の場合falseを返す
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// <param name="sender">読込みボタン</param>
        /// <param name="e">イベント</param>
        /// <comment>
        /// ★機能概要★
        /// パラメータ読込み
        /// </comment>
        /// </summary>
        private void Read(object sender, EventArgs e)
        {
            // The cast relies on the handler being attached only to buttons, as MakeTab attaches
            // it.
            Button btnWork = (Button)sender;

            // Tagを取得できていればスロット数取得
            if (btnWork.Tag == null)
            {
                // A button with no Tag is left as it is, color included.
                return;
            }
            // MakeTab stores an int, so ToString then Parse gives back the slot.
            // ReadAndFillParameters is an explicit interface member, so it can only be called
            // through the IRA30_Module cast used next.
            int iSlot = int.Parse(btnWork.Tag.ToString());

            // パラメータ読込み
            if (!((IRA30_Module)this).ReadAndFillParameters(iSlot, 12))
            {
                // 読み込み失敗で背景色を赤に変更
                btnWork.BackColor = Color.Red;
                // Red marks a failed read; depending on where it failed, some controls may already
                // hold new values.
                return;
            }

            // 読み込み成功で背景色を初期値に変更
            btnWork.BackColor = Color.Transparent;
            // Transparent clears any earlier red, so the button shows the outcome of the most
            // recent read that reached this point.
            return;
        }

        /// <summary>
        /// <param name="sender">書込みボタン</param>
        /// <param name="e">イベント</param>
        /// <comment>
        /// ★機能概要★
        /// パラメータ書込み
        /// </comment>
        /// </summary>
        private void Write(object sender, EventArgs e)
        {
            // Same button cast as Read; the parameter struct is built again from the controls on
            // every click.
            Button btnWork = (Button)sender;
            int i;
            int iPnt = 0;
            uint uiWk;

            // モジュールの構造体宣言
            RAUtilCS.RAChkCmd.tRA112Parameter tParameter = new RAUtilCS.RAChkCmd.tRA112Parameter(0);

            // Tagを取得できなかったらリターン
            if (btnWork.Tag == null)
            {
                // No Tag means no slot, so nothing is sent and the color stays as it was.
                return;
            }

            // ボタンからスロット番号取得
            i = int.Parse(btnWork.Tag.ToString()) & 0x0FFFF;
            // The slot is masked to its low 16 bits and must be 0 to 8, e.g. Tag 3 gives slot 3; 9
            // or more returns without sending or changing the color.
            if ((i < 0) || (i >= 9))
            {
                return;
            }

            // GroupBox取得
            GroupBox gpbParam = (GroupBox)this.module.TbcChkRecord.TabPages[4 + i].Controls[1];

            // Control要素取得
            iPnt = 0;
            // Same positional lookup as ReadAndFillParameters on tab 4 + slot; the indexes must
            // follow MakeTab's add order.
            ComboBox cmbFilter = (ComboBox)gpbParam.Controls[iPnt++];
            ComboBox cmbExtSmp = (ComboBox)gpbParam.Controls[iPnt++];
            ComboBox cmbACClk = (ComboBox)gpbParam.Controls[iPnt++];
            ComboBox cmbTrigger = (ComboBox)gpbParam.Controls[iPnt++];
            ComboBox cmb12TRIG_Ext1 = (ComboBox)gpbParam.Controls[iPnt++];
            ComboBox cmb12OSC_Ext2 = (ComboBox)gpbParam.Controls[iPnt++];
            CheckBox chkSysErr1 = (CheckBox)gpbParam.Controls[iPnt++];
            CheckBox chkPrnErr1 = (CheckBox)gpbParam.Controls[iPnt++];
            CheckBox chkRngOvr1 = (CheckBox)gpbParam.Controls[iPnt++];
            CheckBox chkSysErr2 = (CheckBox)gpbParam.Controls[iPnt++];
            CheckBox chkPrnErr2 = (CheckBox)gpbParam.Controls[iPnt++];
            CheckBox chkRngOvr2 = (CheckBox)gpbParam.Controls[iPnt++];

            // 構造体にパラメータ設定
            tParameter.uiSlot = (UInt32)i;
            // Each combo's position in its list is the value sent, e.g. Filter "Low" is 2, so the
            // item order in MakeTab is the encoding the module receives.
            tParameter.uiFilter = (UInt32)cmbFilter.SelectedIndex;
            tParameter.uiExtSmpClkLimit = (UInt32)cmbExtSmp.SelectedIndex;
            tParameter.uiACStrClk = (UInt32)cmbACClk.SelectedIndex;
            tParameter.uiTriggerInOut = (UInt32)cmbTrigger.SelectedIndex;
            tParameter.uiTRIG_Ext1 = (UInt32)cmb12TRIG_Ext1.SelectedIndex;
            tParameter.uiOSC_Ext2 = (UInt32)cmb12OSC_Ext2.SelectedIndex;
            // The Ext1 flags pack into bits 0x01, 0x02 and 0x04, the layout ReadAndFillParameters
            // decodes; e.g. SysErr1 and RngOvr1 checked give 0x05.
            uiWk = 0;
            if (chkSysErr1.Checked)
            {
                uiWk |= 0x01;
            }
            if (chkPrnErr1.Checked)
            {
                uiWk |= 0x02;
            }
            if (chkRngOvr1.Checked)
            {
                uiWk |= 0x04;
            }
            tParameter.uiExt1Pattern = uiWk;

            // Reset before Ext2 so Ext1's bits do not carry over into the second mask.
            uiWk = 0;
            if (chkSysErr2.Checked)
            {
                uiWk |= 0x01;
            }
            if (chkPrnErr2.Checked)
            {
                uiWk |= 0x02;
            }
            if (chkRngOvr2.Checked)
            {
                uiWk |= 0x04;
            }
            tParameter.uiExt2Pattern = uiWk;

            // C#⇒DLLパラメータ設定
            if (!this.module.RAChkCmd.SetRA112Parameters(tParameter))
            {
                // 書込み失敗で背景色を赤に変更
                btnWork.BackColor = Color.Red;
                // Red marks a rejected write; the controls keep what the user set, so Apply can be
                // pressed again as is.
                return;
            }

            // 書込み成功で背景色を初期値に変更
            btnWork.BackColor = Color.Transparent;
            // Transparent clears any red left by an earlier failed write.
            return;
        }
    }
}
