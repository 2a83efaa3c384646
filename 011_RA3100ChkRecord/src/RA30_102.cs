/*
 * Builds and drives the settings tab for a four-channel module in one slot. MakeTab lays out a
 * Read button, an Apply All Module check box, a name label and one group box per channel. Each
 * group box holds Active and All check boxes plus Range, InputJoin and Filter lists, and the
 * buttons are wired to Read, Write and the shared module's ZeroCancel. Read calls
 * ReadAndFillParameters, which fetches the module's parameter array through module.GBMIF and
 * copies it into those controls. Write packs one channel's control values into a tRA102Parameter
 * and sends it through module.RAChkCmd. Both paths find controls by their position in MakeTab's
 * add order, so that order cannot change without breaking them.
 */
using RAUtilCS;
using System;
using System.Windows.Forms;
using System.Drawing;

namespace RA3100ChkRecord
{
    /// <summary>
    /// Implements IRA30_Module for the four-channel module; the tab control, parameter reader,
    /// command sender and zero-cancel handler are all reached through the RA30_Module given to the
    /// constructor.
    /// </summary>
    class RA30_102 : IRA30_Module
    {
        /// <summary>
        /// Shared owner object, set once in the constructor and never replaced in this class.
        /// </summary>
        private RA30_Module module;

        //**********************************************************************
        // Function: RA30_102
        // Description: Constructor class
        //**********************************************************************
        internal RA30_102(RA30_Module inModule)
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

            // Only ID 2 is handled here; any other ID returns false before a single control is
            // created or added to inTabPage.
            if (iniID != 2)
            {
                return false;
            }

            Button btnRead = new Button();
            Label lblName = new Label();
            CheckBox chkAllModule = new CheckBox();
            // The channel count sizes every per-channel array and sets how many group boxes
            // ReadAndFillParameters and Write later expect to find on the page.
            const int iMaxCh = 4;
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

            // Control names carry the ID and slot, but the lookups in this class go by child
            // index, not by name.
            btnRead.Name = "btn" + iniID.ToString() + "Read" + iniSlot.ToString();
            //button initial set
            btnRead.Text = "Read";
            btnRead.Size = new Size(60, 20);
            // The slot number is stored in Tag so Read can parse it back and pick the tab to
            // refill.
            btnRead.Tag = iniSlot;
            btnRead.Location = new Point(20, 25);
            //Add event function to call for click
            btnRead.Click += new System.EventHandler(Read);

            // Layout sizes shared by every channel's lists and labels; iCnt counts rows so each
            // row sits 25 pixels below the previous one.
            int iWidth = 60;
            int iHight = 20;
            int iLabelWidth = 50;
            int iLabelHight = 15;
            int iLabelInsideWidth = 10;
            int iCnt = 0;

            //Parameter initial set
            lblName.Text = "RA30-102 : 1MHz 4ch 16bit";
            lblName.Name = "lbl" + iniID.ToString() + "Moduletype_" + iniSlot.ToString();
            lblName.Size = new Size(200, 15);
            lblName.Location = new Point(20, 10);

            chkAllModule.Name = "chk" + iniID.ToString() + "ApplyAllModule_" + iniSlot.ToString();
            chkAllModule.Text = "Apply All Module";
            chkAllModule.Location = new Point(90, 27);
            chkAllModule.Size = new Size(115, 16);
            chkAllModule.Checked = false;

