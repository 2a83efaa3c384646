using System.Windows.Forms;

namespace RA3100ChkCal
{
    /// <summary>
    /// 校正用モジュールのインターフェース
    /// </summary>
    internal interface IRA30_Module
    {
        /// <summary>
        /// スロットタブ作成
        /// </summary>
        bool MakeTab(int inSlot, int inModuleID, ref TabPage inTabPage);
    }
}
