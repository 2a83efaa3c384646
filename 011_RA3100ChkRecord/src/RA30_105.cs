/*
 * Builds and drives a settings tab for one module type in a given slot. The tab holds sixteen
 * channel group boxes, each with input, voltage and contact choices, plus module-level Read,
 * Active, group and ApplyAllModule controls. MakeTab creates the controls. Read pulls a parameter
 * word array through module.GBMIF into the channel boxes, each Apply button sends one channel's
 * settings through module.RAChkCmd, and the group combo hides or shows channel boxes. The handlers
 * find controls again by position, so MakeTab's add order must stay in step with their fixed
 * indices.
 */
using System.Drawing;
using System.Windows.Forms;
using RAUtilCS;

namespace RA3100ChkRecord
{
    /// <summary>
    /// Handles only module ID 5 through IRA30_Module. Both interface methods are explicit, so the
    /// private handlers reach ReadAndFillParameters by casting this to the interface.
    /// </summary>
    internal class RA30_105 : IRA30_Module
    {
        /// <summary>
        /// Shared owner set once in the constructor. It supplies the tab control TbcChkRecord, the
        /// GBMIF parameter reader and the RAChkCmd command sender used by every handler.
        /// </summary>
        private RA30_Module module;

        internal RA30_105(RA30_Module inModule)
        {
            module = inModule;
        }

