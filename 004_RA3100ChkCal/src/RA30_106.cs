/*
 * Builds a calibration page for one module slot and handles every button on it. MakeTab creates
 * version read/write boxes for the application area and EEPROM, per-channel setting combos, ADC
 * and CJC zero/full capture boxes, and a tabbed table of zero/full values per sensor type, channel
 * and refresh rate. It wires each button to btnRA30_106_Click with the slot, and the channel where
 * there is one, packed into Tag. The handler keeps no references from MakeTab. It finds controls
 * again by their position in Controls collections, so the order of Controls.Add calls is a
 * contract both methods share.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace RA3100ChkCal
{
    /// <summary>
    /// Implements IRA30_Module for one module kind. MakeTab is called once per page to build it.
    /// btnRA30_106_Click then serves every button on that page and reaches the page through the
    /// module object held here.
    /// </summary>
    class RA30_106 : IRA30_Module
    {
        /// <summary>
        /// Owner object the click handler goes through. It finds the page through TbcChkCal and
        /// sends commands through RAChkCmd and GBMIF, so it must be set before any button is
        /// clicked.
        /// </summary>
        private RA30_Module module;

        /// <summary>
        /// Only stores the owning module. No controls exist until MakeTab runs.
        /// </summary>
        internal RA30_106(RA30_Module inModule)
        {
            module = inModule;
        }

        /// <summary>
        /// Builds the whole page into inTabPage and returns true on every path. The handler later
        /// looks for this page at index 1 + inSlot of module.TbcChkCal, so the caller must put
        /// inTabPage there. Controls are also found by position, so each Controls.Add below fixes
        /// an index the handler reads. If you move, insert or remove an Add, change the matching
        /// lookup in btnRA30_106_Click as well.
        /// </summary>
        bool IRA30_Module.MakeTab(int inSlot, int inModuleID, ref TabPage inTabPage)
        {
            bool ret = true;
            ToolTip toolTipBox;
            toolTipBox = new ToolTip();
            // Read once, so both "write version" boxes start with the same six-digit yyMMdd date
            // followed by "00", matching the YYMMDDRR tooltip.
            DateTime td = DateTime.Now;
            int i = 0;
            // VVv and Vct are reused as the width and height of the setting combos and of the
            // table text boxes.
            int VVv = 0;
            int Vct = 0;
            int Rng = 0;
            int Typ = 0;
            int tabTag;

            // tabTag is placed in every control name after the type prefix. For slot 2 the App
            // read button becomes "btn6ADCalReadFromApp2". The handler matches only substrings of
            // these names, never the digit.
            tabTag = 6;

            GroupBox gpbADCalApp;
            Button btnReadFromApp;
            Button btnWriteToApp;
            Label lblReadVer;
            TextBox txtReadFromApp;
            Label lblWriteVer;
            TextBox txtWriteToApp;

            GroupBox gpbADCalE2P;
            Button btnReadFromE2P;
            Button btnWriteToE2P;
            Label lblReadVer_1;
            TextBox txtReadFromE2P;
            Label lblWriteVer_1;
            TextBox txtWriteToE2P;

            GroupBox gpbCurrentSetting;
            Button btnReadCurrentSettings;
            GroupBox[] gpbCh = new GroupBox[2];

            ComboBox[] cmbRate = new ComboBox[2];
            Label[] lblRate = new Label[2];
            ComboBox[] cmbSns = new ComboBox[2];
            Label[] lblChType = new Label[2];

            GroupBox[] gpbTC = new GroupBox[2];
            ComboBox[] cmbRng = new ComboBox[2];
            Label[] lblRng = new Label[2];
            ComboBox[] cmbSensor = new ComboBox[2];
            Label[] lblSensor = new Label[2];
            ComboBox[] cmbRJCSelect = new ComboBox[2];
            Label[] lblRJCSel = new Label[2];
            ComboBox[] cmbBurnOut = new ComboBox[2];
            Label[] lblBOSel = new Label[2];

            GroupBox[] gpbRTD = new GroupBox[2];
            ComboBox[] cmbRTDRng = new ComboBox[2];
            Label[] lblRTDRng = new Label[2];
            ComboBox[] cmbRTDSensor = new ComboBox[2];
            Label[] lblRTDSensor = new Label[2];


            GroupBox gpbCalData;
            TextBox txtChkCalStatus;
            GroupBox[] gpbCalCh = new GroupBox[2];

            Button[] btnCalZero = new Button[2];
            Button[] btnCalFull = new Button[2];

            TextBox[] txtCalZero = new TextBox[2];
            TextBox[] txtCalFull = new TextBox[2];

            Button[] btnCalWriteToADC = new Button[2];
            Button[] btnCalWriteToList = new Button[2];

            GroupBox[] gpbCJCCh = new GroupBox[2];
            Button[] btnCJCCalZero = new Button[2];
            Button[] btnCJCCalFull = new Button[2];
            TextBox[] txtCJCCalZero = new TextBox[2];
            TextBox[] txtCJCCalFull = new TextBox[2];
            Button[] btnCJCCalWriteToADC = new Button[2];
            Button[] btnCJCCalWriteToList = new Button[2];


            TabControl tbcList = new TabControl();
            // Thirteen tab pages, one per entry 0..12 of stRA106SensorType. Each table array is
            // indexed [sensor type, channel, refresh-rate row].
            TabPage[] tbcTabPage = new TabPage[13];
            // One labelled box per refresh-rate entry on each tab. These boxes are added to the
            // tab first, which is why the handler starts counting the channel groups after
            // stRA106RefreshRate.Length.
            TextBox[,] txtConstRate = new TextBox[13, RAUtilCS.RA3100Const.stRA106RefreshRate.Length];
            GroupBox[,] gpbCalDataCh = new GroupBox[13, 2];

            Label[,] lblGpbCalZero = new Label[13, 2];
            Label[,] lblGpbCalFull = new Label[13, 2];
            TextBox[,,] txtGpbCalZero = new TextBox[13, 2, RAUtilCS.RA3100Const.stRA106RefreshRate.Length];
            TextBox[,,] txtGpbCalFull = new TextBox[13, 2, RAUtilCS.RA3100Const.stRA106RefreshRate.Length];



            gpbADCalApp = new GroupBox();
            {   //RA-3100_System Channel Check Calibrate
                // The handler reads this group's Controls[0] and [1] as the read and write text
                // boxes, so those two Adds at the end of the block must stay first.
                gpbADCalApp.Name = "gpb" + tabTag.ToString() + "ADCalApp" + inSlot.ToString();
                gpbADCalApp.Text = "Application";
                gpbADCalApp.Location = new Point(10, 5);
                gpbADCalApp.Size = new Size(385, 65 );

                btnReadFromApp = new Button();
                btnReadFromApp.Name = "btn" + tabTag.ToString() + "ADCalReadFromApp" + inSlot.ToString();
                btnReadFromApp.Location = new Point(10, 25);
                btnReadFromApp.Size = new Size(45, 20 );
                btnReadFromApp.Text = "Read";
                // Tag holds the slot alone, so the handler decodes channel 0 for this button.
                btnReadFromApp.Tag = (int)inSlot;
                // All buttons share this one handler. It picks an action by substring of the
                // button's Name, so each Name must contain exactly one of the action keys the
                // handler tests.
                btnReadFromApp.Click += new EventHandler(btnRA30_106_Click);


                btnWriteToApp = new Button();
                btnWriteToApp.Name = "btn" + tabTag.ToString() + "ADCalWriteToApp" + inSlot.ToString();
                btnWriteToApp.Location = new Point(200, 25);
                btnWriteToApp.Size = new Size(45, 20 );
                btnWriteToApp.Text = "Write";
                btnWriteToApp.Tag = (int)inSlot;
                btnWriteToApp.Click += new EventHandler(btnRA30_106_Click);

                txtReadFromApp = new TextBox();
                txtReadFromApp.Name = "txt" + tabTag.ToString() + "ADCalReadFromApp" + inSlot.ToString();
                txtReadFromApp.Location = new Point(80, 25);
                txtReadFromApp.Size = new Size(95, 19 );
                // Placeholder until a read fills in the eight-digit hex version returned by the
                // module.
                txtReadFromApp.Text = "00000000";
                txtReadFromApp.TextAlign = HorizontalAlignment.Center;

                txtWriteToApp = new TextBox();
                txtWriteToApp.Name = "txt" + tabTag.ToString() + "ADCalWriteToApp" + inSlot.ToString();
                txtWriteToApp.Location = new Point(270, 25);
                txtWriteToApp.Size = new Size(95, 19 );
                // A write sends this text parsed as hex. The default is the build date plus "00",
                // and text that is not valid hex turns the box red and stops the write.
                txtWriteToApp.Text = td.ToString("yyMMdd") + "00";
                txtWriteToApp.TextAlign = HorizontalAlignment.Center;

                toolTipBox.SetToolTip(txtWriteToApp, " YYMMDDRR ");

                lblReadVer = new Label();
                lblReadVer.Name = "lbl" + tabTag.ToString() + "ADCalReadFromApp" + inSlot.ToString();
                lblReadVer.Location = new Point(55, 30);
                lblReadVer.Size = new Size(23, 12 );
                lblReadVer.Text = "Ver";

                lblWriteVer = new Label();
                lblWriteVer.Name = "lbl" + tabTag.ToString() + "ADCalWriteToApp" + inSlot.ToString();
                lblWriteVer.Location = new Point(245, 30);
                lblWriteVer.Size = new Size(23, 12 );
                lblWriteVer.Text = "Ver";

                // Read and write text boxes are added before the buttons and labels because the
                // handler reads them as Controls[0] and [1].
                gpbADCalApp.Controls.Add(txtReadFromApp);
                gpbADCalApp.Controls.Add(txtWriteToApp);
                gpbADCalApp.Controls.Add(btnReadFromApp);
                gpbADCalApp.Controls.Add(btnWriteToApp);
                gpbADCalApp.Controls.Add(lblReadVer);
                gpbADCalApp.Controls.Add(lblWriteVer);
            }

            gpbADCalE2P = new GroupBox();
            {   //RA-3100_System Channel Check Calibrate
                // Mirrors the Application group. The handler tells the two apart by the "E2P" in
                // the button names and sends the EEPROM flag as true for this group.
                gpbADCalE2P.Name = "gpb" + tabTag.ToString() + "ADCalE2P" + inSlot.ToString();
                gpbADCalE2P.Text = "EEPROM";
                gpbADCalE2P.Location = new Point(400, 5);
                gpbADCalE2P.Size = new Size(385, 65 );

                btnReadFromE2P = new Button();
                btnReadFromE2P.Name = "btn" + tabTag.ToString() + "ADCalReadFromE2P" + inSlot.ToString();
                btnReadFromE2P.Location = new Point(10, 25);
                btnReadFromE2P.Size = new Size(45, 20 );
                btnReadFromE2P.Text = "Read";
                btnReadFromE2P.Tag = (int)inSlot;
                btnReadFromE2P.Click += new EventHandler(btnRA30_106_Click);

                btnWriteToE2P = new Button();
                btnWriteToE2P.Name = "btn" + tabTag.ToString() + "ADCalWriteToE2P" + inSlot.ToString();
                btnWriteToE2P.Location = new Point(200, 25);
                btnWriteToE2P.Size = new Size(45, 20 );
                btnWriteToE2P.Text = "Write";
                btnWriteToE2P.Tag = (int)inSlot;
                btnWriteToE2P.Click += new EventHandler(btnRA30_106_Click);

                txtReadFromE2P = new TextBox();
                txtReadFromE2P.Name = "txt" + tabTag.ToString() + "ADCalReadFromE2P" + inSlot.ToString();
                txtReadFromE2P.Location = new Point(80, 25);
                txtReadFromE2P.Size = new Size(95, 19 );
                txtReadFromE2P.Text = "00000000";
                txtReadFromE2P.TextAlign = HorizontalAlignment.Center;

                txtWriteToE2P = new TextBox();
                txtWriteToE2P.Name = "txt" + tabTag.ToString() + "ADCalWriteToE2P" + inSlot.ToString();
                txtWriteToE2P.Location = new Point(270, 25);
                txtWriteToE2P.Size = new Size(95, 19 );
                txtWriteToE2P.Text = td.ToString("yyMMdd") + "00";
                txtWriteToE2P.TextAlign = HorizontalAlignment.Center;

                toolTipBox.SetToolTip(txtWriteToE2P, " YYMMDDRR ");

                lblReadVer_1 = new Label();
                lblReadVer_1.Name = "lbl" + tabTag.ToString() + "ADCalReadFromApp" + inSlot.ToString();
                lblReadVer_1.Location = new Point(55, 30);
                lblReadVer_1.Size = new Size(23, 12 );
                lblReadVer_1.Text = "Ver";

                lblWriteVer_1 = new Label();
                lblWriteVer_1.Name = "lbl" + tabTag.ToString() + "ADCalWriteToApp" + inSlot.ToString();
                lblWriteVer_1.Location = new Point(245, 30);
                lblWriteVer_1.Size = new Size(23, 12 );
                lblWriteVer_1.Text = "Ver";

                // As in the Application group, Controls[0] is the read box and Controls[1] the
                // write box for the handler.
                gpbADCalE2P.Controls.Add(txtReadFromE2P);
                gpbADCalE2P.Controls.Add(txtWriteToE2P);
                gpbADCalE2P.Controls.Add(btnReadFromE2P);
                gpbADCalE2P.Controls.Add(btnWriteToE2P);
                gpbADCalE2P.Controls.Add(lblReadVer_1);
                gpbADCalE2P.Controls.Add(lblWriteVer_1);
            }



            VVv = 80;
            Vct = 20;
            gpbCurrentSetting = new GroupBox();
            {
                gpbCurrentSetting.Name = "gpb" + tabTag.ToString() + "CurrentSetting" + inSlot.ToString();
                gpbCurrentSetting.Text = "Current Setting";
                // The settings area sits to the right of the calibration-data group, which is
                // placed at x = 10 with width 250.
                gpbCurrentSetting.Location = new Point(265, 80);
                gpbCurrentSetting.Size = new Size(760, 215);

                btnReadCurrentSettings = new Button();
                btnReadCurrentSettings.Name = "btn" + tabTag.ToString() + "ReadCurrentSettings_" + inSlot.ToString();
                btnReadCurrentSettings.Location = new Point(10, 65);
                btnReadCurrentSettings.Size = new Size(70, 20);
                btnReadCurrentSettings.Text = "Read";
                // Slot-only Tag. This button only triggers the settings read, which does not use
                // the channel.
                btnReadCurrentSettings.Tag = (int)inSlot;
                btnReadCurrentSettings.Click += new EventHandler(btnRA30_106_Click);

                // One settings group per channel. Channel 1 sits 100 pixels below channel 0, at y
                // = 115.
                for (i = 0; i < 2; i++)
                {
                    gpbCh[i] = new GroupBox();
                    gpbCh[i].Name = "gpb" + tabTag.ToString() + "CurrentSettingCh_" + inSlot.ToString() + "_" + i.ToString();
                    gpbCh[i].Text = "Ch" + i.ToString();
                    gpbCh[i].Location = new Point(85, 15 + (i * 100));
                    gpbCh[i].Size = new Size(665, 90);

                    cmbRate[i] = new ComboBox();
                    cmbRate[i].Name = "cmb" + tabTag.ToString() + "RefreshRate_" + inSlot.ToString() + "_" + i.ToString();
                    cmbRate[i].Text = "RefreshRate";
                    cmbRate[i].Location = new Point(10, 35);
                    cmbRate[i].Size = new Size(70, 20);
                    // The item order is the encoding. The handler sets SelectedIndex straight from
                    // a parameter word and later uses the same index as the table's refresh-rate
                    // row. Keep these three items in step with stRA106RefreshRate.
                    cmbRate[i].Items.Add("1s");
                    cmbRate[i].Items.Add("100ms");
                    cmbRate[i].Items.Add("1.5ms");
                    cmbRate[i].SelectedIndex = 0;
                    cmbRate[i].DropDownStyle = ComboBoxStyle.DropDownList;

                    // コンボボックス　ラベル
                    lblRate[i] = new Label();
                    lblRate[i].Text = "RefreshRate";
                    lblRate[i].Name = "lbl" + tabTag.ToString() + "RefreshRate_" + inSlot.ToString() + "_" + i.ToString();
                    lblRate[i].Location = new Point(10, 20);
                    lblRate[i].Size = new Size(50, 12);

                    cmbSns[i] = new ComboBox();
                    cmbSns[i].Name = "cmb" + tabTag.ToString() + "SensorType_" + inSlot.ToString() + "_" + i.ToString();
                    cmbSns[i].Text = "SensorType";
                    cmbSns[i].Location = new Point(10, 55);
                    cmbSns[i].Size = new Size(70, 20);
                    // Index 0 is TC and 1 is RTD, as stored in the parameter words. The list copy
                    // also compares this Text against "TC" and "RTD" literally, so renaming an
                    // item breaks that lookup.
                    cmbSns[i].Items.Add("TC");
                    cmbSns[i].Items.Add("RTD");
                    cmbSns[i].SelectedIndex = 0;
                    cmbSns[i].DropDownStyle = ComboBoxStyle.DropDownList;

                    lblChType[i] = new Label();
                    lblChType[i].Text = "温度計";
                    lblChType[i].Name = "lbl" + tabTag.ToString() + "SensorType_" + inSlot.ToString() + "_" + i.ToString();
                    lblChType[i].Location = new Point(10, 40);
                    lblChType[i].Size = new Size(50, 12);


                    gpbTC[i] = new GroupBox();
                    gpbTC[i].Name = "gpb" + tabTag.ToString() + "TC_" + inSlot.ToString() + "_" + i.ToString();
                    gpbTC[i].Text = "TC";
                    gpbTC[i].Location = new Point(90, 15);
                    gpbTC[i].Size = new Size(370, 65);

                    cmbRng[i] = new ComboBox();
                    cmbRng[i].Name = "cmb" + tabTag.ToString() + "TCRange_" + inSlot.ToString() + "_" + i.ToString();
                    cmbRng[i].Text = "TCRange";
                    cmbRng[i].Location = new Point(10, 35);
                    cmbRng[i].Size = new Size(VVv, Vct);
                    // Item index equals the range value read from the parameter words, so the
                    // order must not change.
                    cmbRng[i].Items.Add("低レンジ");
                    cmbRng[i].Items.Add("中レンジ");
                    cmbRng[i].Items.Add("高レンジ");
                    cmbRng[i].SelectedIndex = 0;
                    cmbRng[i].DropDownStyle = ComboBoxStyle.DropDownList;

                    lblRng[i] = new Label();
                    lblRng[i].Text = "Range";
                    lblRng[i].Name = "lbl" + tabTag.ToString() + "TCRange_" + inSlot.ToString() + "_" + i.ToString();
                    lblRng[i].Location = new Point(11, 18);
                    lblRng[i].Size = new Size(45, 12);

                    cmbSensor[i] = new ComboBox();
                    cmbSensor[i].Name = "cmb" + tabTag.ToString() + "TCType_" + inSlot.ToString() + "_" + i.ToString();
                    cmbSensor[i].Text = "TCType";
                    cmbSensor[i].Location = new Point(100, 35);
                    cmbSensor[i].Size = new Size(VVv, Vct);
                    // Fills the TC type list from stRA106SensorType entries 0..8. These strings
                    // also become tab titles, and the list copy matches this combo's Text against
                    // them to pick a tab.
                    int ii = 0;
                    cmbSensor[i].Items.Add(RAUtilCS.RA3100Const.stRA106SensorType[ii++]);
                    cmbSensor[i].Items.Add(RAUtilCS.RA3100Const.stRA106SensorType[ii++]);
                    cmbSensor[i].Items.Add(RAUtilCS.RA3100Const.stRA106SensorType[ii++]);
                    cmbSensor[i].Items.Add(RAUtilCS.RA3100Const.stRA106SensorType[ii++]);
                    cmbSensor[i].Items.Add(RAUtilCS.RA3100Const.stRA106SensorType[ii++]);
                    cmbSensor[i].Items.Add(RAUtilCS.RA3100Const.stRA106SensorType[ii++]);
                    cmbSensor[i].Items.Add(RAUtilCS.RA3100Const.stRA106SensorType[ii++]);
                    cmbSensor[i].Items.Add(RAUtilCS.RA3100Const.stRA106SensorType[ii++]);
                    cmbSensor[i].Items.Add(RAUtilCS.RA3100Const.stRA106SensorType[ii++]);
                    cmbSensor[i].SelectedIndex = 0;
                    cmbSensor[i].DropDownStyle = ComboBoxStyle.DropDownList;

                    lblSensor[i] = new Label();
                    lblSensor[i].Text = "センサ";
                    lblSensor[i].Name = "lbl" + tabTag.ToString() + "TCType_" + inSlot.ToString() + "_" + i.ToString();
                    lblSensor[i].Location = new Point(100, 21);
                    lblSensor[i].Size = new Size(37, 12);

                    cmbRJCSelect[i] = new ComboBox();
                    cmbRJCSelect[i].Name = "cmb" + tabTag.ToString() + "TCRefJunction_" + inSlot.ToString() + "_" + i.ToString();
                    cmbRJCSelect[i].Text = "TCRefJunction";
                    cmbRJCSelect[i].Location = new Point(190, 35);
                    cmbRJCSelect[i].Size = new Size(VVv, Vct);
                    // Item positions must follow the reference-junction values read from the
                    // parameter words, which are applied as SelectedIndex.
                    cmbRJCSelect[i].Items.Add("外部");
                    cmbRJCSelect[i].Items.Add("内部:pt100");
                    cmbRJCSelect[i].Items.Add("内部:センサ");
                    cmbRJCSelect[i].SelectedIndex = 0;
                    cmbRJCSelect[i].DropDownStyle = ComboBoxStyle.DropDownList;

                    // コンボボックス　RJC
                    lblRJCSel[i] = new Label();
                    lblRJCSel[i].Text = "基準点補償";
                    lblRJCSel[i].Name = "lbl" + tabTag.ToString() + "TCRefJunction_" + inSlot.ToString() + "_" + i.ToString();
                    lblRJCSel[i].Location = new Point(190, 18);
                    lblRJCSel[i].Size = new Size(65, 12);


                    cmbBurnOut[i] = new ComboBox();
                    cmbBurnOut[i].Name = "cmb" + tabTag.ToString() + "Burnout_" + inSlot.ToString() + "_" + i.ToString();
                    cmbBurnOut[i].Text = "Burnout";
                    cmbBurnOut[i].Size = new Size(VVv, Vct);
                    cmbBurnOut[i].Location = new Point(280, 35);
                    // Index 0 is "ON" and 1 is "OFF". The parameter word value is applied directly
                    // as the index.
                    cmbBurnOut[i].Items.Add("ON");
                    cmbBurnOut[i].Items.Add("OFF");
                    cmbBurnOut[i].SelectedIndex = 0;
                    cmbBurnOut[i].DropDownStyle = ComboBoxStyle.DropDownList;

                    lblBOSel[i] = new Label();
                    lblBOSel[i].Text = "断線検出";
                    lblBOSel[i].Name = "lbl" + tabTag.ToString() + "Burnout_" + inSlot.ToString() + "_" + i.ToString();
                    lblBOSel[i].Location = new Point(280, 18);
                    lblBOSel[i].Size = new Size(65, 12);


                    // Combos go in before labels because the handler reads gpbTC Controls[0..3] as
                    // range, type, reference junction and burnout, in that order.
                    gpbTC[i].Controls.Add(cmbRng[i]);
                    gpbTC[i].Controls.Add(cmbSensor[i]);
                    gpbTC[i].Controls.Add(cmbRJCSelect[i]);
                    gpbTC[i].Controls.Add(cmbBurnOut[i]);

                    gpbTC[i].Controls.Add(lblRng[i]);
                    gpbTC[i].Controls.Add(lblSensor[i]);
                    gpbTC[i].Controls.Add(lblRJCSel[i]);
                    gpbTC[i].Controls.Add(lblBOSel[i]);

                    gpbRTD[i] = new GroupBox();
                    gpbRTD[i].Name = "gpb" + tabTag.ToString() + "RTD_" + inSlot.ToString() + "_" + i.ToString();
                    gpbRTD[i].Text = "RTD";
                    // The RTD group sits beside the TC group in the same channel box, so both are
                    // visible whatever sensor type is chosen.
                    gpbRTD[i].Location = new Point(465, 15);
                    gpbRTD[i].Size = new Size(190, 65);

                    cmbRTDRng[i] = new ComboBox();
                    cmbRTDRng[i].Name = "cmb" + tabTag.ToString() + "RTDRange_" + inSlot.ToString() + "_" + i.ToString();
                    cmbRTDRng[i].Text = "RTDRange";
                    cmbRTDRng[i].Location = new Point(10, 35);
                    cmbRTDRng[i].Size = new Size(VVv, Vct);
                    cmbRTDRng[i].Items.Add("低レンジ");
                    cmbRTDRng[i].Items.Add("中レンジ");
                    cmbRTDRng[i].Items.Add("高レンジ");
                    cmbRTDRng[i].SelectedIndex = 0;
                    cmbRTDRng[i].DropDownStyle = ComboBoxStyle.DropDownList;

                    lblRTDRng[i] = new Label();
                    lblRTDRng[i].Text = "Range";
                    lblRTDRng[i].Name = "lbl" + tabTag.ToString() + "RTDRange_" + inSlot.ToString() + "_" + i.ToString();
                    lblRTDRng[i].Location = new Point(11, 18);
                    lblRTDRng[i].Size = new Size(50, 12);

                    cmbRTDSensor[i] = new ComboBox();
                    cmbRTDSensor[i].Name = "cmb" + tabTag.ToString() + "RTDType_" + inSlot.ToString() + "_" + i.ToString();
                    cmbRTDSensor[i].Text = "RTDType";
                    cmbRTDSensor[i].Location = new Point(100, 35);
                    cmbRTDSensor[i].Size = new Size(VVv, Vct);
                    // The RTD type list takes stRA106SensorType entries 10..12, skipping entry 9.
                    // Like the TC list, its Text is matched against the tab titles.
                    ii = 10;
                    cmbRTDSensor[i].Items.Add(RAUtilCS.RA3100Const.stRA106SensorType[ii++]);
                    cmbRTDSensor[i].Items.Add(RAUtilCS.RA3100Const.stRA106SensorType[ii++]);
                    cmbRTDSensor[i].Items.Add(RAUtilCS.RA3100Const.stRA106SensorType[ii++]);
                    cmbRTDSensor[i].SelectedIndex = 0;
                    cmbRTDSensor[i].DropDownStyle = ComboBoxStyle.DropDownList;

                    lblRTDSensor[i] = new Label();
                    lblRTDSensor[i].Text = "センサ";
                    lblRTDSensor[i].Name = "lbl" + tabTag.ToString() + "RTDType_" + inSlot.ToString() + "_" + i.ToString();
                    lblRTDSensor[i].Location = new Point(100, 21);
                    lblRTDSensor[i].Size = new Size(37, 12);

                    // The handler reads Controls[0] as RTD range and Controls[1] as RTD type, so
                    // the combos must precede the labels.
                    gpbRTD[i].Controls.Add(cmbRTDRng[i]);
                    gpbRTD[i].Controls.Add(cmbRTDSensor[i]);

                    gpbRTD[i].Controls.Add(lblRTDRng[i]);
                    gpbRTD[i].Controls.Add(lblRTDSensor[i]);


                    // The order fixes the handler's indices within each channel group: rate 0,
                    // sensor type 1, TC group 2, RTD group 3.
                    gpbCh[i].Controls.Add(cmbRate[i]);
                    gpbCh[i].Controls.Add(cmbSns[i]);
                    gpbCh[i].Controls.Add(gpbTC[i]);
                    gpbCh[i].Controls.Add(gpbRTD[i]);

                    gpbCh[i].Controls.Add(lblChType[i]);
                    // Channel groups are added to the settings group before the Read button, so
                    // Controls[0] and [1] are channels 0 and 1.
                    gpbCurrentSetting.Controls.Add(gpbCh[i]);
                }
                gpbCurrentSetting.Controls.Add(btnReadCurrentSettings);
            }



            // The calibration controls are created up front and configured inside the loop below.
            // Only their Add order matters to the handler.
            gpbCalCh[0] = new GroupBox();
            gpbCalCh[1] = new GroupBox();

            btnCalZero[0] = new Button();
            btnCalZero[1] = new Button();

            btnCalFull[0] = new Button();
            btnCalFull[1] = new Button();

            txtCalZero[0] = new TextBox();
            txtCalZero[1] = new TextBox();

            txtCalFull[0] = new TextBox();
            txtCalFull[1] = new TextBox();

            btnCalWriteToADC[0] = new Button();
            btnCalWriteToADC[1] = new Button();

            btnCalWriteToList[0] = new Button();
            btnCalWriteToList[1] = new Button();

            txtChkCalStatus = new TextBox();

            gpbCJCCh[0] = new GroupBox();
            gpbCJCCh[1] = new GroupBox();

            btnCJCCalZero[0] = new Button();
            btnCJCCalZero[1] = new Button();

            btnCJCCalFull[0] = new Button();
            btnCJCCalFull[1] = new Button();

            txtCJCCalZero[0] = new TextBox();
            txtCJCCalZero[1] = new TextBox();

            txtCJCCalFull[0] = new TextBox();
            txtCJCCalFull[1] = new TextBox();

            btnCJCCalWriteToADC[0] = new Button();
            btnCJCCalWriteToADC[1] = new Button();

            btnCJCCalWriteToList[0] = new Button();
            btnCJCCalWriteToList[1] = new Button();


            gpbCalData = new GroupBox();
            {
                gpbCalData.Name = "gpb" + tabTag.ToString() + "Cal_" + inSlot.ToString();
                gpbCalData.Text = "Calibrate data";
                gpbCalData.Location = new Point(10, 80);
                gpbCalData.Size = new Size(250, 385);

                // Shared status line for both channels. Only the To ADC writes change it, and it
                // is read-only so the user cannot edit the result.
                txtChkCalStatus.Name = "txt" + tabTag.ToString() + "CalStatus_" + inSlot.ToString();
                txtChkCalStatus.Text = "Status";
                txtChkCalStatus.Location = new Point(10, 15);
                txtChkCalStatus.Size = new Size(230, 20);
                txtChkCalStatus.TextAlign = HorizontalAlignment.Center;
                txtChkCalStatus.ReadOnly = true;


                // Builds an ADC group and a CJC group for each channel. CJC groups sit below both
                // ADC groups at y = 40 + 85 * (i + 2), which is 210 and 295.
                for (i = 0; i < 2; i++)
                {
                    gpbCalCh[i].Name = "gpb" + tabTag.ToString() + "CalData_" + inSlot.ToString() + "_" + i.ToString();
                    gpbCalCh[i].Text = "ADC Ch" + i.ToString();
                    gpbCalCh[i].Location = new Point(10, 40 + (85 * i));
                    gpbCalCh[i].Size = new Size(230, 80);

                    btnCalZero[i].Name = "btn" + tabTag.ToString() + "ZeroCal_" + inSlot.ToString() + "_" + i.ToString();
                    btnCalZero[i].Text = "Zero";
                    btnCalZero[i].Location = new Point(5, 20);
                    btnCalZero[i].Size = new Size(80, 20);
                    // Packs the channel into the upper 16 bits and the slot into the lower 16
                    // bits. Shift binds tighter than OR, so channel 1 in slot 3 gives 0x10003. The
                    // handler splits this with & 0xFFFF and >> 16.
                    btnCalZero[i].Tag = i << 16 | inSlot;
                    btnCalZero[i].Click += new EventHandler(btnRA30_106_Click);

                    btnCalFull[i].Name = "btn" + tabTag.ToString() + "FullCal_" + inSlot.ToString() + "_" + i.ToString();
                    btnCalFull[i].Text = "Full";
                    btnCalFull[i].Location = new Point(85, 20);
                    btnCalFull[i].Size = new Size(80, 20);
                    btnCalFull[i].Tag = i << 16 | inSlot;
                    btnCalFull[i].Click += new EventHandler(btnRA30_106_Click);

                    txtCalZero[i].Name = "txt" + tabTag.ToString() + "CalZero_" + inSlot.ToString() + "_" + i.ToString();
                    // Captured values and edits are shown as eight hex digits. Both To ADC and To
                    // List read these boxes.
                    txtCalZero[i].Text = "00000000";
                    txtCalZero[i].Location = new Point(5, 45);
                    txtCalZero[i].Size = new Size(80, 20);
                    txtCalZero[i].TextAlign = HorizontalAlignment.Center;

                    txtCalFull[i].Name = "txt" + tabTag.ToString() + "CalFull_" + inSlot.ToString() + "_" + i.ToString();
                    // Default full-scale text that goes to the ADC if the user presses To ADC
                    // before capturing a value.
                    txtCalFull[i].Text = "01000000";
                    txtCalFull[i].Location = new Point(85, 45);
                    txtCalFull[i].Size = new Size(80, 20);
                    txtCalFull[i].TextAlign = HorizontalAlignment.Center;

                    btnCalWriteToADC[i].Name = "btn" + tabTag.ToString() + "CalWriteToADC_" + inSlot.ToString() + "_" + i.ToString();
                    btnCalWriteToADC[i].Text = "To ADC";
                    btnCalWriteToADC[i].Location = new Point(170, 35);
                    btnCalWriteToADC[i].Size = new Size(55, 20);
                    btnCalWriteToADC[i].Tag = i << 16 | inSlot;
                    btnCalWriteToADC[i].Click += new EventHandler(btnRA30_106_Click);

                    btnCalWriteToList[i].Name = "btn" + tabTag.ToString() + "CalWriteToList_" + inSlot.ToString() + "_" + i.ToString();
                    btnCalWriteToList[i].Text = "To List";
                    btnCalWriteToList[i].Location = new Point(170, 55);
                    btnCalWriteToList[i].Size = new Size(55, 20);
                    btnCalWriteToList[i].Tag = i << 16 | inSlot;
                    btnCalWriteToList[i].Click += new EventHandler(btnRA30_106_Click);

                    // CJC
                    gpbCJCCh[i].Name = "gpb" + tabTag.ToString() + "CJCCalData_" + inSlot.ToString() + "_" + i.ToString();
                    gpbCJCCh[i].Text = "CJC Ch" + i.ToString();
                    // CJC channel i is written to ADC channel i + 2 by the handler. Only the UI
                    // position is computed here.
                    gpbCJCCh[i].Location = new Point(10, 40 + (85 * (i + 2)));
                    gpbCJCCh[i].Size = new Size(230, 80);

                    btnCJCCalZero[i].Name = "btn" + tabTag.ToString() + "ZeroCJCCal_" + inSlot.ToString() + "_" + i.ToString();
                    btnCJCCalZero[i].Text = "Zero";
                    btnCJCCalZero[i].Location = new Point(5, 20);
                    btnCJCCalZero[i].Size = new Size(80, 20);
                    btnCJCCalZero[i].Tag = i << 16 | inSlot;
                    btnCJCCalZero[i].Click += new EventHandler(btnRA30_106_Click);

                    btnCJCCalFull[i].Name = "btn" + tabTag.ToString() + "FullCJCCal_" + inSlot.ToString() + "_" + i.ToString();
                    btnCJCCalFull[i].Text = "Full";
                    btnCJCCalFull[i].Location = new Point(85, 20);
                    btnCJCCalFull[i].Size = new Size(80, 20);
                    btnCJCCalFull[i].Tag = i << 16 | inSlot;
                    btnCJCCalFull[i].Click += new EventHandler(btnRA30_106_Click);

                    txtCJCCalZero[i].Name = "txt" + tabTag.ToString() + "CalCJCZero_" + inSlot.ToString() + "_" + i.ToString();
                    txtCJCCalZero[i].Text = "00000000";
                    txtCJCCalZero[i].Location = new Point(5, 45);
                    txtCJCCalZero[i].Size = new Size(80, 20);
                    txtCJCCalZero[i].TextAlign = HorizontalAlignment.Center;

                    txtCJCCalFull[i].Name = "txt" + tabTag.ToString() + "CalCJCFull_" + inSlot.ToString() + "_" + i.ToString();
                    txtCJCCalFull[i].Text = "01000000";
                    txtCJCCalFull[i].Location = new Point(85, 45);
                    txtCJCCalFull[i].Size = new Size(80, 20);
                    txtCJCCalFull[i].TextAlign = HorizontalAlignment.Center;

                    btnCJCCalWriteToADC[i].Name = "btn" + tabTag.ToString() + "CalCJCWriteToADC_" + inSlot.ToString() + "_" + i.ToString();
                    btnCJCCalWriteToADC[i].Text = "To ADC";
                    btnCJCCalWriteToADC[i].Location = new Point(170, 35);
                    btnCJCCalWriteToADC[i].Size = new Size(55, 20);
                    btnCJCCalWriteToADC[i].Tag = i << 16 | inSlot;
                    btnCJCCalWriteToADC[i].Click += new EventHandler(btnRA30_106_Click);

                    btnCJCCalWriteToList[i].Name = "btn" + tabTag.ToString() + "CalCJCWriteToList_" + inSlot.ToString() + "_" + i.ToString();
                    btnCJCCalWriteToList[i].Text = "To List";
                    btnCJCCalWriteToList[i].Location = new Point(170, 55);
                    btnCJCCalWriteToList[i].Size = new Size(55, 20);
                    btnCJCCalWriteToList[i].Tag = i << 16 | inSlot;
                    btnCJCCalWriteToList[i].Click += new EventHandler(btnRA30_106_Click);

                    // Zero and Full text boxes are added before any button in both group kinds,
                    // because the handler reads Controls[0] as Zero and [1] as Full.
                    gpbCalCh[i].Controls.Add(txtCalZero[i]);
                    gpbCalCh[i].Controls.Add(txtCalFull[i]);
                    gpbCJCCh[i].Controls.Add(txtCJCCalZero[i]);
                    gpbCJCCh[i].Controls.Add(txtCJCCalFull[i]);

                    gpbCalCh[i].Controls.Add(btnCalZero[i]);
                    gpbCalCh[i].Controls.Add(btnCalFull[i]);
                    gpbCalCh[i].Controls.Add(btnCalWriteToADC[i]);
                    gpbCalCh[i].Controls.Add(btnCalWriteToList[i]);
                    gpbCJCCh[i].Controls.Add(btnCJCCalZero[i]);
                    gpbCJCCh[i].Controls.Add(btnCJCCalFull[i]);
                    gpbCJCCh[i].Controls.Add(btnCJCCalWriteToADC[i]);
                    gpbCJCCh[i].Controls.Add(btnCJCCalWriteToList[i]);

                    // Alternating adds give gpbCalData the order ADC0, CJC0, ADC1, CJC1, then the
                    // status box at index 4. The handler's lookup loop walks the same sequence.
                    gpbCalData.Controls.Add(gpbCalCh[i]);
                    gpbCalData.Controls.Add(gpbCJCCh[i]);
                }
                gpbCalData.Controls.Add(txtChkCalStatus);
            }


            tbcList.Location = new Point(265, 300);
            tbcList.Size = new Size(655, 165);

            // One tab per sensor-type entry. Each tab holds the labelled refresh-rate boxes, then
            // two channel groups of Zero and Full boxes, one row per refresh rate.
            for (Typ = 0; Typ < 13; Typ++)
            {
                tbcTabPage[Typ] = new TabPage();
                tbcTabPage[Typ].Text = RAUtilCS.RA3100Const.stRA106SensorType[Typ];
                for (Rng = 0; Rng < RAUtilCS.RA3100Const.stRA106RefreshRate.Length; Rng++)
                {
                    txtConstRate[Typ, Rng] = new TextBox();
                    txtConstRate[Typ, Rng].Name = "txt" + tabTag.ToString() + "RefreshRate_" + inSlot.ToString() + "_" + Typ.ToString() + "_" + Rng.ToString();
                    txtConstRate[Typ, Rng].Text = RAUtilCS.RA3100Const.stRA106RefreshRate[Rng];
                    txtConstRate[Typ, Rng].Size = new Size(110, 20);
                    txtConstRate[Typ, Rng].Location = new Point(10, 35 + (Rng * 20));
                    txtConstRate[Typ, Rng].TextAlign = HorizontalAlignment.Center;
                    txtConstRate[Typ, Rng].BorderStyle = BorderStyle.FixedSingle;

                    // Row colours tie each rate label to the same row in both channel groups: row
                    // 0, row 1, and every later row share the third colour.
                    if (Rng == 0)
                        txtConstRate[Typ, Rng].BackColor = Color.FromArgb(192, 255, 255);
                    else if (Rng == 1)
                        txtConstRate[Typ, Rng].BackColor = Color.FromArgb(192, 255, 192);
                    else
                        txtConstRate[Typ, Rng].BackColor = Color.FromArgb(255, 255, 192);

                    tbcTabPage[Typ].Controls.Add(txtConstRate[Typ, Rng]);
                }

                for (i = 0; i < 2; i++)
                {
                    // The channel group's Name does not include Typ, so names repeat across tabs.
                    // The handler finds these groups by position, never by name.
                    gpbCalDataCh[Typ, i] = new GroupBox();
                    gpbCalDataCh[Typ, i].Name = "gpb" + tabTag.ToString() + "CalDataCh_" + inSlot.ToString() + "_" + i.ToString();
                    gpbCalDataCh[Typ, i].Text = "Ch" + i.ToString();
                    gpbCalDataCh[Typ, i].Location = new Point(125 + (i * 175), 5);
                    gpbCalDataCh[Typ, i].Size = new Size(170, 100);

                    lblGpbCalZero[Typ, i] = new Label();
                    lblGpbCalZero[Typ, i].Name = "lbl" + tabTag.ToString() + "GpbCalZero_" + inSlot.ToString() + "_" + i.ToString();
                    lblGpbCalZero[Typ, i].Location = new Point(30, 15);
                    lblGpbCalZero[Typ, i].Size = new Size(30, 12);
                    lblGpbCalZero[Typ, i].Text = "Zero";

                    lblGpbCalFull[Typ, i] = new Label();
                    lblGpbCalFull[Typ, i].Name = "lbl" + tabTag.ToString() + "GpbCalFull_" + inSlot.ToString() + "_" + i.ToString();
                    lblGpbCalFull[Typ, i].Location = new Point(105, 15);
                    lblGpbCalFull[Typ, i].Size = new Size(30, 12);
                    lblGpbCalFull[Typ, i].Text = "Full";

                    VVv = 80;
                    Vct = 20;
                    // Zero and Full boxes are added in pairs per rate, so within a channel group
                    // Controls[2*Rng] is Zero and [2*Rng + 1] is Full, with the two labels after
                    // them.
                    for (Rng = 0; Rng < RAUtilCS.RA3100Const.stRA106RefreshRate.Length; Rng++)
                    {
                        txtGpbCalZero[Typ, i, Rng] = new TextBox();
                        txtGpbCalZero[Typ, i, Rng].Name = "txt" + tabTag.ToString() + "GpbCalZero_" + inSlot.ToString() + "_" + i.ToString() + "_" + Rng.ToString();
                        // Default table values shown until a read or a list copy replaces them.
                        // Writes parse them as hex.
                        txtGpbCalZero[Typ, i, Rng].Text = "800000";
                        txtGpbCalZero[Typ, i, Rng].Size = new Size(VVv, Vct);
                        txtGpbCalZero[Typ, i, Rng].Location = new Point(5, 30 + (20 * Rng));
                        txtGpbCalZero[Typ, i, Rng].TextAlign = HorizontalAlignment.Center;

                        txtGpbCalFull[Typ, i, Rng] = new TextBox();
                        txtGpbCalFull[Typ, i, Rng].Name = "txt" + tabTag.ToString() + "GpbCalFull_" + inSlot.ToString() + "_" + i.ToString() + "_" + Rng.ToString();
                        txtGpbCalFull[Typ, i, Rng].Text = "580000";
                        txtGpbCalFull[Typ, i, Rng].Size = new Size(VVv, Vct);
                        txtGpbCalFull[Typ, i, Rng].Location = new Point(85, 30 + (20 * Rng));
                        txtGpbCalFull[Typ, i, Rng].TextAlign = HorizontalAlignment.Center;



                        if (Rng == 0)
                        {
                            txtGpbCalZero[Typ, i, Rng].BackColor = Color.FromArgb(192, 255, 255);
                            txtGpbCalFull[Typ, i, Rng].BackColor = Color.FromArgb(192, 255, 255);
                        }
                        else if (Rng == 1)
                        {
                            txtGpbCalZero[Typ, i, Rng].BackColor = Color.FromArgb(192, 255, 192);
                            txtGpbCalFull[Typ, i, Rng].BackColor = Color.FromArgb(192, 255, 192);
                        }
                        else
                        {
                            txtGpbCalZero[Typ, i, Rng].BackColor = Color.FromArgb(255, 255, 192);
                            txtGpbCalFull[Typ, i, Rng].BackColor = Color.FromArgb(255, 255, 192);
                        }

                        gpbCalDataCh[Typ, i].Controls.Add(txtGpbCalZero[Typ, i, Rng]);
                        gpbCalDataCh[Typ, i].Controls.Add(txtGpbCalFull[Typ, i, Rng]);
                    }
                    gpbCalDataCh[Typ, i].Controls.Add(lblGpbCalZero[Typ, i]);
                    gpbCalDataCh[Typ, i].Controls.Add(lblGpbCalFull[Typ, i]);

                    tbcTabPage[Typ].Controls.Add(gpbCalDataCh[Typ, i]);
                }
                tbcList.TabPages.Add(tbcTabPage[Typ]);
            }


            //  タブ画面に貼り付けます
            inTabPage.Controls.Add(gpbADCalE2P);
            // With the EEPROM group added just above, this order gives the page's Controls indices
            // 0 EEPROM, 1 Application, 2 settings, 3 calibration data and 4 the table. The handler
            // casts by these positions.
            inTabPage.Controls.Add(gpbADCalApp);
            inTabPage.Controls.Add(gpbCurrentSetting);
            inTabPage.Controls.Add(gpbCalData);
            inTabPage.Controls.Add(tbcList);

            return ret;
        }

        /// <summary>
        /// Runs every action on the page. It decodes slot and channel from Tag, finds all controls
        /// again by position, then runs each block whose key appears in the button Name. Any
        /// failure paints the clicked button red and returns. The name keys are chosen so they do
        /// not overlap; for example "ZeroCJCCal_" does not contain "ZeroCal_".
        /// </summary>
        private void btnRA30_106_Click(object sender, System.EventArgs e)
        {
            Button clkBtn = (Button)sender;
            // Clears a red left by an earlier failure, so the colour only reflects this click.
            clkBtn.BackColor = Color.Transparent;
            if(clkBtn.Tag == null)
                return;

            // Tag is stored as a boxed int. It is parsed from its text, so a non-numeric Tag would
            // throw here.
            int tag32 = int.Parse(clkBtn.Tag.ToString());
            int inModule = 0, ch = 0, r, i, ii, Vct, Rng;


            // Lower 16 bits are the slot and upper bits the channel. Slot-only tags give channel
            // 0, which the non-channel actions ignore.
            inModule = (tag32 & 0xFFFF);
            ch = (int)(tag32 >> 16);

            GroupBox gpbADCalApp;
            TextBox txtReadFromApp, txtWriteToApp;
            GroupBox gpbADCalE2P;
            TextBox txtReadFromE2P, txtWriteToE2P;
            GroupBox gpbCurrentSetting;

            GroupBox[] gpbCh = new GroupBox[2];
            ComboBox[] cmbSensor = new ComboBox[2];
            ComboBox[] cmbRate = new ComboBox[2];
            GroupBox[] gpbTC = new GroupBox[2];
            ComboBox[] cmbRng = new ComboBox[2];
            ComboBox[] cmbSns = new ComboBox[2];
            ComboBox[] cmbRJCSelect = new ComboBox[2];
            ComboBox[] cmbBurnOut = new ComboBox[2];
            GroupBox[] gpbRTD = new GroupBox[2];
            ComboBox[] cmbRTDRng = new ComboBox[2];
            ComboBox[] cmbRTDSensor = new ComboBox[2];

            GroupBox gpbCalData;
            GroupBox[] gpbCalCh = new GroupBox[2];
            TextBox txtChkCalStatus;
            TextBox[] txtCalZero = new TextBox[2];
            TextBox[] txtCalFull = new TextBox[2];

            GroupBox[] gpbCJCCh = new GroupBox[2];
            TextBox[] txtCJCCalZero = new TextBox[2];
            TextBox[] txtCJCCalFull = new TextBox[2];

            TabControl tbcList;
            TabPage[] tbcTab = new TabPage[13];
            GroupBox[,] gpbCalDataCh = new GroupBox[13, 2];
            TextBox[, ,] txtGpbCalZero = new TextBox[13, 2, RAUtilCS.RA3100Const.stRA106RefreshRate.Length];
            TextBox[, ,] txtGpbCalFull = new TextBox[13, 2, RAUtilCS.RA3100Const.stRA106RefreshRate.Length];

            RAUtilCS.RAChkCmd.tDevelop06CalParameter ChkCalCmd = new RAUtilCS.RAChkCmd.tDevelop06CalParameter();
            RAUtilCS.RAChkCmd.tDevelop06CalAck ChkCalAck = new RAUtilCS.RAChkCmd.tDevelop06CalAck();


            r = 0;
            // These five casts depend on the Add order at the end of MakeTab and on the page
            // sitting at TbcChkCal index 1 + slot.
            gpbADCalE2P = (GroupBox)(module.TbcChkCal.TabPages[1 + inModule].Controls[r++]);
            gpbADCalApp = (GroupBox)(module.TbcChkCal.TabPages[1 + inModule].Controls[r++]);
            gpbCurrentSetting = (GroupBox)(module.TbcChkCal.TabPages[1 + inModule].Controls[r++]);

            gpbCalData = (GroupBox)(module.TbcChkCal.TabPages[1 + inModule].Controls[r++]);
            tbcList = (TabControl)(module.TbcChkCal.TabPages[1 + inModule].Controls[r++]);

            r = 0;
            txtReadFromApp = (TextBox)(gpbADCalApp.Controls[r++]);
            txtWriteToApp = (TextBox)(gpbADCalApp.Controls[r++]);

            r = 0;
            txtReadFromE2P = (TextBox)(gpbADCalE2P.Controls[r++]);
            txtWriteToE2P = (TextBox)(gpbADCalE2P.Controls[r++]);

            bool SramOrE2P;
            UInt32 RetData;
            // 13 types × 2 channels × 3 rates × Full/Zero = 156 words, exchanged with the module
            // in one block.
            UInt32[] CalData = new UInt32[156];    // TC/RTD*Rate.length*[ch0,ch1]*[Zero/Full]

            int index = 0;
            int ch0Index = 0;
            int ch1Index = 0;

            // 現在設定

            r = 0;
            // Re-collects each channel's combos using the Add order from MakeTab: channel group,
            // then rate, sensor type, the TC group's four combos and the RTD group's two.
            for (i = 0; i < 2; i++)
            {
                ch0Index = 0;
                gpbCh[i] = (GroupBox)(gpbCurrentSetting.Controls[r++]);
                cmbRate[i] = (ComboBox)(gpbCh[i].Controls[ch0Index++]);
                cmbSns[i] = (ComboBox)(gpbCh[i].Controls[ch0Index++]);

                gpbTC[i] = (GroupBox)(gpbCh[i].Controls[ch0Index++]);
                ch1Index = 0;
                cmbRng[i] = (ComboBox)(gpbTC[i].Controls[ch1Index++]);
                cmbSensor[i] = (ComboBox)(gpbTC[i].Controls[ch1Index++]);
                cmbRJCSelect[i] = (ComboBox)(gpbTC[i].Controls[ch1Index++]);
                cmbBurnOut[i] = (ComboBox)(gpbTC[i].Controls[ch1Index++]);
                gpbRTD[i] = (GroupBox)(gpbCh[i].Controls[ch0Index++]);

                ii = 0;
                cmbRTDRng[i] = (ComboBox)(gpbRTD[i].Controls[ii++]);
                cmbRTDSensor[i] = (ComboBox)(gpbRTD[i].Controls[ii++]);


            }


            //  CalDate 
            int ii_index = 0;
            int VVv_index = 0;

            r = 0;
            // Walks the alternating ADC/CJC group order, leaving r at 4 for the status box.
            for (i = 0; i < 2; i++)
            {
                ii_index = 0;
                gpbCalCh[i] = (GroupBox)(gpbCalData.Controls[r++]);
                txtCalZero[i] = (TextBox)(gpbCalCh[i].Controls[ii_index++]);
                txtCalFull[i] = (TextBox)(gpbCalCh[i].Controls[ii_index++]);

                VVv_index = 0;
                gpbCJCCh[i] = (GroupBox)(gpbCalData.Controls[r++]);
                txtCJCCalZero[i] = (TextBox)(gpbCJCCh[i].Controls[VVv_index++]);
                txtCJCCalFull[i] = (TextBox)(gpbCJCCh[i].Controls[VVv_index++]);
            }
            txtChkCalStatus = (TextBox)(gpbCalData.Controls[r++]);



            int VVv_index_0 = 0;
            int index_0 = 0;

            r = 0;
            // Vct is reused here as the tab index. Each tab's channel groups start after its
            // stRA106RefreshRate.Length rate boxes; with three rates, Ch0 is at 3 and Ch1 at 4.
            for (Vct = 0; Vct < 13; Vct++)
            {
                VVv_index_0 = RAUtilCS.RA3100Const.stRA106RefreshRate.Length;
                tbcTab[Vct] = tbcList.TabPages[r++];

                for (i = 0; i < 2; i++)
                {
                    index_0 = 0;
                    gpbCalDataCh[Vct, i] = (GroupBox)(tbcTab[Vct].Controls[VVv_index_0++]);
                    for (Rng = 0; Rng < RAUtilCS.RA3100Const.stRA106RefreshRate.Length; Rng++)
                    {
                        txtGpbCalZero[Vct, i, Rng] = (TextBox)(gpbCalDataCh[Vct, i].Controls[index_0++]);
                        txtGpbCalFull[Vct, i, Rng] = (TextBox)(gpbCalDataCh[Vct, i].Controls[index_0++]);
                    }
                }
            }



            // SramOrE2P is false for the Application area and true for EEPROM when sent with the
            // read and write commands.
            SramOrE2P = false;

            RetData = 0;




            // Get Cal Data From Module EEPROM
            if (clkBtn.Name.Contains("ADCalReadFromApp") || clkBtn.Name.Contains("ADCalReadFromE2P"))
            {
                // Both read buttons share one path and differ only in the target flag and in which
                // text box shows the version.
                if (clkBtn.Name.Contains("ADCalReadFromApp"))
                {
                    DisplayMessageBox("Push ADCalReadFromApp");
                    SramOrE2P = false;
                }
                else
                {
                    DisplayMessageBox("Push ADCalReadFromE2P");
                    SramOrE2P = true;
                }
                // Fills CalData and RetData by reference. If it fails, none of the text boxes
                // change.
                if (!module.RAChkCmd.SendRead106CalDataCmd((uint)inModule, SramOrE2P, ref CalData, ref RetData))
                {
                    clkBtn.BackColor = Color.Red;
                    return;
                }
                // RetData is the version word and is shown as eight uppercase hex digits in the
                // box of the area that was read.
                if (SramOrE2P)
                {
                    txtReadFromE2P.Text = RetData.ToString("X8");
                }
                else
                {
                    txtReadFromApp.Text = RetData.ToString("X8");
                }
                // Unpacks in type, channel, rate order with Full before Zero. For type 1, channel
                // 0, rate 2, Full comes from ((1*2+0)*3+2)*2 = 16 and Zero from 17. The write path
                // packs in the same order.
                index = 0;
                for (Vct = 0; Vct < 13; Vct++)
                {
                    for (i = 0; i < 2; i++)
                    {
                        for (Rng = 0; Rng < 3; Rng++)
                        {
                            txtGpbCalFull[Vct, i, Rng].Text = CalData[index++].ToString("X8");
                            txtGpbCalZero[Vct, i, Rng].Text = CalData[index++].ToString("X8");
                        }
                    }
                }
            }



            // Write Cal Data To Module EEPROM
            if (clkBtn.Name.Contains("ADCalWriteToApp") || clkBtn.Name.Contains("ADCalWriteToE2P"))
            {
                // The table is collected from the text boxes before the version is checked.
                // Non-hex text in any box turns the button red and nothing is sent.
                index = 0;
                for (Vct = 0; Vct < 13; Vct++)
                {
                    for (i = 0; i < 2; i++)
                    {
                        for (Rng = 0; Rng < 3; Rng++)
                        {
                            try
                            {
                                // Base-16 parsing accepts up to eight hex digits; longer values
                                // overflow and land in the catch.
                                CalData[index++] = Convert.ToUInt32(txtGpbCalFull[Vct, i, Rng].Text, 16);
                                CalData[index++] = Convert.ToUInt32(txtGpbCalZero[Vct, i, Rng].Text, 16);
                            }
                            catch
                            {
                                clkBtn.BackColor = Color.Red;
                                return;
                            }
                        }
                    }
                }
                // The version box is parsed only after the whole table has been collected. A bad
                // version marks the version box red rather than the button.
                if (clkBtn.Name.Contains("ADCalWriteToApp"))
                {
                    DisplayMessageBox("Push ADCalWriteToApp");
                    try
                    {
                        RetData = Convert.ToUInt32(txtWriteToApp.Text, 16);
                        txtWriteToApp.BackColor = Color.White;
                    }
                    catch
                    {
                        RetData = 0x00000000;
                        txtWriteToApp.BackColor = Color.Red;
                        return;
                    }
                    SramOrE2P = false;
                }
                else
                {
                    DisplayMessageBox("Push ADCalWriteToE2P");
                    try
                    {
                        RetData = Convert.ToUInt32(txtWriteToE2P.Text, 16);
                        txtWriteToE2P.BackColor = Color.White;
                    }
                    catch
                    {
                        RetData = 0x00000000;
                        txtWriteToE2P.BackColor = Color.Red;
                        return;
                    }
                    SramOrE2P = true;
                }
                // Sends the 156 words and the version to the chosen area. Only a failure changes
                // the UI.
                if (!module.RAChkCmd.SendWrite106CalDataCmd((uint)inModule, SramOrE2P, CalData, RetData))
                {
                    clkBtn.BackColor = Color.Red;
                    return;
                }
            }


            // CH-Availability
            if (clkBtn.Name.Contains("ReadCurrentSettings") || clkBtn.Name.Contains("FullCal_") ||
                    clkBtn.Name.Contains("ZeroCal_") || clkBtn.Name.Contains("FullCJCCal_") ||
                        clkBtn.Name.Contains("ZeroCJCCal_"))
            {
                DisplayMessageBox("Push ReadCurrentSettings");
                int[] reg;

                int iLen = 0;
                // The parameter array is sized from the module-reported length before it is
                // filled. The code below reads indices 0 to 16, so the length must be at least 17.
                if (!module.GBMIF.GetModuleParameterLength(ref iLen))
                {
                    clkBtn.BackColor = Color.Red;
                    return;
                }
                reg = new int[iLen];
                int retIdx = 0;
                if (!module.GBMIF.ReadModuleParameter((uint)inModule, reg))
                {
                    clkBtn.BackColor = Color.Red;
                    return;
                }

                // CH0/CH1 情報取得
                retIdx = 0;
                // Bit 0 of word 0 enables channel 0's settings group and bit 1 enables channel
                // 1's. A cleared bit greys out that channel's combos.
                if ((reg[retIdx] & 0x01) != 0)
                    gpbCh[0].Enabled = true;
                else
                    gpbCh[0].Enabled = false;
                if ((reg[retIdx] & 0x02) != 0)
                    gpbCh[1].Enabled = true;
                else
                    gpbCh[1].Enabled = false;

                // 現在設定の抜出
                for (i = 0; i < 2; i++)
                {
                    // Each setting takes two words, channel 0 then channel 1, starting at word 1.
                    // For channel 1: rate is word 2, sensor type word 4, TC range word 6, TC type
                    // word 8, reference junction word 10, burnout word 12, RTD range word 14 and
                    // RTD type word 16. Each value must be a valid item index of its combo.
                    retIdx = 1;
                    cmbRate[i].SelectedIndex = reg[retIdx + i];
                    retIdx += 2;
                    cmbSns[i].SelectedIndex = reg[retIdx + i];
                    retIdx += 2;

                    cmbRng[i].SelectedIndex = reg[retIdx + i];
                    retIdx += 2;
                    cmbSensor[i].SelectedIndex = reg[retIdx + i];
                    retIdx += 2;
                    cmbRJCSelect[i].SelectedIndex = reg[retIdx + i];
                    retIdx += 2;
                    cmbBurnOut[i].SelectedIndex = reg[retIdx + i];
                    retIdx += 2;

                    cmbRTDRng[i].SelectedIndex = reg[retIdx + i];
                    retIdx += 2;
                    cmbRTDSensor[i].SelectedIndex = reg[retIdx + i];
                }
            }

            // Filled on every click but only used by the four capture commands below.
            ChkCalCmd.uiSlot = (uint)inModule;
            ChkCalCmd.uiCh = (uint)ch;
            // The two flags select what to capture: CJC or ADC, and full scale or zero. The
            // returned word goes into that channel's matching box as eight hex digits.
            if (clkBtn.Name.Contains("ZeroCal_"))
            {
                DisplayMessageBox("Push CalZero_ slot=" + inModule.ToString() + " Ch=" + ch.ToString());
                ChkCalCmd.bCJCCal = false;
                ChkCalCmd.bFullScaleCal = false;
                if (!module.RAChkCmd.SendCmd106Cal(ChkCalCmd, ref ChkCalAck))
                {
                    clkBtn.BackColor = Color.Red;
                    return;
                }
                txtCalZero[ch].Text = ChkCalAck.uiCalData.ToString("X8");
            }
            if (clkBtn.Name.Contains("FullCal_"))
            {
                DisplayMessageBox("Push CalFull_ slot=" + inModule.ToString() + " Ch=" + ch.ToString());
                ChkCalCmd.bCJCCal = false;
                ChkCalCmd.bFullScaleCal = true;
                if (!module.RAChkCmd.SendCmd106Cal(ChkCalCmd, ref ChkCalAck))
                {
                    clkBtn.BackColor = Color.Red;
                    return;
                }
                txtCalFull[ch].Text = ChkCalAck.uiCalData.ToString("X8");
            }
            if (clkBtn.Name.Contains("ZeroCJCCal_"))
            {
                DisplayMessageBox("Push CalCJCZero_ slot=" + inModule.ToString() + " Ch=" + ch.ToString());
                ChkCalCmd.bCJCCal = true;
                ChkCalCmd.bFullScaleCal = false;
                if (!module.RAChkCmd.SendCmd106Cal(ChkCalCmd, ref ChkCalAck))
                {
                    clkBtn.BackColor = Color.Red;
                    return;
                }
                txtCJCCalZero[ch].Text = ChkCalAck.uiCalData.ToString("X8");
            }
            if (clkBtn.Name.Contains("FullCJCCal_"))
            {
                DisplayMessageBox("Push CalCJCFull_ slot=" + inModule.ToString() + " Ch=" + ch.ToString());
                ChkCalCmd.bCJCCal = true;
                ChkCalCmd.bFullScaleCal = true;
                if (!module.RAChkCmd.SendCmd106Cal(ChkCalCmd, ref ChkCalAck))
                {
                    clkBtn.BackColor = Color.Red;
                    return;
                }
                txtCJCCalFull[ch].Text = ChkCalAck.uiCalData.ToString("X8");
            }

            // Parses Zero as offset and Full as gain, keeps only the low 24 bits, writes the
            // masked value back to the box and sends both to the channel. For "01234567" the
            // offset becomes 0x00234567, shown as "00234567". A parse failure on Full still leaves
            // the offset already sent.
            if (clkBtn.Name.Contains("CalWriteToADC_"))
            {
                DisplayMessageBox("Push CalWriteToADC_ ch" + ch.ToString());
                RAUtilCS.RAChkCmd.tDevelopWriteChOffsetParameter OfProcess = new RAUtilCS.RAChkCmd.tDevelopWriteChOffsetParameter(0);
                OfProcess.uiSlot = (uint)inModule;
                OfProcess.uiCh = (uint)ch;
                try
                {
                    OfProcess.uiOffset = Convert.ToUInt32(txtCalZero[ch].Text, 16);
                }
                catch
                {
                    clkBtn.BackColor = Color.Red;
                    return;
                }
                OfProcess.uiOffset = OfProcess.uiOffset & 0x00FFFFFF;
                txtCalZero[ch].Text = OfProcess.uiOffset.ToString("X8");
                // The result is kept so the gain step can tell whether to clear the status after
                // its own success.
                bool bOffsetOk = module.RAChkCmd.DevelopWriteChOffset(OfProcess);
                if (!bOffsetOk)
                {
                    txtChkCalStatus.Text = "Fail to write offset value to FPGA";
                    txtChkCalStatus.BackColor = Color.Red;
                }
                else
                {
                    // A successful gain write below leaves an offset failure visible.
                    txtChkCalStatus.Text = "";
                    txtChkCalStatus.BackColor = Color.White;
                }
                RAUtilCS.RAChkCmd.tDevelopWriteChGainParameter GnProcess = new RAUtilCS.RAChkCmd.tDevelopWriteChGainParameter(0);
                GnProcess.uiSlot = (uint)inModule;
                GnProcess.uiCh = (uint)ch;
                try
                {
                    GnProcess.uiGain = Convert.ToUInt32(txtCalFull[ch].Text, 16);
                }
                catch
                {
                    clkBtn.BackColor = Color.Red;
                    return;
                }
                GnProcess.uiGain = GnProcess.uiGain & 0x00FFFFFF;
                txtCalFull[ch].Text = GnProcess.uiGain.ToString("X8");
                if (!module.RAChkCmd.DevelopWriteChGain(GnProcess))
                {
                    txtChkCalStatus.Text = "Fail to write gain value to FPGA";
                    txtChkCalStatus.BackColor = Color.Red;
                }
                else if (bOffsetOk)
                {
                    txtChkCalStatus.Text = "";
                    txtChkCalStatus.BackColor = Color.White;
                }
            }

            // Same as the ADC path but targets channel ch + 2 with the CJC boxes, so CJC channel 1
            // writes to channel 3.
            if (clkBtn.Name.Contains("CalCJCWriteToADC_"))
            {
                DisplayMessageBox("Push CalWriteToADC_ ch" + ch.ToString());
                RAUtilCS.RAChkCmd.tDevelopWriteChOffsetParameter OfCJCProcess = new RAUtilCS.RAChkCmd.tDevelopWriteChOffsetParameter(0);
                OfCJCProcess.uiSlot = (uint)inModule;
                OfCJCProcess.uiCh = (uint)ch + 2;
                try
                {
                    OfCJCProcess.uiOffset = Convert.ToUInt32(txtCJCCalZero[ch].Text, 16);
                }
                catch
                {
                    clkBtn.BackColor = Color.Red;
                    return;
                }
                OfCJCProcess.uiOffset = OfCJCProcess.uiOffset & 0x00FFFFFF;
                txtCJCCalZero[ch].Text = OfCJCProcess.uiOffset.ToString("X8");
                bool bCJCOffsetOk = module.RAChkCmd.DevelopWriteChOffset(OfCJCProcess);
                if (!bCJCOffsetOk)
                {
                    txtChkCalStatus.Text = "Fail to write offset value to FPGA";
                    txtChkCalStatus.BackColor = Color.Red;
                }
                else
                {
                    txtChkCalStatus.Text = "";
                    txtChkCalStatus.BackColor = Color.White;
                }
                RAUtilCS.RAChkCmd.tDevelopWriteChGainParameter GnCJCProcess = new RAUtilCS.RAChkCmd.tDevelopWriteChGainParameter(0);
                GnCJCProcess.uiSlot = (uint)inModule;
                GnCJCProcess.uiCh = (uint)ch + 2;
                try
                {
                    GnCJCProcess.uiGain = Convert.ToUInt32(txtCJCCalFull[ch].Text, 16);
                }
                catch
                {
                    clkBtn.BackColor = Color.Red;
                    return;
                }
                GnCJCProcess.uiGain = GnCJCProcess.uiGain & 0x00FFFFFF;
                txtCJCCalFull[ch].Text = GnCJCProcess.uiGain.ToString("X8");
                if (!module.RAChkCmd.DevelopWriteChGain(GnCJCProcess))
                {
                    txtChkCalStatus.Text = "Fail to write gain value to FPGA";
                    txtChkCalStatus.BackColor = Color.Red;
                }
                else if (bCJCOffsetOk)
                {
                    txtChkCalStatus.Text = "";
                    txtChkCalStatus.BackColor = Color.White;
                }
            }


            // Copies the captured Zero/Full pair into the table cell for the channel's current
            // sensor and rate, and turns to that tab. Only the copied cells are left in magenta.
            if (clkBtn.Name.Contains("CalWriteToList_"))
            {
                DisplayMessageBox("Push CalWriteToList_ ch" + ch.ToString());

                index = 0;
                String KindStr;

                // Chooses which type combo names the tab: the TC list for "TC", the RTD list for
                // "RTD". Any other text is treated as a failure.
                String KindStr_2 = cmbSns[ch].Text;
                if (KindStr_2 == null)
                        return;
                if (KindStr_2.Equals("TC"))
                    KindStr = cmbSensor[ch].Text;
                else if(KindStr_2.Equals("RTD"))
                    KindStr = cmbRTDSensor[ch].Text;
                else
                {
                    clkBtn.BackColor = Color.Red;
                    return;
                }

                // Finds the tab whose title equals the type text. The combos and tab titles come
                // from the same stRA106SensorType strings, so a match is expected. If none
                // matches, index ends equal to the page count and the button turns red.
                for (index = 0; index < tbcList.TabPages.Count; index++)
                {
                    if (tbcTab[index].Text.Equals(KindStr))
                        break;
                }
                if (index == tbcList.TabPages.Count)
                {
                    clkBtn.BackColor = Color.Red;
                    return;
                }
                tbcList.SelectedIndex = index;

                // Resets every cell on every tab to black so that only the cells written next are
                // marked.
                for (Vct = 0; Vct < 13; Vct++)
                {
                    for (i = 0; i < 2; i++)
                    {
                        for (Rng = 0; Rng < RAUtilCS.RA3100Const.stRA106RefreshRate.Length; Rng++)
                        {
                            txtGpbCalZero[Vct, i, Rng].ForeColor = Color.Black;
                            txtGpbCalFull[Vct, i, Rng].ForeColor = Color.Black;
                        }
                    }
                }

                // The rate combo's SelectedIndex is the table row, so its item order must match
                // stRA106RefreshRate.
                txtGpbCalZero[index, ch, cmbRate[ch].SelectedIndex].Text = txtCalZero[ch].Text;
                txtGpbCalZero[index, ch, cmbRate[ch].SelectedIndex].ForeColor = Color.Magenta;
                txtGpbCalFull[index, ch, cmbRate[ch].SelectedIndex].Text = txtCalFull[ch].Text;
                txtGpbCalFull[index, ch, cmbRate[ch].SelectedIndex].ForeColor = Color.Magenta;
            }

            // Like the ADC copy, but the target tab is the one titled "CJC", whatever sensor type
            // is selected. The row still comes from the channel's refresh-rate combo.
            if (clkBtn.Name.Contains("CalCJCWriteToList_"))
            {
                DisplayMessageBox("Push CalCJCWriteToList_ ch" + ch.ToString());

                index = 0;
                String KindStr = "CJC";
                for (index = 0; index < tbcList.TabPages.Count; index++)
                {
                    if (tbcTab[index].Text.Equals(KindStr))
                        break;
                }
                if (index == tbcList.TabPages.Count)
                {
                    clkBtn.BackColor = Color.Red;
                    return;
                }
                tbcList.SelectedIndex = index;

                for (Vct = 0; Vct < 13; Vct++)
                {
                    for (i = 0; i < 2; i++)
                    {
                        for (Rng = 0; Rng < RAUtilCS.RA3100Const.stRA106RefreshRate.Length; Rng++)
                        {
                            txtGpbCalZero[Vct, i, Rng].ForeColor = Color.Black;
                            txtGpbCalFull[Vct, i, Rng].ForeColor = Color.Black;
                        }
                    }
                }

                txtGpbCalZero[index, ch, cmbRate[ch].SelectedIndex].Text = txtCJCCalZero[ch].Text;
                txtGpbCalZero[index, ch, cmbRate[ch].SelectedIndex].ForeColor = Color.Magenta;
                txtGpbCalFull[index, ch, cmbRate[ch].SelectedIndex].Text = txtCJCCalFull[ch].Text;
                txtGpbCalFull[index, ch, cmbRate[ch].SelectedIndex].ForeColor = Color.Magenta;

            }

        }
        /// <summary>
        /// The body is empty, so each call made with a button message has no effect.
        /// </summary>
        private void DisplayMessageBox(String instMsg)
        {
        }
    }

}
