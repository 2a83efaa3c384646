/*
 * Sets up a unit-specific calibration form: after the designer builds the controls, the
 * constructor exposes the main panel and fills each channel grid with the same ten fixed range
 * rows.
 */
using System.Windows.Forms;


namespace RA3100ChkCal
{
    /// <summary>
    /// ユニット固有設定フォーム
    /// </summary>
    internal partial class FormRA30_107 : Form
    {
        internal Panel Panel { get; private set; }

        internal FormRA30_107()
        {
            InitializeComponent();
            // Must follow InitializeComponent, since pnlMain is only created there.
            Panel = pnlMain;
            InitDataGrid(dgvCh1);
            InitDataGrid(dgvCh2);
        }

        /// <summary>
        /// DataGridViewの初期化
        /// </summary>
        /// <param name="dgv">初期化するDataGridView</param>
        private void InitDataGrid(DataGridView dgv)
        {
            DataGridViewRowCollection drc = dgv.Rows;
            // Values follow the grid's column order: unchecked select box, range label, 0V and
            // +FSV readings, gain 1.00000, offset 0. Users cannot add or delete rows, so these ten
            // rows are the whole table.
            drc.Add(false, "±1V", "0000", "0000", "1.00000", "0");
            drc.Add(false, "±2V", "0000", "0000", "1.00000", "0");
            drc.Add(false, "±5V", "0000", "0000", "1.00000", "0");
            drc.Add(false, "±10V", "0000", "0000", "1.00000", "0");
            drc.Add(false, "±20V", "0000", "0000", "1.00000", "0");
            drc.Add(false, "±50V", "0000", "0000", "1.00000", "0");
            drc.Add(false, "±100V", "0000", "0000", "1.00000", "0");
            drc.Add(false, "±200V", "0000", "0000", "1.00000", "0");
            drc.Add(false, "±500V", "0000", "0000", "1.00000", "0");
            drc.Add(false, "±1000V", "0000", "0000", "1.00000", "0");
        }
    }
}
