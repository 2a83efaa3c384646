/*
 * Holds the calibration tab's control references and the last accepted input values.
 * RA30_107Controls owns one RA30_107ChControls per channel and is filled by GetControls and by the
 * validating handlers. The validating handlers restore these stored values when a text box holds
 * bad input.
 */
using System.Windows.Forms;
using System.Xml.Serialization;
using RAUtilCS;

namespace RA3100ChkCal
{
    class RA30_107ChControls
    {
        internal System.Windows.Forms.DataGridView dataGridView { get; set; }
        /// <summary>
        /// Row that ExecuteMeas writes measurements into; CellCheckedChanged updates it.
        /// </summary>
        internal int SelectedRowIndex { get; set; }
        internal System.Windows.Forms.Button btnMeasZero { get; set; }
        internal System.Windows.Forms.Button btnMeasFS { get; set; }
    }
    class RA30_107Controls
    {
        internal System.Windows.Forms.TextBox txtE2PVer { get; set; }
        internal System.Windows.Forms.Button btnReadE2P { get; set; }
        internal System.Windows.Forms.Button btnWriteE2P { get; set; }
        internal System.Windows.Forms.TextBox txtZeroScale { get; set; }
        internal System.Windows.Forms.TextBox txtFullScale { get; set; }
        internal System.Windows.Forms.TextBox txtAveCount { get; set; }
        /// <summary>
        /// Last accepted values; the validating handlers restore them when input is rejected.
        /// </summary>
        internal uint E2PVer { get; set; }
        internal short ZeroScale { get; set; }
        internal short FullScale { get; set; }
        internal uint AveCount { get; set; }
        internal RA30_107ChControls[] ChControls { get; set; }
        /// <summary>
        /// Sets up two channel holders and defaults: full scale 32000 (0x7D00), zero 0, and an
        /// averaging count of 1000.
        /// </summary>
        internal RA30_107Controls()
        {
            ChControls = new RA30_107ChControls[2];
            ChControls[0] = new RA30_107ChControls();
            ChControls[1] = new RA30_107ChControls();
            ZeroScale = 0;
            FullScale = 32000;
            AveCount = 1000;
        }
    }
}
