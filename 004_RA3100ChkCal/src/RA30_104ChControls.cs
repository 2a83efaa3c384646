using System.Windows.Forms;

namespace RA3100ChkCal
{
    /// <summary>
    /// チャンネル別コントロールの統括
    /// </summary>
    class RA30_104ChControls
    {
        /// <summary>
        /// デジタルチェック情報用テーブル
        /// </summary>
        internal DataGridView dgvDigital { get; set; }
        /// <summary>
        /// アナログチェック情報用テーブル
        /// </summary>
        internal DataGridView dgvCAL { get; set; }
        /// <summary>
        /// 遅延チェック情報用テーブル
        /// </summary>
        internal DataGridView dgvDelay { get; set; }
    }
}
