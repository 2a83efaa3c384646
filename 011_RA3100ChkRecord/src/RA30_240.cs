/*
 * Adapts the shared 24x module tab to a two-channel module. The constructor sets the channel count
 * and the name text, ReadAndFillParameters copies the module's parameter array into the channel
 * controls, Read runs it on a button click, and Write forwards to the base Write with the number
 * 240. The parameter array is laid out in four-entry blocks per field, of which this module uses
 * only the first two, so the reader steps over the unused pair after each block.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using RAUtilCS;

namespace RA3100ChkRecord
{
    /// <summary>
    /// RA30-240 form 作成 class 
    /// </summary>
    class RA30_240 : RA30_24x_Module
    {
        /// <summary>
        /// RA30-240 のコンストラクタ
        /// </summary>
        /// <param name="inModule"> RA30_Module クラスの参照情報</param>
        internal RA30_240(RA30_Module inModule) : base(inModule)
        {
            // Two channels; ReadAndFillParameters hard-codes the same count in gpbIndex, so the
            // two values must change together.
            ChCount = 2;
            ModuleType = "Prototype Module : 20MHz 2ch 16bit";
        }

        /// <summary>
        /// RA30-24X のモジュールパラメータ読み込み＆コントロールにフィルバック
        /// </summary>
        /// <param name="iniSlot">モジュールのスロット番号</param>
        /// <returns>失敗：false 成功：true</returns>
        internal override bool ReadAndFillParameters(int iniSlot)
        {
            bool boRet = true;                    // 戻り値用の変数。正常終了時は true, 異常終了時は false 
            int iParaLength = 0, gpbIndex, i, get;   // iParaLength はモジュールのパラメータの長さ、gpbIndex は groupbox の index, i は for 文用, get はコントロールに代入する値

            // Negative slots are refused before any call to GBMIF.
            if (iniSlot < 0)
            {
                return (false);
            }

            if (module.GBMIF.GetModuleParameterLength(ref iParaLength) == false)
            {
                return (false);
            }

            // Must equal ChCount; only the first two entries of each four-entry block are read.
            gpbIndex = 2; // Groupbox 用の ch 数
            GroupBox[] gpbCh = new GroupBox[gpbIndex];
            CheckBox[] chkCh = new CheckBox[gpbIndex];
            ComboBox[] cmbInputJoin = new ComboBox[gpbIndex];
            TextBox[] txtGain = new TextBox[gpbIndex];
            TextBox[] txtOffset = new TextBox[gpbIndex];
            TextBox[] txtGainCalDetail = new TextBox[gpbIndex];
            TextBox[] txtOffsetCalDetail = new TextBox[gpbIndex];

            for (i = 0; i < gpbIndex; i++) //GroupBox の数だけ実行
            {
                // GroupBox の GUI で内容気になる人は
                // [モジュール番号(iniSlot + 4)]のタブ([キー or マウス]ALT + [モジュール番号])>ChN>[0,1,2,3]を参照

                gpbCh[i] = (GroupBox)module.TbcChkRecord.TabPages[iniSlot + 4].Controls[1 + i];   //  TabPage & TabPage2 & TabPage3 の数字は他のモジュールでの追加のツールタブによって任意に変更してください。
                // Each channel GroupBox must hold, by position, the Active checkbox at 0, the
                // InputJoin combo at 1 and text boxes at 2 to 5; a different order makes these
                // casts throw.
                chkCh[i] = (CheckBox)gpbCh[i].Controls[0];     // 0, 1, 2, 3 は gpbCh[i] 内の GUI の位置を示すもので、セットアップするGUIに応じて変更してください。
                cmbInputJoin[i] = (ComboBox)gpbCh[i].Controls[1];
                txtGainCalDetail[i] = (TextBox)gpbCh[i].Controls[3];
                txtGain[i] = (TextBox)gpbCh[i].Controls[2];
                txtOffset[i] = (TextBox)gpbCh[i].Controls[4];
                txtOffsetCalDetail[i] = (TextBox)gpbCh[i].Controls[5];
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
            // Bit i of position 0 sets channel i's checkbox; a mask of 2 (binary 10) checks only
            // channel 1.
            for (i = 0; i < gpbIndex; i++)
            {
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
            // InputJoin codes sit at positions 1 and 2; a code outside the combo's item range
            // keeps the old selection and makes the result false.
            for (i = 0; i < gpbIndex; i++)
            {
                // parameter の取得
                get = iniParaData[iDataPos++];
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
            iDataPos += 2;
            for (i = 0; i < gpbIndex; i++)
            {
                // parameter の取得
                get = iniParaData[iDataPos++];
                // Worked positions: after InputJoin iDataPos is 3 and the skip moves it to 5, so
                // the five text blocks read 5-6, 9-10, 13-14, 17-18 and 21-22, and the array needs
                // at least 23 entries.
                txtGainCalDetail[i].Text = get.ToString();
            }
            // [gain,offset,geteway_cal,offset_cal値の取得]
            iDataPos += 2;
            for (i = 0; i < gpbIndex; i++)
            {
                // parameter の取得
                get = iniParaData[iDataPos++];
                // Values are shown as decimal text with no range check, so none of the text blocks
                // affects the return value.
                txtGain[i].Text = get.ToString();
            }

            // [gain,offset,geteway_cal,offset_cal値の取得]
            iDataPos += 2;
            for (i = 0; i < gpbIndex; i++)
            {
                // parameter の取得
                get = iniParaData[iDataPos++];
                txtGainCalDetail[i].Text = get.ToString();
            }

            // [gain,offset,geteway_cal,offset_cal値の取得]
            iDataPos += 2;
            for (i = 0; i < gpbIndex; i++)
            {
                // parameter の取得
                get = iniParaData[iDataPos++];
                txtOffset[i].Text = get.ToString();
            }

            // [gain,offset,geteway_cal,offset_cal値の取得]
            iDataPos += 2;

            for (i = 0; i < gpbIndex; i++)
            {
                // parameter の取得
                get = iniParaData[iDataPos++];
                txtOffsetCalDetail[i].Text = get.ToString();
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

            // The Read button's Tag holds the slot as an int, which is parsed back through its
            // string form.
            int iniSlotNo = (int)(int.Parse(btnRead.Tag.ToString()));

            // A failed or out-of-range read paints the button red, and a success clears the mark.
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
            // Delegates to the three-argument Write and passes this module's number, 240.
            Write(sender, e, 240);
        }
    }

}
