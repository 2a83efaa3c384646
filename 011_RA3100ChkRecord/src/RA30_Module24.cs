using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RAUtilCS;

namespace RA3100ChkRecord
{
    /// <summary>
    /// Implementation of RA30_24x class.
    /// Holds instance of following class to handle individual modules.
    ///  RA30_240
    ///  RA30_241
    ///  RA30_242
    /// </summary>
    internal class RA30_24x : IRA30_Module
    {
        #region variable
        /// <summary>
        /// parent module
        /// </summary>
        private RA30_Module module;

        /// <summary>
        /// holds 24x modules
        /// </summary>
        private Dictionary<int, object> moduleList;
        #endregion

        #region Constructor and Destructor
        /// <summary>
        /// consteuctor
        /// </summary>
        internal RA30_24x(RA30_Module inModule)
        {
            // initialize parent module
            module = inModule;

            // create list of 24x
            moduleList = new Dictionary<int, object>();

            // add all 24x to module list
            moduleList.Add(240, new RA30_240(inModule));
            // Keys are the module IDs accepted by MakeTab, so every ID in the 240 to 242 range
            // must have an entry here or the dictionary lookup throws.
            moduleList.Add(241, new RA30_241(inModule));
            moduleList.Add(242, new RA30_242(inModule));
        }
        #endregion Constructor and Destructor

