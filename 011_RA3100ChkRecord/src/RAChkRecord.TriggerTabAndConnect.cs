/*
 * Builds the trigger-settings tab of the record form at run time and handles the connection
 * buttons. MakeTriggerTbp lays out a start-trigger group, a stop-trigger group and a scrolling
 * memory-trigger panel. It calls MakeTriggerChGroupBox to fill twenty trigger-channel boxes and
 * MakeExtTriggerGroupbox to fill two external-trigger boxes, and each Apply button carries its
 * context in Tag for the click handlers. btnCntGBM_Click connects to four GBM buffers in a fixed
 * order, each only after the previous one succeeded, then reads the module words of slots 0 to 8
 * into form arrays, builds the slot tab and the module table, and reads the record parameters.
 * GetSocketArg and GetSerialArg package form fields for raConnection.Change.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using RAUtilCS;
using RA3100ChkCommon;

namespace RA3100ChkRecord
{
    public partial class RAChkRecord : Form
    {
        /// <summary>
        /// Fills an existing group box in place with the controls for one trigger channel:
        /// activation, slot, filter time, an analog sub-box and a logic sub-box. The caller must
        /// create the box first, because every step sets properties on it or adds to it; ref lets
        /// callers pass an array element directly. Every control name gets the enum name of inenCh
        /// as a suffix, so the twenty boxes built by MakeTriggerTbp hold differently named controls
        /// per channel.
        /// </summary>
        private bool MakeTriggerChGroupBox(
            ref GroupBox inrefgpbTriggerCh,
            enTriggerCh inenCh
        )
        {
            // Never set to false here, so the method returns true whenever it returns normally.
            bool brlRtn = true;

            // TriggerChGroupBox
            inrefgpbTriggerCh.Name = "gpbTriggerCh_" + inenCh.ToString();
            inrefgpbTriggerCh.Text = "Trigger " + inenCh.ToString();
            // 200 by 335 leaves room for the analog box (y 65 to 190) and the logic box (y 190 to
            // 330) placed inside it below.
            inrefgpbTriggerCh.Size = new Size(200, 335);
            // Default position only; MakeTriggerTbp overwrites Location after each call.
            inrefgpbTriggerCh.Location = new Point(10, 65);

            //==========  for setting up Trigger
            // Active = check box
            CheckBox chkTriggerChActive = new CheckBox();
            chkTriggerChActive.Name = "chkTriggerChActive_" + inenCh.ToString();
            chkTriggerChActive.Text = "Active";
            chkTriggerChActive.Location = new Point(10, 22);
            chkTriggerChActive.Size = new Size(60, 17);

            // Slot combobox
            Label lblTriggerChSlot = new Label();
            lblTriggerChSlot.Name = "lblTriggerChSlot_" + inenCh.ToString();
            lblTriggerChSlot.Text = "Slot";
            lblTriggerChSlot.Size = new Size(25, 13);
            lblTriggerChSlot.Location = new Point(90, 26);

            ComboBox cmbTriggerChSlot = new ComboBox();
            cmbTriggerChSlot.Name = "cmbTriggerChSlot_" + inenCh.ToString();
            cmbTriggerChSlot.Text = "Slot";
            cmbTriggerChSlot.Size = new Size(75, 20);
            cmbTriggerChSlot.Location = new Point(120, 20);
            // Nine slot entries with the texts 1 to 9.
            cmbTriggerChSlot.Items.Add("1");
            cmbTriggerChSlot.Items.Add("2");
            cmbTriggerChSlot.Items.Add("3");
            cmbTriggerChSlot.Items.Add("4");
            cmbTriggerChSlot.Items.Add("5");
            cmbTriggerChSlot.Items.Add("6");
            cmbTriggerChSlot.Items.Add("7");
            cmbTriggerChSlot.Items.Add("8");
            cmbTriggerChSlot.Items.Add("9");
            // The item is selected before DropDownList is set; selecting index 0 replaces the
            // initial Text "Slot" with "1".
            cmbTriggerChSlot.SelectedIndex = 0;
            cmbTriggerChSlot.DropDownStyle = ComboBoxStyle.DropDownList;

            // Filter Time
            Label lblFilterTime = new Label();
            lblFilterTime.Name = "lblFilterTime_" + inenCh.ToString();
            lblFilterTime.Text = "Filter Time(usec)";
            lblFilterTime.Size = new Size(95, 13);
            lblFilterTime.Location = new Point(30, 48);

            TextBox txtFilterTime = new TextBox();
            txtFilterTime.Name = "txtFilterTime_" + inenCh.ToString();
            // Default filter time of 1, kept as text; nothing here checks that the entry is
            // numeric.
            txtFilterTime.Text = "1";
            txtFilterTime.Size = new Size(75, 20);
            txtFilterTime.Location = new Point(120, 45);
            txtFilterTime.TextAlign = HorizontalAlignment.Center;

            //=============== Analog TriggerCh groupbox
            GroupBox gpbAnalogTriggerCh = new GroupBox();
            gpbAnalogTriggerCh.Name = "gpbAnalogTriggerCh_" + inenCh.ToString();
            gpbAnalogTriggerCh.Text = "Analog";
            gpbAnalogTriggerCh.Size = new Size(190, 125);
            // Sits at y 65, just below the filter-time row, inside the channel box.
            gpbAnalogTriggerCh.Location = new Point(5, 65);

            //=============== AT Ch selection
            Label lblATCh = new Label();
            lblATCh.Name = "lblATCh_" + inenCh.ToString();
            lblATCh.Text = "Ch";
            lblATCh.Size = new Size(20, 13);
            lblATCh.Location = new Point(7, 21);

            ComboBox cmbATCh = new ComboBox();
            cmbATCh.Name = "cmbATCh_" + inenCh.ToString();
            cmbATCh.Text = "ATChannel";
            cmbATCh.Size = new Size(35, 20);
            cmbATCh.Location = new Point(35, 15);
            // Analog channel choices 1 to 4, with the first one preselected.
            cmbATCh.Items.Add("1");
            cmbATCh.Items.Add("2");
            cmbATCh.Items.Add("3");
            cmbATCh.Items.Add("4");
            cmbATCh.SelectedIndex = 0;
            cmbATCh.DropDownStyle = ComboBoxStyle.DropDownList;

            //=============== AT Apply button
            Button btnATApply = new Button();
            btnATApply.Name = "btnATApply_" + inenCh.ToString();
            btnATApply.Text = "Apply";
            btnATApply.Location = new Point(140, 15);
            btnATApply.Size = new Size(45, 22);

            // The Tag carries the channel, the owning channel group box and bLTArg = false, so the
            // handler can tell this analog Apply apart from the logic one and knows which channel
            // box holds the settings.
            TriggerChApplyBtnArg ctagATApplyArg;
            ctagATApplyArg = new TriggerChApplyBtnArg();
            ctagATApplyArg.enCh = inenCh;
            ctagATApplyArg.grbTriggerCh = inrefgpbTriggerCh;
            ctagATApplyArg.bLTArg = false;
            btnATApply.Tag = ctagATApplyArg;

            // The analog and logic Apply buttons of every channel share this one handler; only the
            // Tag distinguishes them.
            btnATApply.Click += new EventHandler(this.btnTChApply_Click);

            //=============== AT Upper Threadshold 
            Label lblATThupper = new Label();
            lblATThupper.Name = "lblATThupper_" + inenCh.ToString();
            lblATThupper.Text = "Th Upper";
            lblATThupper.Size = new Size(52, 13);
            lblATThupper.Location = new Point(7, 47);

            TextBox txtATThUpper = new TextBox();
            txtATThUpper.Name = "txtATThUpper_" + inenCh.ToString();
            // Default thresholds are an upper value of 1.0 and a lower value of -1.0, held as
            // text.
            txtATThUpper.Text = "1.0";
            txtATThUpper.Size = new Size(120, 20);
            txtATThUpper.Location = new Point(65, 45);
            txtATThUpper.TextAlign = HorizontalAlignment.Center;

            //=============== AT Lower Threadshold 
            Label lblATThLower = new Label();
            lblATThLower.Name = "lblATThLower_" + inenCh.ToString();
            lblATThLower.Text = "Th Lower";
            lblATThLower.Size = new Size(52, 13);
            lblATThLower.Location = new Point(7, 74);

            TextBox txtATThLower = new TextBox();
            txtATThLower.Name = "txtATThLower_" + inenCh.ToString();
            txtATThLower.Text = "-1.0";
            txtATThLower.Size = new Size(120, 20);
            txtATThLower.Location = new Point(65, 70);
            txtATThLower.TextAlign = HorizontalAlignment.Center;

            //=============== AT Pattern
            Label lblATPattern = new Label();
            lblATPattern.Name = "lblATType_" + inenCh.ToString();
            lblATPattern.Text = "Trigger Type";
            lblATPattern.Size = new Size(75, 13);
            lblATPattern.Location = new Point(7, 100);

            ComboBox cmbATPattern = new ComboBox();
            cmbATPattern.Name = "cmbATType_" + inenCh.ToString();
            cmbATPattern.Text = "ATType";
            cmbATPattern.Size = new Size(100, 20);
            cmbATPattern.Location = new Point(85, 100);
            // Four trigger types in this index order; index 0, Rising, is the default.
            cmbATPattern.Items.Add("Rising");
            cmbATPattern.Items.Add("Falling");
            cmbATPattern.Items.Add("Win In");
            cmbATPattern.Items.Add("Win out");
            cmbATPattern.SelectedIndex = 0;
            cmbATPattern.DropDownStyle = ComboBoxStyle.DropDownList;


            //=============== Logic TriggerCh groupbox
            GroupBox gpbLTCh = new GroupBox();
            gpbLTCh.Name = "gpbLTCh_" + inenCh.ToString();
            gpbLTCh.Text = "Logic";
            gpbLTCh.Size = new Size(190, 140);
            // The logic box starts at y 190, exactly where the 125-pixel-high analog box placed at
            // y 65 ends.
            gpbLTCh.Location = new Point(5, 190);

            //=============== LT Apply button
            Button btnLTApply = new Button();
            btnLTApply.Name = "btnLTApply_" + inenCh.ToString();
            btnLTApply.Text = "Apply";
            btnLTApply.Location = new Point(140, 15);
            btnLTApply.Size = new Size(45, 22);

            // Same argument type as the analog button, but bLTArg = true marks this as the logic
            // Apply.
            TriggerChApplyBtnArg ctagLTApplyArg;
            ctagLTApplyArg = new TriggerChApplyBtnArg();
            ctagLTApplyArg.enCh = inenCh;
            ctagLTApplyArg.grbTriggerCh = inrefgpbTriggerCh;
            ctagLTApplyArg.bLTArg = true;
            btnLTApply.Tag = ctagLTApplyArg;

            btnLTApply.Click += new EventHandler(this.btnTChApply_Click);

            //=============== LT Ch selection
            Label lblLTCh = new Label();
            lblLTCh.Name = "lblLTCh_" + inenCh.ToString();
            lblLTCh.Text = "Ch";
            lblLTCh.Size = new Size(20, 13);
            lblLTCh.Location = new Point(8, 21);

            ComboBox cmbLTCh = new ComboBox();
            cmbLTCh.Name = "cmbLTCh_" + inenCh.ToString();
            cmbLTCh.Text = "LTCh";
            cmbLTCh.Size = new Size(80, 21);
            cmbLTCh.Location = new Point(35, 16);
            // Two choices named for the lower and upper eight bits; index 0 is the default.
            cmbLTCh.Items.Add("A:Lower8bit");
            cmbLTCh.Items.Add("B:Upper8bit");
            cmbLTCh.SelectedIndex = 0;
            cmbLTCh.DropDownStyle = ComboBoxStyle.DropDownList;

            //=============== LT Active and Logic
            Label lblLTActiveAndLogic = new Label();
            lblLTActiveAndLogic.Name = "lblLTActiveAndLogic_" + inenCh.ToString();
            lblLTActiveAndLogic.Text = "Active and Logic(MSB<->LSB)";
            lblLTActiveAndLogic.Size = new Size(160, 13);
            lblLTActiveAndLogic.Location = new Point(20, 50);

            // Two rows of eight check boxes, one column per bit; index 0 is placed leftmost, under
            // the MSB end of the label text.
            CheckBox[] chkLTActiveCh = new CheckBox[8];
            CheckBox[] chkLTLogicCh = new CheckBox[8];
            int i;
            for (i = 0; i < 8; i++)
            {
                chkLTActiveCh[i] = new CheckBox();
                chkLTActiveCh[i].Name = "chkLTActiveCh_" + inenCh.ToString();
                chkLTActiveCh[i].Text = "";
                // Columns step 22 pixels: x = 10 + 22*i gives 10 for i = 0 and 164 for i = 7,
                // which fits in the 190-pixel-wide box.
                chkLTActiveCh[i].Location = new Point(10 + 22 * i, 67);
                chkLTActiveCh[i].Size = new Size(15, 14);

                chkLTLogicCh[i] = new CheckBox();
                chkLTLogicCh[i].Name = "chkLTLogicCh_" + inenCh.ToString();
                chkLTLogicCh[i].Text = "";
                // The logic buttons start 5 pixels further left than the active boxes and are 25
                // pixels wide, so each one is centred under its 15-pixel-wide active box (for i =
                // 0, 5..30 around 10..25).
                chkLTLogicCh[i].Location = new Point(5 + 22 * i, 83);
                chkLTLogicCh[i].Size = new Size(25, 23);
                chkLTLogicCh[i].FlatStyle = FlatStyle.Flat;
                // Shown as flat toggle buttons that start unchecked with the text L.
                chkLTLogicCh[i].Appearance = Appearance.Button;
                chkLTLogicCh[i].Checked = false;
                chkLTLogicCh[i].Text = "L";
                chkLTLogicCh[i].BackColor = System.Drawing.Color.WhiteSmoke;
                // btnLTLogic_Click runs on every change of Checked, including changes made from
                // code, and is shared by the logic buttons of all channels; the sender tells which
                // one changed.
                chkLTLogicCh[i].CheckedChanged += new System.EventHandler(this.btnLTLogic_Click);
            }

            //=============== LT Pattern
            Label lblLTMode = new Label();
            lblLTMode.Name = "lblLTMode_" + inenCh.ToString();
            lblLTMode.Text = "Mode";
            lblLTMode.Size = new Size(45, 13);
            lblLTMode.Location = new Point(7, 118);

            ComboBox cmbLTMode = new ComboBox();
            cmbLTMode.Name = "cmbLTMode_" + inenCh.ToString();
            cmbLTMode.Text = "ATPattern";
            cmbLTMode.Size = new Size(85, 21);
            cmbLTMode.Location = new Point(75, 114);
            // Mode OR or AND, with OR preselected.
            cmbLTMode.Items.Add("OR");
            cmbLTMode.Items.Add("AND");
            cmbLTMode.SelectedIndex = 0;
            cmbLTMode.DropDownStyle = ComboBoxStyle.DropDownList;

            //============== AddControl
            gpbAnalogTriggerCh.Controls.Add(cmbATCh);
            gpbAnalogTriggerCh.Controls.Add(cmbATPattern);
            gpbAnalogTriggerCh.Controls.Add(txtATThUpper);
            gpbAnalogTriggerCh.Controls.Add(txtATThLower);
            gpbAnalogTriggerCh.Controls.Add(btnATApply);

            ////////////////////////////
            // AnalogTriggerCh Groupbox
            gpbAnalogTriggerCh.Controls.Add(lblATCh);
            gpbAnalogTriggerCh.Controls.Add(lblATThupper);
            gpbAnalogTriggerCh.Controls.Add(lblATThLower);
            gpbAnalogTriggerCh.Controls.Add(lblATPattern);

            gpbLTCh.Controls.Add(cmbLTCh);
            // Each bit adds its active box and then its logic button, so in gpbLTCh.Controls the
            // sixteen check boxes alternate in bit order.
            for (i = 0; i < 8; i++)
            {
                gpbLTCh.Controls.Add(chkLTActiveCh[i]);
                gpbLTCh.Controls.Add(chkLTLogicCh[i]);
            }
            gpbLTCh.Controls.Add(cmbLTMode);
            gpbLTCh.Controls.Add(btnLTApply);
            gpbLTCh.Controls.Add(lblLTActiveAndLogic);
            gpbLTCh.Controls.Add(lblLTMode);
            gpbLTCh.Controls.Add(lblLTCh);

            ////////////////////////////
            // TriggerChGroupBox
            inrefgpbTriggerCh.Controls.Add(chkTriggerChActive);
            inrefgpbTriggerCh.Controls.Add(cmbTriggerChSlot);
            inrefgpbTriggerCh.Controls.Add(txtFilterTime);

            // The analog and logic boxes become children of the channel box, so they move with it
            // when the caller repositions it.
            inrefgpbTriggerCh.Controls.Add(gpbAnalogTriggerCh);
            inrefgpbTriggerCh.Controls.Add(gpbLTCh);

            inrefgpbTriggerCh.Controls.Add(lblTriggerChSlot);
            inrefgpbTriggerCh.Controls.Add(lblFilterTime);

            return brlRtn;
        }

        //
        // ===== specified trigger Type
        //
        private bool MakeExtTriggerGroupbox(
            ref GroupBox inrefgpbGroupBox,
            RA3100Const.enTrigger inenType
        )
        {
            // Fills the given group box with the External and Switch check boxes and an Apply
            // button for the external trigger type chosen by inenType. All three controls are
            // created disabled and no click handler is attached here, so the box only displays
            // state. The return value is always true.
            bool brlRtn = true;
            CheckBox chkExtTriggerActive;
            CheckBox chkSwitchTriggerActive;
            Button btnApply;

            // Active = check box
            chkExtTriggerActive = new CheckBox();
            chkExtTriggerActive.Name = "chkExtTriggerActive_" + inenType.ToString();
            chkExtTriggerActive.Text = "External";
            chkExtTriggerActive.Location = new Point(10, 22);
            chkExtTriggerActive.Size = new Size(70, 17);
            // Disabled, like the other two controls in this box, so the user cannot change it.
            chkExtTriggerActive.Enabled = false;

            // Active = check box 　後日有効。
            chkSwitchTriggerActive = new CheckBox();
            chkSwitchTriggerActive.Name = "chkSwitchTriggerActive_" + inenType.ToString();
            chkSwitchTriggerActive.Text = "Switch";
            chkSwitchTriggerActive.Location = new Point(82, 22);
            chkSwitchTriggerActive.Size = new Size(58, 17);
            chkSwitchTriggerActive.Enabled = false;

            btnApply = new Button();
            btnApply.Name = "btnApply_" + inenType.ToString();
            btnApply.Text = "Apply";
            btnApply.Location = new Point(146, 20);
            btnApply.Size = new Size(45, 22);

            // The Tag records the trigger type and the owning box, in the same way as the channel
            // Apply buttons.
            ExtTriggerApplyBtnArg ctagExrTriggerArg;
            ctagExrTriggerArg = new ExtTriggerApplyBtnArg();

            ctagExrTriggerArg.enTriggertype = inenType;
            ctagExrTriggerArg.grbExtTrigger = inrefgpbGroupBox;
            btnApply.Tag = ctagExrTriggerArg;
            btnApply.Enabled = false;

            // The name suffix comes from the enum value, giving distinct names to the two boxes
            // that MakeTriggerTbp creates.
            inrefgpbGroupBox.Name = "gpbExtTrigger_" + inenType.ToString();
            inrefgpbGroupBox.Text = "External Trigger";
            inrefgpbGroupBox.Size = new Size(200, 50);
            // Default location; MakeTriggerTbp sets its own positions afterwards.
            inrefgpbGroupBox.Location = new Point(10, 10);

            inrefgpbGroupBox.Controls.Add(chkExtTriggerActive);
            inrefgpbGroupBox.Controls.Add(chkSwitchTriggerActive);
            inrefgpbGroupBox.Controls.Add(btnApply);
            return brlRtn;
        }

        //
        // make trigger Groupbox
        //
        private bool MakeTriggerTbp(
            ref TabPage inTabPage
        )
        {
            // Populates the trigger tab page: a read button at the top left, the start and stop
            // groups on the left, the memory-trigger panel to the right and a trigger-output group
            // below. It always returns true.
            bool brlRtn = true;
            GroupBox gpbTriggerOutput = new GroupBox();
            GroupBox gpbStartTrigger = new GroupBox();
            GroupBox gpbStopTrigger = new GroupBox();
            // Two external-trigger boxes: index 0 for start and index 1 for stop.
            GroupBox[] gpbExtStartStopTrigger = new GroupBox[2];
            // Twenty channel boxes in a fixed layout: index 0 is the start channel, 1 to 18 are
            // the memory channels and 19 is the stop channel.
            GroupBox[] gpbTriggerCh = new GroupBox[20];
            Label lblMemoryTrigger = new Label();
            int i;
            Button btnReadParamFromGBM;

            // The tab page itself goes into Tag, so the click handler can reach this page from the
            // sender.
            btnReadParamFromGBM = new Button();
            btnReadParamFromGBM.Name = "btnReadParamFromGBM";
            btnReadParamFromGBM.Text = "Read parameters from GBM";
            btnReadParamFromGBM.Location = new System.Drawing.Point(5, 10);
            btnReadParamFromGBM.Size = new System.Drawing.Size(220, 25);
            btnReadParamFromGBM.Tag = inTabPage;
            btnReadParamFromGBM.Click += new System.EventHandler(this.btnReadTriggerParametersFromGBM_Click);


            //
            //                     Start Trigger
            //
            // make group
            for (i = 0; i <= 1; i++)
            {
                // Casting the loop index to RA3100Const.enTrigger makes index 0 the start external
                // box and index 1 the stop one.
                gpbExtStartStopTrigger[i] = new GroupBox();
                MakeExtTriggerGroupbox(
                    ref gpbExtStartStopTrigger[i],
                    (RA3100Const.enTrigger)i
                );
                // Every box first gets (10, 20); only index 0 keeps it, inside the start group.
                gpbExtStartStopTrigger[i].Location = new System.Drawing.Point(10, 20);
            }
            // The stop external box moves to (220, 10) and is later added to the memory panel, not
            // to the stop group.
            gpbExtStartStopTrigger[1].Location = new System.Drawing.Point(220, 10);       // for stop trigger external

            ////////////////////////////////////
            // for Trigger output
            CheckBox chkTriggerOutputActive = new CheckBox();
            ComboBox cmbTriggerOutMode = new ComboBox();
            Button btnTriggerOutputApply = new Button();

            // Active = check box    
            btnTriggerOutputApply.Name = "btnTriggerOutputApply";
            btnTriggerOutputApply.Text = "Apply";
            btnTriggerOutputApply.Location = new Point(223, 13);
            btnTriggerOutputApply.Size = new Size(45, 22);
            // Tag points to the output group box; the button, check box and combo box are all
            // disabled and get no handler here.
            btnTriggerOutputApply.Tag = gpbTriggerOutput;
            btnTriggerOutputApply.Enabled = false;

            chkTriggerOutputActive.Name = ("chkTriggerOutputActive");
            chkTriggerOutputActive.Text = "Active";
            chkTriggerOutputActive.Size = new Size(57, 16);
            chkTriggerOutputActive.Checked = false;
            chkTriggerOutputActive.Location = new Point(10, 15);
            chkTriggerOutputActive.Enabled = false;

            // output mode
            cmbTriggerOutMode.Name = ("cmbTriggerOutMode");
            cmbTriggerOutMode.Text = "TriggerOutMode";
            cmbTriggerOutMode.Size = new Size(102, 20);
            cmbTriggerOutMode.Location = new Point(110, 13);
            // Output modes Start and Memory, with Start preselected.
            cmbTriggerOutMode.Items.Add("Start");
            cmbTriggerOutMode.Items.Add("Memory");
            cmbTriggerOutMode.SelectedIndex = 0;
            cmbTriggerOutMode.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTriggerOutMode.Enabled = false;

            //↓ Trigger output
            gpbTriggerOutput.Name = "gpbTriggerOutput";
            gpbTriggerOutput.Text = "Trigger Output";
            gpbTriggerOutput.Size = new Size(275, 40);
            // Placed at y 450, below the start and stop groups, which run from y 35 to 445.
            gpbTriggerOutput.Location = new Point(5, 450);
            gpbTriggerOutput.Controls.Add(chkTriggerOutputActive);
            gpbTriggerOutput.Controls.Add(cmbTriggerOutMode);
            gpbTriggerOutput.Controls.Add(btnTriggerOutputApply);
            ////////////////////////////////////
            // end of  Trigger output

            gpbStartTrigger.Name = "gpbStartTrigger";
            gpbStartTrigger.Text = "Start Trigger";
            gpbStartTrigger.Size = new Size(220, 410);
            gpbStartTrigger.Location = new Point(5, 35);

            // Trigger ch
            gpbTriggerCh[0] = new GroupBox();
            // The start channel box sits at (10, 70) in the start group, directly below the
            // 50-pixel-high external box at (10, 20).
            MakeTriggerChGroupBox(ref gpbTriggerCh[0], enTriggerCh.Start);
            gpbTriggerCh[0].Location = new Point(10, 70);
            gpbStartTrigger.Controls.Add(gpbTriggerCh[0]);

            // add group box to groupbox
            gpbStartTrigger.Controls.Add(gpbExtStartStopTrigger[0]);

            ////////////////////////////////////////////
            // StopTrigger
            gpbStopTrigger.Name = "gpbStopTrigger";
            gpbStopTrigger.Text = "Stop Trigger";
            gpbStopTrigger.Size = new Size(220, 410);
            gpbStopTrigger.Location = new Point(230, 35);

            // TriggerCh
            gpbTriggerCh[19] = new GroupBox();
            MakeTriggerChGroupBox(ref gpbTriggerCh[19], enTriggerCh.Stop);
            gpbTriggerCh[19].Location = new Point(10, 70);
            // Unlike the start group, the stop group receives no external box; its channel box
            // still sits at y 70.
            gpbStopTrigger.Controls.Add(gpbTriggerCh[19]);

            ////////////////////////////////////////
            ////////////////////////////////////////
            // Memory Trigger
            //// Panel for Memory Trigger
            Panel pnlMemoryTrigger = new Panel();
            GroupBox gpbMemTriggermode = new System.Windows.Forms.GroupBox();
            ComboBox cmbMemTriggerMode = new System.Windows.Forms.ComboBox();
            Button btnMemoryTriggermodeApply = new System.Windows.Forms.Button();

            cmbMemTriggerMode.Name = "cmbMemTriggerMode";
            cmbMemTriggerMode.Text = "MemoryTriggerMode";
            cmbMemTriggerMode.Size = new System.Drawing.Size(60, 20);
            cmbMemTriggerMode.Location = new System.Drawing.Point(5, 20);
            // OFF, OR and AND in this index order; OFF is the default.
            cmbMemTriggerMode.Items.Add("OFF");
            cmbMemTriggerMode.Items.Add("OR");
            cmbMemTriggerMode.Items.Add("AND");
            cmbMemTriggerMode.SelectedIndex = 0;
            cmbMemTriggerMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;

            btnMemoryTriggermodeApply.Name = "btnMemoryTriggermodeApply";
            btnMemoryTriggermodeApply.Text = "Apply";
            btnMemoryTriggermodeApply.Location = new System.Drawing.Point(80, 20);
            btnMemoryTriggermodeApply.Size = new System.Drawing.Size(45, 22);
            // Tag holds the mode combo box, so btnMemoryTriggermodeApply_Click can read the chosen
            // mode through the sender.
            btnMemoryTriggermodeApply.Tag = cmbMemTriggerMode;
            btnMemoryTriggermodeApply.Click += new System.EventHandler(this.btnMemoryTriggermodeApply_Click);

            gpbMemTriggermode.Name = "gpbMemTriggermode";
            gpbMemTriggermode.Text = "Mode";
            gpbMemTriggermode.Size = new System.Drawing.Size(135, 50);
            // Coordinates are relative to the memory panel this box is added to.
            gpbMemTriggermode.Location = new System.Drawing.Point(430, 10); 
            gpbMemTriggermode.Controls.Add(cmbMemTriggerMode);
            gpbMemTriggermode.Controls.Add(btnMemoryTriggermodeApply);

            // internal trigger
            CheckBox chkInternalTrig = new CheckBox();

            // No handler is attached to this check box here.
            chkInternalTrig.Name = "chkInternalTrig";
            chkInternalTrig.Text = "Internal Trigger";
            chkInternalTrig.Size = new Size(120, 16);
            chkInternalTrig.Location = new Point(10, 15);
            
            GroupBox grbDebugTrigger = new GroupBox();
            grbDebugTrigger.Name = "grbDebugTrigger";
            grbDebugTrigger.Text = "Debug";
            grbDebugTrigger.Size = new Size(120, 40);
            grbDebugTrigger.Location = new Point(575, 10);
            grbDebugTrigger.Controls.Add(chkInternalTrig);

            // Creates a 12-point Arial font for the panel caption.
            lblMemoryTrigger.Font = new System.Drawing.Font("Arial", 12);
            lblMemoryTrigger.Name = "lblMemoryTrigger";
            lblMemoryTrigger.Text = "Memory trigger";
            lblMemoryTrigger.Size = new Size(150, 25);
            lblMemoryTrigger.Location = new Point(35, 27);

            //--- panel for memory trigger setting
            pnlMemoryTrigger.Name = "pnlMemoryTrigger";
            pnlMemoryTrigger.Text = "Memory Trigger";
            pnlMemoryTrigger.Size = new Size(570, 420);
            pnlMemoryTrigger.Location = new Point(460, 15);
            // Anchored on all four sides, so the panel grows and shrinks with the tab page while
            // the other groups stay fixed.
            pnlMemoryTrigger.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // AutoScroll lets the panel scroll to channel boxes beyond its 570-pixel width.
            pnlMemoryTrigger.AutoScroll = true;
            pnlMemoryTrigger.BorderStyle = BorderStyle.Fixed3D;

            //--- panel for memory trigger setting
            for (i = 1; i <= 18; i++)
            {
                // Memory channels 1 to 18 sit in one row, 210 pixels apart: box i is at x = 10 +
                // (i - 1) * 210, so box 1 is at 10, box 3 at 430 and box 18 at 3580, reached by
                // scrolling. The index is cast straight to enTriggerCh, tying box i to enum value
                // i.
                gpbTriggerCh[i] = new GroupBox();
                MakeTriggerChGroupBox(ref gpbTriggerCh[i], (enTriggerCh)i);
                gpbTriggerCh[i].Location = new Point(10 + (i - 1) * 210, 65);
                pnlMemoryTrigger.Controls.Add(gpbTriggerCh[i]);
            }

            pnlMemoryTrigger.Controls.Add(gpbMemTriggermode);
            // The stop external box joins the panel at (220, 10), to the right of the caption at
            // (35, 27).
            pnlMemoryTrigger.Controls.Add(gpbExtStartStopTrigger[1]);
            pnlMemoryTrigger.Controls.Add(lblMemoryTrigger);
            pnlMemoryTrigger.Controls.Add(grbDebugTrigger);

            //==================== append control
            inTabPage.Controls.Add(gpbTriggerOutput);
            inTabPage.Controls.Add(gpbStartTrigger);
            inTabPage.Controls.Add(pnlMemoryTrigger);
            inTabPage.Controls.Add(btnReadParamFromGBM);

            inTabPage.Controls.Add(gpbStopTrigger);

            return brlRtn;
        }

        //
        // ===== MakeRecordCmb
        //
        private bool MakeRecordCmb(
            ComboBox inCmb,
            string[] inSt
        )
        {
            // Loads inSt into the combo box in order, selects the first entry and restricts the
            // box to list choices. Any exception becomes a false return. For an empty array,
            // SelectedIndex = 0 throws and DropDownStyle is left unchanged. A null array fails
            // before any item is added. Items added before a failure stay in the combo box.
            bool brlRtn = true;
            int i;

            try
            {
                for (i = 0; i < inSt.Length; i++)
                {
                    inCmb.Items.Add(inSt[i]);
                }
                inCmb.SelectedIndex = 0;
                inCmb.DropDownStyle = ComboBoxStyle.DropDownList;
            }
            catch
            {
                brlRtn = false;
            }

            return brlRtn;
        }

        /// <summary>
        /// Connects to the GBM buffers and fills in the module information once connected. A
        /// LightBlue status box acts as the connected flag: only full success over all four buffers
        /// sets it. A click after a failure (red) therefore runs the whole sequence again from the
        /// first buffer, while a click after success only reports the existing connection.
        /// </summary>
        private void btnCntGBM_Click(object sender, EventArgs e)
        {
            int i;
            int iModuleID = 0;
            // Starts true so the first connection is always tried; each later step runs only while
            // every earlier one has succeeded.
            bool brlLoopAlive = true;

            if (txtCntGBMStatus.BackColor != Color.LightBlue)
            {
                txtCntGBMStatus.Text = "Try to connect to Record Parameter buffer.";
                // Update repaints the status box right away, so the message shows while the
                // following connect call runs on the UI thread.
                txtCntGBMStatus.Update();

                if (brlLoopAlive)
                {
                    // All four connect calls take the same remote flag, address and port; the
                    // address and port are passed as typed, without parsing.
                    brlLoopAlive = gclGBMIF.ConnectToRecordParameterBuffer(
                        chkCntGBMRemote.Checked,
                        txtCntGBMIPAdder.Text,
                        txtCntGBMPort.Text);

                    if (brlLoopAlive == false)
                    {
                        txtCntGBMStatus.Text = "Fail to connect to record parameter GBM buffer.";
                        // Red marks the failure and keeps the LightBlue check false, so the next
                        // click tries every buffer again.
                        txtCntGBMStatus.BackColor = Color.Red;
                    }
                }

                txtCntGBMStatus.Text = "Try to connect to Module Parameter buffer.";
                txtCntGBMStatus.Update();
                if (brlLoopAlive)
                {
                    brlLoopAlive = gclGBMIF.ConnectToModuleParameterBuffer(
                        chkCntGBMRemote.Checked,
                        txtCntGBMIPAdder.Text,
                        txtCntGBMPort.Text);
                    if (brlLoopAlive == false)
                    {
                        txtCntGBMStatus.Text = "Fail to connect to module parameter GBM buffer.";
                        txtCntGBMStatus.BackColor = Color.Red;
                    }
                }

                txtCntGBMStatus.Text = "Try to connect to Status buffer.";
                txtCntGBMStatus.Update();
                if (brlLoopAlive)
                {
                    brlLoopAlive = gclGBMIF.ConnectToStatusBuffer(
                        chkCntGBMRemote.Checked,
                        txtCntGBMIPAdder.Text,
                        txtCntGBMPort.Text);

                    if (brlLoopAlive == false)
                    {
                        txtCntGBMStatus.Text = "Fail to connect to status GBM buffer.";
                        txtCntGBMStatus.BackColor = Color.Red;
                    }
                }

                txtCntGBMStatus.Text = "Try to connect to Trigger buffer.";
                txtCntGBMStatus.Update();
                if (brlLoopAlive)
                {
                    brlLoopAlive = gclGBMIF.ConnectToTriggerBuffer(
                        chkCntGBMRemote.Checked,
                        txtCntGBMIPAdder.Text,
                        txtCntGBMPort.Text
                        );

                    if (brlLoopAlive == false)
                    {
                        txtCntGBMStatus.Text = "Fail to connect to trigger GBM buffer.";
                        txtCntGBMStatus.BackColor = Color.Red;
                    }
                }

                if (brlLoopAlive == true)
                {  // success to connect to all GBM buffer

                    txtCntGBMStatus.Text = "Success to connect.";
                    txtCntGBMStatus.BackColor = Color.LightBlue;

                    // read module ID
                    for (i = 0; i <= 8; i++)
                    {
                        // Reads the module word for each of slots 0 to 8. giModuleID keeps only
                        // the low byte, and guiModuleinfo keeps all 32 bits. The int is cast to
                        // uint by bit pattern, so -1 becomes 0xFFFFFFFF.
                        gclGBMIF.ReadStatusModuleID(
                            (uint)i,
                            ref iModuleID);
                        giModuleID[i] = iModuleID & 0x0FF;
                        guiModuleinfo[i] = (uint)iModuleID;
                    }

                    // Make tab for Slot information
                    raModule.MakeSlotTab(giModuleID);

                    // Read Record Parameters from GBM
                    int[] ia_param = new int[72];

                    // The slot tab has already been built from the low-byte IDs at this point.
                    // ReadRecParameter fills the 72-element array, and because || short-circuits,
                    // UpdateRecordTab runs only after a successful read. A failure only changes
                    // the status text: the background stays LightBlue and the table below is still
                    // built.
                    bool ret = gclGBMIF.ReadRecParameter(ia_param);
                    if (!ret || UpdateRecordTab(ia_param) == false)
                    {
                        // Failed to update GUI Tab for record
                        txtCntGBMStatus.Text = "!!Fail to read record parameters from GBM.";
                    }


                    // Column widths and row heights are summed below so the grid can be sized to
                    // its content.
                    int iTableWidth = 0;
                    int iTableHeight = 0;

                    // clear row
                    dgvModuleInfo.Rows.Clear();

                    // Five columns are set up one by one below: Slot, MID, Major, Minor and Rev.
                    dgvModuleInfo.ColumnCount = 5;

                    // column size and header
                    //                 Slot
                    dgvModuleInfo.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                    // cell alignment
                    dgvModuleInfo.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    // column header alignment
                    dgvModuleInfo.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    // column header text
                    dgvModuleInfo.Columns[0].HeaderText = "Slot";


                    //                 MID
                    dgvModuleInfo.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                    // cell alignment
                    dgvModuleInfo.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    // column header alignment
                    dgvModuleInfo.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    // column header text
                    dgvModuleInfo.Columns[1].HeaderText = "MID";


                    //                 Major
                    dgvModuleInfo.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                    // cell alignment
                    dgvModuleInfo.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    // column header alignment
                    dgvModuleInfo.Columns[2].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    // column header text
                    dgvModuleInfo.Columns[2].HeaderText = "Major";


                    //                 Minor
                    dgvModuleInfo.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                    // cell alignment
                    dgvModuleInfo.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    // column header alignment
                    dgvModuleInfo.Columns[3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    // column header text
                    dgvModuleInfo.Columns[3].HeaderText = "Minor";


                    //                 Rev
                    dgvModuleInfo.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                    // cell alignment
                    dgvModuleInfo.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    // column header alignment
                    dgvModuleInfo.Columns[4].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    // column header text
                    dgvModuleInfo.Columns[4].HeaderText = "Rev";


                    for (i = 0; i <= 8; i++)
                    {
                        // Each row splits the 32-bit word into bytes: MID is bits 0 to 7, Rev bits
                        // 8 to 15, Minor bits 16 to 23 and Major bits 24 to 31, each shown as four
                        // hex digits. For 0x12345678 the row reads 0x0078, 0x0012, 0x0034, 0x0056.
                        dgvModuleInfo.Rows.Add(
                            i.ToString(),
                            "0x" + (((uint)guiModuleinfo[i] >> 0) & 0x00FF).ToString("X4"),
                            "0x" + (((uint)guiModuleinfo[i] >> 24) & 0x00FF).ToString("X4"),
                            "0x" + (((uint)guiModuleinfo[i] >> 16) & 0x00FF).ToString("X4"),
                            "0x" + (((uint)guiModuleinfo[i] >> 8) & 0x00FF).ToString("X4"));
                    }

                    // decide size of table
                    for (i = 0; i < dgvModuleInfo.ColumnCount; i++)
                    {
                        // The widths are read after the rows exist, so AllCells auto-sizing has
                        // already fitted each column to its header and cells.
                        iTableWidth = iTableWidth + dgvModuleInfo.Columns[i].Width;
                    }

                    for (i = 0; i <= 8; i++)
                    {
                        // Sums the nine data rows, which exist because Rows was cleared and nine
                        // rows were added above; the header height is added next.
                        iTableHeight = iTableHeight + dgvModuleInfo.Rows[i].Height;
                    }

                    dgvModuleInfo.Width = iTableWidth;
                    dgvModuleInfo.Height = iTableHeight + dgvModuleInfo.ColumnHeadersHeight;

                    int iStatusParamTotalLength = 0;

                    // statusParam is replaced by a new zero-filled array of the reported length
                    // only when the length query succeeds; otherwise it keeps the array it held
                    // before.
                    if (gclGBMIF.GetStatusParameterLength(ref iStatusParamTotalLength))
                    {
                        //update GUI based on the Status Parameter Length
                        // Status Parameter
                        statusParam = new int[iStatusParamTotalLength];
                    }
                }

            }
            else
            { 
                // Reached when the status box is already LightBlue; nothing is reconnected.
                txtCntGBMStatus.Text = "It has been connected..";
            }
        }

        /// <summary>
        /// The address and port fields are editable only in remote mode. Their text is still passed
        /// to the connect calls while they are disabled.
        /// </summary>
        private void chkCntGBMRemote_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCntGBMRemote.Checked)
            {
                txtCntGBMIPAdder.Enabled = true;
                txtCntGBMPort.Enabled = true;
            }
            else
            {
                txtCntGBMIPAdder.Enabled = false;
                txtCntGBMPort.Enabled = false;
            }
        }

        /// <summary>
        /// Packs the socket settings, the command object, the status text box and both connect
        /// buttons into a ConnectArg for raConnection.Change; the address and port stay unparsed
        /// text.
        /// </summary>
        private ConnectArg GetSocketArg()
        {
            var arg = new ConnectArg
            {
                RAChkCmd = gclCmd,
                ConnectType = ConnectType.Socket,
                IPAddress = txtCntRACentIPAdder.Text,
                Port = txtCntRACentPort.Text,
                TextBox = txtCntRACentStatus,
                btnSocket = btnCntRACnt,
                btnSerial = btnCOMOpen,
            };

            return arg;
        }

        /// <summary>
        /// Reads the COM combo boxes into a tOpenCOM structure and wraps it in a serial ConnectArg.
        /// </summary>
        private ConnectArg GetSerialArg()
        {
            RAChkCmd.tOpenCOM stCOMSet = new RAChkCmd.tOpenCOM();

            // make openCOM structure
            stCOMSet.stCOMName = "";
            if (cmbCOMPort.SelectedItem != null)
            {
                stCOMSet.stCOMName = cmbCOMPort.SelectedItem.ToString();
            }

            stCOMSet.iBaudRate = 0;
            if (cmbCOMBaudRate.SelectedItem != null)
            {
                // int.Parse throws FormatException if the selected item's text is not an integer.
                stCOMSet.iBaudRate = int.Parse(cmbCOMBaudRate.SelectedItem.ToString());
            }

            // Parity and stop bits are cast from SelectedIndex, so the combo items must follow the
            // enum order; with nothing selected the index is -1 and the cast gives -1.
            stCOMSet.enParity = (RAChkCmd.enCOMParity)(cmbCOMParity.SelectedIndex);
            // Index 0 means 7 data bits; any other index, including -1 for no selection, gives 8.
            if (cmbCOMData.SelectedIndex == 0)
            {
                stCOMSet.iDataBit = 7;
            }
            else
            {
                stCOMSet.iDataBit = 8;
            }
            stCOMSet.enStopBit = (RAChkCmd.enCOMStopBits)(cmbCOMStopBit.SelectedIndex);

            // Same shape as the socket argument, but it carries the COM settings instead of the
            // address and port.
            var arg = new ConnectArg
            {
                RAChkCmd = gclCmd,
                ConnectType = ConnectType.Serial,
                COM = stCOMSet,
                TextBox = txtCntRACentStatus,
                btnSocket = btnCntRACnt,
                btnSerial = btnCOMOpen,
            };

            return arg;
        }

        //
        // RA-CentとのSocket接続
        //
        private void btnCntRACnt_Click(object sender, EventArgs e)
        {
            // Both the socket and COM buttons go through raConnection.Change, and the argument
            // always holds both buttons, whichever one was pressed.
            raConnection.Change(GetSocketArg());
        }

        /// <summary>
        /// COMポートを開く
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCOMOpen_Click(object sender, EventArgs e)
        {
            // The serial settings are built at click time, so the current combo selections are
            // used.
            raConnection.Change(GetSerialArg());
        }
    }
}
