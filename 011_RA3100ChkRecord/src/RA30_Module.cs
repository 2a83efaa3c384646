/*
 * Builds one tab page per hardware slot, each laid out and filled by a handler that the factory
 * picks from the module ID. The int[] overload appends up to nine slot pages to the existing tab
 * control. The string overload maps a board code to one ID and replaces every page with a single
 * slot-0 page. For each page, MakeTab lays it out before it is added, and ReadAndFillParameters
 * runs only after it is in TbcChkRecord. ZeroCancel is a button handler that unpacks slot and
 * channel from the button's Tag and sends a zero-cancel command through RAChkCmd.
 */
using System;
using System.Windows.Forms;
using RAUtilCS;

namespace RA3100ChkRecord
{
    /// <summary>
    /// RA30系モジュールの描画を行う
    /// </summary>
    internal class RA30_Module
    {
        #region define

        /// <summary>
        /// Number of fixed pages that come before the slot pages; the 24x Write looks up a slot
        /// page as TabPages[4 + iSlot].
        /// </summary>
        internal const int giTabCountOffset = 4;

        /// <summary>
        /// the number of button when MakeTab method is needed to parse tab info.
        /// </summary>
        internal const int giTbpCtrlOffset = 1;

        #endregion

        #region variable

        /// <summary>
        /// タブページのインスタンス
        /// </summary>
        private TabPage[] tbpSlot;
        #endregion 変数

        #region プロパティ
        /// <summary>
        /// GBMIF device
        /// </summary>
        internal GBMIF GBMIF { get; private set; }

        /// <summary>
        /// RAChkCmd device
        /// </summary>
        internal RAChkCmd RAChkCmd { get; private set; }

        /// <summary>
        /// タブコントロールのインスタンス
        /// </summary>
        internal TabControl TbcChkRecord { get; private set; }

        /// <summary>
        /// Module ID per slot index, set by either MakeSlotTab overload; the string overload
        /// allocates nine entries and fills only index 0.
        /// </summary>
        internal int[] ModuleID { get; private set;}
        #endregion プロパティ

        #region 関数

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="inGBMIF"></param>
        /// <param name="inRAChkCmd"></param>
        /// <param name="inTbcChkRecord"></param>
        internal RA30_Module(GBMIF inGBMIF, RAChkCmd inRAChkCmd, TabControl inTbcChkRecord)
        {
            this.GBMIF = inGBMIF;
            this.RAChkCmd = inRAChkCmd;
            this.TbcChkRecord = inTbcChkRecord;
            // Nine entries cap the slot count; both overloads write only indices below nine.
            this.tbpSlot = new TabPage[9];
        }

        /// <summary>
        /// メインページがもつスロット毎のタブの描画
        /// </summary>
        /// <param name="inModuleID"></param>
        /// <returns></returns>
        internal bool MakeSlotTab(int[] inModuleID)
        {
            int i = 0;
            IRA30_Module Module = null;

            // Guards against building the slot pages twice. With only the four fixed pages, the
            // count is 4 and building proceeds; once slot pages exist, the count exceeds 4 and the
            // call returns true without changes.
            if (this.TbcChkRecord.Controls.Count > giTabCountOffset)
            {
                return true;
            }


            this.ModuleID = inModuleID;
            // Stops at the shorter of nine and the array length, so IDs past the ninth are
            // ignored; a null array throws here.
            for (i = 0; (i < 9) && (i < inModuleID.Length); i++)
            {
                tbpSlot[i] = new TabPage();
                tbpSlot[i].Name = "S " + i.ToString() + " : ID " + inModuleID[i].ToString();
                tbpSlot[i].Text = tbpSlot[i].Name;
                tbpSlot[i].Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

                // MakeTab fills the page before it is attached, and parameters are read after the
                // Add so the page is reachable through TbcChkRecord.
                Module = CreateModule(inModuleID[i]);
                Module.MakeTab(i, inModuleID[i], ref tbpSlot[i]);

                // タブページを追加
                this.TbcChkRecord.Controls.Add(tbpSlot[i]);
                Module.ReadAndFillParameters(i, inModuleID[i]);
            }
            return true;
        }

