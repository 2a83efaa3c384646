/*
 * Builds the designer layout, then exposes its root panel through an internal, read-only property.
 */
using System.Windows.Forms;

namespace RA3100ChkRecord
{
    public partial class FormRA30_104 : Form
    {
        public FormRA30_104()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because pnlMain is still null before that call.
            this.Panel = this.pnlMain;
        }

        internal Panel Panel { get; private set; }
    }
}
