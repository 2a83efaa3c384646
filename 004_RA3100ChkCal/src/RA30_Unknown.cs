/*
 * Fallback handler for module IDs without a dedicated calibration page: it adds a label calling
 * the ID unsupported, with its top-left corner at the page's midpoint, and always reports success.
 */
using System.Windows.Forms;

namespace RA3100ChkCal
{
    class RA30_Unknown : IRA30_Module
    {
        RA30_Module module;

        /// <summary>
        /// 未サポートモジュール
        /// </summary>
        internal RA30_Unknown(RA30_Module inModule)
        {
            module = inModule;
        }

        bool IRA30_Module.MakeTab(int inSlot, int inModuleID, ref TabPage inTabPage)
        {
            bool b = true;
            int wX;
            int wY;
            var lbl = new Label();
            lbl.Name = "lblModuletype_" + inSlot.ToString();
            // The ID is shown in decimal, so ID 0xa reads "This module:10 ...".
            lbl.Text = "This module:" + inModuleID.ToString() + " is not supported to calibrate.";
            lbl.AutoSize = true;
            lbl.Height = 15;
            wX = inTabPage.Size.Width / 2;
            wY = inTabPage.Size.Height / 2;
            lbl.Location = new System.Drawing.Point(wX, wY);
            inTabPage.Controls.Add(lbl);

            return b;
        }
    }
}
