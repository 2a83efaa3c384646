/*
 * Builds the two-channel settings layout and exposes its main panel through Panel.
 */
using System.Windows.Forms;

namespace RA3100ChkRecord
{
    public partial class FormRA30_108 : Form
    {
        public FormRA30_108()
        {
            InitializeComponent();
            // Assigned only after InitializeComponent, which creates pnlMain.
            Panel = pnlMain;
        }
    }
}
