/*
 * Fills a slot's tab with one label that reports an unknown module and its ID, and reads no
 * parameters.
 */
using System.Windows.Forms;
using System.Drawing;

namespace RA3100ChkRecord
{
    class RA30_Unknown : IRA30_Module
    {
        /// <summary>
        /// The module argument is not kept.
        /// </summary>
        internal RA30_Unknown(RA30_Module inModule)
        {

        }

        /// <summary>
        /// Places the label's top-left corner at the page centre, using the page size at the time
        /// of the call, and always returns true.
        /// </summary>
        bool IRA30_Module.MakeTab(int iniSlot, int iniID, ref TabPage inTabPage)
        {
            bool boolRet = true;
            int inTabPageWidth_half, inTabPageHeight_half;
            
            Label modeltype = new Label();
            modeltype.Name = "lblModuletype_" + iniSlot.ToString();
            modeltype.Text = "Unknown module : " + iniID.ToString();
            modeltype.Width = 170;
            modeltype.Height = 15;

            inTabPageWidth_half = inTabPage.Size.Width / 2;
            inTabPageHeight_half = inTabPage.Size.Height / 2;
            modeltype.Location = new Point(inTabPageWidth_half, inTabPageHeight_half);

            inTabPage.Controls.Add(modeltype);
            return boolRet;
        }

        /// <summary>
        /// Always succeeds without reading the device or touching any control.
        /// </summary>
        bool IRA30_Module.ReadAndFillParameters(int iniSlot, int moduleID)
        {
            return true;
        }
    }
}
