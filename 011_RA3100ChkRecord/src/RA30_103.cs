/*
 * Builds and drives the settings tab for a two-channel module in one slot, in the same pattern as
 * RA30_102. The differences are a longer Range list, three InputJoin choices and four Filter
 * choices. MakeTab lays out a Read button, an Apply All Module check box, a name label and two
 * channel group boxes, and wires the buttons to Read, Write and module.ZeroCancel.
 * ReadAndFillParameters copies the array returned by module.GBMIF into the controls. Write sends
 * one channel's settings as a tRA103Parameter through module.RAChkCmd. Both paths find controls by
 * their position in MakeTab's add order, so that order must stay fixed.
 */
using RAUtilCS;
using System;
using System.Windows.Forms;
using System.Drawing;

namespace RA3100ChkRecord
{
    /// <summary>
    /// Implements IRA30_Module for the two-channel module, reaching the tab control, parameter
    /// reader and command sender through the RA30_Module given at construction.
    /// </summary>
    class RA30_103 : IRA30_Module
    {
        /// <summary>
        /// Shared owner object, set once in the constructor and never replaced in this class.
        /// </summary>
        private RA30_Module module;

        //**********************************************************************
        // Function: RA30_103
        // Description: Constructor class
        //**********************************************************************
        internal RA30_103(RA30_Module inModule)
        {
            module = inModule;
        }

