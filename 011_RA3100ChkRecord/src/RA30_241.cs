/*
 * Configures the shared 24x module tab for a four-channel module and fills its controls from the
 * module's parameter array. The constructor sets four channels and the name text. Read turns the
 * slot in a button's Tag into a call to ReadAndFillParameters and colours the button by the
 * result, and Write hands off to the base Write with the number 241. The array is read as packed
 * four-entry blocks: an Active bit mask, then the InputJoin codes, then five blocks of integers
 * shown as text.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using RAUtilCS;

namespace RA3100ChkRecord
{
    /// <summary>
    /// RA30-241 form 作成 class
    /// </summary>
    class RA30_241 : RA30_24x_Module
    {
        /// <summary>
        /// RA30-241 のコンストラクタ
        /// </summary>
        /// <param name="inModule"> RA30_Module クラスの参照情報</param>
        internal RA30_241(RA30_Module inModule) : base(inModule)
        {
            // Four channels, the same count that is hard-coded in gpbIndex below.
            ChCount = 4;
            ModuleType = "Prototype Module : 10MHz 4ch 16bit";
        }

        /// <summary>
        /// RA30-241 のモジュールパラメータ読み込み＆コントロールにフィルバック
        /// </summary>
        /// <param name="iniSlot">モジュールのスロット番号</param>
        /// <returns>失敗：false 成功：true</returns>
        internal override bool ReadAndFillParameters(int iniSlot)
        {
            bool boRet = true;                      // 戻り値用の変数。正常終了時は true, 異常終了時は false 
            int iParaLength = 0, gpbIndex, i, get;   // iParaLength はモジュールのパラメータの長さ、gpbIndex は groupbox の index, i は for 文用, get はコントロールに代入する値

            // Negative slots are refused before any call to GBMIF.
            if (iniSlot < 0)
            {
                return (false);
            }

            // 【パラメータの長さの取得】
            if (module.GBMIF.GetModuleParameterLength(ref iParaLength) == false)
            {
                return (false);
            }


            // RA30-24x 用モジュール特有の変更箇所の記述
            gpbIndex = 4; // Groupbox 用の ch 数
            // One array per control kind, indexed by channel; the arrays only hold references to
            // controls that are already on the slot's tab.
            GroupBox[] gpbCh = new GroupBox[gpbIndex];
            CheckBox[] chkCh = new CheckBox[gpbIndex];
            ComboBox[] cmbInputJoin = new ComboBox[gpbIndex];
            TextBox[] txtScale = new TextBox[gpbIndex];
            TextBox[] txtBias = new TextBox[gpbIndex];
            TextBox[] txtScaleCalDetail = new TextBox[gpbIndex];
            TextBox[] txtBiasCalDetail = new TextBox[gpbIndex];

            for (i = 0; i < gpbIndex; i++) //GroupBox の数だけ実行
            {
                // GroupBox の GUI で内容気になる人は
                // [モジュール番号(iniSlot + 4)]のタブ([キー or マウス]ALT + [モジュール番号])>ChN>[0,1,2,3]を参照

                gpbCh[i] = (GroupBox)module.TbcChkRecord.TabPages[iniSlot + 4].Controls[1 + i];   //  TabPage & TabPage2 & TabPage3 の数字は他のモジュールでの追加のツールタブによって任意に変更してください。
                // The expected layout inside each GroupBox, by position, is checkbox 0, InputJoin
                // combo 1 and text boxes 2 to 5; a different order makes these casts throw.
                chkCh[i] = (CheckBox)gpbCh[i].Controls[0];     // 0, 1, 2, 3 は gpbCh[i] 内の GUI の位置を示すもので、セットアップするGUIに応じて変更してください。
                cmbInputJoin[i] = (ComboBox)gpbCh[i].Controls[1];
                txtScaleCalDetail[i] = (TextBox)gpbCh[i].Controls[3];
                txtScale[i] = (TextBox)gpbCh[i].Controls[2];
                txtBias[i] = (TextBox)gpbCh[i].Controls[4];
                txtBiasCalDetail[i] = (TextBox)gpbCh[i].Controls[5];
            }


            // 【パラメータの取得】
            int[] iniParaData = new int[iParaLength];
            // A failed read returns before any control is changed.
            if (module.GBMIF.ReadModuleParameter((uint)iniSlot, iniParaData) == false)
            {
                return (false);
            }

            // [Activeの取得]
            int iDataPos = 0;   // iniparadata の index
            for (i = 0; i < gpbIndex; i++)
            {
                // Bit i of position 0 sets channel i; a mask of 12 (binary 1100) checks channels 2
                // and 3 and clears channels 0 and 1.
                if ((iniParaData[iDataPos] & (1 << i)) != 0)
                {
                    chkCh[i].Checked = true;
                }
                else
                {
                    chkCh[i].Checked = false;
                }
            }

            // [InputJoinの取得]
            iDataPos++;
            for (i = 0; i < gpbIndex; i++)
            {
                // parameter の取得
                get = iniParaData[iDataPos++];
                // InputJoin codes sit at positions 1 to 4; an out-of-range code keeps the old
                // selection, sets the result to false, and the loop continues with the next
                // channel.
                if (cmbInputJoin[i].Items.Count <= get || get < 0)
                {
                    boRet = false;
                }
                else
                {
                    cmbInputJoin[i].SelectedIndex = get;
                }
            }

            // [gain,offset,geteway_cal,offset_cal値の取得]
            for (i = 0; i < gpbIndex; i++)
            {
                // parameter の取得
                get = iniParaData[iDataPos++];
                // With four channels the blocks are contiguous and nothing is skipped: the five
                // text loops read 5-8, 9-12, 13-16, 17-20 and 21-24 in turn, so the array needs at
                // least 25 entries.
                txtScaleCalDetail[i].Text = get.ToString();
            }

            // [gain,offset,geteway_cal,offset_cal値の取得]
            for (i = 0; i < gpbIndex; i++)
            {
                // parameter の取得
                get = iniParaData[iDataPos++];
                // Values are written as decimal text without a range check, so none of these loops
                // changes the return value.
                txtScale[i].Text = get.ToString();
            }

            // [gain,offset,geteway_cal,offset_cal値の取得]
            for (i = 0; i < gpbIndex; i++)
            {
                // parameter の取得
                get = iniParaData[iDataPos++];
                txtScaleCalDetail[i].Text = get.ToString();
            }

            // [gain,offset,geteway_cal,offset_cal値の取得]
            for (i = 0; i < gpbIndex; i++)
            {
                // parameter の取得
                get = iniParaData[iDataPos++];
                txtBias[i].Text = get.ToString();
            }

            // [gain,offset,geteway_cal,offset_cal値の取得]
            for (i = 0; i < gpbIndex; i++)
            {
                // parameter の取得
                get = iniParaData[iDataPos++];
                txtBiasCalDetail[i].Text = get.ToString();
            }

            // False only when an InputJoin code was out of range.
            return (boRet);
        }

        /// <summary>
        /// Read ボタン押下時の処理関数
        /// </summary>
        /// <param name="sender">objectが入る</param>
        /// <param name="e">コンパイラが自動生成してくれる</param>
        internal override void Read(Object sender, System.EventArgs e)
        {
            Button btnRead = (Button)sender;

            if (btnRead.Tag == null)
            {
                return;
            }

            // The slot comes back from the Tag's string form.
            int iniSlotNo = (int)(int.Parse(btnRead.Tag.ToString()));

            // A failed read paints the button red, and a success resets it to transparent.
            if (!(ReadAndFillParameters(iniSlotNo)))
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
        internal override void Write(Object sender, System.EventArgs e)
        {
            // Delegates to the three-argument Write and passes this module's number, 241.
            Write(sender, e, 241);
        }
    }
}