        /// <summary>
        /// Boardを認識した時の処理
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        internal bool MakeSlotTab(string arg)
        {
            int i = 0;
            int iModuleID = 0;
            IRA30_Module module = null;
			
			// Unrecognised board codes return false before any tab or ModuleID state is touched.
			if (arg == "d104") iModuleID= 4;
            else if (arg == "d107") iModuleID = 7;
			else if (arg == "d108") iModuleID = 8;
            else if (arg == "d109") iModuleID = 9;
            else return false;

            // i stays 0, so the recognised board always occupies slot 0.
            this.ModuleID = new int[9];
            this.ModuleID[i] = iModuleID;

            // タブページのオブジェクトを生成
            tbpSlot[i] = new TabPage();

            // タブページにスロット番号と、モジュールIDを登録
            tbpSlot[i].Name = "S " + i.ToString() + " : ID " + iModuleID.ToString();
            tbpSlot[i].Text = tbpSlot[i].Name;
            tbpSlot[i].Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            //
            // レイアウト設定
            // 
            module = CreateModule(iModuleID);
            module.MakeTab(i, iModuleID, ref tbpSlot[i]);

            // タブコントロールのクリア
            this.TbcChkRecord.Controls.Clear();

            // タブページを追加
            this.TbcChkRecord.Controls.Add(tbpSlot[i]);

            // パラメタをモジュールから取得
            module.ReadAndFillParameters(i, iModuleID);
            return true;
        }

        /// <summary>
        /// 各モジュール毎のクラスの生成
        /// </summary>
        /// <param name="moduleID"></param>
        /// <returns></returns>
        private IRA30_Module CreateModule(int moduleID)
        {
            IRA30_Module module = null;
            // IDs 240 to 242 share one wrapper that picks a per-ID handler; unlisted IDs get
            // RA30_Unknown, so the result is never null.
            switch (moduleID)
            {
                case 240:
                case 241:
                case 242:
                    module = new RA30_24x(this);
                    break;
                case 1:
                    module = new RA30_101(this);
                    break;
                case 2:
                    module = new RA30_102(this);
                    break;
                case 3:
                    module = new RA30_103(this);
                    break;
                case 4:
                    module = new RA30_104(this);
                    break;
                case 5:
                    module = new RA30_105(this);
                    break;
                case 6:
                    module = new RA30_106(this);
                    break;
                case 7:
                    module = new RA30_107(this);
                    break;
                case 8:
                    module = new RA30_108(this);
                    break;
                case 9:
                    module = new RA30_109(this);
                    break;
                case 12:
                    module = new RA30_112(this);
                    break;
                case 13:
                    module = new RA30_113(this);
                    break;
                default:
                    module = new RA30_Unknown(this);
                    break;
            }
            return module;
        }

        /// <summary>
        /// 帯域0点キャンセル要求
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal void ZeroCancel(object sender, EventArgs e)
        {
            // A sender that is not a Button throws InvalidCastException.
            System.Windows.Forms.Button _sender = (System.Windows.Forms.Button)sender;

            uint uiCh = 0;
            uint uiSlot = 0;
            bool boolparam = true;

            #region 確認用パラメータの設定
            if (_sender.Tag == null)
            {
                return;
            }
            #endregion

            ////Tagの情報解析
            uint _tag = UInt32.Parse(_sender.Tag.ToString());
            // The tag packs slot in the upper 16 bits and channel in the lower 16, so 0x00020003
            // gives slot 2, channel 3. Parsing happens outside the try, so a tag that is not a
            // non-negative integer throws out of the handler.
            uiCh = _tag & 0x0000FFFF;
            uiSlot = (_tag & 0xFFFF0000) >> 16;

            //機能実行
            try
            {
                // Any exception from the command counts as a failure, the same as a false result.
                boolparam = this.RAChkCmd.ZeroCancel(uiCh, false, uiSlot, false);
            }
            catch
            {
                boolparam = false;
            }

            if (!boolparam)
            {
                _sender.BackColor = System.Drawing.Color.Red;
                return;
            }
            // Resets the colour so a red left by an earlier failure clears on success.
            _sender.BackColor = System.Drawing.Color.Transparent;
        }

        #endregion
    }
}
