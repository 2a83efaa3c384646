/*
 * Builds the RA30-107 two-channel settings layout and exposes its root panel through Panel.
 */
using System.Windows.Forms;

namespace RA3100ChkRecord
{
    public partial class FormRA30_107 : Form
    {
        internal Panel Panel { get; private set; }

        public FormRA30_107()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because pnlMain stays null until that call creates
            // it.
            Panel = pnlMain;
        }
    }
}