        /// <summary>
        /// For any ID other than 5 this returns false without touching the page. Otherwise it adds
        /// all controls to inTabPage and returns true, since ret_bool is never cleared.
        /// </summary>
        bool IRA30_Module.MakeTab(int iniSlot, int iniID, ref TabPage inTabPage)
        {
            if (iniID != 5)
            {
                return false;
            }

            bool ret_bool = true;
            int i;
            int columCount = 0;
            int plusX102 = 0;
            int plusX80 = 0;
            int plusY24 = 0;
            int plusW80 = 0;
            int plusH16 = 0;
            Button btnRead = new Button();
            CheckBox chkActive = new CheckBox();
            Label lblModuletype = new Label();
            CheckBox chkApplyAllModule = new CheckBox();

            // Sixteen channels, placed below as two rows of eight group boxes.
            int _103msChRowNum = 16;

            GroupBox[] gpbRAChs = new GroupBox[_103msChRowNum];
            ComboBox[] cmbInput = new ComboBox[_103msChRowNum];
            ComboBox[] cmbVoltage = new ComboBox[_103msChRowNum];
            ComboBox[] cmbConect = new ComboBox[_103msChRowNum];
            Button[] btnApply = new Button[_103msChRowNum];
            CheckBox[] chkChActive = new CheckBox[_103msChRowNum];
            CheckBox[] chkAll = new CheckBox[_103msChRowNum];
            Label[] lblInput = new Label[_103msChRowNum];
            Label[] lblVoltage = new Label[_103msChRowNum];
            Label[] lblContact = new Label[_103msChRowNum];
            Label[] lblThOhmHi = new Label[_103msChRowNum];
            Label[] lblThOhmLo = new Label[_103msChRowNum];
            ComboBox cmbChGroup;

            cmbChGroup = new ComboBox();
            cmbChGroup.Name = "cmb" + (iniID).ToString() + "ChGroup_" + (iniSlot).ToString();
            cmbChGroup.Size = new Size(120, 20);
            cmbChGroup.Location = new Point(580, 10);
            cmbChGroup.Items.Add("Individual");
            cmbChGroup.Items.Add("A");
            cmbChGroup.Items.Add("B");
            cmbChGroup.Items.Add("F");
            cmbChGroup.SelectedIndex = 0;
            cmbChGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            // The slot number rides in Tag so ChGroupChange can find this slot's page.
            cmbChGroup.Tag = iniSlot;
            // The handler is attached after SelectedIndex is set to 0. Setting the default
            // therefore does not run ChGroupChange, which looks for group boxes that are not on
            // the page yet.
            cmbChGroup.SelectedIndexChanged += new System.EventHandler(ChGroupChange);

            lblModuletype.Text = "RA30-105 : 1MHz 16ch Logic";
            lblModuletype.Name = "lbl" + (iniID).ToString() + "Moduletype_" + (iniSlot).ToString();
            lblModuletype.Size = new Size(146, 12);
            lblModuletype.Location = new Point(393, 14);
            btnRead.Name = "btn" + (iniID).ToString() + "Read" + iniSlot.ToString(); ;
            btnRead.Text = "Read";
            btnRead.Location = new Point(20, 10);
            btnRead.Size = new Size(60, 20);
            // Tag holds the slot as a boxed int; Read turns it back into a number through ToString
            // and int.Parse.
            btnRead.Tag = iniSlot;
            btnRead.Click += new System.EventHandler(Read);

            chkActive.Name = "chk" + (iniID).ToString() + "Active" + iniSlot.ToString();
            chkActive.Text = "Active";
            chkActive.Location = new Point(86, 12);
            chkActive.Size = new Size(60, 20);
            chkActive.Checked = true;


            chkApplyAllModule.Name = "chk" + (iniID).ToString() + "ApplyAllModule" + (iniSlot).ToString();
            chkApplyAllModule.Text = "ApplyAllModule";
            chkApplyAllModule.Location = new Point(150, 12);
            chkApplyAllModule.Size = new Size(115, 16);
            chkApplyAllModule.Checked = false;

            for (i = 0; i < gpbRAChs.Length; i++)
            {
                // These sizes are reset for each channel: combos get 60 by 20 from plusY24 and
                // plusH16, and labels get 44 by 12 from plusW80 and plusX102.
                plusY24 = 60; plusH16 = 20; plusW80 = 44; plusX102 = 12;
                columCount = 0;

                gpbRAChs[i] = new GroupBox();
                gpbRAChs[i].Name = "gpb" + (iniID).ToString() + "Ch" + i.ToString() + "_" + (iniSlot).ToString();
                gpbRAChs[i].Text = "Ch(bit)" + i.ToString();
                gpbRAChs[i].Size = new Size(120, 250);
                // Eight boxes per row, 125 apart, with a second row 250 lower. For example,
                // channel 9 lands at x = 20 + 1 * 125 = 145 and y = 35 + 250 * 1 = 285.
                gpbRAChs[i].Location = new Point(20 + (i % 8) * 125, 35 + 250 * (i / 8));

                btnApply[i] = new Button();
                btnApply[i].Name = "btn" + (iniID).ToString() + "Apply" + i.ToString() + "_" + (iniSlot).ToString();
                btnApply[i].Text = "Apply";
                btnApply[i].Size = new Size(45, 20);
                // Packs channel into the high 16 bits and slot into the low 16, which Write splits
                // apart again. For example, channel 3 in slot 2 gives 0x00030002, which is 196610.
                btnApply[i].Tag = (i << 16) | (iniSlot & 0xffff);
                btnApply[i].Location = new Point(10, 220);
                btnApply[i].Click += new System.EventHandler(Write);

                chkChActive[i] = new CheckBox();
                chkChActive[i].Name = "chk" + (iniID).ToString() + "ChActive" + i.ToString() + "_" + (iniSlot).ToString();
                chkChActive[i].Text = "Active";
                chkChActive[i].Location = new Point(10, 190);
                chkChActive[i].Checked = true;


                chkAll[i] = new CheckBox();
                chkAll[i].Name = "chk" + (iniID).ToString() + "All" + i.ToString() + "_" + (iniSlot).ToString();
                chkAll[i].Text = "All";
                chkAll[i].Size = new Size(45, 20);
                chkAll[i].Location = new Point(65, 224);
                chkAll[i].Checked = false;

                cmbInput[i] = new ComboBox();
                cmbInput[i].Name = "cmb" + (iniID).ToString() + "Input" + i.ToString() + "_" + (iniSlot).ToString();
                cmbInput[i].Text = "Input";
                cmbInput[i].Size = new Size(plusY24, plusH16);
                // columCount steps the three combos down to y 20, 50 and 80.
                cmbInput[i].Location = new Point(50, 20 + (30 * columCount));
                cmbInput[i].Items.Add("Volt");
                cmbInput[i].Items.Add("Contact");
                cmbInput[i].SelectedIndex = 0;
                cmbInput[i].DropDownStyle = ComboBoxStyle.DropDownList;

                columCount++;
                cmbVoltage[i] = new ComboBox();
                cmbVoltage[i].Name = "cmb" + (iniID).ToString() + "Voltage" + i.ToString() + "_" + (iniSlot).ToString();
                cmbVoltage[i].Text = "Voltage";
                cmbVoltage[i].Size = new Size(plusY24, plusH16);
                cmbVoltage[i].Location = new Point(50, 20 + (30 * columCount));
                cmbVoltage[i].Items.Add("1.4V");
                cmbVoltage[i].Items.Add("2.5V");
                cmbVoltage[i].Items.Add("4.0V");
                cmbVoltage[i].SelectedIndex = 0;
                cmbVoltage[i].DropDownStyle = ComboBoxStyle.DropDownList;

                columCount++;
                cmbConect[i] = new ComboBox();
                cmbConect[i].Name = "cmb" + (iniID).ToString() + "Conect" + i.ToString() + "_" + (iniSlot).ToString();
                cmbConect[i].Text = "Conect";
                cmbConect[i].Size = new Size(plusY24, plusH16);
                cmbConect[i].Location = new Point(50, 20 + (30 * columCount));
                cmbConect[i].Items.Add("2kΩ");
                cmbConect[i].Items.Add("5kΩ");
                cmbConect[i].Items.Add("9kΩ");
                cmbConect[i].SelectedIndex = 0;
                cmbConect[i].DropDownStyle = ComboBoxStyle.DropDownList;

                columCount++;
                // Restarting at 0 puts each label on the same row as its combo.
                columCount = 0;
                lblInput[i] = new Label();
                lblInput[i].Name = "lbl" + (iniID).ToString() + "Input" + i.ToString() + "_" + (iniSlot).ToString();
                lblInput[i].Text = "Input";
                lblInput[i].Size = new Size(plusW80, plusX102);
                lblInput[i].Location = new Point(5, 20 + (30 * columCount));

                columCount++;
                lblVoltage[i] = new Label();
                lblVoltage[i].Name = "lbl" + (iniID).ToString() + "Voltage" + i.ToString() + "_" + (iniSlot).ToString();
                lblVoltage[i].Text = "Voltage";
                lblVoltage[i].Size = new Size(plusW80, plusX102);
                lblVoltage[i].Location = new Point(5, 20 + (30 * columCount));

                columCount++;
                lblContact[i] = new Label();
                lblContact[i].Name = "lbl" + (iniID).ToString() + "Contact" + i.ToString() + "_" + (iniSlot).ToString();
                lblContact[i].Text = "Contact";
                lblContact[i].Size = new Size(plusW80, plusX102);
                lblContact[i].Location = new Point(5, 20 + (30 * columCount));

                columCount++;
                lblThOhmHi[i] = new Label();
                lblThOhmHi[i].Name = "lbl" + (iniID).ToString() + "ThOhmHi" + i.ToString() + "_" + (iniSlot).ToString();
                lblThOhmHi[i].Text = "Hi";
                lblThOhmHi[i].Size = new Size(plusW80, plusX102);
                lblThOhmHi[i].Location = new Point(45, 155);

                lblThOhmLo[i] = new Label();
                lblThOhmLo[i].Name = "lbl" + (iniID).ToString() + "ThOhmLo" + i.ToString() + "_" + (iniSlot).ToString();
                lblThOhmLo[i].Text = "Lo";
                lblThOhmLo[i].Size = new Size(plusW80, plusX102);
                lblThOhmLo[i].Location = new Point(45, 175);

                // Child order fixes the indices read elsewhere: Input 0, Voltage 1, Conect 2,
                // channel Active 3 and All 4. Write and ReadAndFillParameters cast by these
                // positions.
                gpbRAChs[i].Controls.Add(cmbInput[i]);
                gpbRAChs[i].Controls.Add(cmbVoltage[i]);
                gpbRAChs[i].Controls.Add(cmbConect[i]);
                gpbRAChs[i].Controls.Add(chkChActive[i]);
                gpbRAChs[i].Controls.Add(chkAll[i]);
                gpbRAChs[i].Controls.Add(btnApply[i]);
                gpbRAChs[i].Controls.Add(lblInput[i]);
                gpbRAChs[i].Controls.Add(lblVoltage[i]);
                gpbRAChs[i].Controls.Add(lblContact[i]);
            }

            // Page order is Read button 0, channel boxes 1 to 16, chkActive 17, cmbChGroup 18,
            // chkApplyAllModule 19 and the type label 20. The handlers look up controls by these
            // numbers.
            inTabPage.Controls.Add(btnRead);
            for (i = 0; i < gpbRAChs.Length; i++)
            {
                inTabPage.Controls.Add(gpbRAChs[i]);
            }
            inTabPage.Controls.Add(chkActive);
            inTabPage.Controls.Add(cmbChGroup);
            inTabPage.Controls.Add(chkApplyAllModule);
            inTabPage.Controls.Add(lblModuletype);

            return ret_bool;
        }