        #region The Implementation of IRA30_Module Interface
        /// <summary>
        /// Make TAB for each chanel
        /// </summary>
        /// <param name="iniSlot">slot</param>
        /// <param name="iniID">module ID</param>
        /// <param name="inTabPage">TIB Page</param>
        /// <returns>if error occurs, false is return</returns>
        bool IRA30_Module.MakeTab(int iniSlot, int iniID, ref TabPage inTabPage)
        {
            // ret is never set to false after this point, so a supported ID always returns true.
            bool ret = true;
            int index = 0;
            // Only IDs 240, 241 and 242 are handled; any other ID leaves the tab page untouched.
            if (iniID < 240 || iniID > 242)
            {
                // this program support this module id only
                // so return false
                return false;
            }

            // set instance of specified module id
            RA30_24x_Module cur_module = (RA30_24x_Module)this.moduleList[iniID];

            // set number of channel for this current module(240,241,242)
            int chCnt = cur_module.ChCount;


            // Make Label
            #region
            Label lbl240Moduletype = new Label();
            // ModuleType and ChCount must be set by the concrete module; a ChCount of zero builds
            // a tab with no channel group boxes.
            lbl240Moduletype.Text = cur_module.ModuleType;
            lbl240Moduletype.Name = "lbl" + iniID.ToString() + "Moduletype_" + iniSlot.ToString();
            lbl240Moduletype.Width = 200;
            lbl240Moduletype.Height = 15;
            lbl240Moduletype.Location = new System.Drawing.Point(20, 10);
            #endregion

            // Make GroupBox
            GroupBox[] gpbCh240 = new GroupBox[chCnt];

            // Make Button
            #region
            Button[] btnCh240Apply = new Button[chCnt];
            // Read and the module-wide apply check box appear once per tab, not once per channel.
            Button btnRead = new Button();
            CheckBox cbkAllModuleApply = new CheckBox();
            #endregion

            // Make Checkbox
            #region
            CheckBox[] cbkCh240Active = new CheckBox[chCnt];
            CheckBox[] cbkCh240AllChannel = new CheckBox[chCnt];
            #endregion

            // Make ComboBox
            ComboBox[] cmb240CHWavetype = new ComboBox[chCnt];

            // Make Label
            #region
            Label[] lbl240CHWavetype = new Label[chCnt];
            TextBox[] txt240CHStep = new TextBox[chCnt];
            Label[] lbl240CHStep = new Label[chCnt];
            TextBox[] txt240CHAmp = new TextBox[chCnt];
            Label[] lbl240CHAmp = new Label[chCnt];
            TextBox[] txt240CHMax = new TextBox[chCnt];
            Label[] lbl240CHMax = new Label[chCnt];
            TextBox[] txt240CHMin = new TextBox[chCnt];
            Label[] lbl240CHMin = new Label[chCnt];
            #endregion

            #region Read Button
            // Names combine module ID and slot so controls stay unique across tabs, for example
            // "btn240Read3" for ID 240 in slot 3.
            btnRead.Name = "btn" + iniID.ToString() + "Read" + iniSlot.ToString();
            btnRead.Text = "Read";
            btnRead.Width = 60;
            btnRead.Height = 20;
            // The Read button's Tag holds only the slot, unlike the Apply buttons, which also pack
            // the channel.
            btnRead.Tag = iniSlot;
            btnRead.Location = new System.Drawing.Point(20, 25);
            btnRead.Click += new EventHandler(cur_module.Read);
            #endregion

            #region Apply All Modules CheckBox
            cbkAllModuleApply.Name = "chk" + iniID.ToString() + "ApplyAllModules_" + iniSlot.ToString();
            cbkAllModuleApply.Text = "Apply All Modules";
            cbkAllModuleApply.Size = new System.Drawing.Size(115, 15);
            cbkAllModuleApply.Checked = false;
            cbkAllModuleApply.Location = new System.Drawing.Point(90, 27);
            #endregion

            // create all group box
            for (index = 0; index < gpbCh240.Length; index++)
            {
                #region Group Box for channel settings
                gpbCh240[index] = new GroupBox();
                // Group boxes sit 170 pixels apart; for example channel 2 starts at x = 20 + 2 *
                // 170 = 360.
                gpbCh240[index].Name = "gpb" + iniID.ToString() + "Ch" + index.ToString() + "_" + iniSlot.ToString();
                gpbCh240[index].Text = "Ch" + index.ToString();
                gpbCh240[index].Size = new System.Drawing.Size(160, 200);
                gpbCh240[index].Location = new System.Drawing.Point(20 + index * 170, 50);
                #endregion

                #region == Apply Button ==
                btnCh240Apply[index] = new Button();
                btnCh240Apply[index].Name = "btn" + iniID.ToString() + "Apply_" + iniSlot.ToString() + "_" + index.ToString();
                btnCh240Apply[index].Text = "Apply";
                btnCh240Apply[index].Width = 45;
                btnCh240Apply[index].Height = 20;
                // Channel goes in the upper 16 bits and slot in the lower 16; for example channel
                // 2 in slot 3 gives 0x00020003 = 131075. Write splits the value the same way.
                btnCh240Apply[index].Tag = (index << 16) | (iniSlot & 0xffff); // combine channel and slot
                btnCh240Apply[index].Location = new System.Drawing.Point(70, 15);
                // Each Apply button is wired to the Write override of the module instance selected
                // for this ID.
                btnCh240Apply[index].Click += new EventHandler(cur_module.Write);
                #endregion

                #region == Active CheckBox ==
                cbkCh240Active[index] = new CheckBox();
                cbkCh240Active[index].Name = "chk" + iniID.ToString() + "ActiveCh" + index.ToString() + "_" + iniSlot.ToString();
                cbkCh240Active[index].Text = "Active";
                cbkCh240Active[index].Width = 57;
                cbkCh240Active[index].Height = 16;
                cbkCh240Active[index].Checked = true;
                cbkCh240Active[index].Location = new System.Drawing.Point(10, 20);
                #endregion

                #region == All CheckBox ==
                cbkCh240AllChannel[index] = new CheckBox();
                cbkCh240AllChannel[index].Name = "chk" + iniID.ToString() + "ApplyAll" + index.ToString() + "_" + iniSlot.ToString();
                cbkCh240AllChannel[index].Text = "All";
                cbkCh240AllChannel[index].Width = 38;
                cbkCh240AllChannel[index].Height = 16;
                cbkCh240AllChannel[index].Checked = false;
                cbkCh240AllChannel[index].Location = new System.Drawing.Point(115, 20);
                #endregion

                #region ==  WaveType ComboBox  ==
                cmb240CHWavetype[index] = new ComboBox();
                cmb240CHWavetype[index].Name = "cmb" + iniID.ToString() + "WaveTypeCh" + index.ToString() + "_" + iniSlot.ToString();
                cmb240CHWavetype[index].Text = "WaveType";
                cmb240CHWavetype[index].Width = 76;
                cmb240CHWavetype[index].Height = 20;
                cmb240CHWavetype[index].Location = new System.Drawing.Point(70, 40);
                // The item order matters: Write sends SelectedIndex as the data type, so DC is 0
                // and SAW is 1.
                cmb240CHWavetype[index].Items.Add("DC");
                cmb240CHWavetype[index].Items.Add("SAW");
                cmb240CHWavetype[index].SelectedIndex = 0;
                cmb240CHWavetype[index].DropDownStyle = ComboBoxStyle.DropDownList;
                #endregion

                #region ==  WaveType Label ==
                lbl240CHWavetype[index] = new Label();
                lbl240CHWavetype[index].Name = "lbl" + iniID.ToString() + "Wavetype" + index.ToString() + "_" + iniSlot.ToString();
                lbl240CHWavetype[index].Text = "Wavetype";
                lbl240CHWavetype[index].Width = 57;
                lbl240CHWavetype[index].Height = 12;
                lbl240CHWavetype[index].Location = new System.Drawing.Point(10, 43);
                #endregion

                #region ==   Step TextBox   ==
                txt240CHStep[index] = new TextBox();
                txt240CHStep[index].Name = "txt" + iniID.ToString() + "Step" + index.ToString() + "_" + iniSlot.ToString();
                txt240CHStep[index].Text = "1";
                txt240CHStep[index].Width = 76;
                txt240CHStep[index].Height = 19;
                txt240CHStep[index].Location = new System.Drawing.Point(70, 70);
                #endregion

                #region == Step Label ==
                lbl240CHStep[index] = new Label();
                lbl240CHStep[index].Name = "lbl" + iniID.ToString() + "Step" + index.ToString() + "_" + iniSlot.ToString();
                lbl240CHStep[index].Text = "Step";
                lbl240CHStep[index].Width = 40;
                lbl240CHStep[index].Height = 12;
                lbl240CHStep[index].Location = new System.Drawing.Point(10, 73);
                #endregion

                #region ==   Amp TextBox    ==
                txt240CHAmp[index] = new TextBox();
                txt240CHAmp[index].Name = "txt" + iniID.ToString() + "Amp" + index.ToString() + "_" + iniSlot.ToString();
                txt240CHAmp[index].Text = "1";
                txt240CHAmp[index].Width = 76;
                txt240CHAmp[index].Height = 19;
                txt240CHAmp[index].Location = new System.Drawing.Point(70, 100);
                #endregion

                #region ==   Amp Label   ==
                lbl240CHAmp[index] = new Label();
                lbl240CHAmp[index].Name = "lbl" + iniID.ToString() + "Amp" + index.ToString() + "_" + iniSlot.ToString();
                lbl240CHAmp[index].Text = "Amp";
                lbl240CHAmp[index].Width = 28;
                lbl240CHAmp[index].Height = 12;
                lbl240CHAmp[index].Location = new System.Drawing.Point(10, 103);
                #endregion

                #region ==   Max TextBox   ==
                txt240CHMax[index] = new TextBox();
                txt240CHMax[index].Name = "txt" + iniID.ToString() + "Max" + index.ToString() + "_" + iniSlot.ToString();
                // The default limits are symmetric around zero, at plus and minus 32767.
                txt240CHMax[index].Text = "32767";
                txt240CHMax[index].Size = new System.Drawing.Size(75, 19);
                txt240CHMax[index].Location = new System.Drawing.Point(70, 130);
                #endregion

                #region ==   Max Label   ==
                lbl240CHMax[index] = new Label();
                lbl240CHMax[index].Name = "lbl" + iniID.ToString() + "Max" + index.ToString() + "_" + iniSlot.ToString();
                lbl240CHMax[index].Text = "Max";
                lbl240CHMax[index].Width = 28;
                lbl240CHMax[index].Height = 12;
                lbl240CHMax[index].Location = new System.Drawing.Point(10, 133);
                #endregion

                #region ==   Min TextBox   ==
                txt240CHMin[index] = new TextBox();
                txt240CHMin[index].Name = "txt" + iniID.ToString() + "Min" + index.ToString() + "_" + iniSlot.ToString();
                txt240CHMin[index].Text = "-32767";
                txt240CHMin[index].Size = new System.Drawing.Size(75, 19);
                txt240CHMin[index].Location = new System.Drawing.Point(70, 160);
                #endregion

                #region ==   Min Label   ==
                lbl240CHMin[index] = new Label();
                lbl240CHMin[index].Name = "lbl" + iniID.ToString() + "Min" + index.ToString() + "_" + iniSlot.ToString();
                lbl240CHMin[index].Text = "Min";
                lbl240CHMin[index].Size = new System.Drawing.Size(28, 12);
                lbl240CHMin[index].Location = new System.Drawing.Point(10, 163);
                #endregion

                #region Set Controls into each group box for each channel

                // Write reads these controls by position (0 Active, 1 WaveType, 2 Step, 3 Amp, 4
                // Max, 5 Min, 6 All), so the order of these Add calls must not change.
                gpbCh240[index].Controls.Add(cbkCh240Active[index]);
                gpbCh240[index].Controls.Add(cmb240CHWavetype[index]);
                gpbCh240[index].Controls.Add(txt240CHStep[index]);
                gpbCh240[index].Controls.Add(txt240CHAmp[index]);
                gpbCh240[index].Controls.Add(txt240CHMax[index]);
                gpbCh240[index].Controls.Add(txt240CHMin[index]);
                gpbCh240[index].Controls.Add(cbkCh240AllChannel[index]);
                gpbCh240[index].Controls.Add(btnCh240Apply[index]);
                gpbCh240[index].Controls.Add(lbl240CHWavetype[index]);
                gpbCh240[index].Controls.Add(lbl240CHStep[index]);
                gpbCh240[index].Controls.Add(lbl240CHAmp[index]);
                gpbCh240[index].Controls.Add(lbl240CHMax[index]);
                gpbCh240[index].Controls.Add(lbl240CHMin[index]);
                #endregion
            }

            // add read button into parent tab page
            inTabPage.Controls.Add(btnRead);

            // add all groupbox into parent tab page
            for (index = 0; index < gpbCh240.Length; index++)
            {
                // Group boxes follow the Read button, which is at index 0, so channel n ends up at
                // Controls[1 + n]. Write depends on this layout.
                inTabPage.Controls.Add(gpbCh240[index]);
            }

            // add checkbox button for all channel apply into tab page
            inTabPage.Controls.Add(cbkAllModuleApply);

            // add labbel into tab page
            inTabPage.Controls.Add(lbl240Moduletype);
            // The module-wide apply check box is added after all group boxes, so it sits at
            // Controls[1 + chCnt], where Write expects it.
            return ret;
        }

