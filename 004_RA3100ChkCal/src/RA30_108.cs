/*
 * Puts a notice on a slot's tab page saying the RA30-108 can't be calibrated, but only when the
 * module ID given is 0x8; the constructor ignores its module.
 */
using System.Windows.Forms;

namespace RA3100ChkCal
{
    class RA30_108 : IRA30_Module
    {
        internal RA30_108(RA30_Module inModule)
        {}
        bool IRA30_Module.MakeTab(int inSlot, int inModuleID, ref TabPage inTabPage)
        {
            if (inModuleID != 0x8)
            {
                return false;
            }

            int wX;
            int wY;
            var lbl = new System.Windows.Forms.Label();
            lbl.Name = "lblCaption" + inSlot.ToString();
            lbl.Text = "RA30-108 is not supported to calibrate.";
            lbl.AutoSize = true;
            lbl.Height = 15;
            // The label's top-left corner, not its centre, is placed at the page's midpoint.
            wX = inTabPage.Size.Width / 2;
            wY = inTabPage.Size.Height / 2;
            lbl.Location = new System.Drawing.Point(wX, wY);
            inTabPage.Controls.Add(lbl);

            return true;
        }
    }
}
