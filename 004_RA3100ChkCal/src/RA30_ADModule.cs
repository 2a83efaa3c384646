/*
 * Builds and drives the A/D calibration tab for one slot. MakeTab creates a status line, an
 * Application group and an EEPROM group for calibration table versions, and one group per channel,
 * and wires every button to a single click handler. The handler reads the slot from the button's
 * Tag and the action and channel from substrings of its Name. It then finds the controls it needs
 * by their position in each Controls collection, so the add order in MakeTab is a contract both
 * methods share. Calibration values flow from hex targets and sampled averages to a computed gain
 * and offset, then into the channel's grid or straight to the FPGA. Whole grids are read from or
 * written to EEPROM or the application through module.RAChkCmd, and the ACQ param action checks
 * recording state through module.GBMIF.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RA3100ChkCal
{
    /// <summary>
    /// Keeps no references to the controls it creates. Every click rebuilds its view of the tab
    /// from the shared RA30_Module, which supplies the slot's module ID, the tab control and the
    /// GBMIF and RAChkCmd interfaces.
    /// </summary>
    class RA30_ADModule : IRA30_Module
    {
        /// <summary>
        /// Owner of slot data and device interfaces. The click handler reads ModuleID, TbcChkCal,
        /// GBMIF and RAChkCmd from it, so it must be set before any button on the tab is clicked.
        /// </summary>
        private RA30_Module module = null;

        /// <summary>
        /// Shows the YYMMDDRR format hint on the two write-version boxes. MakeTab assigns a new
        /// instance on each call, and the finalizer disposes whichever one the field holds last.
        /// </summary>
        private ToolTip ttpVersion = null;

        /// <summary>
        /// Only stores the owner; no controls exist until MakeTab runs.
        /// </summary>
        internal RA30_ADModule(RA30_Module inModule)
        {
            this.module = inModule;


        }

        /// <summary>
        /// Runs when the object is collected and disposes the tooltip, if MakeTab ever created one.
        /// </summary>
        ~RA30_ADModule()
        {
            if (this.ttpVersion != null)
            {
                this.ttpVersion.Dispose();
            }
        }

        /// <summary>
        /// Fills inTabPage with the calibration controls for one slot and always returns true. The
        /// handler looks for this page at TbcChkCal.TabPages[inSlot + 1], so the caller must place
        /// it there. Every button carries inSlot in Tag and a Name built from module ID, an action
        /// word and the slot, plus a _ChN suffix on channel buttons. The handler dispatches on
        /// those substrings, so renaming an action word breaks its button.
        /// </summary>
        bool IRA30_Module.MakeTab(int inSlot, int inModuleID, ref TabPage inTabPage)
        {
            bool bRet = true;
            // RA113 and RA102 IDs get four channel groups; every other ID gets two. For the four
            // IDs the handler accepts, it derives the same counts on its own, so a change here
            // needs the matching change there or its casts of the tab's children fail.
            int maxCh = 2;
            int IX, IY, IZ;
            // Controls shared by all channels are created up front. The per-channel arrays below
            // get one element per channel, and the channel loop fills them.
            Button btnGetACQParam = new Button();
            TextBox txtStatus = new TextBox();
            Button btnReadFromApp;
            Button btnWriteToApp;
            Label lblVersionFromApp;
            Label lblWriteVersionFromApp;
            TextBox txtReadVersionFromApp;
            TextBox txtWriteVersionFromApp;
            GroupBox gbApp;
            Button btnReadFromE2P;
            Button btnWriteToE2P;
            Label lblVersionFromE2P;
            Label lblWriteVersionFromE2P;
            TextBox txtReadVersionFromE2P;
            TextBox txtWriteVersionFromE2P;
            GroupBox gbE2P;
            if (inModuleID == RAUtilCS.RA3100Const.usRA113ID || inModuleID == RAUtilCS.RA3100Const.usRA102ID)
            { maxCh = 4; }
            else
            { maxCh = 2; }


            GroupBox[] gpbCh;
            TextBox[] txtRange;
            TextBox[] txt0VTargetData;
            TextBox[] txtPFSTargetData;
            TextBox[] txt0VAveData;
            TextBox[] txtPFSAveData;
            TextBox[] txtGain;
            TextBox[] txtOffset;
            Button[] btnWriteToList;
            Button[] btnWriteToFPGA;
            Button[] btnCal;
            DataGridView[] dgvData;
            Label[] lbl0VTargetData;
            Label[] lbl0VAveData;
            Label[] lblPFSAveData;
            Label[] lblGain;
            Label[] lblOffset;
            Label[] lblRange;
            Label[] lblAveData;
            gpbCh = new GroupBox[maxCh];
            txtRange = new TextBox[maxCh];
            txt0VTargetData = new TextBox[maxCh];
            txtPFSTargetData = new TextBox[maxCh];
            txt0VAveData = new TextBox[maxCh];
            txtPFSAveData = new TextBox[maxCh];
            txtGain = new TextBox[maxCh];
            txtOffset = new TextBox[maxCh];
            btnWriteToList = new Button[maxCh];
            btnWriteToFPGA = new Button[maxCh];
            btnCal = new Button[maxCh];
            dgvData = new DataGridView[maxCh];
            lbl0VTargetData = new Label[maxCh];
            lbl0VAveData = new Label[maxCh];
            lblPFSAveData = new Label[maxCh];
            lblGain = new Label[maxCh];
            lblOffset = new Label[maxCh];
            lblRange = new Label[maxCh];
            lblAveData = new Label[maxCh];

            // 全チャンネル共通
            btnGetACQParam.Name = "btn" + inModuleID.ToString() + "ADCalGetACQParam" + inSlot.ToString();
            // The ACQ param button sits at the top left, and the status line runs beside it across
            // the width of all four possible channel groups.
            btnGetACQParam.Location = new System.Drawing.Point(10, 10);
            btnGetACQParam.Size = new System.Drawing.Size(75, 25);
            btnGetACQParam.Text = "ACQ param";
            // Tag carries the slot back to the handler. The handler parses it with Int32.Parse,
            // checks it against module.ModuleID and uses it to pick TabPages[inSlot + 1].
            btnGetACQParam.Tag = inSlot;
            // Every button on the tab, shared or per channel, goes to this one handler. The
            // ADCalGetACQParam substring in the Name selects the action.
            btnGetACQParam.Click += new EventHandler(this.btnRA30_ADCalBtn_Click);

            // Single status line for all actions. Once the slot and module checks pass, the
            // handler resets it to white and empty on each click, and most failures turn it red
            // with a message.
            txtStatus.Name = "txt" + inModuleID.ToString() + "ADCalStatus" + inSlot.ToString();
            txtStatus.Location = new System.Drawing.Point(95, 10);
            txtStatus.Size = new System.Drawing.Size(1030, 19);
            txtStatus.Text = "--- No process ---";
            txtStatus.TextAlign = HorizontalAlignment.Center;

            // Delays are in milliseconds: the hint appears after one second and stays for ten.
            this.ttpVersion = new ToolTip();
            this.ttpVersion.InitialDelay = 1000;
            this.ttpVersion.ReshowDelay = 1000;
            this.ttpVersion.AutoPopDelay = 10000;
            this.ttpVersion.ShowAlways = true;
            // One timestamp serves both write-version boxes, so they start with the same value.
            DateTime dt = System.DateTime.Now;

            // Holds the read and write controls for the application-side calibration table. The
            // handler sends uiE2P = 0 for the buttons in this group.
            gbApp = new System.Windows.Forms.GroupBox();
            gbApp.Name = "gpb" + inModuleID.ToString() + "ADCalApp" + inSlot.ToString();
            gbApp.Text = "Application";
            gbApp.Location = new System.Drawing.Point(10, 40);
            gbApp.Size = new System.Drawing.Size(380, 40);

            // Its Name contains ADCalReadFromApp, which selects the Read action for the
            // application side.
            btnReadFromApp = new System.Windows.Forms.Button();
            btnReadFromApp.Name = "btn" + inModuleID.ToString() + "ADCalReadFromApp" + inSlot.ToString();
            btnReadFromApp.Location = new System.Drawing.Point(10, 15);
            btnReadFromApp.Size = new System.Drawing.Size(45, 20);
            btnReadFromApp.Text = "Read";
            btnReadFromApp.Tag = inSlot;
            btnReadFromApp.Click += new EventHandler(this.btnRA30_ADCalBtn_Click);

            // Its Name contains ADCalWriteToApp, which selects the Write action for the
            // application side.
            btnWriteToApp = new System.Windows.Forms.Button();
            btnWriteToApp.Name = "btn" + inModuleID.ToString() + "ADCalWriteToApp" + inSlot.ToString();
            btnWriteToApp.Location = new System.Drawing.Point(200, 15);
            btnWriteToApp.Size = new System.Drawing.Size(45, 20);
            btnWriteToApp.Text = "Write";
            btnWriteToApp.Tag = inSlot;
            btnWriteToApp.Click += new EventHandler(this.btnRA30_ADCalBtn_Click);

            // Receives the revision returned by a Read, shown as eight hex digits.
            txtReadVersionFromApp = new System.Windows.Forms.TextBox();
            txtReadVersionFromApp.Name = "txt" + inModuleID.ToString() + "ADCalReadFromApp" + inSlot.ToString();
            txtReadVersionFromApp.Location = new System.Drawing.Point(85, 15);
            txtReadVersionFromApp.Size = new System.Drawing.Size(95, 19);
            txtReadVersionFromApp.Text = "----------";
            txtReadVersionFromApp.TextAlign = HorizontalAlignment.Center;


            // Supplies the version sent by a Write. The handler parses it as hexadecimal.
            txtWriteVersionFromApp = new System.Windows.Forms.TextBox();
            txtWriteVersionFromApp.Name = "txt" + inModuleID.ToString() + "ADCalWriteFromApp" + inSlot.ToString();
            txtWriteVersionFromApp.Location = new System.Drawing.Point(275, 15);
            txtWriteVersionFromApp.Size = new System.Drawing.Size(95, 19);
            // The default is the current date as yyMMdd plus revision 00, giving eight digits in
            // the YYMMDDRR form of the tooltip. Decimal digits are valid hex digits, so this
            // default always parses in the Write action.
            txtWriteVersionFromApp.Text = dt.ToString("yyMMdd") + "00";
            txtWriteVersionFromApp.TextAlign = HorizontalAlignment.Center;
            this.ttpVersion.SetToolTip(txtWriteVersionFromApp, " YYMMDDRR ");



            // Captions only. Both labels come after the two version boxes in the group's add
            // order, so they do not shift the indexes the handler reads.
            lblVersionFromApp = new System.Windows.Forms.Label();
            lblVersionFromApp.Name = "lbl" + inModuleID.ToString() + "ADCalReadFromApp" + inSlot.ToString();
            lblVersionFromApp.Location = new System.Drawing.Point(60, 15);
            lblVersionFromApp.Size = new System.Drawing.Size(23, 12);
            lblVersionFromApp.Text = "Ver";

            lblWriteVersionFromApp = new System.Windows.Forms.Label();
            lblWriteVersionFromApp.Name = "lbl" + inModuleID.ToString() + "ADCalWriteToApp" + inSlot.ToString();
            lblWriteVersionFromApp.Location = new System.Drawing.Point(250, 15);
            lblWriteVersionFromApp.Size = new System.Drawing.Size(23, 12);
            lblWriteVersionFromApp.Text = "Ver";


            // Add order matters here. The handler casts Controls[0] to the read-version box and
            // Controls[1] to the write-version box; buttons and labels come afterwards.
            gbApp.Controls.Add(txtReadVersionFromApp);
            gbApp.Controls.Add(txtWriteVersionFromApp);
            gbApp.Controls.Add(btnReadFromApp);
            gbApp.Controls.Add(btnWriteToApp);
            gbApp.Controls.Add(lblVersionFromApp);
            gbApp.Controls.Add(lblWriteVersionFromApp);

            // Mirrors the Application group for the EEPROM table, with the same inner layout 400
            // pixels further right. The handler sends uiE2P = 1 for the buttons in this group.
            gbE2P = new System.Windows.Forms.GroupBox();
            gbE2P.Name = "gpb" + inModuleID.ToString() + "ADCalE2P" + inSlot.ToString();
            gbE2P.Text = "EEPROM";
            gbE2P.Location = new System.Drawing.Point(410, 40);
            gbE2P.Size = new System.Drawing.Size(380, 40);

            // Its Name contains ADCalReadFromE2P, which selects the Read action for EEPROM.
            btnReadFromE2P = new System.Windows.Forms.Button();
            btnReadFromE2P.Name = "btn" + inModuleID.ToString() + "ADCalReadFromE2P" + inSlot.ToString();
            btnReadFromE2P.Location = new System.Drawing.Point(10, 15);
            btnReadFromE2P.Size = new System.Drawing.Size(45, 20);
            btnReadFromE2P.Text = "Read";
            btnReadFromE2P.Tag = inSlot;
            btnReadFromE2P.Click += new EventHandler(this.btnRA30_ADCalBtn_Click);

            // Its Name contains ADCalWriteToE2P, which selects the Write action for EEPROM.
            btnWriteToE2P = new System.Windows.Forms.Button();
            btnWriteToE2P.Name = "btn" + inModuleID.ToString() + "ADCalWriteToE2P" + inSlot.ToString();
            btnWriteToE2P.Location = new System.Drawing.Point(200, 15);
            btnWriteToE2P.Size = new System.Drawing.Size(45, 20);
            btnWriteToE2P.Text = "Write";
            btnWriteToE2P.Tag = inSlot;
            btnWriteToE2P.Click += new EventHandler(this.btnRA30_ADCalBtn_Click);

            // Receives the revision of the EEPROM table after a Read.
            txtReadVersionFromE2P = new System.Windows.Forms.TextBox();
            txtReadVersionFromE2P.Name = "txt" + inModuleID.ToString() + "ADCalReadFromE2P" + inSlot.ToString();
            txtReadVersionFromE2P.Location = new System.Drawing.Point(85, 15);
            txtReadVersionFromE2P.Size = new System.Drawing.Size(95, 19);
            txtReadVersionFromE2P.Text = "----------";
            txtReadVersionFromE2P.TextAlign = HorizontalAlignment.Center;


            // Supplies the version for an EEPROM Write; its default matches the Application box.
            txtWriteVersionFromE2P = new System.Windows.Forms.TextBox();
            txtWriteVersionFromE2P.Name = "txt" + inModuleID.ToString() + "ADCalWriteToE2P" + inSlot.ToString();
            txtWriteVersionFromE2P.Location = new System.Drawing.Point(275, 15);
            txtWriteVersionFromE2P.Size = new System.Drawing.Size(95, 19);
            txtWriteVersionFromE2P.Text = dt.ToString("yyMMdd") + "00";
            txtWriteVersionFromE2P.TextAlign = HorizontalAlignment.Center;
            this.ttpVersion.SetToolTip(txtWriteVersionFromE2P, " YYMMDDRR ");

            lblVersionFromE2P = new System.Windows.Forms.Label();
            lblVersionFromE2P.Name = "lbl" + inModuleID.ToString() + "ADCalReadFromApp" + inSlot.ToString();
            lblVersionFromE2P.Location = new System.Drawing.Point(60, 15);
            lblVersionFromE2P.Size = new System.Drawing.Size(23, 12);
            lblVersionFromE2P.Text = "Ver";

            lblWriteVersionFromE2P = new System.Windows.Forms.Label();
            lblWriteVersionFromE2P.Name = "lbl" + inModuleID.ToString() + "ADCalWriteToApp" + inSlot.ToString();
            lblWriteVersionFromE2P.Location = new System.Drawing.Point(250, 15);
            lblWriteVersionFromE2P.Size = new System.Drawing.Size(23, 12);
            lblWriteVersionFromE2P.Text = "Ver";

            // Same contract as the Application group: the read box must stay at index 0 and the
            // write box at index 1.
            gbE2P.Controls.Add(txtReadVersionFromE2P);
            gbE2P.Controls.Add(txtWriteVersionFromE2P);
            gbE2P.Controls.Add(btnReadFromE2P);
            gbE2P.Controls.Add(btnWriteToE2P);
            gbE2P.Controls.Add(lblVersionFromE2P);
            gbE2P.Controls.Add(lblWriteVersionFromE2P);

            // チャンネルごと
            for (IY = 0; (IY < maxCh) && (IY < gpbCh.Length); IY++)
            {

                // Channel groups sit side by side, 280 pixels apart from x = 10. With four
                // channels the last group spans x = 850 to 1125, the same right edge as the
                // 1030-wide status line that starts at x = 95.
                gpbCh[IY] = new System.Windows.Forms.GroupBox();
                // The suffix uses the zero-based index while the caption uses IY + 1, so the group
                // captioned Ch1 has the suffix _Ch0. Channel buttons use the same suffix, which
                // the handler maps back to the array index.
                gpbCh[IY].Name = "gpb" + inModuleID.ToString() + "ADCalCh" + inSlot.ToString() + "_Ch" + IY.ToString();
                gpbCh[IY].Text = "Ch" + (IY + 1).ToString();
                gpbCh[IY].Location = new System.Drawing.Point((10 + (280 * IY)), (85));
                gpbCh[IY].Size = new System.Drawing.Size(275, 440);

                // Read-only box that shows the name of the channel's current range after ACQ
                // param, or Fail in red when the reported index is outside the range table.
                txtRange[IY] = new System.Windows.Forms.TextBox();
                txtRange[IY].Name = "txt" + inModuleID.ToString() + "ADCalRange" + inSlot.ToString() + "_Ch" + IY.ToString();
                txtRange[IY].Text = "Range:?";
                txtRange[IY].TextAlign = HorizontalAlignment.Center;
                txtRange[IY].Location = new System.Drawing.Point(50, 20);
                txtRange[IY].Size = new System.Drawing.Size(70, 19);
                txtRange[IY].ReadOnly = true;

                // Target code for the 0 V point, up to four hex digits. The Cal action parses it
                // as a signed 16-bit value.
                txt0VTargetData[IY] = new System.Windows.Forms.TextBox();
                txt0VTargetData[IY].Name = "txt" + inModuleID.ToString() + "ADCal0VTargetData" + inSlot.ToString() + "_Ch" + IY.ToString();
                txt0VTargetData[IY].Text = "0000";
                txt0VTargetData[IY].TextAlign = HorizontalAlignment.Center;
                txt0VTargetData[IY].Location = new System.Drawing.Point(50, 65);
                txt0VTargetData[IY].Size = new System.Drawing.Size(70, 19);
                txt0VTargetData[IY].MaxLength = 4;

                // Target code for the +FS point. The default 7D00 parses to 32000, so with the
                // 0000 default the target span is 32000 codes.
                txtPFSTargetData[IY] = new System.Windows.Forms.TextBox();
                txtPFSTargetData[IY].Name = "txt" + inModuleID.ToString() + "ADCalPFSTargetData" + inSlot.ToString() + "_Ch" + IY.ToString();
                txtPFSTargetData[IY].Text = "7D00";
                txtPFSTargetData[IY].TextAlign = HorizontalAlignment.Center;
                txtPFSTargetData[IY].Location = new System.Drawing.Point(125, 65);
                txtPFSTargetData[IY].Size = new System.Drawing.Size(70, 19);
                txtPFSTargetData[IY].MaxLength = 4;

                // Sampled average at the 0 V point. The placeholder --- is not hex, so Cal marks
                // the box red and stops until a real value is entered.
                txt0VAveData[IY] = new System.Windows.Forms.TextBox();
                txt0VAveData[IY].Name = "txt" + inModuleID.ToString() + "ADCal0VAveData" + inSlot.ToString() + "_Ch" + IY.ToString();
                txt0VAveData[IY].Text = "---";
                txt0VAveData[IY].TextAlign = HorizontalAlignment.Center;
                txt0VAveData[IY].Location = new System.Drawing.Point(50, 90);
                txt0VAveData[IY].Size = new System.Drawing.Size(70, 19);
                txt0VAveData[IY].MaxLength = 4;

                // Sampled average at the +FS point, with the same parse rule and placeholder as
                // the 0 V sample.
                txtPFSAveData[IY] = new System.Windows.Forms.TextBox();
                txtPFSAveData[IY].Name = "txt" + inModuleID.ToString() + "ADCalPFSAveData" + inSlot.ToString() + "_Ch" + IY.ToString();
                txtPFSAveData[IY].Text = "---";
                txtPFSAveData[IY].TextAlign = HorizontalAlignment.Center;
                txtPFSAveData[IY].Location = new System.Drawing.Point(125, 90);
                txtPFSAveData[IY].Size = new System.Drawing.Size(70, 19);
                txtPFSAveData[IY].MaxLength = 4;

                // Cal writes the scaled gain here as eight hex digits. To List and To FPGA parse
                // this same box, so a hand-edited value is what they send.
                txtGain[IY] = new System.Windows.Forms.TextBox();
                txtGain[IY].Name = "txt" + inModuleID.ToString() + "ADCalGain" + inSlot.ToString() + "_Ch" + IY.ToString();
                txtGain[IY].Text = "---";
                txtGain[IY].TextAlign = HorizontalAlignment.Center;
                txtGain[IY].Location = new System.Drawing.Point(50, 130);
                txtGain[IY].Size = new System.Drawing.Size(70, 19);

                // Cal writes the offset here as eight hex digits. To List and To FPGA keep only
                // its low 16 bits.
                txtOffset[IY] = new System.Windows.Forms.TextBox();
                txtOffset[IY].Name = "txt" + inModuleID.ToString() + "ADCalOffset" + inSlot.ToString() + "_Ch" + IY.ToString();
                txtOffset[IY].Text = "---";
                txtOffset[IY].TextAlign = HorizontalAlignment.Center;
                txtOffset[IY].Location = new System.Drawing.Point(125, 130);
                txtOffset[IY].Size = new System.Drawing.Size(70, 19);

                // Copies this channel's gain and offset into every selected row of its grid.
                btnWriteToList[IY] = new System.Windows.Forms.Button();
                btnWriteToList[IY].Name = "btn" + inModuleID.ToString() + "ADCalWriteToList" + inSlot.ToString() + "_Ch" + IY.ToString();
                btnWriteToList[IY].Location = new System.Drawing.Point(200, 130);
                btnWriteToList[IY].Size = new System.Drawing.Size(65, 25);
                btnWriteToList[IY].Text = "To List";
                btnWriteToList[IY].Tag = inSlot;
                btnWriteToList[IY].Click += new EventHandler(this.btnRA30_ADCalBtn_Click);

                // Sends this channel's gain and offset directly to the FPGA for this slot.
                btnWriteToFPGA[IY] = new System.Windows.Forms.Button();
                btnWriteToFPGA[IY].Name = "btn" + inModuleID.ToString() + "ADCalWriteToFPGA" + inSlot.ToString() + "_Ch" + IY.ToString();
                btnWriteToFPGA[IY].Location = new System.Drawing.Point(200, 100);
                btnWriteToFPGA[IY].Size = new System.Drawing.Size(65, 25);
                btnWriteToFPGA[IY].Text = "To FPGA";
                btnWriteToFPGA[IY].Tag = inSlot;
                btnWriteToFPGA[IY].Click += new EventHandler(this.btnRA30_ADCalBtn_Click);

                // Computes gain and offset from the two targets and two samples above.
                btnCal[IY] = new System.Windows.Forms.Button();
                btnCal[IY].Name = "btn" + inModuleID.ToString() + "ADCalDo" + inSlot.ToString() + "_Ch" + IY.ToString();
                btnCal[IY].Location = new System.Drawing.Point(10, 125);
                btnCal[IY].Size = new System.Drawing.Size(30, 25);
                btnCal[IY].Text = "Cal";
                btnCal[IY].Tag = inSlot;
                btnCal[IY].Click += new EventHandler(this.btnRA30_ADCalBtn_Click);


                // One row per input range, with columns Range, Gain and Offset. The handler reads
                // Cells[1] as gain and Cells[2] as offset, so the column order must not change.
                dgvData[IY] = new DataGridView();
                dgvData[IY].Name = "dgv" + inModuleID.ToString() + "ADCalData" + inSlot.ToString() + "_Ch" + IY.ToString();
                dgvData[IY].Location = new System.Drawing.Point(10, 160);
                dgvData[IY].Size = new System.Drawing.Size(255, 270);
                dgvData[IY].Columns.Add("Range", "Range");
                dgvData[IY].Columns.Add("Gain", "Gain");
                dgvData[IY].Columns.Add("Offset", "Offset");
                // Fixing the rows keeps the row count equal to the range table length, which the
                // Read, Write and ACQ param actions index up to.
                dgvData[IY].AllowUserToAddRows = false;
                dgvData[IY].AllowUserToDeleteRows = false;
                dgvData[IY].AllowUserToOrderColumns = false;
                dgvData[IY].AllowUserToResizeColumns = false;
                dgvData[IY].AllowUserToResizeRows = false;
                // The range name cannot be edited; the gain and offset cells can, and Write parses
                // them as hex.
                dgvData[IY].Columns[0].ReadOnly = true;
                dgvData[IY].RowHeadersWidth = 25;
                dgvData[IY].RowTemplate.Height = 20;
                dgvData[IY].Columns[0].Width = 50;
                dgvData[IY].Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
                // Starts at 1 because column 0 already got its own width and sort mode. Disabling
                // sorting keeps row order equal to range index order.
                for (IZ = 1; IZ < (dgvData[IY].Columns.Count); IZ++)
                {
                    dgvData[IY].Columns[IZ].Width = 80;
                    dgvData[IY].Columns[IZ].SortMode = DataGridViewColumnSortMode.NotSortable;
                }


                // Rows come from the range table for module ID 1, 2, 3 or 13, each starting at
                // gain 01000000 and offset 00000000. Cal treats 0x1000000 as gain 1.0, so these
                // defaults mean unity gain and zero offset. A row's index is the range index that
                // ACQ param reads from the module parameters.
                if (inModuleID == 1)
                {
                    for (IX = 0; IX < RAUtilCS.RA3100Const.stRA101Range.Length; IX++)
                    {
                        dgvData[IY].Rows.Add(RAUtilCS.RA3100Const.stRA101Range[IX], "01000000", "00000000");
                    }
                }
                else if (inModuleID == 2)
                {
                    for (IX = 0; IX < RAUtilCS.RA3100Const.stRA102Range.Length; IX++)
                    {
                        dgvData[IY].Rows.Add(RAUtilCS.RA3100Const.stRA102Range[IX], "01000000", "00000000");
                    }
                }
                else if (inModuleID == 3)
                {
                    for (IX = 0; IX < RAUtilCS.RA3100Const.stRA103Range.Length; IX++)
                    {
                        dgvData[IY].Rows.Add(RAUtilCS.RA3100Const.stRA103Range[IX], "01000000", "00000000");
                    }
                }
                else if (inModuleID == 13)
                {
                    for (IX = 0; IX < RAUtilCS.RA3100Const.stRA113Range.Length; IX++)
                    {
                        dgvData[IY].Rows.Add(RAUtilCS.RA3100Const.stRA113Range[IX], "01000000", "00000000");
                    }
                }

                // Preselects the first range so To List has a target row before ACQ param has run.
                dgvData[IY].Rows[0].Selected = true;

                // ラベル
                lbl0VTargetData[IY] = new System.Windows.Forms.Label();
                // The labels below are plain captions at fixed positions inside the channel group.
                lbl0VTargetData[IY].Name = "lbl" + inModuleID.ToString() + "ADCalChTarget" + inSlot.ToString() + "_Ch" + IY.ToString();
                lbl0VTargetData[IY].Location = new System.Drawing.Point(5, 65);
                lbl0VTargetData[IY].Size = new System.Drawing.Size(38, 12);
                lbl0VTargetData[IY].Text = "Target";

                // Column headers for the 0 V and +FS pairs of target and sample boxes.
                lbl0VAveData[IY] = new System.Windows.Forms.Label();
                lbl0VAveData[IY].Name = "lbl" + inModuleID.ToString() + "ADCal0V" + inSlot.ToString() + "_Ch" + IY.ToString();
                lbl0VAveData[IY].Location = new System.Drawing.Point(65, 45);
                lbl0VAveData[IY].Size = new System.Drawing.Size(30, 12);
                lbl0VAveData[IY].Text = "0V";

                lblPFSAveData[IY] = new System.Windows.Forms.Label();
                lblPFSAveData[IY].Name = "lbl" + inModuleID.ToString() + "ADCalPFS" + inSlot.ToString() + "_Ch" + IY.ToString();
                lblPFSAveData[IY].Location = new System.Drawing.Point(150, 45);
                lblPFSAveData[IY].Size = new System.Drawing.Size(30, 12);
                lblPFSAveData[IY].Text = "+FS";

                // Headers above the gain and offset boxes.
                lblGain[IY] = new System.Windows.Forms.Label();
                lblGain[IY].Name = "lbl" + inModuleID.ToString() + "ADCalGain" + inSlot.ToString() + "_Ch" + IY.ToString();
                lblGain[IY].Location = new System.Drawing.Point(70, 115);
                lblGain[IY].Size = new System.Drawing.Size(30, 12);
                lblGain[IY].Text = "Gain";

                lblOffset[IY] = new System.Windows.Forms.Label();
                lblOffset[IY].Name = "lbl" + inModuleID.ToString() + "ADCalOffset" + inSlot.ToString() + "_Ch" + IY.ToString();
                lblOffset[IY].Location = new System.Drawing.Point(140, 115);
                lblOffset[IY].Size = new System.Drawing.Size(40, 12);
                lblOffset[IY].Text = "Offset";

                // Caption for the range box at the top of the group.
                lblRange[IY] = new System.Windows.Forms.Label();
                lblRange[IY].Name = "lbl" + inModuleID.ToString() + "ADCalRange" + inSlot.ToString() + "_Ch" + IY.ToString();
                lblRange[IY].Location = new System.Drawing.Point(5, 20);
                lblRange[IY].Size = new System.Drawing.Size(40, 20);
                lblRange[IY].Text = "Range";

                // Caption for the row of sampled averages.
                lblAveData[IY] = new System.Windows.Forms.Label();
                lblAveData[IY].Name = "lbl" + inModuleID.ToString() + "ADCalSample" + inSlot.ToString() + "_Ch" + IY.ToString();
                lblAveData[IY].Location = new System.Drawing.Point(5, 90);
                lblAveData[IY].Size = new System.Drawing.Size(45, 20);
                lblAveData[IY].Text = "Sample";



                // Add order is a contract. The handler reads Controls[0] to [7] as range, 0 V
                // target, +FS target, 0 V sample, +FS sample, gain, offset and grid. Buttons and
                // labels come after index 7 and are never read by position.
                gpbCh[IY].Controls.Add(txtRange[IY]);
                gpbCh[IY].Controls.Add(txt0VTargetData[IY]);
                gpbCh[IY].Controls.Add(txtPFSTargetData[IY]);
                gpbCh[IY].Controls.Add(txt0VAveData[IY]);
                gpbCh[IY].Controls.Add(txtPFSAveData[IY]);
                gpbCh[IY].Controls.Add(txtGain[IY]);
                gpbCh[IY].Controls.Add(txtOffset[IY]);
                gpbCh[IY].Controls.Add(dgvData[IY]);
                gpbCh[IY].Controls.Add(btnWriteToList[IY]);
                gpbCh[IY].Controls.Add(btnWriteToFPGA[IY]);
                gpbCh[IY].Controls.Add(btnCal[IY]);
                gpbCh[IY].Controls.Add(lbl0VTargetData[IY]);
                gpbCh[IY].Controls.Add(lbl0VAveData[IY]);
                gpbCh[IY].Controls.Add(lblPFSAveData[IY]);
                gpbCh[IY].Controls.Add(lblGain[IY]);
                gpbCh[IY].Controls.Add(lblOffset[IY]);
                gpbCh[IY].Controls.Add(lblRange[IY]);
                gpbCh[IY].Controls.Add(lblAveData[IY]);
            }


            // TABページと結合
            inTabPage.Controls.Add(txtStatus);
            // The page's children must start with the status line (added just above), then the
            // Application group, then the EEPROM group, then the channel groups in order. The
            // handler reads them as Controls[0], [1], [2] and [3] onward.
            inTabPage.Controls.Add(gbApp);
            inTabPage.Controls.Add(gbE2P);
            for (IY = 0; (IY < maxCh) && (IY < gpbCh.Length); IY++)
            {
                inTabPage.Controls.Add(gpbCh[IY]);
            }

            // The ACQ param button is added last, so it does not shift the indexes the handler
            // reads.
            inTabPage.Controls.Add(btnGetACQParam);


            // Always true; nothing above reports failure.
            return bRet;
        }

        /// <summary>
        /// Shared click handler for every button that MakeTab creates. It validates the slot from
        /// Tag and derives the channel count from the slot's module ID. It then re-finds the tab's
        /// controls by index, clears the status line and runs the action named by a substring of
        /// the button's Name. Failures mark a box or the status line red and return. Cal and To
        /// List only update controls; the other actions go through GBMIF or RAChkCmd.
        /// </summary>
        private void btnRA30_ADCalBtn_Click(object sender, System.EventArgs e)
        {
            // The cast holds because MakeTab attaches this handler only to buttons.
            Button btnParent = (Button)sender;
            // Buttons without a Tag are ignored; the Tag is the slot number MakeTab stored.
            if (btnParent.Tag == null) { return; }
            int inSlot = Int32.Parse(btnParent.Tag.ToString());
            int inModuleID = 0;
            int IX = 0;
            int maxCh = 0;
            // The slot must index module.ModuleID; an out-of-range slot ends the click silently.
            if (inSlot < 0 || inSlot >= this.module.ModuleID.Length) { return; }
            else { inModuleID = this.module.ModuleID[inSlot]; }

            // These are the same channel counts MakeTab uses for these four IDs. Any other ID ends
            // the click before any control is touched.
            if (inModuleID == RAUtilCS.RA3100Const.usRA101ID)
            {
                maxCh = 2;
            }
            else if (inModuleID == RAUtilCS.RA3100Const.usRA102ID)
            {
                maxCh = 4;
            }
            else if (inModuleID == RAUtilCS.RA3100Const.usRA103ID)
            {
                maxCh = 2;
            }
            else if (inModuleID == RAUtilCS.RA3100Const.usRA113ID)
            {
                maxCh = 4;
            }
            else
            {
                return;
            }

            int tagIndex = 0;
            int IY;


            TextBox txtStatus;
            GroupBox gbApp;
            TextBox txtReadVersionFromApp;
            TextBox txtWriteVersionFromApp;
            GroupBox gbE2P;
            TextBox txtReadVersionFromE2P;
            TextBox txtWriteVersionFromE2P;
            // Local views of the controls MakeTab created, rebuilt on every click.
            GroupBox[] gbCh = new GroupBox[maxCh];
            TextBox[] txtRange = new TextBox[maxCh];
            TextBox[] txt0VTargetData = new TextBox[maxCh];
            TextBox[] txtPFSTargetData = new TextBox[maxCh];
            TextBox[] txt0VAveData = new TextBox[maxCh];
            TextBox[] txtPFSAveData = new TextBox[maxCh];
            TextBox[] txtGain = new TextBox[maxCh];
            TextBox[] txtOffset = new TextBox[maxCh];
            DataGridView[] dgv = new DataGridView[maxCh];

            tagIndex = 0;
            // Each cast depends on MakeTab's add order: [0] status, [1] Application group, [2]
            // EEPROM group, and [3] onward the channel groups. The page for the slot sits at
            // inSlot + 1 in TbcChkCal.
            txtStatus = (TextBox)this.module.TbcChkCal.TabPages[inSlot + 1].Controls[tagIndex++];
            gbApp = (GroupBox)this.module.TbcChkCal.TabPages[inSlot + 1].Controls[tagIndex++];
            gbE2P = (GroupBox)this.module.TbcChkCal.TabPages[inSlot + 1].Controls[tagIndex++];
            for (IY = 0; IY < maxCh; IY++)
            {
                gbCh[IY] = (GroupBox)this.module.TbcChkCal.TabPages[inSlot + 1].Controls[tagIndex++];
            }

            tagIndex = 0;
            // The first two children of each version group are its read and write version boxes.
            txtReadVersionFromApp = (TextBox)gbApp.Controls[tagIndex++];
            txtWriteVersionFromApp = (TextBox)gbApp.Controls[tagIndex++];

            tagIndex = 0;
            txtReadVersionFromE2P = (TextBox)gbE2P.Controls[tagIndex++];
            txtWriteVersionFromE2P = (TextBox)gbE2P.Controls[tagIndex++];

            for (IY = 0; IY < maxCh; IY++)
            {
                tagIndex = 0;
                // In each channel group the first eight children are, in order, range, 0 V target,
                // +FS target, 0 V sample, +FS sample, gain, offset and grid.
                txtRange[IY] = (TextBox)gbCh[IY].Controls[tagIndex++];
                txt0VTargetData[IY] = (TextBox)gbCh[IY].Controls[tagIndex++];
                txtPFSTargetData[IY] = (TextBox)gbCh[IY].Controls[tagIndex++];
                txt0VAveData[IY] = (TextBox)gbCh[IY].Controls[tagIndex++];
                txtPFSAveData[IY] = (TextBox)gbCh[IY].Controls[tagIndex++];
                txtGain[IY] = (TextBox)gbCh[IY].Controls[tagIndex++];
                txtOffset[IY] = (TextBox)gbCh[IY].Controls[tagIndex++];
                dgv[IY] = (DataGridView)gbCh[IY].Controls[tagIndex++];
            }

            // Clears the previous result so a stale red message does not outlive the next action.
            txtStatus.BackColor = Color.White;
            txtStatus.Text = "";


            if (btnParent.Name.Contains("ADCalGetACQParam"))
            {
                // Checks that recording is set up for calibration, then marks each channel's
                // current range. Steps run in order: record parameters, sample clock check, record
                // status, parameter length, module parameters. Any failed step stops the rest.
                RAUtilCS.GBMIF.enRecStatusInGBM enStatus = RAUtilCS.GBMIF.enRecStatusInGBM.NumberOfParameter;
                int length = 0;
                int index = 0;
                uint adjSampleClk;
                // Buffer for the record parameters; only element 22 is examined, compared against
                // adjSampleClk.
                int[] recParam = new int[72];
                

                if (!module.GBMIF.ReadRecParameter(recParam))
                {
                    txtStatus.Text = "Fail to access to Record parameter GBM buffer.";
                    txtStatus.BackColor = Color.Red;
                    return;
                }
                // The required value is 21 for the RA101, RA102 and RA113 IDs and 25 for RA103.
                // Each message names the sample speed that model needs.
                if (inModuleID == RAUtilCS.RA3100Const.usRA101ID)
                {
                    adjSampleClk = 21;
                    if (recParam[22] != adjSampleClk)
                    {
                        txtStatus.Text = "Sample Speed of Memory record must be set to 1M. Care about over sampling when set it to 1M..";
                        txtStatus.BackColor = Color.Red;
                        return;
                    }
                }
                else if (inModuleID == RAUtilCS.RA3100Const.usRA102ID)
                {
                    adjSampleClk = 21;
                    if (recParam[22] != adjSampleClk)
                    {
                        txtStatus.Text = "Sample Speed of Memory record must be set to 1M. Care about over sampling when set it to 1M.";
                        txtStatus.BackColor = Color.Red;
                        return;
                    }
                }
                else if (inModuleID == RAUtilCS.RA3100Const.usRA103ID)
                {
                    adjSampleClk = 25;
                    if (recParam[22] != adjSampleClk)
                    {
                        txtStatus.Text = "Sample Speed of Memory record must be set to 20M. Care about over sampling when set it to 20M.";
                        txtStatus.BackColor = Color.Red;
                        return;
                    }
                }
                else if (inModuleID == RAUtilCS.RA3100Const.usRA113ID)
                {
                    adjSampleClk = 21;
                    if (recParam[22] != adjSampleClk)
                    {
                        txtStatus.Text = "Sample Speed of Memory record must be set to 1M. Care about over sampling when set it to 1M.";
                        txtStatus.BackColor = Color.Red;
                        return;
                    }
                }

                // Calibration needs the recorder in the Monitoring state; any other state appears
                // by name in the red message.
                if (!module.GBMIF.ReadStatusRecordStatus(ref enStatus))
                {
                    txtStatus.Text = "Fail to access to Status GBM buffer.";
                    txtStatus.BackColor = Color.Red;
                    return;
                }
                if (enStatus != RAUtilCS.GBMIF.enRecStatusInGBM.Monitoring)
                {
                    txtStatus.Text = enStatus.ToString() + ":Status must be monitoring when system in calbration mode.";
                    txtStatus.BackColor = Color.Red;
                    return;
                }

                // With both checks passed, the status line shows the state name as a positive
                // result.
                txtStatus.Text = enStatus.ToString();
                txtStatus.BackColor = Color.White;

                // The block size is queried first so the read buffer below matches it.
                if (!module.GBMIF.GetModuleParameterLength(ref length))
                {
                    txtStatus.Text = "Fail to access to Module GBM buffer.";
                    txtStatus.BackColor = Color.Red;
                    return;
                }

                int[] data = new int[length];

                if (!module.GBMIF.ReadModuleParameter((uint)inSlot, data))
                {
                    txtStatus.Text = "Fail to access to Module GBM buffer.";
                    return;
                }

                // data[1 + IY] holds the range index of channel IY, so channel 0 reads data[1] and
                // channel 3 reads data[4]. A valid index shows the range name and selects only
                // that grid row, the row To List will later fill. An out-of-range index shows Fail
                // in red and leaves the grid selection as it was.
                for (IY = 0; IY < maxCh; IY++)
                {
                    index = data[(1 + IY)];
                    if (inModuleID == RAUtilCS.RA3100Const.usRA101ID)
                    {
                        if (index < 0 || index >= RAUtilCS.RA3100Const.stRA101Range.Length)
                        {
                            txtRange[IY].Text = "Fail";
                            txtRange[IY].BackColor = Color.Red;
                        }
                        else
                        {
                            txtRange[IY].Text = RAUtilCS.RA3100Const.stRA101Range[index];
                            txtRange[IY].BackColor = Color.White;
                            // Clears every row first, so a valid index leaves just the current
                            // range selected in this channel.
                            for (int i = 0; i < RAUtilCS.RA3100Const.stRA101Range.Length; i++)
                            {
                                dgv[IY].Rows[i].Selected = false;
                            }
                            dgv[IY].Rows[index].Selected = true;
                        }
                    }
                    else if (inModuleID == RAUtilCS.RA3100Const.usRA102ID)
                    {
                        // Same handling as the RA101 branch, against the RA102 range table.
                        if (index < 0 || index >= RAUtilCS.RA3100Const.stRA102Range.Length)
                        {
                            txtRange[IY].Text = "Fail";
                            txtRange[IY].BackColor = Color.Red;
                        }
                        else
                        {
                            txtRange[IY].Text = RAUtilCS.RA3100Const.stRA102Range[index];
                            txtRange[IY].BackColor = Color.White;
                            for (int i = 0; i < RAUtilCS.RA3100Const.stRA102Range.Length; i++)
                            {
                                dgv[IY].Rows[i].Selected = false;
                            }
                            dgv[IY].Rows[index].Selected = true;
                        }
                    }
                    else if (inModuleID == RAUtilCS.RA3100Const.usRA103ID)
                    {
                        // Same handling against the RA103 range table.
                        if (index < 0 || index >= RAUtilCS.RA3100Const.stRA103Range.Length)
                        {
                            txtRange[IY].Text = "Fail";
                            txtRange[IY].BackColor = Color.Red;
                        }
                        else
                        {
                            txtRange[IY].Text = RAUtilCS.RA3100Const.stRA103Range[index];
                            txtRange[IY].BackColor = Color.White;
                            for (int i = 0; i < RAUtilCS.RA3100Const.stRA103Range.Length; i++)
                            {
                                dgv[IY].Rows[i].Selected = false;
                            }
                            dgv[IY].Rows[index].Selected = true;
                        }
                    }
                    else if (inModuleID == RAUtilCS.RA3100Const.usRA113ID)
                    {
                        // Same handling against the RA113 range table.
                        if (index < 0 || index >= RAUtilCS.RA3100Const.stRA113Range.Length)
                        {
                            txtRange[IY].Text = "Fail";
                            txtRange[IY].BackColor = Color.Red;
                        }
                        else
                        {
                            txtRange[IY].Text = RAUtilCS.RA3100Const.stRA113Range[index];
                            txtRange[IY].BackColor = Color.White;
                            for (int i = 0; i < RAUtilCS.RA3100Const.stRA113Range.Length; i++)
                            {
                                dgv[IY].Rows[i].Selected = false;
                            }
                            dgv[IY].Rows[index].Selected = true;
                        }
                    }
                }


            }
            else if (btnParent.Name.Contains("ADCalDo"))
            {
                // Fits a straight line through two points: the target codes and the sampled
                // averages at those targets. The resulting gain and offset go into this channel's
                // boxes only; nothing is sent to the device here.
                int idx = 0;
                int InputXV_data_0V = 0; // 16進数として扱う
                int InputXV_data_FS = 0; // 16進数として扱う
                int FS100 = 0; // 16進数として扱う
                int FS0 = 0; // 16進数として扱う
                double Gain = 0.0f;
                int Offset = 0;
                // 0x1000000 (16777216) stands for gain 1.0; the result is scaled from it.
                int FSGain = 0x1000000;

                // 処理対象の列のインデックスを取得
                if (btnParent.Name.Contains("_Ch0"))
                {
                    // The channel index comes from the _ChN suffix of the button name. A
                    // two-channel module only has _Ch0 and _Ch1 buttons.
                    idx = 0;
                }
                else if (btnParent.Name.Contains("_Ch1"))
                {
                    idx = 1;
                }
                else if (btnParent.Name.Contains("_Ch2"))
                {
                    idx = 2;
                }
                else if (btnParent.Name.Contains("_Ch3"))
                {
                    idx = 3;
                }
                else
                {
                    txtStatus.Text = "Unsupported channel button is defined. " + btnParent.Name;
                    txtStatus.BackColor = Color.Red;
                    return;
                }



                // 入力電圧の読み込みOK?
                try
                {
                    // Each hex box is parsed as a signed 16-bit value: 7D00 gives 32000, FFFF
                    // gives -1, and five or more significant digits overflow. A failure turns only
                    // that box red and stops without a status message. A success clears any red
                    // mark left by an earlier attempt.
                    InputXV_data_0V = Convert.ToInt16(txt0VTargetData[idx].Text, 16);
                    txt0VTargetData[idx].BackColor = Color.White;
                }
                catch
                {
                    txt0VTargetData[idx].BackColor = Color.Red;
                    return;
                }
                // 入力電圧の読み込みOK?
                try
                {
                    InputXV_data_FS = Convert.ToInt16(txtPFSTargetData[idx].Text, 16);
                    txtPFSTargetData[idx].BackColor = Color.White;
                }
                catch
                {
                    txtPFSTargetData[idx].BackColor = Color.Red;
                    return;
                }

                // 0[V]が100%FSのときのサンプリングしたデータ。
                try
                {
                    FS0 = Convert.ToInt16(txt0VAveData[idx].Text, 16);
                    txt0VAveData[idx].BackColor = Color.White;
                }
                catch
                {
                    txt0VAveData[idx].BackColor = Color.Red;
                    return;
                }
                // X[V]が100%FSのときのサンプリングしたデータ。
                try
                {
                    FS100 = Convert.ToInt16(txtPFSAveData[idx].Text, 16);
                    txtPFSAveData[idx].BackColor = Color.White;
                }
                catch
                {
                    txtPFSAveData[idx].BackColor = Color.Red;
                    return;
                }
                // Gain maps the sampled span onto the target span: (FS target - 0 V target) /
                // (FS100 - FS0). For example, targets 0000 and 7D00 (0 and 32000) with samples
                // 0010 and 7C00 (16 and 31744) give 32000 / 31728, about 1.00857. Equal samples
                // would divide by zero, so gain falls back to 1.0.
                if ((FS100 - FS0) == 0)
                {
                    Gain = 1.0f;
                }
                else
                {
                    Gain = ((double)(InputXV_data_FS - InputXV_data_0V) / (double)(FS100 - FS0));
                }




                // Offset is the raw reading the fitted line predicts at target code 0, (FS0*TFS -
                // FS100*T0) / (TFS - T0), truncated toward zero. The example gives (16*32000 -
                // 31744*0) / 32000 = 16. Equal targets leave the line undefined, so offset is set
                // to 0.
                if ((InputXV_data_FS - InputXV_data_0V) == 0)
                {
                    Offset = 0;
                }
                else
                {
                    Offset = (int)(((double)FS0 * InputXV_data_FS - (double)FS100 * InputXV_data_0V) / ((double)InputXV_data_FS - InputXV_data_0V));
                }



                // Scales 0x1000000 by the gain and truncates: the example gives 16777216 * 32000 /
                // 31728, about 16921044.9, so 16921044, shown as 010231D4. A negative offset
                // prints as its 32-bit two's complement, so -16 shows as FFFFFFF0.
                FSGain = (int)( (double)FSGain * Gain ); // 1000000がゲイン1.0相当
                txtGain[idx].Text = FSGain.ToString("X8");
                txtOffset[idx].Text = Offset.ToString("X8");

                return;
            }
            else if (btnParent.Name.Contains("ADCalReadFromE2P") || btnParent.Name.Contains("ADCalReadFromApp"))
            {
                // Asks the device for a stored calibration table, from EEPROM or the application
                // side depending on the button. It then shows the table's revision and spreads its
                // values over all channel grids.
                RAUtilCS.RAChkCmd.tDevelopReadCalDataParameter stScrn = new RAUtilCS.RAChkCmd.tDevelopReadCalDataParameter(0);
                RAUtilCS.RAChkCmd.tDevelopReadCalDataAck stAck = new RAUtilCS.RAChkCmd.tDevelopReadCalDataAck(0);
                // The buffer holds 200 words, enough for 100 gain and offset pairs across all
                // ranges and channels.
                uint[] uiData = new uint[200];
                bool E2POrApp = true;
                TextBox txtReadVersion;

                if (btnParent.Name.Contains("ADCalReadFromE2P"))
                {
                    E2POrApp = true;
                    txtReadVersion = txtReadVersionFromE2P;
                }
                else if (btnParent.Name.Contains("ADCalReadFromApp"))
                {
                    E2POrApp = false;
                    txtReadVersion = txtReadVersionFromApp;
                }
                else
                {
                    txtStatus.Text = "Fail to read cal data. Unknown device.";
                    txtStatus.BackColor = Color.Red;
                    return;
                }



                stScrn.uiSlot = (uint)inSlot;
                stScrn.uiMID = (uint)inModuleID;
                // uiE2P selects the store: 1 for EEPROM, 0 for the application side.
                if (E2POrApp)
                {
                    stScrn.uiE2P = 1;
                }
                else
                {
                    stScrn.uiE2P = 0;
                }

                // Fills the acknowledgement, which carries the revision, and the data buffer. On
                // failure the grids and version box keep their old contents.
                if (!module.RAChkCmd.DevelopReadCalData(stScrn, ref stAck, ref uiData))
                {
                    txtStatus.Text = "Fail to access to EEPROM to read cal data.";
                    txtStatus.BackColor = Color.Red;
                    return;
                }

                // Shown as eight hex digits, the same form the Write action parses from its
                // version box.
                txtReadVersion.Text = stAck.uiRev.ToString("X8");



                // 表示
                int idx = 0;
                int idxMax = 0;
                // The row count comes from the module's range table, matching the rows MakeTab
                // added.
                if (inModuleID == RAUtilCS.RA3100Const.usRA101ID)
                {
                    idxMax = RAUtilCS.RA3100Const.stRA101Range.Length;
                }
                else if (inModuleID == RAUtilCS.RA3100Const.usRA102ID)
                {
                    idxMax = RAUtilCS.RA3100Const.stRA102Range.Length;
                }
                else if (inModuleID == RAUtilCS.RA3100Const.usRA103ID)
                {
                    idxMax = RAUtilCS.RA3100Const.stRA103Range.Length;
                }
                else if (inModuleID == RAUtilCS.RA3100Const.usRA113ID)
                {
                    idxMax = RAUtilCS.RA3100Const.stRA113Range.Length;
                }
                idx = 0;
                // uiData is laid out by range row first, then by channel, with gain before offset.
                // The pair for row IX and channel IY starts at (IX*maxCh + IY)*2, so with four
                // channels, row 1 of channel 2 reads uiData[12] and uiData[13]. Write packs the
                // grids in the same order.
                for (IX = 0; IX < idxMax; IX++)
                {
                    for (IY = 0; IY < maxCh; IY++)
                    {
                        // Cells[1] takes the gain and Cells[2] the offset, each as eight hex
                        // digits.
                        dgv[IY].Rows[IX].Cells[1].Value = uiData[idx++].ToString("X8");
                        dgv[IY].Rows[IX].Cells[2].Value = uiData[idx++].ToString("X8");
                    }
                }

                return;
            }
            else if (btnParent.Name.Contains("ADCalWriteToE2P") || btnParent.Name.Contains("ADCalWriteToApp"))
            {
                // Packs every channel grid into a 200-word buffer in the Read layout. It parses
                // the version from the chosen group's write box and sends both to EEPROM or the
                // application side.
                uint[] uiData = new uint[200];
                uint uiVersion = 0;
                int idxMax = 0;
                int idx = 0;
                bool E2POrApp = true;
                TextBox txtWriteVersion;

                // The row count per channel comes from the module's range table, as in Read.
                if (inModuleID == RAUtilCS.RA3100Const.usRA101ID)
                {
                    idxMax= RAUtilCS.RA3100Const.stRA101Range.Length;
                }
                else if (inModuleID == RAUtilCS.RA3100Const.usRA102ID)
                {
                    idxMax = RAUtilCS.RA3100Const.stRA102Range.Length;
                }
                else if (inModuleID == RAUtilCS.RA3100Const.usRA103ID)
                {
                    idxMax = RAUtilCS.RA3100Const.stRA103Range.Length;
                }
                else if (inModuleID == RAUtilCS.RA3100Const.usRA113ID)
                {
                    idxMax = RAUtilCS.RA3100Const.stRA113Range.Length;
                }

                idx = 0;

                try
                {
                    // Packing order must match Read: for each range row, each channel's gain then
                    // offset. Cells are parsed as hex, so hand-edited grid text must stay hex.
                    for (IX = 0; IX < idxMax; IX++)
                    {
                        for (IY = 0; IY < maxCh; IY++)
                        {
                            uiData[idx++] = Convert.ToUInt32(dgv[IY].Rows[IX].Cells[1].Value.ToString(), 16);
                            uiData[idx++] = Convert.ToUInt32(dgv[IY].Rows[IX].Cells[2].Value.ToString(), 16);
                        }
                    }
                }
                catch(Exception ex)
                {
                    // IX and IY still hold the loop position where parsing failed, so the message
                    // names the zero-based row and the one-based channel.
                    txtStatus.Text = "Row" + IX.ToString() + " Ch" + (IY+1).ToString() + " might be wrong. " + ex.ToString();
                    txtStatus.BackColor = System.Drawing.Color.Red;
                    return;
                }


                // Picks the version box of the group whose Write button was clicked, and the store
                // it targets.
                if (btnParent.Name.Contains("ADCalWriteToE2P"))
                {
                    E2POrApp = true;
                    txtWriteVersion = txtWriteVersionFromE2P;
                }
                else if (btnParent.Name.Contains("ADCalWriteToApp"))
                {
                    E2POrApp = false;
                    txtWriteVersion = txtWriteVersionFromApp;
                }
                else
                {
                    txtStatus.Text = "Fail to write cal data. Unknown device.";
                    txtStatus.BackColor = System.Drawing.Color.Red;
                    return;
                }

                try
                {
                    // Parsing as hex keeps the eight-digit text and the number's X8 form
                    // identical, the form Read uses to display uiRev.
                    uiVersion = Convert.ToUInt32(txtWriteVersion.Text, 16);
                }
                catch(Exception ex)
                {
                    txtStatus.Text = "Fail to convert version:" + txtWriteVersion.Text + " to Hex value. " + ex.ToString();
                    txtStatus.BackColor = System.Drawing.Color.Red;
                    return;
                }



                RAUtilCS.RAChkCmd.tDevelopWriteCalDataParameter stScrn = new RAUtilCS.RAChkCmd.tDevelopWriteCalDataParameter(0);
                // stRev gets the decimal string of the parsed value, not the typed hex text:
                // version 00000010 is sent as 16.
                stScrn.stRev = uiVersion.ToString();
                if (E2POrApp)
                {
                    stScrn.uiE2P = (uint)1;
                }
                else
                {
                    stScrn.uiE2P = (uint)0;
                }

                stScrn.uiMID = (uint)inModuleID;
                // The size is always the whole buffer in bytes, 200 * 4 = 800, however many
                // entries the grids filled. Entries past the packed ones stay zero.
                stScrn.uiSize = (uint)(uiData.Length * 4);
                stScrn.uiSlot = (uint)inSlot;
                // A successful write leaves the status line cleared, as it was at the start of the
                // click.
                if (!module.RAChkCmd.DevelopWriteCalData(stScrn, uiData))
                {
                    txtStatus.Text = "Fail to write cal data.";
                    txtStatus.BackColor = System.Drawing.Color.Red;
                    return;
                }

                return;
            }
            else if (btnParent.Name.Contains("ADCalWriteToList") || btnParent.Name.Contains("ADCalWriteToFPGA"))
            {
                // To List and To FPGA parse the same way. Both take this channel's gain and offset
                // boxes, mask the values to their widths and write the masked values back before
                // using them.
                int idx = 0;
                int IX2;
                uint uiGain = 0;
                uint uiOffset = 0;
                TextBox gain;
                TextBox offset;
                DataGridView dgv2;
                bool chkFPGA = true;

                // chkFPGA stays true for To FPGA and becomes false for To List.
                if (btnParent.Name.Contains("ADCalWriteToList"))
                {
                    chkFPGA = false;
                }


                // どちらのチャンネルが押されたか
                if (btnParent.Name.Contains("_Ch0"))
                {
                    idx = 0;
                }
                else if (btnParent.Name.Contains("_Ch1"))
                {
                    idx = 1;
                }
                else if (btnParent.Name.Contains("_Ch2"))
                {
                    idx = 2;
                }
                else if (btnParent.Name.Contains("_Ch3"))
                {
                    idx = 3;
                }
                else
                {
                    txtStatus.Text = "Unsupported channel button is defined. " + btnParent.Name;
                    txtStatus.BackColor = System.Drawing.Color.Red;
                    return;
                }

                // This branch rejects a channel index beyond the module's channel count before
                // indexing the arrays.
                if (idx >= maxCh)
                {
                    txtStatus.Text = "Unsupported channel:" + idx.ToString() + " is defined. " + btnParent.Name;
                    txtStatus.BackColor = System.Drawing.Color.Red;
                    return;
                }

                // idxを用いてそのチャンネルのコントロールを取得
                gain = txtGain[idx];
                // The offset box and grid for the same channel come from the same index.
                offset = txtOffset[idx];
                dgv2 = dgv[idx];

                try
                {
                    // Gain keeps its low 25 bits (0x01FFFFFF), so unity 01000000 passes unchanged.
                    // Offset keeps its low 16 bits, so FFFFFFF0 becomes 0000FFF0. The boxes are
                    // rewritten with the masked values, so the display matches what is sent or
                    // stored.
                    uiGain = Convert.ToUInt32(gain.Text, 16);
                    uiGain = uiGain & 0x01FFFFFF;
                    gain.Text = uiGain.ToString("X8");

                    uiOffset = Convert.ToUInt32(offset.Text, 16);
                    uiOffset = uiOffset & 0x0000FFFF;
                    offset.Text = uiOffset.ToString("X8");
                }
                catch (Exception ex)
                {
                    txtStatus.Text = "Fail to get Gain or Offset. " + ex.ToString();
                    txtStatus.BackColor = System.Drawing.Color.Red;
                    return;
                }


                if (chkFPGA)
                {
                    // Offset and gain go to the FPGA as two separate commands addressed by slot
                    // and zero-based channel, offset first.
                    RAUtilCS.RAChkCmd.tDevelopWriteChOffsetParameter stScrn = new RAUtilCS.RAChkCmd.tDevelopWriteChOffsetParameter(0);
                    stScrn.uiSlot = (uint)inSlot;
                    stScrn.uiCh = (uint)idx;
                    stScrn.uiOffset = uiOffset;

                    // An offset failure is reported but does not stop the gain write. A successful
                    // gain write leaves the offset failure visible.
                    bool bOffsetOk = module.RAChkCmd.DevelopWriteChOffset(stScrn);
                    if (!bOffsetOk)
                    {
                        txtStatus.Text = "Fail to write offset value to FPGA";
                        txtStatus.BackColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        txtStatus.Text = "";
                        txtStatus.BackColor = System.Drawing.Color.White;
                    }

                    // The gain command carries the 25-bit masked gain for the same slot and
                    // channel.
                    RAUtilCS.RAChkCmd.tDevelopWriteChGainParameter stScrn2 = new RAUtilCS.RAChkCmd.tDevelopWriteChGainParameter(0);
                    stScrn2.uiSlot = (uint)inSlot;
                    stScrn2.uiCh = (uint)idx;
                    stScrn2.uiGain = uiGain;
                    // The status ends white only when both writes succeed. A gain failure replaces
                    // any offset message.
                    if (!module.RAChkCmd.DevelopWriteChGain(stScrn2))
                    {
                        txtStatus.Text = "Fail to write gain value to FPGA";
                        txtStatus.BackColor = System.Drawing.Color.Red;
                        return;
                    }
                    else if (bOffsetOk)
                    {
                        txtStatus.Text = "";
                        txtStatus.BackColor = System.Drawing.Color.White;
                    }
                }
                else
                {
                    try
                    {
                        // Every selected row of this channel's grid receives the values. After ACQ
                        // param that is the current range row; after a manual multi-row selection
                        // it is each selected row. With nothing selected, nothing changes.
                        for (IX2 = 0; IX2 < dgv2.RowCount; IX2++)
                        {
                            if (dgv2.Rows[IX2].Selected == true)
                            {
                                dgv2.Rows[IX2].Cells[1].Value = uiGain.ToString("X8");
                                dgv2.Rows[IX2].Cells[2].Value = uiOffset.ToString("X8");
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // A failure here is reported, and the branch ends without further steps.
                        txtStatus.Text = "Fail to convert. " + ex.ToString();
                        txtStatus.BackColor = Color.Red;
                    }
                }



            }

        }
    }
}