        bool IRA30_Module.ReadAndFillParameters(int iniSlot, int moduleID)
        {
            // An ID missing from moduleList throws KeyNotFoundException here; MakeTab returns
            // false for such an ID instead.
            return ((RA30_24x_Module)moduleList[moduleID]).ReadAndFillParameters(iniSlot);
        }
        #endregion The Implementation of IRA30_Module Interface
    }

    /// <summary>
    /// Common implements for 24x
    /// 
    /// 24x Process Operation
    /// 
    /// 1.Instance
    ///   The process called with initializing 24x prarameter to module object.
    ///   this progress call initialize method.
    /// 2.read and make tab for each slot
    ///   in this progress, module object recieve slot number and module id,
    ///   this progress call MakeTab method in module object and change layout of slot tab.
    /// 3.read parameter
    ///   in this progress, module object recieve Read button click event
    ///   this progress call Read method in module object and execute
    /// 4.write parameter
    ///   in this progress, module object recieve Write button click event
    ///   this progress call Write method in module object and execute
    ///   
    /// </summary>
    internal class RA30_24x_Module
    {
        #region variable
        /// <summary>
        /// The owning RA30_Module gives access to the tab control and the command device.
        /// </summary>
        protected RA30_Module module;
        #endregion

        /// <summary>
        /// channel counter
        /// This property must be set to avoid error
        /// </summary>
        internal int ChCount { get; set; }

