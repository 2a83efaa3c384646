/*
 * Groups one screen's form controls and its numeric settings so other code can reach them through
 * a single object; each of the two per-channel sets holds a grid, its selected cell, and the Zero
 * and FS measurement buttons.
 */
using System.Windows.Forms;
using RAUtilCS;

namespace RA3100ChkCal
{
    class RA30_109ChControls
    {
        /// <summary>
        /// DataGridView
        /// </summary>
        internal DataGridView dataGridView { get; set; }
        /// <summary>
        /// 選択中Row
        /// </summary>
        internal int SelectedRowIndex { get; set; }
        /// <summary>
        /// 選択中Column
        /// </summary>
        internal int SelectedColumnIndex { get; set; }
        /// <summary>
        /// Zero点測定ボタン
        /// </summary>
        internal Button btnMeasZero { get; set; }
        /// <summary>
        /// FS測定ボタン
        /// </summary>
        internal Button btnMeasFS { get; set; }
    }
    class RA30_109Controls
    {
        internal TextBox txtE2PVer { get; set; }
        internal Button btnReadE2P { get; set; }
        internal Button btnWriteE2P { get; set; }
        internal TextBox txtAveCount { get; set; }
        /// <summary>
        /// These uint values sit beside the text boxes; nothing here copies between them.
        /// </summary>
        internal uint E2PVer { get; set; }
        internal uint AveCount { get; set; }
        internal RA30_109ChControls[] ChControls { get; set; }
        internal RA30_109Controls()
        {
            // The constructor fills both slots, indices 0 and 1, so callers can index either
            // channel without null checks.
            ChControls = new RA30_109ChControls[2];
            ChControls[0] = new RA30_109ChControls();
            ChControls[1] = new RA30_109ChControls();
            //平均回数の初期値を設定
            AveCount = 1000;
        }
    }
}
