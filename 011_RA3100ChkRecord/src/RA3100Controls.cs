/*
 * Holds references to existing Windows Forms controls, one set for each of two channels plus a
 * read button and an apply-to-all-modules check box; nothing here creates controls.
 */
using System.Windows.Forms;

namespace RA3100ChkRecord
{
    class RA30_107ChControls
    {
        internal CheckBox chkActive { get; set; }
        internal Button btnApply { get; set; }
        internal CheckBox chkAll { get; set; }
        internal ComboBox cboInputRange { get; set; }

        internal ComboBox cboSig { get; set; }
        internal ComboBox cboCoupling { get; set; }
        internal ComboBox cboFilter { get; set; }
        internal ComboBox cboMeasMode { get; set; }
        internal ComboBox cboResponse { get; set; }
        internal Button btnZeroCancel { get; set; }

        /// <summary>
        /// Every property starts null, so callers must assign each control before code reads it.
        /// </summary>
        internal RA30_107ChControls()
        {
        }
    }

    class RA30_107Controls
    {
        internal Button btnRead { get; set; }
        internal CheckBox chkApplyAllModule { get; set; }

        // 0:1ch,1:2ch
        internal RA30_107ChControls[] ChControls { get; set; }
        internal RA30_107Controls()
        {
            // Both slots are filled at once so callers can set channel properties directly; the
            // array length fixes the channel count at two.
            ChControls = new RA30_107ChControls[2];
            ChControls[0] = new RA30_107ChControls();
            ChControls[1] = new RA30_107ChControls();
        }
    }
}