        /// <summary>
        /// Reads the slot's parameter words from GBMIF and writes them into the page's controls. It
        /// returns false on a negative slot, a failed length or read call, or an exception while
        /// decoding the channel words.
        /// </summary>
        bool IRA30_Module.ReadAndFillParameters(int iniSlot, int moduleID)
        {
            bool ret_bool = true;
            uint uiGetData = 0;
            int i;
            int Size = 0;
            int idex;
            int _103msChRowNum;
            int[] data;
            if (iniSlot < 0) { return false; }
            // Size is the number of words, and the data array is allocated to that length.
            if (!module.GBMIF.GetModuleParameterLength(ref Size)) { return false; }

            _103msChRowNum = 16;

            GroupBox[] gpbRAChs = new GroupBox[_103msChRowNum];
            ComboBox[] cmbInput = new ComboBox[_103msChRowNum];
            ComboBox[] cmbVoltage = new ComboBox[_103msChRowNum];
            ComboBox[] cmbConect = new ComboBox[_103msChRowNum];
            CheckBox[] chkChActive = new CheckBox[_103msChRowNum];

            for (i = 0; i < _103msChRowNum; i++)
            {
                // The slot's page is looked up at index 4 plus the slot. Its children 1 to 16 are
                // the channel boxes.
                gpbRAChs[i] = (GroupBox)module.TbcChkRecord.TabPages[(4) + iniSlot].Controls[1 + i];

                cmbInput[i] = (ComboBox)gpbRAChs[i].Controls[0];
                cmbVoltage[i] = (ComboBox)gpbRAChs[i].Controls[1];
                cmbConect[i] = (ComboBox)gpbRAChs[i].Controls[2];
                chkChActive[i] = (CheckBox)gpbRAChs[i].Controls[3];


            }
            // After the loop i is 16, so this takes page control 17, the module-level Active box.
            CheckBox chkActive = (CheckBox)module.TbcChkRecord.TabPages[(4) + iniSlot].Controls[1 + i];

            data = new int[Size];

            if (!module.GBMIF.ReadModuleParameter((uint)iniSlot, data))
            {
                return false;
            }
            idex = 0;
            // Word 0 sets module Active, and any nonzero value counts as checked.
            if (data[idex++] != 0x00)
            {
                chkActive.Checked = true;
            }
            else
            {
                chkActive.Checked = false;
            }

            // Inside this block, a buffer too short for 18 words or an out-of-range field throws.
            // The catch turns that into false, and channels filled before the throw keep their new
            // values.
            try
            {
                // Word 1 is a channel-active bitmask with bit i for channel i. For example, 0x0005
                // checks channels 0 and 2 and clears the rest; bits above 15 are ignored.
                uiGetData = (uint)data[idex++];
                for (i = 0; i < _103msChRowNum; i++)
                {
                    if ((uiGetData & (1 << i)) == 0x00)
                    {
                        chkChActive[i].Checked = false;
                    }
                    else
                    {
                        chkChActive[i].Checked = true;
                    }
                }

                for (i = 0; i < _103msChRowNum; i++)
                {
                    // Words 2 to 17 hold one word per channel: bit 0 is input type, bits 16 to 17
                    // are detection voltage and bits 24 to 25 are contact resistance. For example,
                    // 0x01020001 gives Contact, 4.0V, 5kΩ.
                    uiGetData = (uint)data[idex++];

                    // Each field maps straight to a list index. A 2-bit value of 3 has no item in
                    // the three-entry voltage or contact lists, so setting it throws and the
                    // method reports false.
                    cmbInput[i].SelectedIndex = (int)(uiGetData & 0x000000001);
                    cmbVoltage[i].SelectedIndex = (int)((uiGetData >> 16) & 0x000000003);
                    cmbConect[i].SelectedIndex = (int)((uiGetData >> 24) & 0x000000003);
                }
            }
            catch
            {
                ret_bool = false;
            }

            return ret_bool;
        }