        //**********************************************************************
        // Function: IRA30_Module.MakeTab
        // Description: This function is called for each tab and builds the
        //              detailed content of the tab
        //  ARG     :
        //  RETURN  :
        //**********************************************************************
        bool IRA30_Module.MakeTab(int iniSlot, int iniID, ref TabPage inTabPage)
        {
            bool bRetc = true;

            // Only ID 3 is accepted; any other ID returns false before a single control is
            // created.
            if (iniID != 3)
            {
                return false;
            }
            Button btnRead = new Button();
            Label lblName = new Label();
            CheckBox chkAllModule = new CheckBox();
            // With two channels the page gets two group boxes, which moves the Apply All Module
            // box to page index 3 instead of 5.
            const int iMaxCh = 2;
            GroupBox[] gpbChAll = new GroupBox[iMaxCh];
            CheckBox[] chkActive = new CheckBox[iMaxCh];
            CheckBox[] chkAll = new CheckBox[iMaxCh];
            ComboBox[] cmbRange = new ComboBox[iMaxCh];
            Label[] lblRange = new Label[iMaxCh];
            ComboBox[] cmbInputJoin = new ComboBox[iMaxCh];
            Label[] lblInputJoin = new Label[iMaxCh];
            ComboBox[] cmbFiltter = new ComboBox[iMaxCh];
            Label[] lblFiltter = new Label[iMaxCh];
            Button[] btnApply = new Button[iMaxCh];
            Button[] btnZeroCancel = new Button[iMaxCh];

            btnRead.Name = "btn" + iniID.ToString() + "Read" + iniSlot.ToString();
            //button initial set
            btnRead.Text = "Read";
            btnRead.Location = new Point(20, 25);
            btnRead.Size = new Size(60, 20);
            // Tag holds the slot; Read parses it back to choose which tab to refill.
            btnRead.Tag = iniSlot;
            //Add event function to call for click
            btnRead.Click += new System.EventHandler(Read);

            //Parameter initial set
            lblName.Text = "RA30-103 : 20MHz 2ch 16bit";
            lblName.Name = "lbl" + iniID.ToString() + "Moduletype_" + iniSlot.ToString();
            lblName.Location = new Point(20, 10);
            lblName.Size = new Size(152, 12);

            chkAllModule.Name = "chk" + iniID.ToString() + "ApplyAllModule_" + iniSlot.ToString();
            chkAllModule.Text = "Apply All Module";
            chkAllModule.Location = new Point(90, 27);
            chkAllModule.Size = new Size(115, 16);
            chkAllModule.Checked = false;

            int iWidth = 60;
            int iHight = 20;
            int iLabelWidth = 50;
            int iLabelHight = 15;
            int iLabelInsideWidth = 10;
            // iCnt counts rows inside each group box, starting at y = 70 and adding 25 pixels per
            // row.
            int iCnt = 0;

            //Initial parameter set for each channel
            for (int i = 0; i < gpbChAll.Length; i++)
            {
                gpbChAll[i] = new GroupBox();
                gpbChAll[i].Name = "gpb" + iniID.ToString() + "Ch" + i.ToString() + "_" + iniSlot.ToString();
                gpbChAll[i].Text = "Ch" + i.ToString();
                // Ch0 starts at x = 20 and Ch1 at x = 160; each box is 120 wide and 200 high.
                gpbChAll[i].Location = new Point(20 + i * 140, 50);
                gpbChAll[i].Size = new Size(120, 200);
                btnApply[i] = new Button();
                btnApply[i].Name = "btn" + iniID.ToString() + "Apply" + iniSlot.ToString() + "_" + i.ToString();
                btnApply[i].Text = "Apply";
                btnApply[i].Location = new Point(10, 20);
                btnApply[i].Size = new Size(45, 20);
                //Module number combined with Channel number->"Channel * 0x10000 + Module number"
                btnApply[i].Tag = i << 16 | iniSlot & 0xffff;
                btnApply[i].Click += new System.EventHandler(Write);
                chkAll[i] = new CheckBox();
                chkAll[i].Name = "chk" + iniID.ToString() + "AllCh" + i.ToString() + "_" + iniSlot.ToString();
                chkAll[i].Text = "All";
                chkAll[i].Location = new Point(65, 23);
                chkAll[i].Size = new Size(45, 16);
                chkAll[i].Checked = false;
                chkActive[i] = new CheckBox();
                chkActive[i].Name = "chk" + iniID.ToString() + "ActiveCh" + i.ToString() + "_" + iniSlot.ToString();
                chkActive[i].Text = "Active";
                chkActive[i].Size = new Size(57, 16);
                // Each channel starts active, with the first entry of every list selected, until a
                // read overwrites these defaults.
                chkActive[i].Checked = true;
                chkActive[i].Location = new Point(10, 50);
                // Resetting iCnt restarts the row count for each channel box.
                iCnt = 0;
                cmbRange[i] = new ComboBox();
                cmbRange[i].Name = "cmb" + iniID.ToString() + "Range" + i.ToString() + "_" + iniSlot.ToString();
                cmbRange[i].Text = "Range";
                cmbRange[i].Width = iWidth;
                cmbRange[i].Height = iHight;
                cmbRange[i].Location = new Point(50, 70 + 25 * iCnt);
                cmbRange[i].Items.Add("±500V");
                cmbRange[i].Items.Add("±200V");
                cmbRange[i].Items.Add("±100V");
                cmbRange[i].Items.Add("±50V");
                cmbRange[i].Items.Add("±20V");
                cmbRange[i].Items.Add("±10V");
                cmbRange[i].Items.Add("±5V");
                cmbRange[i].Items.Add("±2V");
                cmbRange[i].Items.Add("±1V");
                cmbRange[i].Items.Add("±0.5V");
                cmbRange[i].Items.Add("±0.2V");
                cmbRange[i].Items.Add("±0.1V");
                // Twelve Range entries, so valid stored values run from 0 to 11.
                cmbRange[i].SelectedIndex = 0;
                cmbRange[i].DropDownStyle = ComboBoxStyle.DropDownList;
                lblRange[i] = new Label();
                lblRange[i].Name = "lbl" + iniID.ToString() + "Range" + i.ToString() + "_" + iniSlot.ToString();
                lblRange[i].Text = "Range";
                lblRange[i].Width = iLabelWidth;
                lblRange[i].Height = iLabelHight;
                // Labels sit 4 pixels below the y of the list on the same row.
                lblRange[i].Location = new Point(iLabelInsideWidth, 74 + 25 * iCnt);
                iCnt++;
                cmbInputJoin[i] = new ComboBox();
                cmbInputJoin[i].Name = "cmb" + iniID.ToString() + "InputJoin" + i.ToString() + "_" + iniSlot.ToString();
                cmbInputJoin[i].Text = "InputJoin";
                cmbInputJoin[i].Width = iWidth;
                cmbInputJoin[i].Height = iHight;
                cmbInputJoin[i].Location = new Point(50, 70 + 25 * iCnt);
                cmbInputJoin[i].Items.Add("GND");
                cmbInputJoin[i].Items.Add("DC");
                cmbInputJoin[i].Items.Add("AC");
                // Three InputJoin entries accept stored values 0 to 2.
                cmbInputJoin[i].SelectedIndex = 0;
                cmbInputJoin[i].DropDownStyle = ComboBoxStyle.DropDownList;
                lblInputJoin[i] = new Label();
                lblInputJoin[i].Name = "lbl" + iniID.ToString() + "InputJoin" + i.ToString() + "_" + iniSlot.ToString();
                lblInputJoin[i].Text = "InputJoin";
                lblInputJoin[i].Width = iLabelWidth;
                lblInputJoin[i].Height = iLabelHight;
                lblInputJoin[i].Location = new Point(iLabelInsideWidth, 74 + 25 * iCnt);
                iCnt++;
                cmbFiltter[i] = new ComboBox();
                cmbFiltter[i].Name = "cmb" + iniID.ToString() + "Filter" + i.ToString() + "_" + iniSlot.ToString();
                cmbFiltter[i].Text = "Filter";
                cmbFiltter[i].Width = iWidth;
                cmbFiltter[i].Height = iHight;
                cmbFiltter[i].Location = new Point(50, 70 + 25 * iCnt);
                cmbFiltter[i].Items.Add("OFF");
                cmbFiltter[i].Items.Add("5Hz");
                cmbFiltter[i].Items.Add("50kHz");
                cmbFiltter[i].Items.Add("500kHz");
                // Four Filter entries accept stored values 0 to 3.
                cmbFiltter[i].SelectedIndex = 0;
                cmbFiltter[i].DropDownStyle = ComboBoxStyle.DropDownList;
                lblFiltter[i] = new Label();
                lblFiltter[i].Name = "lbl" + iniID.ToString() + "Filter" + i.ToString() + "_" + iniSlot.ToString();
                lblFiltter[i].Text = "Filter";
                lblFiltter[i].Width = iLabelWidth;
                lblFiltter[i].Height = iLabelHight;
                lblFiltter[i].Location = new Point(iLabelInsideWidth, 74 + 25 * iCnt);
                iCnt++;
                btnZeroCancel[i] = new Button();
                btnZeroCancel[i].Name = "btn" + iniID.ToString() + "ZeroCancel" + iniSlot.ToString();
                btnZeroCancel[i].Text = "Zero Cancel";
                btnZeroCancel[i].Size = new Size(100, 20);
                // The channel goes in the upper 16 bits and the slot in the lower bits, for
                // module.ZeroCancel to use.
                btnZeroCancel[i].Tag = i << 16 | iniSlot;
                // At iCnt 3 this button sits at y = 145 inside the 200-high box.
                btnZeroCancel[i].Location = new Point(iLabelInsideWidth, 70 + 25 * iCnt);
                //Add event function for Zero cancel button
                btnZeroCancel[i].Click += new System.EventHandler(module.ZeroCancel);
                //Button　locatin
                iCnt++;
                //Register GroupBox added for each channel on Tabe Page
                gpbChAll[i].Controls.Add(chkActive[i]);
                // The add order fixes the child indexes that ReadAndFillParameters and Write cast
                // back: Active 0, All 1, Range 2, InputJoin 3, Filter 4. Changing the order breaks
                // those casts.
                gpbChAll[i].Controls.Add(chkAll[i]);
                gpbChAll[i].Controls.Add(cmbRange[i]);
                gpbChAll[i].Controls.Add(cmbInputJoin[i]);
                gpbChAll[i].Controls.Add(cmbFiltter[i]);
                gpbChAll[i].Controls.Add(btnZeroCancel[i]);
                gpbChAll[i].Controls.Add(btnApply[i]);
                gpbChAll[i].Controls.Add(lblRange[i]);
                gpbChAll[i].Controls.Add(lblInputJoin[i]);
                gpbChAll[i].Controls.Add(lblFiltter[i]);
            }

            // Page child order: Read button 0, Ch0 and Ch1 boxes 1 and 2, Apply All Module 3, name
            // label 4.
            inTabPage.Controls.Add(btnRead);
            //Register parameters which added one by one
            for (int i = 0; i < gpbChAll.Length; i++)
            {
                inTabPage.Controls.Add(gpbChAll[i]);
            }

            inTabPage.Controls.Add(chkAllModule);
            inTabPage.Controls.Add(lblName);

            return bRetc;
        }

