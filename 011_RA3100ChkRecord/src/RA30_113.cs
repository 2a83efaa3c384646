/*
 * Builds the per-slot tab for the module with ID 13 and moves its channel settings between that
 * tab and the module. MakeTab lays out a Read button, an apply-to-all-modules checkbox and four
 * channel GroupBoxes. Each GroupBox holds Active and All checkboxes, Range, InputJoin and Filter
 * drop-downs, and Apply and Zero Cancel buttons. ReadAndFillParameters and Write find these
 * controls by their position in the Controls collections rather than by name, so the order in
 * which MakeTab adds them is a contract both depend on. Read pulls the parameter array through
 * module.GBMIF into the controls, Write packs one channel's selections into a tRA113Parameter sent
 * through module.RAChkCmd, and each marks its button red on failure.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using RAUtilCS;

namespace RA3100ChkRecord
{
    /// <summary>
    /// RA30-113 form 作成 class
    /// </summary>
    class RA30_113 : IRA30_Module
    {
        /// <summary>
        /// RA30 _Module クラス
        /// </summary>
        private RA30_Module module;
        /// <summary>
        /// RA30-113 のコンストラクタ
        /// </summary>
        /// 
        internal RA30_113(RA30_Module inModule)
        {
            // Keeps the owner's reference; the handlers wired in MakeTab use it later to reach
            // GBMIF, RAChkCmd, TbcChkRecord and ZeroCancel, so it has to be set before any button
            // is clicked.
            module = inModule;
        }

        /// <summary>
        /// RA30-113 の GUI インターフェイスメソッドです。
        /// </summary>
        /// <param name="iniSlot"> スロット番号</param> 
        /// <param name="iniID">モジュール ID</param>
        /// <param name="inTabPage">作成した入力端子規格の GUI を追加する TabPage</param>  

        bool IRA30_Module.MakeTab(int iniSlot, int iniID, ref TabPage inTabPage)
        {
            // 正常終了時 true, それ以外 false
            bool boRet = true;
            int x;

            // GUI 作成用の変数
            int GUIy = 0;               //GroupBox 内の GUI の y 座標
            int DefLblX = 0;            // Label の幅
            int DefLblY = 0;            // Label の高さ
            int RngLblX = 0;            // Label の幅
            int RngLblY = 0;            // Label の高さ

            // 入力端子規格に対応しているモジュール ID でなければ
            if (iniID != 13) return (false);
            // Controls are created only after the ID check passes, so a call with any other ID
            // returns false and leaves inTabPage untouched.
            Button btnRead = new Button();
            Label lblModule = new Label();
            CheckBox chkApplyAll = new CheckBox();

            // モジュール名の表示
            lblModule.Text = "RA30-113 : 1MHz 4ch 16bit";
            // Control names combine the control kind, the module ID and the slot; for example,
            // slot 2 gives "lbl13Moduletype_2", which keeps names apart between slot tabs.
            lblModule.Name = "lbl" + iniID.ToString() + "Moduletype_" + iniSlot.ToString();
            lblModule.Size = new Size(200, 15);
            lblModule.Location = new Point(20, 10);

            // 全てのモジュールに適用チェックボックス
            chkApplyAll.Name = "chk" + iniID.ToString() + "ApplyAllModule_" + iniSlot.ToString();
            chkApplyAll.Text = "Apply All Module";
            chkApplyAll.Location = new Point(90, 27);
            chkApplyAll.Size = new Size(115, 16);
            chkApplyAll.Checked = false;

            // ch 数を定義
            int iniChCount = 4;

            // GroupBox 配列の作成
            GroupBox[] gpbCh = new GroupBox[iniChCount];

            // ApplyAllCh チェックボックス配列の作成
            CheckBox[] chkALLCh = new CheckBox[iniChCount];

            // ActiveCh チェックボックス配列の作成
            CheckBox[] chkActiveCh = new CheckBox[iniChCount];

            // Range Label と Range ComboBox の作成

            // Label の y 座標
            GUIy = 0;

            // 入力サイズ変更用の ComboBox, Label
            ComboBox[] cmbRange = new ComboBox[iniChCount];
            Label[] lblRange = new Label[iniChCount];

            // InputJoin Label と InputJoin ComboBox の作成
            ComboBox[] cmbInputJoin = new ComboBox[iniChCount];
            Label[] lblInputJoin = new Label[iniChCount];

            // Filter Label と Filter ComboBox の作成
            ComboBox[] cmbFilter = new ComboBox[iniChCount];
            Label[] lblFilter = new Label[iniChCount];

            // ZeroCancel ボタン配列を作成   
            Button[] btnZeroCancel = new Button[iniChCount];              

            // Apply ボタン配列を作成
            Button[] btnApply = new Button[iniChCount];

            // Read ボタンの作成
            btnRead.Name = "btn" + iniID.ToString() + "Read" + iniSlot.ToString();
            btnRead.Text = "Read";
            btnRead.Size = new Size(60, 20);
            // The slot is stored as a boxed int; Read turns it back into a number through ToString
            // and int.Parse.
            btnRead.Tag = iniSlot;
            btnRead.Location = new Point(20, 25);
            // Read is an instance method, so a click reaches this object's ReadAndFillParameters.
            btnRead.Click += new EventHandler(Read);

            // Combo boxes are 60 x 20 and labels 50 x 15; labels start at x = DefLblSrtX (10) and
            // combos at x = 50, so a 50-wide label ends where its combo begins.
            DefLblX = 60;
            DefLblY = 20;
            RngLblX = 50;
            RngLblY = 15;
            int DefLblSrtX = 10;

            // One pass per channel, 0 to 3; each GroupBox is 120 wide and placed at x = 20 + 140 *
            // ch, so channel 3 starts at 440 and boxes are 20 pixels apart.
            for (x = 0; x < gpbCh.Length; x++)
            {
                GUIy = 0;
                // GroupBox の作成
                gpbCh[x] = new GroupBox();
                gpbCh[x].Name = "gpb" + iniID.ToString() + "Ch" + x.ToString() + "_" + iniSlot.ToString();  // GroupBox の名前
                gpbCh[x].Text = "Ch" + x.ToString();                                                      // GroupBox の表示テキスト
                gpbCh[x].Size = new Size(120, 175);                                                       // GroupBox のサイズ
                gpbCh[x].Location = new Point(20 + x * 140, 50);                                          // GroupBoxの表示位置

                // Apply ボタンの追加
                btnApply[x] = new Button();
                btnApply[x].Name = "btn" + iniID.ToString() + "Apply" + iniSlot.ToString() + "_" + iniSlot.ToString();
                btnApply[x].Text = "Apply";
                btnApply[x].Location = new Point(10, 20);
                btnApply[x].Size = new Size(45, 20);
                // Packs the channel into the upper 16 bits and the slot into the lower 16, so one
                // Tag carries both; channel 2 in slot 3 gives 2 * 65536 + 3 = 131075, which Write
                // splits back with & 0xffff and >> 16.
                btnApply[x].Tag = (x << 16 | (iniSlot & 0xffff));
                // Write does not use the controls created here directly; it looks up the GroupBox
                // at this channel's tab position.
                btnApply[x].Click += new EventHandler(Write);

                // ApplyAllChCheckBox を1行目に追加、シフト無し
                chkALLCh[x] = new CheckBox();
                chkALLCh[x].Name = "chk" + iniID.ToString() + "AllCh" + x.ToString() + "_" + iniSlot.ToString();
                chkALLCh[x].Text = "All";
                chkALLCh[x].Location = new Point(65, 23);
                chkALLCh[x].Size = new Size(45, 16);
                chkALLCh[x].Checked = false;

                // ActiveCh CheckBox
                chkActiveCh[x] = new CheckBox();
                chkActiveCh[x].Name = "chk" + iniID.ToString() + "ActiveCh" + x.ToString() + "_" + iniSlot.ToString();
                chkActiveCh[x].Text = "Active";
                chkActiveCh[x].Size = new Size(57, 16);
                // Channels start out active; a Read replaces this state from the active-bit word
                // in the module parameters.
                chkActiveCh[x].Checked = true;
                chkActiveCh[x].Location = new Point(10, 50);

                // Row counter for the three label/combo rows; row n puts the combo at y = 70 + 25n
                // and its label 4 pixels lower, so the label text lines up with the combo text.
                GUIy = 0;
                // Range ComboBox の追加
                cmbRange[x] = new ComboBox();
                cmbRange[x].Name = "cmb" + iniID.ToString() + "Range" + x.ToString() + "_" + iniSlot.ToString();
                cmbRange[x].Text = "Range";
                cmbRange[x].Width = DefLblX;
                cmbRange[x].Height = DefLblY;
                cmbRange[x].Location = new Point(50, 70 + 25 * GUIy);
                // Items are inserted in index order because the SelectedIndex itself is the range
                // code exchanged with the module; inserting, removing or reordering entries
                // changes what stored codes mean.
                cmbRange[x].Items.Add("±500V");    // 0 : ±500V
                cmbRange[x].Items.Add("±200V");    // 1 : ±200V
                cmbRange[x].Items.Add("±100V");    // 2 : ±100V
                cmbRange[x].Items.Add("±50V");    // 3 : ±50V
                cmbRange[x].Items.Add("±20V");    // 4 : ±20V
                cmbRange[x].Items.Add("±10V");    // 5 : ±10V
                cmbRange[x].Items.Add("±5V");    // 6 : ±5V
                cmbRange[x].Items.Add("±2V");    // 7 : ±2V
                cmbRange[x].SelectedIndex = 0;                                                                    // 選択要素を 0 に指定
                // DropDownList blocks free text, so the selection is one of the listed entries and
                // its index maps straight to the code that Write sends.
                cmbRange[x].DropDownStyle = ComboBoxStyle.DropDownList;

                // Range Label の追加
                lblRange[x] = new Label();
                lblRange[x].Name = "lbl" + iniID.ToString() + "Range" + x.ToString() + "_" + iniSlot.ToString();     // Label の名前
                lblRange[x].Text = "Range";
                lblRange[x].Width = RngLblX;
                lblRange[x].Height = RngLblY;
                lblRange[x].Location = new Point(DefLblSrtX, 74 + 25 * GUIy);                                //  Label の表示位置
                GUIy++;


                // InputJoin ComboBox の追加
                cmbInputJoin[x] = new ComboBox();
                cmbInputJoin[x].Name = "cmb" + iniID.ToString() + "InputJoin" + x.ToString() + "_" + iniSlot.ToString();     // ComboBox の名前 
                cmbInputJoin[x].Text = "InputJoin";
                cmbInputJoin[x].Width = DefLblX;
                cmbInputJoin[x].Height = DefLblY;
                cmbInputJoin[x].Location = new Point(50, 70 + 25 * GUIy);                                                   // InputJoin の表示位置
                // Index 0 is GND and index 1 is DC; ReadAndFillParameters refuses any stored code
                // of 2 or more for this combo.
                cmbInputJoin[x].Items.Add("GND");    // 0 : GND
                cmbInputJoin[x].Items.Add("DC");    // 1 : DC
                cmbInputJoin[x].SelectedIndex = 0;                                                                         // 選択要素を 0 指定
                cmbInputJoin[x].DropDownStyle = ComboBoxStyle.DropDownList;

                // InputJoin Label の追加
                lblInputJoin[x] = new Label();
                lblInputJoin[x].Name = "lbl" + iniID.ToString() + "InputJoin" + x.ToString() + "_" + iniSlot.ToString();   // Label の名前
                lblInputJoin[x].Text = "InputJoin";
                lblInputJoin[x].Width = RngLblX;
                lblInputJoin[x].Height = RngLblY;
                lblInputJoin[x].Location = new Point(DefLblSrtX, 74 + 25 * GUIy);                               //  Label の表示位置

                GUIy++;

                // NoiseFilter Combox の追加
                cmbFilter[x] = new ComboBox();
                cmbFilter[x].Name = "cmb" + iniID.ToString() + "Filter" + x.ToString() + "_" + iniSlot.ToString();     // ComboBox の名前 
                cmbFilter[x].Text = "Filter";
                cmbFilter[x].Width = DefLblX;
                cmbFilter[x].Height = DefLblY;
                cmbFilter[x].Location = new Point(50, 70 + 25 * GUIy);                                                   // Filter の表示位置
                // Five filter codes, 0 to 4, in the same index-is-code scheme as Range.
                cmbFilter[x].Items.Add("OFF");    // 0 : Off
                cmbFilter[x].Items.Add("3Hz");    // 1 : 3Hz
                cmbFilter[x].Items.Add("30Hz");    // 2 : 30Hz
                cmbFilter[x].Items.Add("300Hz");    // 3 : 300Hz
                cmbFilter[x].Items.Add("3KHz");    // 4 : 3K
                cmbFilter[x].SelectedIndex = 0;                                                                         // 選択要素を 0 指定
                cmbFilter[x].DropDownStyle = ComboBoxStyle.DropDownList;

                // NoizeFilter Label の追加
                lblFilter[x] = new Label();
                lblFilter[x].Name = "lbl" + iniID.ToString() + "Filter" + x.ToString() + "_" + iniSlot.ToString();   // Label の名前
                lblFilter[x].Text = "Filter";
                lblFilter[x].Width = RngLblX;
                lblFilter[x].Height = RngLblY;
                lblFilter[x].Location = new Point(DefLblSrtX, 74 + 25 * GUIy);                               //  Label の表示位置
                GUIy++;

                //ZeroCancel ボタンの追加
                btnZeroCancel[x] = new Button();
                btnZeroCancel[x].Name = "btn" + iniID.ToString() + "ZeroCancel" + iniSlot.ToString();
                btnZeroCancel[x].Text = "Zero Cancel";
                btnZeroCancel[x].Size = new Size(100, 20);
                // Uses the same channel/slot packing as the Apply Tag, but the click is handled by
                // module.ZeroCancel, not by a handler in this class.
                btnZeroCancel[x].Tag = (x << 16 | iniSlot);
                // Placed in a fourth row at y = 75 + 25 * 3 = 150; with a height of 20 it ends at
                // 170, inside the 175-high GroupBox.
                btnZeroCancel[x].Location = new Point(DefLblSrtX, 75 + 25 * GUIy);
                btnZeroCancel[x].Click += new EventHandler(module.ZeroCancel);

                // GroupBox に各コントロールを追加
                gpbCh[x].Controls.Add(chkActiveCh[x]);
                // With the Active checkbox just added at index 0, this order fixes the child
                // indices that other methods cast by: All 1, Range 2, InputJoin 3, Filter 4, Zero
                // Cancel 5, Apply 6, and the labels at 7 to 9.
                gpbCh[x].Controls.Add(chkALLCh[x]);
                gpbCh[x].Controls.Add(cmbRange[x]);
                gpbCh[x].Controls.Add(cmbInputJoin[x]);
                gpbCh[x].Controls.Add(cmbFilter[x]);
                gpbCh[x].Controls.Add(btnZeroCancel[x]);
                gpbCh[x].Controls.Add(btnApply[x]);
                gpbCh[x].Controls.Add(lblRange[x]);
                gpbCh[x].Controls.Add(lblInputJoin[x]);
                gpbCh[x].Controls.Add(lblFilter[x]);
            }

            // TabPage に Button, GrupBox, Label を追加
            inTabPage.Controls.Add(btnRead);

            // The add order fixes the tab indices: Read button 0, channel GroupBoxes 1 to 4, the
            // Apply All Module checkbox 5 and the name label 6. ReadAndFillParameters and Write
            // index by these numbers.
            for (x = 0; x < gpbCh.Length; x++)
            {
                inTabPage.Controls.Add(gpbCh[x]);
            }

            //モジュール名を追加
            inTabPage.Controls.Add(chkApplyAll);
            inTabPage.Controls.Add(lblModule);

            // この関数の終了
            return (boRet);
        }


        /// <summary>
        /// RA30-113 のモジュールパラメータ読み込み＆コントロールにフィルバック
        /// </summary>
        /// <param name="iniSlot">モジュールのスロット番号</param>
        /// <param name="moduleID">モジュール ID</param>
        /// <returns>失敗：false 成功：true</returns>
        bool IRA30_Module.ReadAndFillParameters(int iniSlot, int moduleID)
        {
            bool boRet = true;                      // 戻り値用の変数。正常終了時は true, 異常終了時は false 
            int iParaLength = 0, gpbIndex, i, get;   // iParaLength はモジュールのパラメータの長さ、gpbIndex は groupbox の index, i は for 文用, get はコントロールに代入する値

            // Negative slots are refused before any call to the hardware interface.
            if (iniSlot < 0)
            {
                return (false);
            }

            // 【パラメータの長さの取得】
            if (module.GBMIF.GetModuleParameterLength(ref iParaLength) == false)
            {
                // If the length cannot be obtained, nothing is read and the controls keep their
                // current values.
                return (false);
            }

            // Fixed at four channels, to match the four GroupBoxes that MakeTab creates.
            gpbIndex = 4; // Groupbox 用の ch 数
            GroupBox[] gpbCh = new GroupBox[gpbIndex];
            CheckBox[] chkActiveCh = new CheckBox[gpbIndex];
            CheckBox[] chkAllCh = new CheckBox[gpbIndex];
            ComboBox[] cmbRange = new ComboBox[gpbIndex];
            ComboBox[] cmbInputJoin = new ComboBox[gpbIndex];
            ComboBox[] cmbNoiseFilter = new ComboBox[gpbIndex];

            for (i = 0; i < gpbIndex; i++) //GroupBox の数だけ実行
            {
                // Finds the channel boxes by position: the slot's tab is at iniSlot + 4 and its
                // Controls[0] is the Read button, so the channels sit at 1 to 4.
                gpbCh[i] = (GroupBox)module.TbcChkRecord.TabPages[iniSlot + 4].Controls[1 + i];   //  TabPage & TabPage2 & TabPage3 の数字は他のモジュールでの追加のツールタブによって任意に変更してください。
                // These casts rely on MakeTab's add order; if a different control type sits at one
                // of these positions, the cast throws InvalidCastException.
                chkActiveCh[i] = (CheckBox)gpbCh[i].Controls[0];     // 0, 1, 2, 3 は gpbCh[i] 内の GUI の位置を示すもので、セットアップするGUIに応じて変更してください。
                chkAllCh[i] = (CheckBox)gpbCh[i].Controls[1];
                cmbRange[i] = (ComboBox)gpbCh[i].Controls[2];
                cmbInputJoin[i] = (ComboBox)gpbCh[i].Controls[3];
                cmbNoiseFilter[i] = (ComboBox)gpbCh[i].Controls[4];
            }

            // Sized by the reported length; the reads below use positions 0 to 12, so the module
            // must report at least 13 entries.
            int[] iniParaData = new int[iParaLength];

            // 【パラメータの取得】
            if (module.GBMIF.ReadModuleParameter((uint)iniSlot, iniParaData) == false)
            {
                return (false);
            }

            // [Activeの取得]
            int iDataPos = 0;   // iniparadata の index
            // Position 0 is a bit mask with bit i for channel i; for example, 5 (binary 0101)
            // checks channels 0 and 2 and clears channels 1 and 3.
            for (i = 0; i < gpbIndex; i++)
            {
                if ((iniParaData[iDataPos] & (1 << i)) != 0)
                {
                    chkActiveCh[i].Checked = true;
                }
                else
                {
                    chkActiveCh[i].Checked = false;
                }
            }

            // 【RangeとInputJoinとFilterの取得】
            iDataPos++;
            // Positions 1 to 4 hold the Range code for each channel, 5 to 8 InputJoin and 9 to 12
            // Filter; iDataPos keeps advancing across the three loops, so each block follows the
            // previous one.
            for (i = 0; i < gpbIndex; i++)
            {
                // parameter の取得
                get = iniParaData[iDataPos++];
                // An out-of-range code leaves that combo's previous selection, marks the result
                // false so that Read turns its button red, and the loop still fills the remaining
                // channels.
                if (cmbRange[i].Items.Count <= get || get < 0)
                {
                    boRet = false;
                }
                else
                {
                    cmbRange[i].SelectedIndex = get;
                }
            }

            for (i = 0; i < gpbIndex; i++)
            {
                // parameter の取得
                get = iniParaData[iDataPos++];
                // InputJoin accepts only 0 or 1; a stored 2, for example, fails because
                // Items.Count (2) <= 2.
                if (cmbInputJoin[i].Items.Count <= get || get < 0)
                {
                    boRet = false;
                }
                else
                {
                    cmbInputJoin[i].SelectedIndex = get;
                }
            }

            for (i = 0; i < gpbIndex; i++)
            {
                // parameter の取得
                get = iniParaData[iDataPos++];
                // Filter accepts codes 0 to 4, one for each of its five items.
                if (cmbNoiseFilter[i].Items.Count <= get || get < 0)
                {
                    boRet = false;
                }
                else
                {
                    cmbNoiseFilter[i].SelectedIndex = get;
                }
            }
            // True only when every Range, InputJoin and Filter code was in range; the Active bits
            // cannot make it false.
            return (boRet);
        }

        /// <summary>
        /// Read ボタン押下時の処理関数
        /// </summary>
        /// <param name="sender">objectが入る</param>
        /// <param name="e">コンパイラが自動生成してくれる</param>
        private void Read(Object sender, System.EventArgs e)
        {
            // Wired only to the Read button, whose Tag holds the plain slot number.
            Button btnRead = (Button)sender;
            int iniNo = 0;

            if (btnRead.Tag == null)
            {
                return;
            }

            iniNo = (int)(int.Parse(btnRead.Tag.ToString()));

            // 13 matches the ID that MakeTab accepts; a success resets the colour, so a red mark
            // reflects only the latest read.
            if (!(((IRA30_Module)this).ReadAndFillParameters(iniNo, 13)))
            {
                //読み込んだ値が異常値だった際に Read ボタンを赤くする
                btnRead.BackColor = Color.Red;
            }
            else
            {
                btnRead.BackColor = Color.Transparent;
            }
        }

        /// <summary>
        /// Apply ボタン押下時の処理関数
        /// </summary>
        /// <param name="sender">objectが入る</param>
        /// <param name="e">コンパイラが自動生成してくれる</param>
        private void Write(Object sender, System.EventArgs e)
        {
            Button btnWrite = (Button)sender;
            int iniSlotNo = 0;
            int iniChNo = 0;
            RAChkCmd.tRA113Parameter stRA113Parameter = new RAChkCmd.tRA113Parameter(0);

            if (btnWrite.Tag == null)
            {
                return;
            }

            // The Tag was built in MakeTab as ch << 16 | slot.
            int iniNo = (int.Parse(btnWrite.Tag.ToString()));

            // int型なので2byteで数字を打ち込む。ここで無名ビットフィールドを作成し、除算を行っている
            iniSlotNo = iniNo & 0xffff;
            iniChNo = (iniNo >> 16) & 0xffff;

            // Slots 0 to 8 and channels 0 to 3 are accepted; anything else returns without sending
            // anything or changing the button colour.
            if (iniSlotNo < 0 || iniSlotNo >= 9 || iniChNo < 0 || iniChNo >= 4)
            {
                return;
            }

            // Uses the same tab and GroupBox positions as ReadAndFillParameters, but reads only
            // this channel's controls.
            GroupBox gpb = (GroupBox)module.TbcChkRecord.TabPages[iniSlotNo + 4].Controls[1 + iniChNo]; // ch の首都の処理となっているので、他のモジュールのGUI によっては合わせて変更する必要がある。
            CheckBox chkActive = (CheckBox)gpb.Controls[0];
            CheckBox chkAllCh = (CheckBox)gpb.Controls[1];
            ComboBox cmbRange = (ComboBox)gpb.Controls[2];
            ComboBox cmbInputJoin = (ComboBox)gpb.Controls[3];
            ComboBox cmbLpf = (ComboBox)gpb.Controls[4];
            // Index 5 on the tab is the Apply All Module checkbox, because MakeTab adds it after
            // the Read button and the four boxes.
            CheckBox chkApplyAllModule = (CheckBox)module.TbcChkRecord.TabPages[iniSlotNo + 4].Controls[5];

            // GUI から入力データを取得して構造体に代入
            stRA113Parameter.uiSlot = (uint)iniSlotNo;
            stRA113Parameter.uiCh = (uint)iniChNo;
            if (chkActive.Checked)
            {
                // uiActive is set to 1 only when the box is checked; otherwise it keeps whatever
                // value the constructor gave it.
                stRA113Parameter.uiActive = 1;
            }

            // The selected indices are sent as the codes, using the same numbering that
            // ReadAndFillParameters accepts back.
            stRA113Parameter.uiRange = (uint)cmbRange.SelectedIndex;
            stRA113Parameter.uiInputJoin = (uint)cmbInputJoin.SelectedIndex;
            stRA113Parameter.uiLPF = (uint)cmbLpf.SelectedIndex;

            // Both checkbox states are passed to SetRA113Parameters along with the single-channel
            // values; a false return paints Apply red and a success clears it.
            if (!module.RAChkCmd.SetRA113Parameters(stRA113Parameter, chkApplyAllModule.Checked, chkAllCh.Checked))
            {
                btnWrite.BackColor = Color.Red;
            } 
            else
            {
                btnWrite.BackColor = Color.Transparent;
            }                                                            
        }
    }
}