        /// <summary>
        /// Click handler for the module Read button. It turns the button red when the read fails
        /// and transparent when it succeeds.
        /// </summary>
        private void Read(object sender, System.EventArgs e)
        {
            Button btn = (Button)sender;

            if (btn.Tag == null)
            {
                return;
            }

            // Tag was set to the slot number in MakeTab.
            int Slot = int.Parse(btn.Tag.ToString());

            if (!((IRA30_Module)this).ReadAndFillParameters(Slot, 5))
            {
                btn.BackColor = System.Drawing.Color.Red;
                return;
            }

            btn.BackColor = System.Drawing.Color.Transparent;

            return;
        }

        /// <summary>
        /// Click handler for a channel Apply button. It gathers that channel's choices and the
        /// module-level group and ApplyAllModule settings, then sends them as one command.
        /// </summary>
        private void Write(object sender, System.EventArgs e)
        {
            Button btn = (Button)sender;

            int uiSlotIdx = 0;
            int uiChIdx = 0;

            RAChkCmd.tRA105Parameter iniData = new RAChkCmd.tRA105Parameter();
            RAChkCmd.en105ChGroup ChGroup = RAChkCmd.en105ChGroup.Individual;

            if (btn.Tag == null)
            {
                return;
            }

            // Tag is the packed channel and slot value from MakeTab.
            int Ch = int.Parse(btn.Tag.ToString());
            // Clears any red left by an earlier failed attempt before trying again.
            btn.BackColor = System.Drawing.Color.Transparent;

            // Shift binds tighter than &, so this is (Ch >> 0) & 0xffff, the slot. The next line
            // is (Ch >> 16) & 0xffff, the channel; for example, 196610 gives slot 2 and channel 3.
            uiSlotIdx = Ch >> 0 & 0xffff;
            uiChIdx = Ch >> 16 & 0xffff;

            // Accepts slots 0 to 8 and channels 0 to 15 only.
            if (uiSlotIdx < 0 || uiSlotIdx >= 9
                || uiChIdx < 0 || uiChIdx >= 16)
            {
                btn.BackColor = System.Drawing.Color.Red;
                return;
            }

            GroupBox Gbox = (GroupBox)module.TbcChkRecord.TabPages[(4) + uiSlotIdx].Controls[1 + uiChIdx];

            ComboBox Input = (ComboBox)Gbox.Controls[0];
            ComboBox Voltage = (ComboBox)Gbox.Controls[1];
            ComboBox Conect = (ComboBox)Gbox.Controls[2];
            CheckBox Active = (CheckBox)Gbox.Controls[3];
            CheckBox All = (CheckBox)Gbox.Controls[4];

            CheckBox Active1 = (CheckBox)module.TbcChkRecord.TabPages[(4) + uiSlotIdx].Controls[17];
            // The group combo and the ApplyAllModule box sit at 18 and 19 in MakeTab's add order.
            ComboBox cmbChGroup = (ComboBox)module.TbcChkRecord.TabPages[(4) + uiSlotIdx].Controls[18];
            CheckBox ApplyAll = (CheckBox)module.TbcChkRecord.TabPages[(4) + uiSlotIdx].Controls[19];


            iniData.uiSlot = (uint)uiSlotIdx;
            iniData.uiCh = (uint)uiChIdx;
            iniData.uiActive = 0;
            // Uses the channel's own Active box, not the module-level one.
            if (Active.Checked) { iniData.uiActive = 1; }

            // List indices are sent as-is; these are the same codes ReadAndFillParameters decodes
            // from each channel word.
            iniData.uiDetectInput = (uint)Input.SelectedIndex;
            iniData.uiDetectVolt = (uint)Voltage.SelectedIndex;
            iniData.uiDetectConect = (uint)Conect.SelectedIndex;

            // Maps the combo text to the enum. "Individual", or no selection, leaves the default
            // Individual.
            if (cmbChGroup.SelectedItem != null)
            {
                if (cmbChGroup.SelectedItem.ToString() == "A")
                {
                    ChGroup = RAChkCmd.en105ChGroup.A;
                }
                else if (cmbChGroup.SelectedItem.ToString() == "B")
                {
                    ChGroup = RAChkCmd.en105ChGroup.B;
                }
                else if (cmbChGroup.SelectedItem.ToString() == "F")
                {
                    ChGroup = RAChkCmd.en105ChGroup.F;
                }
            }

            // ApplyAll passes the module-level ApplyAllModule check state along with this
            // channel's parameters.
            if (!module.RAChkCmd.SetRA105Parameters(iniData, ApplyAll.Checked, ChGroup))
            {
                btn.BackColor = System.Drawing.Color.Red;
                return;
            }

            btn.BackColor = System.Drawing.Color.Transparent;
        }