        //**********************************************************************
        // Function: IRA30_Module.ReadAndFillParameters
        // Description: Read parameters for module
        //  ARG     :
        //  RETURN  :
        //**********************************************************************
        bool IRA30_Module.ReadAndFillParameters(int iniSlot, int moduleID)
        {
            // Returns false early when the slot is negative or the length or read call fails. It
            // also returns false at the end, after filling everything else, if any stored index is
            // out of range for its list.
            bool bRetc = true;
            //The number of characters must be the same as the number of channels
            const int iCH_Num = 2;
            int i;
            int iModuleParamLength = 0;
            int iParamVal = 0;
            int itmp = 0;
            GroupBox[] gpbChAll = new GroupBox[iCH_Num];
            CheckBox[] chkAll = new CheckBox[iCH_Num];
            CheckBox[] chkActive = new CheckBox[iCH_Num];
            ComboBox[] cmbRange = new ComboBox[iCH_Num];
            ComboBox[] cmbInputJoin = new ComboBox[iCH_Num];
            ComboBox[] cmbFiltter = new ComboBox[iCH_Num];

            //Arguments are not entered correctly or Read error will skip the process
            if (iniSlot < 0)
            {
                return false;
            }

            // The walk below reads indexes 0 to 6 (one mask plus three values for each of two
            // channels), so the reported length must be at least 7.
            if (!module.GBMIF.GetModuleParameterLength(ref iModuleParamLength))
            {
                return false;
            }

            for (i = 0; i < iCH_Num; i++)
            {
                // Expects slot n's tab at TabPages[4 + n], with its channel boxes at page indexes
                // 1 and 2.
                gpbChAll[i] = (GroupBox)module.TbcChkRecord.TabPages[4 + iniSlot].Controls[1 + i];
                chkAll[i] = (CheckBox)gpbChAll[i].Controls[1];
                chkActive[i] = (CheckBox)gpbChAll[i].Controls[0];
                cmbRange[i] = (ComboBox)gpbChAll[i].Controls[2];
                cmbInputJoin[i] = (ComboBox)gpbChAll[i].Controls[3];
                cmbFiltter[i] = (ComboBox)gpbChAll[i].Controls[4];
            }

            int[] inParameter = new int[iModuleParamLength];
            if (!module.GBMIF.ReadModuleParameter((uint)iniSlot, inParameter))
            {
                return false;
            }

            // Array layout: index 0 is the active mask, 1 and 2 are Range, 3 and 4 are InputJoin,
            // 5 and 6 are Filter, each pair in channel order.
            iParamVal = 0;
            for (i = 0; i < iCH_Num; i++)
            {
                // Only bits 0 and 1 are tested; a mask of 2 leaves Ch0 inactive and Ch1 active,
                // and any higher bits are ignored.
                if ((inParameter[iParamVal] & (1 << i)) != 0)
                {
                    chkActive[i].Checked = true;
                }
                else
                {
                    chkActive[i].Checked = false;
                }
            }

            // Steps past the mask so the Range loop starts at index 1; iParamVal reaches 7 after
            // the filter loop.
            iParamVal++;
            for (i = 0; i < iCH_Num; i++)
            {
                itmp = inParameter[iParamVal++];
                // An out-of-range value keeps the old selection and makes the result false, but
                // filling continues for the other channels and lists.
                if (cmbRange[i].Items.Count <= itmp || itmp < 0)
                {
                    bRetc = false;
                }
                else
                {
                    cmbRange[i].SelectedIndex = itmp;
                }
            }

            for (i = 0; i < iCH_Num; i++)
            {
                itmp = inParameter[iParamVal++];
                if (cmbInputJoin[i].Items.Count <= itmp || itmp < 0)
                {
                    bRetc = false;
                }
                else
                {
                    cmbInputJoin[i].SelectedIndex = itmp;
                }
            }

            for (i = 0; i < iCH_Num; i++)
            {
                itmp = inParameter[iParamVal++];
                if (cmbFiltter[i].Items.Count <= itmp || itmp < 0)
                {
                    bRetc = false;
                }
                else
                {
                    cmbFiltter[i].SelectedIndex = itmp;
                }
            }

            return bRetc;
        }

