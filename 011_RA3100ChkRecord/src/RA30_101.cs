/*
 * Builds and drives the settings tab for a two-channel module with ID 1 in one slot. MakeTab
 * creates a Read button, one group box per channel and an all-module check box. It wires their
 * Click events to Read, Write, FilterAdjust and the shared module's ZeroCancel. The handlers find
 * controls again by position, not by name: the slot's page is TabPages[4 + slot], its Controls[1 +
 * channel] is the channel box, and Controls[3] is the all-module box. Each box's first six
 * children are in a fixed order, so the Add order in MakeTab must stay in step with those indexes,
 * and slot and channel travel in control Tags packed as channel << 16 | slot.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using RAUtilCS;
using System.Runtime.InteropServices;


namespace RA3100ChkRecord
{
    /// <summary>
    /// IRA30_Module is implemented explicitly, so MakeTab and ReadAndFillParameters can be called
    /// only through the interface; Read reaches them by casting itself to it.
    /// </summary>
    class RA30_101 : IRA30_Module
    {
        /// <summary>
        /// Shared module object that supplies the tab control (TbcChkRecord), the GBMIF reader, the
        /// RAChkCmd sender and the ZeroCancel handler; it is set once in the constructor.
        /// </summary>
        private RA30_Module module;
        /// <summary>
        /// Pairs one channel's debug text box with its AAFValue combo so FilterAdjust can reach
        /// both through the Filter Adjust button's Tag.
        /// </summary>
        private struct FilterArg
        {
            public TextBox txtFilterAdjust;
            public ComboBox cmbAAFValue;
            /// <summary>
            /// The int argument is not read; the constructor leaves both references null until
            /// MakeTab fills them in.
            /// </summary>
            public FilterArg(int a) {
                this.txtFilterAdjust = null;
                this.cmbAAFValue = null;
            }
        }

        internal RA30_101(RA30_Module inModule)
        {
            this.module = inModule;
        }

        /// <summary>
        /// Fills inTabPage only when iniID is 1; for any other ID it adds nothing and returns
        /// false, otherwise it returns true. Control names are built from ID, kind, channel and
        /// slot, so the Range combo for slot 3, channel 1 is cmb1Range1_3, but the other methods
        /// look controls up by index.
        /// </summary>
        bool IRA30_Module.MakeTab(int iniSlot, int iniID, ref TabPage inTabPage)
        {
            bool boolRet = true;
            int i, moduleNum;
            int basicX;
            int basicY;
            int addX;
            int addY;
            int addX_label;
            int addiPos = 0;

            if (iniID != 1)
            {
                return false;
            }

            Button btnRead = new Button();
            Label modeltype = new Label();
            CheckBox chkApplyAllModule = new CheckBox();

            // Number of channel groups; ReadAndFillParameters and Write assume the same count of
            // 2.
            moduleNum = 2;

            modeltype.Text = "RA30-101 : 1MHz 2ch 16bit";
            modeltype.Name = "lbl" + iniID.ToString() + "Moduletype_" + iniSlot.ToString();
            modeltype.Size = new Size(200, 15);
            modeltype.Location = new Point(20, 10);

            GroupBox[] chGroupBox = new GroupBox[moduleNum];
            CheckBox[] chkActive = new CheckBox[moduleNum];
            CheckBox[] chkApplyAll = new CheckBox[moduleNum];
            ComboBox[] chkRange = new ComboBox[moduleNum];
            Label[] lblRange = new Label[moduleNum];
            ComboBox[] chkInputJoin = new ComboBox[moduleNum];
            Label[] lblInputJoin = new Label[moduleNum];
            ComboBox[] chkLPF = new ComboBox[moduleNum];
            Label[] lblLPF = new Label[moduleNum];
            ComboBox[] chkAAF = new ComboBox[moduleNum];
            Label[] lblAAF = new Label[moduleNum];
            TextBox[] txtDebugAdjustment = new TextBox[moduleNum];
            Label[] lblDebugAdjustment = new Label[moduleNum];
            ComboBox[] chkDebugAAFValue = new ComboBox[moduleNum];
            Label[] lblDebugAAFValue = new Label[moduleNum];
            Button[] btnZeroCancel = new Button[moduleNum];
            Button[] btnApply = new Button[moduleNum];
            Button[] btnDebugAdjustment = new Button[moduleNum];
            btnRead.Name = "btn" + iniID.ToString() + "Read" + iniSlot.ToString();
            btnRead.Text = "Read";
            btnRead.Size = new Size(60, 20);
            // The plain slot number stored in Tag is what Read parses back to choose the page.
            btnRead.Tag = iniSlot;
            btnRead.Location = new Point(20, 25);
            btnRead.Click += Read;

            chkApplyAllModule.Name = "chk" + iniID.ToString() + "ApplyAllModule_" + iniSlot.ToString();
            chkApplyAllModule.Text = "Apply All Module";
            chkApplyAllModule.Location = new Point(90, 27);
            chkApplyAllModule.Size = new Size(115, 16);
            chkApplyAllModule.Checked = false;

            // Shared layout sizes: combos are basicX by basicY, labels are addX by addY, and
            // labels sit at x = addX_label.
            basicX = 60;
            basicY = 20;
            addX = 50;
            addY = 15;
            addX_label = 10;

            for (i = 0; i < chGroupBox.Length; i++)
            {
                chGroupBox[i] = new GroupBox();
                chGroupBox[i].Name = "gpb" + iniID.ToString() + "Ch" + i.ToString() + "_" + iniSlot.ToString();
                chGroupBox[i].Text = "Ch" + i.ToString();
                chGroupBox[i].Size = new Size(120, 320);
                // Boxes are 140 px apart, so channel 0 sits at x 20 and channel 1 at x 160.
                chGroupBox[i].Location = new Point(20 + i * 140, 50);

                btnApply[i] = new Button();
                btnApply[i].Name = "btn" + iniID.ToString() + "Apply" + iniSlot.ToString() + "_" + i.ToString();
                btnApply[i].Text = "Apply";
                btnApply[i].Location = new Point(10, 20);
                btnApply[i].Size = new Size(45, 20);
                // Packs the channel into the high 16 bits and the slot into the low 16 bits, and
                // Write unpacks them; for example, slot 3, channel 1 gives 0x10003 = 65539.
                btnApply[i].Tag = (i << 16) | (iniSlot & 0xFFFF);
                btnApply[i].Click += Write;

                chkApplyAll[i] = new CheckBox();
                chkApplyAll[i].Name = "chk" + iniID.ToString() + "All_" + i.ToString() + "_" + iniSlot.ToString();
                chkApplyAll[i].Text = "All";
                chkApplyAll[i].Location = new Point(65, 23);
                chkApplyAll[i].Size = new Size(38, 16);
                chkApplyAll[i].Checked = false;

                chkActive[i] = new CheckBox();
                chkActive[i].Name = "chk" + iniID.ToString() + "ActiveCh" + i.ToString() + "_" + iniSlot.ToString();
                chkActive[i].Text = "Active";
                chkActive[i].Location = new Point(10, 50);
                chkActive[i].Size = new Size(57, 16);
                // New channels start active; this is only the UI default until Read loads the
                // device's values.
                chkActive[i].Checked = true;

                //------Range-------  
                addiPos = 0;
                chkRange[i] = new ComboBox();
                chkRange[i].Name = "cmb" + iniID.ToString() + "Range" + i.ToString() + "_" + iniSlot.ToString();
                chkRange[i].Text = "Range";
                chkRange[i].Width = basicX;
                chkRange[i].Height = basicY;
                chkRange[i].Location = new Point(50, 70 + 25 * addiPos);
                // Item order defines the number exchanged with the device. Write sends
                // SelectedIndex as uiRange, and ReadAndFillParameters applies the read value as an
                // index, so reordering the items changes what each number means.
                chkRange[i].Items.Add("±500V");
                chkRange[i].Items.Add("±200V");
                chkRange[i].Items.Add("±100V");
                chkRange[i].Items.Add("±50V");
                chkRange[i].Items.Add("±20V");
                chkRange[i].Items.Add("±10V");
                chkRange[i].Items.Add("±5V");
                chkRange[i].Items.Add("±2V");
                chkRange[i].Items.Add("±1V");
                chkRange[i].Items.Add("±0.5V");
                chkRange[i].Items.Add("±0.2V");
                chkRange[i].Items.Add("±0.1V");
                chkRange[i].SelectedIndex = 0;
                // DropDownList limits the user to listed items, so after SelectedIndex = 0 the
                // index Write sends never becomes -1.
                chkRange[i].DropDownStyle = ComboBoxStyle.DropDownList;

                lblRange[i] = new Label();
                lblRange[i].Name = "lbl" + iniID.ToString() + "Range" + i.ToString() + "_" + iniSlot.ToString();
                lblRange[i].Text = "Range";
                lblRange[i].Width = addX;
                lblRange[i].Height = addY;
                lblRange[i].Location = new Point(addX_label, 74 + 25 * addiPos);
                addiPos++;

                //------InputJoin-------                
                chkInputJoin[i] = new ComboBox();
                chkInputJoin[i].Name = "cmb" + iniID.ToString() + "InputJoin" + i.ToString() + "_" + iniSlot.ToString();
                chkInputJoin[i].Text = "InputJoin";
                chkInputJoin[i].Width = basicX;
                chkInputJoin[i].Height = basicY;
                chkInputJoin[i].Location = new Point(50, 70 + 25 * addiPos);
                // As with Range, GND, DC and AC travel as indexes 0, 1 and 2, here in uiInputJoin.
                chkInputJoin[i].Items.Add("GND");
                chkInputJoin[i].Items.Add("DC");
                chkInputJoin[i].Items.Add("AC");
                chkInputJoin[i].SelectedIndex = 0;
                chkInputJoin[i].DropDownStyle = ComboBoxStyle.DropDownList;

                lblInputJoin[i] = new Label();
                lblInputJoin[i].Name = "lbl" + iniID.ToString() + "InputJoin" + i.ToString() + "_" + iniSlot.ToString();
                lblInputJoin[i].Text = "InputJoin";
                lblInputJoin[i].Width = addX;
                lblInputJoin[i].Height = addY;
                lblInputJoin[i].Location = new Point(addX_label, 74 + 25 * addiPos);
                addiPos++;

                //------LPF-------                
                chkLPF[i] = new ComboBox();
                chkLPF[i].Name = "cmb" + iniID.ToString() + "Filter" + i.ToString() + "_" + iniSlot.ToString();
                chkLPF[i].Text = "Filter";
                chkLPF[i].Width = basicX;
                chkLPF[i].Height = basicY;
                chkLPF[i].Location = new Point(50, 70 + 25 * addiPos);
                // Index 0 is OFF; Write sends the selected index as uiLPF.
                chkLPF[i].Items.Add("OFF");
                chkLPF[i].Items.Add("3Hz");
                chkLPF[i].Items.Add("30Hz");
                chkLPF[i].Items.Add("300Hz");
                chkLPF[i].Items.Add("3KHz");
                chkLPF[i].SelectedIndex = 0;
                chkLPF[i].DropDownStyle = ComboBoxStyle.DropDownList;

                lblLPF[i] = new Label();
                lblLPF[i].Name = "lbl" + iniID.ToString() + "Filter" + i.ToString() + "_" + iniSlot.ToString();
                lblLPF[i].Text = "Filter";
                lblLPF[i].Width = addX;
                lblLPF[i].Height = addY;
                lblLPF[i].Location = new Point(addX_label, 74 + 25 * addiPos);
                addiPos++;

                //------AAF-------              
                chkAAF[i] = new ComboBox();
                chkAAF[i].Name = "cmb" + iniID.ToString() + "AAFilter" + i.ToString() + "_" + iniSlot.ToString();
                chkAAF[i].Text = "AAFilter";
                chkAAF[i].Width = basicX;
                chkAAF[i].Height = basicY;
                chkAAF[i].Location = new Point(50, 70 + 25 * addiPos);
                // OFF and ON map to 0 and 1, which Write sends in uiAFF.
                chkAAF[i].Items.Add("OFF");
                chkAAF[i].Items.Add("ON");
                chkAAF[i].SelectedIndex = 0;
                chkAAF[i].DropDownStyle = ComboBoxStyle.DropDownList;

                lblAAF[i] = new Label();
                lblAAF[i].Name = "lbl" + iniID.ToString() + "AAFilter" + i.ToString() + "_" + iniSlot.ToString();
                lblAAF[i].Text = "AAFilter";
                lblAAF[i].Width = addX;
                lblAAF[i].Height = addY;
                lblAAF[i].Location = new Point(addX_label, 74 + 25 * addiPos);
                addiPos++;

                btnZeroCancel[i] = new Button();
                btnZeroCancel[i].Name = "btn" + iniID.ToString() + "ZeroCancel" + iniSlot.ToString();
                btnZeroCancel[i].Text = "Zero Cancel";
                btnZeroCancel[i].Size = new Size(100, 20);
                // Uses the same channel << 16 | slot packing as Apply, for the shared module's
                // ZeroCancel handler.
                btnZeroCancel[i].Tag = (i << 16) | iniSlot;
                btnZeroCancel[i].Location = new Point(addX_label, 70 + 25 * addiPos);
                btnZeroCancel[i].Click += module.ZeroCancel;
                addiPos++;

                lblDebugAdjustment[i] = new Label();
                lblDebugAdjustment[i].Name = "lbl" + iniID.ToString() + "FilterAdjust" + i.ToString() + "_" + iniSlot.ToString();
                lblDebugAdjustment[i].Text = "-> Debug usage";
                lblDebugAdjustment[i].Size = new Size(100, addY);
                lblDebugAdjustment[i].Location = new Point(addX_label, 74 + 25 * addiPos);
                addiPos++;

                txtDebugAdjustment[i] = new TextBox();
                txtDebugAdjustment[i].Name = "txt" + iniID.ToString() + "FilterAdjust" + i.ToString() + "_" + iniSlot.ToString();
                // Starts at 0; FilterAdjust converts this text to an unsigned number and sends it
                // as uiLPF.
                txtDebugAdjustment[i].Text = "0";
                txtDebugAdjustment[i].Size = new Size(100, 20);
                txtDebugAdjustment[i].Location = new Point(addX_label, 70 + 25 * addiPos);
                txtDebugAdjustment[i].TextAlign = HorizontalAlignment.Center;
                // FilterAdjust takes slot and channel from this Tag rather than from its button,
                // because the button's Tag holds the FilterArg instead.
                txtDebugAdjustment[i].Tag = (i << 16) | iniSlot;
                addiPos++;

                chkDebugAAFValue[i] = new ComboBox();
                chkDebugAAFValue[i].Name = "cmb" + iniID.ToString() + "AAFValue" + i.ToString() + "_" + iniSlot.ToString();
                chkDebugAAFValue[i].Text = "AAFValue";
                chkDebugAAFValue[i].Width = basicX;
                chkDebugAAFValue[i].Height = basicY;
                chkDebugAAFValue[i].Location = new Point(50, 70 + 25 * addiPos);
                // FilterAdjust sends the selected index as uiAAFValue; this combo is separate from
                // the AAFilter OFF/ON combo that Write uses.
                chkDebugAAFValue[i].Items.Add("OFF");
                chkDebugAAFValue[i].Items.Add("20Hz");
                chkDebugAAFValue[i].Items.Add("40Hz");
                chkDebugAAFValue[i].Items.Add("80Hz");
                chkDebugAAFValue[i].Items.Add("200Hz");
                chkDebugAAFValue[i].Items.Add("400Hz");
                chkDebugAAFValue[i].Items.Add("800Hz");
                chkDebugAAFValue[i].Items.Add("2KHz");
                chkDebugAAFValue[i].Items.Add("4KHz");
                chkDebugAAFValue[i].Items.Add("8KHz");
                chkDebugAAFValue[i].Items.Add("20KHz");
                chkDebugAAFValue[i].Items.Add("40KHz");
                chkDebugAAFValue[i].SelectedIndex = 0;
                chkDebugAAFValue[i].DropDownStyle = ComboBoxStyle.DropDownList;

                lblDebugAAFValue[i] = new Label();
                lblDebugAAFValue[i].Name = "lbl" + iniID.ToString() + "AAFValue" + i.ToString() + "_" + iniSlot.ToString();
                lblDebugAAFValue[i].Text = "AAFValue";
                lblDebugAAFValue[i].Width = addX;
                lblDebugAAFValue[i].Height = addY;
                lblDebugAAFValue[i].Location = new Point(addX_label, 74 + 25 * addiPos);
                addiPos++;

                //------Filter Adjust Button-------
                btnDebugAdjustment[i] = new Button();
                btnDebugAdjustment[i].Name = "btn" + iniID.ToString() + "FilterAdjust" + iniSlot.ToString();
                btnDebugAdjustment[i].Text = "Filter Adjust";
                btnDebugAdjustment[i].Size = new Size(100, 20);
                // A new struct for each channel ties the button to that channel's own text box and
                // combo.
                FilterArg tmpFilterArg = new FilterArg(0);
                tmpFilterArg.txtFilterAdjust = txtDebugAdjustment[i];
                tmpFilterArg.cmbAAFValue = chkDebugAAFValue[i];
                btnDebugAdjustment[i].Tag = tmpFilterArg;
                btnDebugAdjustment[i].Location = new Point(addX_label, 70 + 25 * addiPos);
                btnDebugAdjustment[i].Click += FilterAdjust;

                //------GroupBox Add Condition-------
                chGroupBox[i].Controls.Add(chkActive[i]);
                chGroupBox[i].Controls.Add(chkApplyAll[i]);
                chGroupBox[i].Controls.Add(chkRange[i]);
                chGroupBox[i].Controls.Add(chkInputJoin[i]);
                chGroupBox[i].Controls.Add(chkLPF[i]);
                chGroupBox[i].Controls.Add(chkAAF[i]);
                chGroupBox[i].Controls.Add(chkDebugAAFValue[i]);
                chGroupBox[i].Controls.Add(txtDebugAdjustment[i]);
                chGroupBox[i].Controls.Add(btnZeroCancel[i]);
                chGroupBox[i].Controls.Add(btnApply[i]);
                chGroupBox[i].Controls.Add(btnDebugAdjustment[i]);
                chGroupBox[i].Controls.Add(lblRange[i]);
                chGroupBox[i].Controls.Add(lblInputJoin[i]);
                chGroupBox[i].Controls.Add(lblLPF[i]);
                chGroupBox[i].Controls.Add(lblAAF[i]);
                chGroupBox[i].Controls.Add(lblDebugAdjustment[i]);
                chGroupBox[i].Controls.Add(lblDebugAAFValue[i]);
            }

            // The order on the page gives the Read button index 0, the channel boxes 1 and 2,
            // Apply All Module 3 and the model label 4; Write reads index 3 as the all-module box.
            inTabPage.Controls.Add(btnRead);
            for (i = 0; i < chGroupBox.Length; i++)
            {
                inTabPage.Controls.Add(chGroupBox[i]);
            }
            inTabPage.Controls.Add(chkApplyAllModule);
            inTabPage.Controls.Add(modeltype);
            return boolRet;
        }

        /// <summary>
        /// Reads the slot's parameter block from the device and shows it on the slot's page.
        /// Returns false for a negative slot or when either device call fails. When a value is
        /// outside its combo's range it also returns false but keeps going, leaving that combo
        /// unchanged. Read calls it through the interface.
        /// </summary>
        bool IRA30_Module.ReadAndFillParameters(int iniSlot, int moduleID)
        {
            bool boolRet = true;
            int i, moduleNum;
            int addiPos = 0;
            int value = 0;
            if (iniSlot < 0)
            {
                return false;
            }
            // The device reports how many ints the parameter block holds, and that count sizes the
            // array read below.
            if (!module.GBMIF.GetModuleParameterLength(ref value))
            {
                return false;
            }
            moduleNum = 2;
            int[] parameters;
            GroupBox[] chGroupBox = new GroupBox[moduleNum];
            CheckBox[] chkActive = new CheckBox[moduleNum];
            CheckBox[] chkApplyAll = new CheckBox[moduleNum];
            ComboBox[] chkRange = new ComboBox[moduleNum];
            ComboBox[] chkInputJoin = new ComboBox[moduleNum];
            ComboBox[] chkLPF = new ComboBox[moduleNum];
            ComboBox[] chkAAF = new ComboBox[moduleNum];

            for (i = 0; i < chGroupBox.Length; i++)
            {
                // The page for a slot is looked up at TabPages[4 + slot]; slot 2, for example,
                // uses page 6.
                chGroupBox[i] = (GroupBox)module.TbcChkRecord.TabPages[4 + iniSlot].Controls[1 + i];
                chkActive[i] = (CheckBox)chGroupBox[i].Controls[0];
                chkApplyAll[i] = (CheckBox)chGroupBox[i].Controls[1];
                chkRange[i] = (ComboBox)chGroupBox[i].Controls[2];
                chkInputJoin[i] = (ComboBox)chGroupBox[i].Controls[3];
                chkLPF[i] = (ComboBox)chGroupBox[i].Controls[4];
                chkAAF[i] = (ComboBox)chGroupBox[i].Controls[5];
            }

            parameters = new int[value];
            if (!module.GBMIF.ReadModuleParameter((uint)iniSlot, parameters))
            {
                return false;
            }

            // Layout of the block as consumed here: word 0 is the active bit mask, followed by two
            // words each for Range, InputJoin, Filter and AAFilter in channel order, nine words in
            // all.
            addiPos = 0;
            for (i = 0; i < moduleNum; i++)
            {
                // Bit i gives channel i's Active state; for example, word 0 = 2 (binary 10) leaves
                // Ch0 inactive and Ch1 active.
                if ((parameters[addiPos] & (0x01 << i)) != 0)
                {
                    chkActive[i].Checked = true;
                }
                else
                {
                    chkActive[i].Checked = false;
                }
            }
            // Advances past the mask once, after both channels, since both bits share one word.
            addiPos++;

            for (i = 0; i < moduleNum; i++)
            {
                value = parameters[addiPos++];
                // A value outside 0 to Items.Count − 1 would make the SelectedIndex assignment
                // throw, so it is skipped and the result flagged; for example, 12 fails for the
                // 12-item Range list.
                if (chkRange[i].Items.Count <= value || value < 0)
                {
                    boolRet = false;
                }
                else
                {
                    chkRange[i].SelectedIndex = value;
                }
            }
            for (i = 0; i < moduleNum; i++)
            {
                value = parameters[addiPos++];
                if (chkInputJoin[i].Items.Count <= value || value < 0)
                {
                    boolRet = false;
                }
                else
                {
                    chkInputJoin[i].SelectedIndex = value;
                }
            }
            for (i = 0; i < moduleNum; i++)
            {
                value = parameters[addiPos++];
                if (chkLPF[i].Items.Count <= value || value < 0)
                {
                    boolRet = false;
                }
                else
                {
                    chkLPF[i].SelectedIndex = value;
                }
            }
            for (i = 0; i < moduleNum; i++)
            {
                value = parameters[addiPos++];
                if (chkAAF[i].Items.Count <= value || value < 0)
                {
                    boolRet = false;
                }
                else
                {
                    chkAAF[i].SelectedIndex = value;
                }
            }
            return boolRet;
        }

        /// <summary>
        /// Click handler for the Read button: reloads the slot named in its Tag, then turns the
        /// button red on failure and transparent on success.
        /// </summary>
        private void Read(object sender, EventArgs e)
        {
            Button btnRead = (Button)sender;
            int slot = 0;
            if (null == btnRead.Tag)
            {
                return;
            }
            // Tag holds the boxed slot int set in MakeTab, parsed back through its text.
            slot = int.Parse(btnRead.Tag.ToString());

            if (!((IRA30_Module)this).ReadAndFillParameters(slot, 1))
            {
                btnRead.BackColor = Color.Red;
                return;
            }
            btnRead.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Click handler for a channel's Apply button: gathers that channel's settings, sends them
        /// to the device, and turns the button red if sending fails.
        /// </summary>
        private void Write(object sender, EventArgs e)
        {
            Button btnApply = (Button)sender;

            int iniSlot = 0;
            int iniCh = 0;
            RAChkCmd.tRA101Parameter tmpRA101Parameter = new RAChkCmd.tRA101Parameter(0);
            
            if (null == btnApply.Tag)
            {
                return;
            }
            int value = int.Parse(btnApply.Tag.ToString());
            iniSlot = value & 0xFFFF;
            iniCh = ((value >> 16) & 0xFFFF);

            // Rejects slots outside 0–8 and channels outside 0–1 before any page or group box is
            // indexed.
            if (iniSlot < 0 || iniSlot >= 9 || iniCh < 0 || iniCh >= 2)
            {
                return;
            }

            GroupBox chGroupBox = (GroupBox)module.TbcChkRecord.TabPages[4 + iniSlot].Controls[1 + iniCh];
            CheckBox chkActive = (CheckBox)chGroupBox.Controls[0];
            CheckBox chkApplyAll = (CheckBox)chGroupBox.Controls[1];
            ComboBox chkRange = (ComboBox)chGroupBox.Controls[2];
            ComboBox chkInputJoin = (ComboBox)chGroupBox.Controls[3];
            ComboBox chkLPF = (ComboBox)chGroupBox.Controls[4];
            ComboBox chkAAF = (ComboBox)chGroupBox.Controls[5];
            // Index 3 of the page is the Apply All Module box because of the Add order in MakeTab.
            CheckBox chkApplyAllModule = (CheckBox)(module.TbcChkRecord.TabPages[4 + iniSlot].Controls[3]);

            tmpRA101Parameter.uiSlot = (uint)iniSlot;
            tmpRA101Parameter.uiCh = (uint)iniCh;
            // Only the checked case sets uiActive; an unchecked box leaves whatever value the
            // struct's constructor gave it.
            if (chkActive.Checked)
            {
                tmpRA101Parameter.uiActive = 0x01;
            }
            tmpRA101Parameter.uiRange = (uint)chkRange.SelectedIndex;
            tmpRA101Parameter.uiInputJoin = (uint)chkInputJoin.SelectedIndex;
            tmpRA101Parameter.uiLPF = (uint)chkLPF.SelectedIndex;
            tmpRA101Parameter.uiAFF = (uint)chkAAF.SelectedIndex;
            // Both check box states are passed on unchanged; SetRA101Parameters decides what they
            // extend the write to.
            if (!module.RAChkCmd.SetRA101Parameters(tmpRA101Parameter, chkApplyAllModule.Checked, chkApplyAll.Checked))
            {
                btnApply.BackColor = Color.Red;
                return;
            }
            btnApply.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Click handler for Filter Adjust: sends the number typed in the channel's debug text box,
        /// together with the AAFValue index, as a third-LPF command.
        /// </summary>
        private void FilterAdjust(object sender, EventArgs e)
        {
            Button btnApply = (Button)sender;
            uint iniSlot = 0;
            uint iniCh = 0;
            uint injFilter = 0;
            TextBox txtFilterAdjust = null;
            ComboBox cmbAAFValue = null;
            bool boolRet = true;

            RAChkCmd.tDevelop01ThirdLPFParameter tmpRA101DevelopParameter = new RAChkCmd.tDevelop01ThirdLPFParameter(0);
            if (null == btnApply.Tag)
            {
                return;
            }
            // Unboxes a copy of the FilterArg; its references still point at the live controls.
            FilterArg tmpFilterArg = (FilterArg)btnApply.Tag;
            txtFilterAdjust = tmpFilterArg.txtFilterAdjust;
            cmbAAFValue = tmpFilterArg.cmbAAFValue;
            if (null == txtFilterAdjust.Tag)
            {
                return;
            }
            uint value = uint.Parse(txtFilterAdjust.Tag.ToString());
            iniSlot = value & 0xFFFF;
            // No mask is needed because value is unsigned, so shifting right leaves only the
            // channel bits; for example, 65539 gives channel 1 and slot 3.
            iniCh = value >> 16;
            try
            {
                // Convert.ToUInt32 throws on empty or non-numeric text and on values outside the
                // uint range, such as "-1". The catch turns that into a red button without sending
                // anything.
                injFilter = Convert.ToUInt32(txtFilterAdjust.Text);
                tmpRA101DevelopParameter.uiSlot = iniSlot;
                tmpRA101DevelopParameter.uiCh = iniCh;
                tmpRA101DevelopParameter.uiAAFValue = (uint)cmbAAFValue.SelectedIndex;
                tmpRA101DevelopParameter.uiLPF = injFilter;
                boolRet = module.RAChkCmd.SendCmd101ThirdLPF(tmpRA101DevelopParameter);
            }
            catch
            {
                boolRet = false;
            }
            if (!boolRet)
            {
                btnApply.BackColor = Color.Red;
                return;
            }
            btnApply.BackColor = Color.Transparent;
        }

    }
}
