/*
 * Builds and drives the settings tab for a two-channel temperature input module with type ID 6.
 * MakeTab creates a Read button, an apply-to-all-modules checkbox, a type label and one group box
 * per channel. Each group box holds eight drop-down settings, an Active checkbox, an All checkbox
 * and an Apply button. ReadAndFillParameters reads the module's parameter array through the shared
 * module object and copies it into those controls, and the Read click handler calls it. The Write
 * click handler gathers one channel's selections into a parameter record and sends it through the
 * shared command object. No references to the controls are kept; they are found again by tab index
 * 4 + slot and by child position, so the order in which MakeTab adds controls is a contract the
 * other methods rely on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using RAUtilCS;

namespace RA3100ChkRecord
{
    /// <summary>
    /// Implements IRA30_Module explicitly, so MakeTab and ReadAndFillParameters are reachable only
    /// through an interface reference, which is why Read casts this to IRA30_Module before calling.
    /// </summary>
    internal class RA30_106 : IRA30_Module
    {
        /// <summary>
        /// Shared owner giving access to the tab control TbcChkRecord, the parameter interface
        /// GBMIF and the command object RAChkCmd; set once by the constructor and used by every
        /// reader and writer here.
        /// </summary>
        private RA30_Module module = null;

        internal RA30_106(RA30_Module inModule)
        {
            module = inModule;
        }

        /// <summary>
        /// Adds this module's controls to inTabPage and returns true, or leaves the page untouched
        /// and returns false when iniID is not 6. Every control name embeds the ID and the slot,
        /// plus the channel index for per-channel controls; for channel index 1 in slot 3 the TC
        /// type combo is named cmb6TCType1_3.
        /// </summary>
        bool IRA30_Module.MakeTab(int iniSlot, int iniID, ref TabPage inTabPage)
        {
            if (iniID != 6)
            {
                return false;
            }

            // bResult is never cleared below, so reaching the end always returns true.
            bool bResult = true;
            int ii;
            int iTopPos = 0;
            int iWidth = 0;
            int iHeight = 0;

            Button btnRead = new Button();
            CheckBox chkApplyAllModule = new CheckBox();

            Label lblModuleType = new Label();

            // Two channels; every per-channel array is sized by this and the loop below builds one
            // group box for each.
            const int ChLength = 2;
            GroupBox[] gpbCh = new GroupBox[ChLength];
            CheckBox[] chkActiveCh = new CheckBox[ChLength];
            ComboBox[] cmbRefreshRate = new ComboBox[ChLength];
            ComboBox[] cmbTemp = new ComboBox[ChLength];
            ComboBox[] cmbRange = new ComboBox[ChLength];
            ComboBox[] cmbTCSensor = new ComboBox[ChLength];
            ComboBox[] cmbRefJunction = new ComboBox[ChLength];
            ComboBox[] cmbBurnout = new ComboBox[ChLength];
            ComboBox[] cmbRTDRange = new ComboBox[ChLength];
            ComboBox[] cmbRTDSensor = new ComboBox[ChLength]; 
            Label[] lblRefreshRate = new Label[ChLength];
            Label[] lblTemp = new Label[ChLength];
            Label[] lblRange = new Label[ChLength];
            Label[] lblTCSensor = new Label[ChLength];
            Label[] lblRefJunction = new Label[ChLength];
            Label[] lblBurnout = new Label[ChLength];
            Label[] lblRTDRange = new Label[ChLength];
            Label[] lblRTDSensor = new Label[ChLength];
            Button[] btnApply = new Button[ChLength];
            CheckBox[] chkAll = new CheckBox[ChLength];

            // For Tag
            int iRowCounter = 0;

            lblModuleType.Text = "RA30-106 : 2ch Temperature";
            lblModuleType.Name = "lbl" + iniID.ToString() + "Moduletype_" + iniSlot.ToString();
            lblModuleType.Location = new System.Drawing.Point(20,10);
            lblModuleType.Size = new System.Drawing.Size(160, 15);

            // Common read button
            btnRead.Name = "btn" + iniID.ToString() + "Read" + iniSlot.ToString();
            btnRead.Text = "Read";
            btnRead.Location = new System.Drawing.Point(20, 25);
            btnRead.Size = new System.Drawing.Size(60, 20);
            // The Tag holds only the bare slot number, which Read turns back into an int with
            // int.Parse; unlike the Apply buttons it carries no channel.
            btnRead.Tag = iniSlot;
            btnRead.Click += new EventHandler(Read);

            // Common checkbox
            chkApplyAllModule.Name = "chk" + iniID.ToString() + "ApplyAllModule_" + iniSlot.ToString();
            chkApplyAllModule.Text = "Apply All Module";
            chkApplyAllModule.Location = new System.Drawing.Point(90, 27);
            chkApplyAllModule.Size = new System.Drawing.Size(120, 16);
            chkApplyAllModule.Checked = false;

            
            // Add input components
            for (ii = 0; ii < ChLength; ii++)
            {
                // Base position
                iWidth = 85;
                iHeight = 20;
                // The row counter restarts for each channel so both group boxes get the same
                // layout; combo rows start at y 40 and step 25, so the eighth row (counter 7)
                // lands at 40 + 175 = 215 inside the 245-high box.
                iRowCounter = 0;

                gpbCh[ii] = new GroupBox();
                gpbCh[ii].Name = "gpb" + iniID.ToString() + "Ch" + ii.ToString() + "_" + iniSlot.ToString();
                gpbCh[ii].Text = "Ch" + (ii + 1).ToString();
                gpbCh[ii].Size = new System.Drawing.Size(180, 245);
                // Boxes are 180 wide and placed 195 apart, so channel index 1 starts at x 215,
                // leaving a 15-pixel gap after the first box.
                gpbCh[ii].Location = new System.Drawing.Point(20 + ii * 195, 50);

                chkActiveCh[ii] = new CheckBox();
                chkActiveCh[ii].Name = "chk" + iniID.ToString() + "ActiveCh" + ii.ToString() + "_" + iniSlot.ToString();
                chkActiveCh[ii].Text = "Active";
                chkActiveCh[ii].Size = new System.Drawing.Size(57, 16);
                // Starts checked, but ReadAndFillParameters overwrites it from the module's active
                // bitmask.
                chkActiveCh[ii].Checked = true;
                chkActiveCh[ii].Location = new System.Drawing.Point(10, 20);

                // Refresh rate
                cmbRefreshRate[ii] = new ComboBox();
                cmbRefreshRate[ii].Name = "cmb" + iniID.ToString() + "DataRefreshRate" + ii.ToString() + "_" + iniSlot.ToString();
                cmbRefreshRate[ii].Text = "DataRefreshRate";
                cmbRefreshRate[ii].Size = new System.Drawing.Size(iWidth, iHeight);
                cmbRefreshRate[ii].Location = new System.Drawing.Point(90, 40 + 25 * iRowCounter);
                // Item order is the value: ReadAndFillParameters sets SelectedIndex straight from
                // a module parameter and Write sends SelectedIndex back, so inserting or
                // reordering items shifts the value of every item after it.
                cmbRefreshRate[ii].Items.Add("低速(1s)");
                cmbRefreshRate[ii].Items.Add("通常(100ms)");
                cmbRefreshRate[ii].Items.Add("高速(1.5ms)");
                cmbRefreshRate[ii].SelectedIndex = 0;
                // DropDownList stops free typing, so what Write reads back is always a list
                // position and never a typed string.
                cmbRefreshRate[ii].DropDownStyle = ComboBoxStyle.DropDownList;
                iRowCounter++;

                // Temp sensor
                cmbTemp[ii] = new ComboBox();
                cmbTemp[ii].Name = "cmb" + iniID.ToString() + "Sensor" + ii.ToString() + "_" + iniSlot.ToString();
                cmbTemp[ii].Text = "Sensor";
                cmbTemp[ii].Size = new System.Drawing.Size(iWidth, iHeight);
                cmbTemp[ii].Location = new System.Drawing.Point(90, 40 + 25 * iRowCounter);
                cmbTemp[ii].Items.Add("熱電対(TC)");
                cmbTemp[ii].Items.Add("測温抵抗体(RTD)");
                cmbTemp[ii].SelectedIndex = 0;
                cmbTemp[ii].DropDownStyle = ComboBoxStyle.DropDownList;
                iRowCounter++;

                // TC range
                cmbRange[ii] = new ComboBox();
                cmbRange[ii].Name = "cmb" + iniID.ToString() + "TCRange" + ii.ToString() + "_" + iniSlot.ToString();
                cmbRange[ii].Text = "TC Range";
                cmbRange[ii].Size = new System.Drawing.Size(iWidth, iHeight);
                cmbRange[ii].Location = new System.Drawing.Point(90, 40 + 25 * iRowCounter);
                cmbRange[ii].Items.Add("低レンジ");
                cmbRange[ii].Items.Add("中レンジ");
                cmbRange[ii].Items.Add("高レンジ");
                cmbRange[ii].SelectedIndex = 0;
                cmbRange[ii].DropDownStyle = ComboBoxStyle.DropDownList;
                iRowCounter++;

                // TC sensor type
                cmbTCSensor[ii] = new ComboBox();
                cmbTCSensor[ii].Name = "cmb" + iniID.ToString() + "TCType" + ii.ToString() + "_" + iniSlot.ToString();
                cmbTCSensor[ii].Text = "TCType";
                cmbTCSensor[ii].Size = new System.Drawing.Size(iWidth, iHeight);
                cmbTCSensor[ii].Location = new System.Drawing.Point(90, 40 + 25 * iRowCounter);
                cmbTCSensor[ii].Items.Add("K");
                cmbTCSensor[ii].Items.Add("J");
                cmbTCSensor[ii].Items.Add("E");
                cmbTCSensor[ii].Items.Add("T");
                cmbTCSensor[ii].Items.Add("N");
                cmbTCSensor[ii].Items.Add("R");
                cmbTCSensor[ii].Items.Add("S");
                cmbTCSensor[ii].Items.Add("B");
                cmbTCSensor[ii].Items.Add("C(W)");
                cmbTCSensor[ii].SelectedIndex = 0;
                cmbTCSensor[ii].DropDownStyle = ComboBoxStyle.DropDownList;
                iRowCounter++;

                // TC ref junction
                cmbRefJunction[ii] = new ComboBox();
                cmbRefJunction[ii].Name = "cmb" + iniID.ToString() + "TCRefJunction" + ii.ToString() + "_" + iniSlot.ToString();
                cmbRefJunction[ii].Text = "TCRefJunction";
                cmbRefJunction[ii].Size = new System.Drawing.Size(iWidth, iHeight);
                cmbRefJunction[ii].Location = new System.Drawing.Point(90, 40 + 25 * iRowCounter);
                cmbRefJunction[ii].Items.Add("外部");
                cmbRefJunction[ii].Items.Add("内部:pt100");
                cmbRefJunction[ii].SelectedIndex = 0;
                cmbRefJunction[ii].DropDownStyle = ComboBoxStyle.DropDownList;
                iRowCounter++;

                // Burnout detection
                cmbBurnout[ii] = new ComboBox();
                cmbBurnout[ii].Name = "cmb" + iniID.ToString() + "Burnout" + ii.ToString() + "_" + iniSlot.ToString();
                cmbBurnout[ii].Text = "Burnout";
                cmbBurnout[ii].Size = new System.Drawing.Size(iWidth, iHeight);
                // Burnout is drawn on row 5, between reference junction and RTD range, matching
                // its place in the parameter array, but it is added to the group box after the RTD
                // combos, so its child index is 7.
                cmbBurnout[ii].Location = new System.Drawing.Point(90, 40 + 25 * iRowCounter);
                cmbBurnout[ii].Items.Add("OFF");
                cmbBurnout[ii].Items.Add("ON");
                cmbBurnout[ii].SelectedIndex = 0;
                cmbBurnout[ii].DropDownStyle = ComboBoxStyle.DropDownList;
                iRowCounter++;

                // RTD range
                cmbRTDRange[ii] = new ComboBox();
                cmbRTDRange[ii].Name = "cmb" + iniID.ToString() + "RTDRange" + ii.ToString() + "_" + iniSlot.ToString();
                cmbRTDRange[ii].Text = "RTD Range";
                cmbRTDRange[ii].Size = new System.Drawing.Size(iWidth, iHeight);
                cmbRTDRange[ii].Location = new System.Drawing.Point(90, 40 + 25 * iRowCounter);
                cmbRTDRange[ii].Items.Add("低レンジ");
                cmbRTDRange[ii].Items.Add("中レンジ");
                cmbRTDRange[ii].Items.Add("高レンジ");
                cmbRTDRange[ii].SelectedIndex = 0;
                cmbRTDRange[ii].DropDownStyle = ComboBoxStyle.DropDownList;
                iRowCounter++;
                
                // RTD sensor type
                cmbRTDSensor[ii] = new ComboBox();
                cmbRTDSensor[ii].Name = "cmb" + iniID.ToString() + "RTDType" + ii.ToString() + "_" + iniSlot.ToString();
                cmbRTDSensor[ii].Text = "RTDType";
                cmbRTDSensor[ii].Size = new System.Drawing.Size(iWidth, iHeight);
                cmbRTDSensor[ii].Location = new System.Drawing.Point(90, 40 + 25 * iRowCounter);
                cmbRTDSensor[ii].Items.Add("pt100 0.5mA");
                cmbRTDSensor[ii].Items.Add("pt100 1mA");
                cmbRTDSensor[ii].Items.Add("pt1000 0.1mA");
                cmbRTDSensor[ii].SelectedIndex = 0;
                cmbRTDSensor[ii].DropDownStyle = ComboBoxStyle.DropDownList;
                iRowCounter++;

                // Write component
                btnApply[ii] = new Button();
                btnApply[ii].Name = "btn" + iniID.ToString() + "Apply" + ii.ToString() + "_" + iniSlot.ToString();
                btnApply[ii].Text = "Apply";
                btnApply[ii].Size = new Size(45, 20);
                // Packs the channel index into the high 16 bits and the slot into the low 16; C#
                // precedence makes this (ii << 16) | (iniSlot & 0xffff). For channel index 1 in
                // slot 3 the Tag is 65536 | 3 = 65539, which Write splits back into slot 3 and
                // channel 1.
                btnApply[ii].Tag = ii << 16 | iniSlot & 0xffff; ;
                btnApply[ii].Location = new Point(90, 15);
                btnApply[ii].Click += new EventHandler(Write);

                chkAll[ii] = new CheckBox();
                chkAll[ii].Name = "chk" + iniID.ToString() + "AllCh" + ii.ToString() + "_" + iniSlot.ToString();
                chkAll[ii].Text = "All";
                chkAll[ii].Size = new System.Drawing.Size(40, 16);
                chkAll[ii].Checked = false;
                chkAll[ii].Location = new System.Drawing.Point(140, 17);

                // Display label
                iRowCounter = 0;
                lblRefreshRate[ii] = new Label();
                lblRefreshRate[ii].Name = "lbl" + iniID.ToString() + "DataRefreshRate" + ii.ToString() + "_" + iniSlot.ToString();
                lblRefreshRate[ii].Text = "RefreshRate";
                lblRefreshRate[ii].Location = new System.Drawing.Point(10, 44 + 25 * iRowCounter);
                lblRefreshRate[ii].Size = new System.Drawing.Size(93, 12);
                iRowCounter++;

                lblTemp[ii] = new Label();
                lblTemp[ii].Name = "lbl" + iniID.ToString() + "Sensor" + ii.ToString() + "_" + iniSlot.ToString();
                lblTemp[ii].Text = "Sensor";
                lblTemp[ii].Location = new System.Drawing.Point(10, 44 + 25 * iRowCounter);
                lblTemp[ii].Size = new System.Drawing.Size(40, 12);
                iRowCounter++;

                lblRange[ii] = new Label();
                lblRange[ii].Name = "lbl" + iniID.ToString() + "Range" + ii.ToString() + "_" + iniSlot.ToString();
                lblRange[ii].Text = "TC Range";
                lblRange[ii].Location = new System.Drawing.Point(10, 44 + 25 * iRowCounter);
                lblRange[ii].Size = new System.Drawing.Size(70, 12);
                iRowCounter++;

                lblTCSensor[ii] = new Label();
                lblTCSensor[ii].Name = "lbl" + iniID.ToString() + "TCType" + ii.ToString() + "_" + iniSlot.ToString();
                lblTCSensor[ii].Text = "TC Type";
                lblTCSensor[ii].Location = new System.Drawing.Point(10, 44 + 25 * iRowCounter);
                lblTCSensor[ii].Size = new System.Drawing.Size(70, 12);
                iRowCounter++;

                lblRefJunction[ii] = new Label();
                lblRefJunction[ii].Name = "lbl" + iniID.ToString() + "TCRefJunction" + ii.ToString() + "_" + iniSlot.ToString();
                lblRefJunction[ii].Text = "TC 基準接点";
                lblRefJunction[ii].Location = new System.Drawing.Point(10, 44 + 25 * iRowCounter);
                lblRefJunction[ii].Size = new System.Drawing.Size(80, 12);
                iRowCounter++;

                lblBurnout[ii] = new Label();
                lblBurnout[ii].Name = "lbl" + iniID.ToString() + "Burnout" + ii.ToString() + "_" + iniSlot.ToString();
                lblBurnout[ii].Text = "断線検出";
                lblBurnout[ii].Location = new System.Drawing.Point(10, 44 + 25 * iRowCounter);
                lblBurnout[ii].Size = new System.Drawing.Size(60, 12);
                iRowCounter++;

                lblRTDRange[ii] = new Label();
                lblRTDRange[ii].Name = "lbl" + iniID.ToString() + "RTDRange" + ii.ToString() + "_" + iniSlot.ToString();
                lblRTDRange[ii].Text = "RTD Range";
                lblRTDRange[ii].Location = new System.Drawing.Point(10, 44 + 25 * iRowCounter);
                lblRTDRange[ii].Size = new System.Drawing.Size(70, 12);
                iRowCounter++;

                lblRTDSensor[ii] = new Label();
                lblRTDSensor[ii].Name = "lbl" + iniID.ToString() + "RTDType" + ii.ToString() + "_" + iniSlot.ToString();
                lblRTDSensor[ii].Text = "RTD Type";
                lblRTDSensor[ii].Location = new System.Drawing.Point(10, 44 + 25 * iRowCounter);
                lblRTDSensor[ii].Size = new System.Drawing.Size(70, 12);
                iRowCounter++;

                // This add order is what ReadAndFillParameters and Write index by. Combos sit at 0
                // to 7: refresh rate, sensor, TC range, TC type, reference junction, RTD range,
                // RTD type, burnout. Active follows at 8, All at 9, Apply at 10, and the labels
                // come after. Moving any of these lines makes their casts pick the wrong control
                // or throw.
                gpbCh[ii].Controls.Add(cmbRefreshRate[ii]);
                gpbCh[ii].Controls.Add(cmbTemp[ii]);
                gpbCh[ii].Controls.Add(cmbRange[ii]);
                gpbCh[ii].Controls.Add(cmbTCSensor[ii]);
                gpbCh[ii].Controls.Add(cmbRefJunction[ii]);
                gpbCh[ii].Controls.Add(cmbRTDRange[ii]);
                gpbCh[ii].Controls.Add(cmbRTDSensor[ii]);
                gpbCh[ii].Controls.Add(cmbBurnout[ii]);
                gpbCh[ii].Controls.Add(chkActiveCh[ii]);
                gpbCh[ii].Controls.Add(chkAll[ii]);
                gpbCh[ii].Controls.Add(btnApply[ii]);
                gpbCh[ii].Controls.Add(lblRefreshRate[ii]);
                gpbCh[ii].Controls.Add(lblTemp[ii]);
                gpbCh[ii].Controls.Add(lblRange[ii]);
                gpbCh[ii].Controls.Add(lblTCSensor[ii]);
                gpbCh[ii].Controls.Add(lblRefJunction[ii]);
                gpbCh[ii].Controls.Add(lblRTDRange[ii]);
                gpbCh[ii].Controls.Add(lblRTDSensor[ii]);
                gpbCh[ii].Controls.Add(lblBurnout[ii]);
            }

            // Comparibility
            inTabPage.Controls.Add(btnRead);
            // Page child order ends up as Read button at 0, channel group boxes at 1 and 2, the
            // apply-all checkbox at 3 and the type label at 4. Other methods look up group boxes
            // at 1 + channel and the apply-all checkbox at 3, which holds only if the page had no
            // controls before this call.
            for (ii = 0; ii < ChLength; ii++)
            {
                inTabPage.Controls.Add(gpbCh[ii]);
            }
            inTabPage.Controls.Add(chkApplyAllModule);

            // Model Type
            inTabPage.Controls.Add(lblModuleType);

            return bResult;
        }

        /// <summary>
        /// Reads the slot's parameter block and pushes it into the controls MakeTab built on tab
        /// page 4 + iniSlot. Returns false for a negative slot, when the length query or the read
        /// fails, or when a value does not fit its control. The block is one active bitmask
        /// followed by each setting for channel index 0 then 1, setting by setting, so 17 entries
        /// are used.
        /// </summary>
        bool IRA30_Module.ReadAndFillParameters(int iniSlot, int moduleID)
        {
            bool bResult = true;
            uint uiTemp = 0;
            int iArrayCounter = 0;
            int iParamLen = 0;

            // A negative slot is refused before any device call is made.
            if(iniSlot < 0)
            {
                return false;
            }

            // Get parameter length
            if (module.GBMIF.GetModuleParameterLength(ref iParamLen) == false)
            {
                return false;
            }
            
            // Get UI length
            const int uiChLength = 2;
            
            GroupBox[] gpbCh = new GroupBox[uiChLength];
            CheckBox[] chkActiveCh = new CheckBox[uiChLength];
            ComboBox[] cmbRefreshRate = new ComboBox[uiChLength];
            ComboBox[] cmbTemp = new ComboBox[uiChLength];
            ComboBox[] cmbRange = new ComboBox[uiChLength];
            ComboBox[] cmbTCSensor = new ComboBox[uiChLength]; 
            ComboBox[] cmbRefJunction = new ComboBox[uiChLength]; 
            ComboBox[] cmbRTDRange = new ComboBox[uiChLength];
            ComboBox[] cmbRTDSensor = new ComboBox[uiChLength];
            ComboBox[] cmbBurnout = new ComboBox[uiChLength]; 

            // Comparibility
            for (int ii = 0; ii < uiChLength; ii++)
            {
                // Controls are found by position, not by name: group box 1 + ii on the slot's
                // page, then combos at children 0 to 7 and Active at 8, matching MakeTab's add
                // order. The burnout combo is child 7 even though it is drawn on row 5.
                gpbCh[ii] = (GroupBox)module.TbcChkRecord.TabPages[4 + iniSlot].Controls[1 + ii];
                cmbRefreshRate[ii] = (ComboBox)gpbCh[ii].Controls[0];
                cmbTemp[ii] = (ComboBox)gpbCh[ii].Controls[1];
                cmbRange[ii] = (ComboBox)gpbCh[ii].Controls[2];
                cmbTCSensor[ii] = (ComboBox)gpbCh[ii].Controls[3];
                cmbRefJunction[ii] = (ComboBox)gpbCh[ii].Controls[4];
                cmbRTDRange[ii] = (ComboBox)gpbCh[ii].Controls[5];
                cmbRTDSensor[ii] = (ComboBox)gpbCh[ii].Controls[6];
                cmbBurnout[ii] = (ComboBox)gpbCh[ii].Controls[7];
                chkActiveCh[ii] = (CheckBox)gpbCh[ii].Controls[8];
            }

            // Read parameters from module
            int[] iParams = new int[iParamLen];
            // The slot number is passed as uint; the negative case was already rejected above, so
            // the cast cannot wrap.
            if (!module.GBMIF.ReadModuleParameter((uint)iniSlot, iParams))
            {
                return false;
            }

            // Fill input parameter components
            iArrayCounter = 0;
            // Entry 0 is a bitmask with bit n set when channel index n is active; for example 2
            // (binary 10) unchecks channel index 0 and checks channel index 1.
            uiTemp = (uint)iParams[iArrayCounter++];  // Channel active
            for (int ii = 0; ii < uiChLength; ii++)
            {

                if ((uiTemp & ((uint)1 << ii)) != 0)
                {
                    chkActiveCh[ii].Checked = true;
                }
                else
                {
                    chkActiveCh[ii].Checked = false;
                }
            }

            // Fill value
            try
            {
                // Each setting takes two consecutive entries, channel index 0 then 1. Refresh
                // rates are entries 1 and 2, sensor kinds 3 and 4, TC ranges 5 and 6, TC types 7
                // and 8, reference junctions 9 and 10, burnout 11 and 12, RTD ranges 13 and 14,
                // and RTD types 15 and 16.
                for (int ii = 0; ii < uiChLength; ii++)
                {
                    cmbRefreshRate[ii].SelectedIndex = iParams[iArrayCounter++]; 
                }

                for (int ii = 0; ii < uiChLength; ii++)
                {
                    cmbTemp[ii].SelectedIndex = iParams[iArrayCounter++]; 
                }

                for (int ii = 0; ii < uiChLength; ii++)
                {
                    cmbRange[ii].SelectedIndex = iParams[iArrayCounter++];
                }

                for (int ii = 0; ii < uiChLength; ii++)
                {
                    cmbTCSensor[ii].SelectedIndex = iParams[iArrayCounter++];
                }

                for (int ii = 0; ii < uiChLength; ii++)
                {
                    cmbRefJunction[ii].SelectedIndex = iParams[iArrayCounter++];
                }

                for (int ii = 0; ii < uiChLength; ii++)
                {
                    // Burnout is read before the RTD settings here, following the array layout
                    // rather than the group box's child order.
                    cmbBurnout[ii].SelectedIndex = iParams[iArrayCounter++];
                }

                for (int ii = 0; ii < uiChLength; ii++)
                {
                    cmbRTDRange[ii].SelectedIndex = iParams[iArrayCounter++];
                }

                for (int ii = 0; ii < uiChLength; ii++)
                {
                    cmbRTDSensor[ii].SelectedIndex = iParams[iArrayCounter++];
                }
            }
            catch
            {
                // A value outside a combo's items makes the SelectedIndex setter throw, and an
                // array too short for the next index throws as well. Either way filling stops and
                // false is returned, while combos already set keep their new values.
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// Click handler for the Read button: recovers the slot from the Tag, refills every control
        /// of that slot, and colours the button red on failure or transparent on success, so the
        /// colour reflects the latest attempt.
        /// </summary>
        private void Read(object sender, EventArgs e)
        {
            Button act = (Button)sender;

            if (act.Tag == null)
            {
                return;
            }

            // The Tag was stored as an int, so its string form parses back to the same slot
            // number.
            int iniSlot = int.Parse(act.Tag.ToString());

            // The interface cast is needed because ReadAndFillParameters is implemented
            // explicitly; 6 is passed as the module ID.
            if (((IRA30_Module)this).ReadAndFillParameters(iniSlot, 6) == false)
            {
                act.BackColor = Color.Red;
                return;
            }
            act.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Click handler for a channel's Apply button: decodes slot and channel from the Tag,
        /// copies that channel's selections into a tRA106Parameter, and sends it with the two
        /// apply-scope checkboxes. The button turns red on any failure.
        /// </summary>
        private void Write(object sender, EventArgs e)
        {
            Button act = (Button)sender;
            int iChkSlot = 0;
            int iChkCh = 0;
            RAChkCmd.tRA106Parameter para = new RAChkCmd.tRA106Parameter();

            if (act.Tag == null)
            {
                return;
            }

            int iniSlot = int.Parse(act.Tag.ToString());
            // The colour is reset first so an earlier red mark clears, even when this attempt then
            // fails the range check.
            act.BackColor = Color.Transparent;

            iChkSlot = iniSlot & 0xffff;
            // Reverses the packing done in MakeTab: a Tag of 65539 yields slot 65539 & 0xffff = 3
            // and channel (65539 >> 16) & 0xffff = 1.
            iChkCh = (iniSlot >> 16) & 0xffff;

            // slot
            if ((iChkSlot < 0) || (iChkSlot >= 9) || (iChkCh < 0) || (iChkCh >= 2))
            {
                // Only slots 0 to 8 and channel indexes 0 and 1 pass; anything else is marked red
                // without reading any control.
                act.BackColor = Color.Red;
                return;
            }

            // Same positional lookup as ReadAndFillParameters, extended to the All checkbox at
            // child 9.
            GroupBox gpb = (GroupBox)module.TbcChkRecord.TabPages[4 + iChkSlot].Controls[1 + iChkCh];
            ComboBox cmbRefreshRate = (ComboBox)gpb.Controls[0];
            ComboBox cmbTemp = (ComboBox)gpb.Controls[1];
            ComboBox cmbRange = (ComboBox)gpb.Controls[2];
            ComboBox cmbTCSensor = (ComboBox)gpb.Controls[3];
            ComboBox cmbRefJunction = (ComboBox)gpb.Controls[4];
            ComboBox cmbRTDRange = (ComboBox)gpb.Controls[5];
            ComboBox cmbRTDSensor = (ComboBox)gpb.Controls[6];
            ComboBox cmbBurnout = (ComboBox)gpb.Controls[7];
            CheckBox chkActive = (CheckBox)gpb.Controls[8];
            CheckBox chkAll = (CheckBox)gpb.Controls[9];
            // The apply-all checkbox is the page's fourth child (index 3), after the Read button
            // and the two group boxes.
            CheckBox chkApplyAllModule = (CheckBox)module.TbcChkRecord.TabPages[4 + iChkSlot].Controls[3];

            para.uiSlot = (uint)iChkSlot;
            para.uiCh = (uint)iChkCh;
            // uiActive is set to 1 only when Active is checked; otherwise it keeps whatever value
            // the new tRA106Parameter started with.
            if (chkActive.Checked == true)
            {
                para.uiActive = 1;
            }
            // Each combo's SelectedIndex is sent as its setting value, in the same item order that
            // ReadAndFillParameters reads back.
            para.uiRefreshRate = (uint)cmbRefreshRate.SelectedIndex;
            para.uiTempSensor = (uint)cmbTemp.SelectedIndex;
            para.uiTCRange = (uint)cmbRange.SelectedIndex;
            para.uiTCSensor = (uint)cmbTCSensor.SelectedIndex;
            para.uiTCRefJunction = (uint)cmbRefJunction.SelectedIndex;
            para.uiBurnout = (uint)cmbBurnout.SelectedIndex;
            para.uiRTDRange = (uint)cmbRTDRange.SelectedIndex;
            para.uiRTDSensor = (uint)cmbRTDSensor.SelectedIndex;

            // The apply-all-module flag and this group's All flag are passed through unchanged
            // alongside the record, and a false result marks the button red.
            if (module.RAChkCmd.SetRA106Parameters(para, chkApplyAllModule.Checked, chkAll.Checked) == false)
            {
                act.BackColor = Color.Red;
                return;
            }

            act.BackColor = Color.Transparent;
        }
    }
}