        /// <summary>
        /// Read button click: Tag holds the slot, which is handed to ReadAndFillParameters; the
        /// button turns red on failure and transparent on success.
        /// </summary>
        private void Read(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            int iModuleID = 0;

            if (btn.Tag == null)
            {
                return;
            }

            iModuleID = int.Parse(btn.Tag.ToString());

            //Call module by module parameters
            if (!((IRA30_Module)this).ReadAndFillParameters(iModuleID, (int)M_ID.RA30_103))
            {
                btn.BackColor = Color.Red;
                return;
            }

            btn.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Apply button click: decodes slot and channel from Tag, collects that channel's controls
        /// and sends them as one tRA103Parameter, turning the button red if the send fails.
        /// </summary>
        private void Write(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            int iModuleID = 0;
            int iCH = 0;
            int iTag = 0;
            RAChkCmd.tRA103Parameter SetParam = new RAChkCmd.tRA103Parameter(0);
            CheckBox chkAll;
            CheckBox chkActive;
            ComboBox cmbJoin;
            ComboBox cmbRange;
            ComboBox cmbFilter;

            if (btn.Tag == null)
            {
                return;
            }

            iTag = int.Parse(btn.Tag.ToString());
            //Get module number
            iModuleID = iTag & 0xffff;
            //Get channel number
            iCH = (iTag >> 16) & 0xffff;
            // The colour is cleared before the argument check, so even a tag that fails the check
            // resets a button left red by an earlier failure.
            btn.BackColor = Color.Transparent;
            //Argument check
            if (iModuleID < 0 || iModuleID >= 9 || iCH < 0 || iCH >= 2)
            {
                // Only slots 0 to 8 and channels 0 and 1 pass; anything else returns without
                // sending.
                return;
            }
            //Get channel set value
            GroupBox gpbCh = (GroupBox)module.TbcChkRecord.TabPages[4 + iModuleID].Controls[1 + iCH];
            chkActive = (CheckBox)gpbCh.Controls[0];
            chkAll = (CheckBox)gpbCh.Controls[1];
            cmbRange = (ComboBox)gpbCh.Controls[2];
            cmbJoin = (ComboBox)gpbCh.Controls[3];
            cmbFilter = (ComboBox)gpbCh.Controls[4];

            // Index 3 is the Apply All Module box, because only the Read button and two channel
            // boxes come before it.
            CheckBox chkApplyAllModule = (CheckBox)module.TbcChkRecord.TabPages[4 + iModuleID].Controls[3];

            //Enter Channel and Module number information
            SetParam.uiSlot = (uint)iModuleID;
            SetParam.uiCh = (uint)iCH;

            //Condition judgment is processed for each parameter and setting is carried out.
            if (chkActive.Checked)
            {
                // uiActive is set only when the box is checked; otherwise it keeps the value given
                // by the tRA103Parameter(0) constructor.
                SetParam.uiActive = 1;
            }

            // Each list position is sent as is; for example, choosing ±50V, Range index 3, gives
            // uiRange 3.
            SetParam.uiRange = (uint)cmbRange.SelectedIndex;
            SetParam.uiInputJoin = (uint)cmbJoin.SelectedIndex;
            SetParam.uiLPF = (uint)cmbFilter.SelectedIndex;

            // The all-module flag and the channel's All flag are passed with the parameter set; a
            // false return marks the Apply button red.
            if (!module.RAChkCmd.SetRA103Parameters(SetParam, chkApplyAllModule.Checked, chkAll.Checked))
            {
                btn.BackColor = Color.Red;
                return;
            }

            btn.BackColor = Color.Transparent;
        }
    }
}
