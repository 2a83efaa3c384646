/*
 * Builds the instrument's slot tabs and lets a per-module handler fill each one. The parameterless
 * MakeSlotTab reads slots 0 to 8 over GBMIF, stores each ID in ModuleID and appends one tab per
 * slot. The string overload maps a fixed argument to one ID and replaces every page with a single
 * slot-0 tab. Both go through CreateModule, whose handlers get this object for its shared members.
 */
using System.Windows.Forms;
using RAUtilCS;

namespace RA3100ChkCal
{
    class RA30_Module
    {
        /// <summary>
        /// 各スロットタブページ
        /// </summary>
        private TabPage[] tbpSlot;

        /// <summary>
        /// RA-GPIB通信オブジェクト
        /// </summary>
        internal GBMIF GBMIF { get; private set; }

        /// <summary>
        /// 校正用コマンドオブジェクト
        /// </summary>
        internal RAChkCmd RAChkCmd { get; private set; }

        /// <summary>
        /// 校正用フォーム
        /// </summary>
        internal TabControl TbcChkCal { get; private set; }

        /// <summary>
        /// 各スロットのモジュールID
        /// </summary>
        internal int[] ModuleID { get; private set; }

        /// <summary>
        /// 校正用モジュールコンストラクタ
        /// </summary>
        internal RA30_Module(GBMIF inGBMIF, RAChkCmd inRAChkCmd, TabControl inTbcChkCal)
        {
            GBMIF = inGBMIF;
            RAChkCmd = inRAChkCmd;
            TbcChkCal = inTbcChkCal;
            ModuleID = new int[9];
            tbpSlot = new TabPage[9];
        }

        /// <summary>
        /// スロットタブ作成
        /// </summary>
        /// <returns></returns>
        internal bool MakeSlotTab()
        {
            //モジュールを検出する
            if (TbcChkCal.Controls.Count > 1)
            {
                // More than one page means the slots are already built, so nothing is read again;
                // with zero or one page, the nine slot tabs are appended after it.
                return true;
            }

            for (int i = 0; i < 9; ++i)
            {
                int wModuleID = 0;
                int wModuleID1 = 0;
                GBMIF.ReadStatusModuleID((uint)i, ref wModuleID);
                // Only the low byte of the reported value is kept as the module ID, e.g. 0x0104
                // becomes 0x04, which selects RA30_104.
                wModuleID1 = wModuleID & 0xff;
                ModuleID[i] = wModuleID1;

                tbpSlot[i] = new TabPage();
                tbpSlot[i].Anchor = AnchorStyles.Left | AnchorStyles.Top
                    | AnchorStyles.Bottom | AnchorStyles.Right;
                // The caption shows the ID in decimal, e.g. slot 5 holding 0xd reads "S 5 : ID
                // 13".
                tbpSlot[i].Name = "S " + i.ToString() + " : ID " + wModuleID1.ToString();
                tbpSlot[i].Text = tbpSlot[i].Name;
                tbpSlot[i].AutoScroll = true;

                // The handler fills the page before it is added to the tab control; its bool
                // result is not checked.
                CreateModule(wModuleID1).MakeTab(i, wModuleID1, ref tbpSlot[i]);

                TbcChkCal.Controls.Add(tbpSlot[i]);
            }

            return true;
        }

        internal bool MakeSlotTab(string arg)
        {
            int i = 0;
            int wModuleID1 = 0;
            // Only these five IDs are accepted here, although CreateModule also handles 0x2, 0x3,
            // 0x6 and 0xd; any other argument returns false and leaves the tabs untouched.
            if (arg == "d101")
            {
                wModuleID1 = 0x1;
            }
            else if (arg == "d104")
            {
                wModuleID1 = 0x4;
            }
            else if (arg == "d107")
            {
                wModuleID1 = 0x7;
            }
            else if (arg == "d108")
            {
                wModuleID1 = 0x8;
            }
            else if (arg == "d109")
            {
                wModuleID1 = 0x9;
            }
            else
            {
                return false;
            }

            // The single module is always treated as being in slot 0; ModuleID entries 1 to 8 keep
            // their earlier values.
            ModuleID[i] = wModuleID1;
            tbpSlot[i] = new TabPage();
            tbpSlot[i].Anchor = AnchorStyles.Left | AnchorStyles.Top
                | AnchorStyles.Bottom | AnchorStyles.Right;
            tbpSlot[i].Name = "S " + i.ToString() + " : ID " + wModuleID1.ToString();
            tbpSlot[i].Text = tbpSlot[i].Name;
            tbpSlot[i].AutoScroll = true;

            CreateModule(wModuleID1).MakeTab(i, wModuleID1, ref tbpSlot[i]);
            TbcChkCal.Controls.Clear();
            TbcChkCal.Controls.Add(tbpSlot[i]);
          

            return true;
        }

        /// <summary>
        /// ユニットの作成
        /// </summary>
        /// <param name="moduleID"></param>
        /// <returns></returns>
        private IRA30_Module CreateModule(int moduleID)
        {
            IRA30_Module result = null;
            // Every case assigns a handler, so the result is never null; IDs 0x1, 0x2, 0x3 and 0xd
            // share RA30_ADModule, and any unlisted ID such as 0x5 gets RA30_Unknown.
            switch (moduleID)
            {
                case 0x1:       //RA30-101
                    result = new RA30_ADModule(this);
                    break;
                case 0x2:       //RA30-102
                    result = new RA30_ADModule(this);
                    break;
                case 0x3:       //RA30-103
                    result = new RA30_ADModule(this);
                    break;
                case 0x4:       //RA30-104
                    result = new RA30_104(this);
                    break;
                case 0x6:       //RA30-106
                    result = new RA30_106(this);
                    break;
                case 0x7:       //RA30-107
                    result = new RA30_107(this);
                    break;
                case 0x8:       //RA30-108
                    result = new RA30_108(this);
                    break;
                case 0x9:       //RA30-109
                    result = new RA30_109(this);
                    break;
                case 0xd:       //RA30-113
                    result = new RA30_ADModule(this);
                    break;
                default:        //Unknown
                    result = new RA30_Unknown(this);
                    break;
            }

            return result;
        }
    }
}