        /// <summary>
        /// Shows every channel box for Individual. For A or F it shows only channel 0, and for B
        /// only channel 8, the first box of the second row. Hidden boxes keep their values.
        /// </summary>
        private void ChGroupChange(object sender, System.EventArgs e)
        {
            int i;
            int _103msChRowNum;
            ComboBox cmb = (ComboBox)sender;

            if (cmb.Tag == null)
            {
                return;
            }

            int Slot = int.Parse(cmb.Tag.ToString());

            _103msChRowNum = 16;

            GroupBox[] gpbRAChs = new GroupBox[_103msChRowNum];

            for (i = 0; i < _103msChRowNum; i++)
            {
                // Boxes are found at page children 1 to 16 of page 4 plus the slot, the same as in
                // ReadAndFillParameters.
                gpbRAChs[i] = (GroupBox)module.TbcChkRecord.TabPages[(4) + Slot].Controls[1 + i];
            }


            if (cmb.SelectedItem == null)
            {
                return;
            }

            if (cmb.SelectedItem.ToString() == "Individual")
            {
                for (i = 0; i < _103msChRowNum; i++)
                {
                    gpbRAChs[i].Visible = true;
                }
            }
            else if (cmb.SelectedItem.ToString() == "A" || cmb.SelectedItem.ToString() == "F")
            {
                for (i = 0; i < _103msChRowNum; i++)
                {
                    gpbRAChs[i].Visible = false;
                }
                gpbRAChs[0].Visible = true;
            }
            else if (cmb.SelectedItem.ToString() == "B")
            {
                for (i = 0; i < _103msChRowNum; i++)
                {
                    gpbRAChs[i].Visible = false;
                }
                gpbRAChs[8].Visible = true;
            }

            return;
        }
    }
}