            //Initial parameter set for each channel
            for (int i = 0; i < gpbChAll.Length; i++)
            {
                iCnt = 0;
                gpbChAll[i] = new GroupBox();
                gpbChAll[i].Name = "gpb" + iniID.ToString() + "Ch" + i.ToString() + "_" + iniSlot.ToString();
                gpbChAll[i].Text = "Ch" + i.ToString();
                gpbChAll[i].Size = new Size(120, 175);
                // Channel boxes are 120 wide and step 140 apart, so Ch0 to Ch3 start at x = 20,
                // 160, 300 and 440.
                gpbChAll[i].Location = new Point(20 + i * 140, 50);
                btnApply[i] = new Button();
                btnApply[i].Name = "btn" + iniID.ToString() + "Apply" + iniSlot.ToString() + "_" + iniSlot.ToString();
                btnApply[i].Text = "Apply";
                btnApply[i].Location = new Point(10, 20);
                btnApply[i].Size = new Size(45, 20);
                //Module number combined with Channel number->"Channel * 0x10000 + Module number"
                btnApply[i].Tag = i << 16 | iniSlot & 0xffff;

                btnApply[i].Click += new System.EventHandler(Write); ;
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
                // Every channel starts active, with the first entry of each list selected, until a
                // read replaces these defaults.
                chkActive[i].Checked = true;
                chkActive[i].Location = new Point(10, 50);
                iCnt = 0;
                cmbRange[i] = new ComboBox();
                cmbRange[i].Name = "cmb" + iniID.ToString() + "Range" + i.ToString() + "_" + iniSlot.ToString();
                cmbRange[i].Text = "Range";
                cmbRange[i].Width = iWidth;
                cmbRange[i].Height = iHight;
                // Row 0 puts the Range list at y = 70; InputJoin follows at 95 and Filter at 120.
                cmbRange[i].Location = new Point(50, 70 + 25 * iCnt);
                cmbRange[i].Items.Add("±200V");
                cmbRange[i].Items.Add("±100V");
                cmbRange[i].Items.Add("±50V");
                cmbRange[i].Items.Add("±20V");
                cmbRange[i].Items.Add("±10V");
                cmbRange[i].Items.Add("±5V");
                cmbRange[i].Items.Add("±2V");
                cmbRange[i].Items.Add("±1V");
                // The eight entries mean valid Range values run from 0 to 7; ReadAndFillParameters
                // rejects anything outside that span, and Write sends the selected position as is.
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
                // With two InputJoin entries, only stored values 0 and 1 are accepted on read.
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
                cmbFiltter[i].Items.Add("3Hz");
                cmbFiltter[i].Items.Add("30Hz");
                cmbFiltter[i].Items.Add("300Hz");
                cmbFiltter[i].Items.Add("3KHz");
                // Stored Filter values 0 to 4 select these five entries in order.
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
                // After three rows iCnt is 3, so this button sits at y = 150 inside the 175-high
                // box.
                btnZeroCancel[i].Location = new Point(iLabelInsideWidth, 75 + 25 * iCnt);
                //Add event function for Zero cancel button
                btnZeroCancel[i].Click += new System.EventHandler(module.ZeroCancel);
                //Register GroupBox added for each channel on Tabe Page
                gpbChAll[i].Controls.Add(chkActive[i]);
                // The add order fixes the child indexes that ReadAndFillParameters and Write cast
                // back: Active 0, All 1, Range 2, InputJoin 3, Filter 4. Reordering these calls
                // breaks both methods.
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

            // Page child order is fixed as well: Read button 0, channel boxes 1 to 4, Apply All
            // Module 5 and name label 6. Write reads index 5 for the all-module flag.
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
            // also returns false at the end, after filling what it can, if any stored index is out
            // of range for its list.
            bool bRetc = true;
            //The number of characters must be the same as the number of channels
            const int iCH_Num = 4;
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

            // The array size comes from the reported length, not from the channel count. The walk
            // below reads indexes 0 to 12 (one mask plus three values for each of four channels),
            // so the length must be at least 13.
            if (!module.GBMIF.GetModuleParameterLength(ref iModuleParamLength))
            {
                return false;
            }

            for (i = 0; i < iCH_Num; i++)
            {
                // Assumes the tab for slot n is TabPages[4 + n] and that its channel boxes sit at
                // page indexes 1 to 4, as MakeTab adds them.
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

            // Array layout: index 0 is an active bit mask, 1 to 4 are Range, 5 to 8 are InputJoin
            // and 9 to 12 are Filter, each group in channel order.
            iParamVal = 0;
            for (i = 0; i < iCH_Num; i++)
            {
                // Bit i of the mask drives channel i's Active box; a mask of 5 (binary 0101)
                // checks Ch0 and Ch2 and clears Ch1 and Ch3.
                if ((inParameter[iParamVal] & (1 << i)) != 0)
                {
                    chkActive[i].Checked = true;
                }
                else
                {
                    chkActive[i].Checked = false;
                }
            }

            // Steps past the mask so the Range values start at index 1; iParamVal then advances
            // once per value and reaches 13 after the filter loop.
            iParamVal++;
            for (i = 0; i < iCH_Num; i++)
            {
                itmp = inParameter[iParamVal++];
                // A value outside the list keeps the previous selection and flags failure, but the
                // loop goes on to fill the remaining channels and lists.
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
        /// button turns red on any failure and transparent on success.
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
            if (!((IRA30_Module)this).ReadAndFillParameters(iModuleID, (int)M_ID.RA30_102))
            {
                btn.BackColor = Color.Red;
                return;
            }

            btn.BackColor = System.Drawing.Color.Transparent;
        }

        /// <summary>
        /// Apply button click: decodes slot and channel from Tag, collects that channel's controls
        /// and sends them as one tRA102Parameter, turning the button red if the send fails.
        /// </summary>
        private void Write(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            int iModuleID = 0;
            int iCH = 0;
            RAChkCmd.tRA102Parameter SetParam = new RAChkCmd.tRA102Parameter(0);
            CheckBox chkAll;
            CheckBox chkActive;
            ComboBox cmbJoin;
            ComboBox cmbRange;
            ComboBox cmbFilter;

            if (btn.Tag == null)
            {
                return;
            }
            int iTag = int.Parse(btn.Tag.ToString());
            //Get module number
            iModuleID = iTag & 0xffff;
            //Get channel number
            iCH = (iTag >> 16) & 0xffff;

            //Argument check
            if (iModuleID < 0 || iModuleID >= 9 || iCH < 0 || iCH >= 4)
            {
                // A slot outside 0 to 8 or a channel outside 0 to 3 returns without sending and
                // without changing the button colour.
                return;
            }
            //Get channel set value
            GroupBox gpbCh = (GroupBox)module.TbcChkRecord.TabPages[4 + iModuleID].Controls[1 + iCH];
            chkActive = (CheckBox)gpbCh.Controls[0];
            chkAll = (CheckBox)gpbCh.Controls[1];
            cmbRange = (ComboBox)gpbCh.Controls[2];
            cmbJoin = (ComboBox)gpbCh.Controls[3];
            cmbFilter = (ComboBox)gpbCh.Controls[4];

            // Index 5 is the Apply All Module box, which follows the Read button and the four
            // channel boxes in MakeTab's add order.
            CheckBox chkApplyAllModule = (CheckBox)module.TbcChkRecord.TabPages[4 + iModuleID].Controls[5];

            //Enter Channel and Module number information
            SetParam.uiSlot = (uint)iModuleID;
            SetParam.uiCh = (uint)iCH;

            //Condition judgment is processed for each parameter and setting is carried out.
            if (chkActive.Checked)
            {
                // uiActive is set only when the box is checked; otherwise it keeps the value given
                // by the tRA102Parameter(0) constructor.
                SetParam.uiActive = 1;
            }

            // Each list position is cast straight to uint, so the entry order in MakeTab is the
            // value that gets sent.
            SetParam.uiRange = (uint)cmbRange.SelectedIndex;
            SetParam.uiInputJoin = (uint)cmbJoin.SelectedIndex;
            SetParam.uiLPF = (uint)cmbFilter.SelectedIndex;

            // The all-module flag and the channel's All flag are passed with the parameter set; a
            // false return marks the Apply button red.
            if (!module.RAChkCmd.SetRA102Parameters(SetParam, chkApplyAllModule.Checked, chkAll.Checked))
            {
                btn.BackColor = Color.Red;
                return;
            }

            btn.BackColor = Color.Transparent;
        }
    }
}