        /// <summary>
        /// module type
        /// This property must be set to avoid error
        /// </summary>
        internal string ModuleType { get; set; }

        /// <summary>
        /// Derived modules must also set ChCount and ModuleType, because MakeTab and Write rely on
        /// both.
        /// </summary>
        internal RA30_24x_Module(RA30_Module inModule)
        {
            this.module = inModule;
        }

        #region Virtual method

        /// <summary>
        /// This method is called when the button applied, read button clicked 
        /// ReadAndFillParameters method read parameter from module
        /// </summary>
        /// <param name="iniSlot"></param>
        /// <returns></returns>
        internal virtual bool ReadAndFillParameters(int iniSlot)
        {
            // The base version reads nothing and reports success.
            return true;
        }

        /// <summary>
        /// read button clicked method
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal virtual void Read(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// write button clicked method
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal virtual void Write(object sender, EventArgs e)
        {
        }

        #endregion Virtual method

        /// <summary>
        /// write parameter to module
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="inusMID"></param>
        internal void Write(object sender, EventArgs e, ushort inusMID)
        {
            int chCnt = 0;
            // The sender must be a Button, otherwise the cast throws.
            Button btnApply = (Button)sender;
            int iSlot = 0;
            int iCh = 0;
            bool isError = false;

            // Create Parameter instance for each module
            RAChkCmd.tProtoModuleParameter p240 = new RAChkCmd.tProtoModuleParameter(0);

            if (btnApply.Tag == null)
            {
                return;
            }

            // tag holds channel in upper word and slot in lower word
            int tag = int.Parse(btnApply.Tag.ToString());
            // This reverses the packing done in MakeTab: the lower word is the slot and the upper
            // word is the channel.
            iSlot = tag & 0xffff;
            iCh = (tag >> 16) & 0xffff;
            // The colour is reset first, so red afterwards always means the current attempt
            // failed.
            btnApply.BackColor = System.Drawing.Color.Transparent;

            // set number of channel for this current module(240,241,242)
            chCnt = ChCount;
            // A channel outside 0 to ChCount - 1 only marks the button red; execution carries on
            // to the control lookups below.
            if (iCh < 0 || iCh >= chCnt)  //Parameter Error
            {
                isError = true;
            }

            // 引数のエラー確認
            if (isError)
            {
                btnApply.BackColor = System.Drawing.Color.Red;
            }

            // This controls in group box shoul be checked
            GroupBox gb = (GroupBox)module.TbcChkRecord.TabPages[4 + iSlot].Controls[1 + iCh];
            CheckBox ch_Active = (CheckBox)gb.Controls[0];
            ComboBox cb_WaveType = (ComboBox)gb.Controls[1];
            TextBox txt_Step = (TextBox)gb.Controls[2];
            TextBox txt_Amp = (TextBox)gb.Controls[3];
            TextBox txt_Max = (TextBox)gb.Controls[4];
            TextBox txt_Min = (TextBox)gb.Controls[5];
            CheckBox ch_All = (CheckBox)gb.Controls[6];

            // This control should be chech for each settings
            // As a result, 240,241,242 CH should become same(if you check)
            CheckBox ch_ApplyAll = (CheckBox)module.TbcChkRecord.TabPages[4 + iSlot].Controls[1 + chCnt];

            // uiActive keeps its constructor value unless Active is checked.
            p240.uiSlot = (uint)iSlot;
            p240.uiCh = (uint)iCh;
            p240.uiMID = inusMID;

            if (ch_Active.Checked)
            {
                p240.uiActive = 1u;
            }

            p240.uiDataType = (uint)cb_WaveType.SelectedIndex;
            // The Amp text fills the DC amplitude, the SAW step value and the sin refresh step.
            // Text that is not a number, or a negative value in a UInt32 field, turns Apply red.
            try
            {
                p240.uiDCAmp = UInt32.Parse(txt_Amp.Text);
                p240.uiSAWRefreshStep = UInt32.Parse(txt_Step.Text);
                p240.uiSAWStepValue = UInt32.Parse(txt_Amp.Text);
                p240.iSAWMax = Int32.Parse(txt_Max.Text);
                p240.iSAWMin = Int32.Parse(txt_Min.Text);
                p240.uiSinRefreshStep = UInt32.Parse(txt_Amp.Text);
            }
            catch (FormatException)
            {
                btnApply.BackColor = System.Drawing.Color.Red;
                return;
            }
            catch (OverflowException)
            {
                btnApply.BackColor = System.Drawing.Color.Red;
                return;
            }

            // The two flags are passed through as-is: the first comes from the module-wide check
            // box and the second from the per-channel All check box.
            if (!this.module.RAChkCmd.SetProtoModuleParameters(p240, ch_ApplyAll.Checked, ch_All.Checked))
            {
                btnApply.BackColor = System.Drawing.Color.Red;
                return;
            }
            btnApply.BackColor = System.Drawing.Color.Transparent;
        }
    }
}
