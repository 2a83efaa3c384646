namespace RA3100ChkRecord
{
    partial class FormRA30_104
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナー で生成されたコード

        private void InitializeComponent()
        {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.grpCh2 = new System.Windows.Forms.GroupBox();
            this.lblRFineCh2 = new System.Windows.Forms.Label();
            this.txtRBalGainCh2 = new System.Windows.Forms.TextBox();
            this.lblRBalGainCh2 = new System.Windows.Forms.Label();
            this.txtCDelayCh2 = new System.Windows.Forms.TextBox();
            this.lblCDelayCh2 = new System.Windows.Forms.Label();
            this.txtRDelayCh2 = new System.Windows.Forms.TextBox();
            this.lblRDelayCh2 = new System.Windows.Forms.Label();
            this.txtCBGainCh2 = new System.Windows.Forms.TextBox();
            this.lblCBGainCh2 = new System.Windows.Forms.Label();
            this.cboCBCh2 = new System.Windows.Forms.ComboBox();
            this.lblCBCh2 = new System.Windows.Forms.Label();
            this.lblRCALResultCh2 = new System.Windows.Forms.Label();
            this.btnRCALCh2 = new System.Windows.Forms.Button();
            this.lblRLResultCh2 = new System.Windows.Forms.Label();
            this.btnRLCh2 = new System.Windows.Forms.Button();
            this.txtBaseCALCh2 = new System.Windows.Forms.TextBox();
            this.lblBaseCALCh2 = new System.Windows.Forms.Label();
            this.lblRLOnCh2 = new System.Windows.Forms.Label();
            this.cboRLOnCh2 = new System.Windows.Forms.ComboBox();
            this.lblSignalCh2 = new System.Windows.Forms.Label();
            this.cboSignalCh2 = new System.Windows.Forms.ComboBox();
            this.lblFilterCh2 = new System.Windows.Forms.Label();
            this.cboFilterCh2 = new System.Windows.Forms.ComboBox();
            this.lblBVCh2 = new System.Windows.Forms.Label();
            this.cboBVCh2 = new System.Windows.Forms.ComboBox();
            this.lblRangeCh2 = new System.Windows.Forms.Label();
            this.cboRangeCh2 = new System.Windows.Forms.ComboBox();
            this.chkActiveCh2 = new System.Windows.Forms.CheckBox();
            this.chkAllCh2 = new System.Windows.Forms.CheckBox();
            this.btnApplyCh2 = new System.Windows.Forms.Button();
            this.btnSetRBalGainCh2 = new System.Windows.Forms.Button();
            this.btnSetRBalGainCh1 = new System.Windows.Forms.Button();
            this.grpCh1 = new System.Windows.Forms.GroupBox();
            this.lblRFineCh1 = new System.Windows.Forms.Label();
            this.txtRBalGainCh1 = new System.Windows.Forms.TextBox();
            this.lblRBalGainCh1 = new System.Windows.Forms.Label();
            this.txtCDelayCh1 = new System.Windows.Forms.TextBox();
            this.lblCDelayCh1 = new System.Windows.Forms.Label();
            this.txtRDelayCh1 = new System.Windows.Forms.TextBox();
            this.lblRDelayCh1 = new System.Windows.Forms.Label();
            this.txtCBGainCh1 = new System.Windows.Forms.TextBox();
            this.lblCBGainCh1 = new System.Windows.Forms.Label();
            this.cboCBCh1 = new System.Windows.Forms.ComboBox();
            this.lblCBCh1 = new System.Windows.Forms.Label();
            this.lblRCALResultCh1 = new System.Windows.Forms.Label();
            this.btnRCALCh1 = new System.Windows.Forms.Button();
            this.lblRLResultCh1 = new System.Windows.Forms.Label();
            this.btnRLCh1 = new System.Windows.Forms.Button();
            this.txtBaseCALCh1 = new System.Windows.Forms.TextBox();
            this.lblBaseCALCh1 = new System.Windows.Forms.Label();
            this.lblRLOnCh1 = new System.Windows.Forms.Label();
            this.cboRLOnCh1 = new System.Windows.Forms.ComboBox();
            this.lblSignalCh1 = new System.Windows.Forms.Label();
            this.cboSignalCh1 = new System.Windows.Forms.ComboBox();
            this.lblFilterCh1 = new System.Windows.Forms.Label();
            this.cboFilterCh1 = new System.Windows.Forms.ComboBox();
            this.lblBVCh1 = new System.Windows.Forms.Label();
            this.cboBVCh1 = new System.Windows.Forms.ComboBox();
            this.lblRangeCh1 = new System.Windows.Forms.Label();
            this.cboRangeCh1 = new System.Windows.Forms.ComboBox();
            this.chkActiveCh1 = new System.Windows.Forms.CheckBox();
            this.chkAllCh1 = new System.Windows.Forms.CheckBox();
            this.btnApplyCh1 = new System.Windows.Forms.Button();
            this.chkApplyAllModule = new System.Windows.Forms.CheckBox();
            this.btnRead = new System.Windows.Forms.Button();
            this.lblModuleType = new System.Windows.Forms.Label();
            this.txtRFineCh1 = new System.Windows.Forms.TextBox();
            this.txtRFineCh2 = new System.Windows.Forms.TextBox();
            this.pnlMain.SuspendLayout();
            this.grpCh2.SuspendLayout();
            this.grpCh1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.grpCh2);
            this.pnlMain.Controls.Add(this.btnSetRBalGainCh2);
            this.pnlMain.Controls.Add(this.btnSetRBalGainCh1);
            this.pnlMain.Controls.Add(this.grpCh1);
            this.pnlMain.Controls.Add(this.chkApplyAllModule);
            this.pnlMain.Controls.Add(this.btnRead);
            this.pnlMain.Controls.Add(this.lblModuleType);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(786, 455);
            this.pnlMain.TabIndex = 0;
            // 
            // grpCh2
            // 
            this.grpCh2.Controls.Add(this.txtRFineCh2);
            this.grpCh2.Controls.Add(this.lblRFineCh2);
            this.grpCh2.Controls.Add(this.txtRBalGainCh2);
            this.grpCh2.Controls.Add(this.lblRBalGainCh2);
            this.grpCh2.Controls.Add(this.txtCDelayCh2);
            this.grpCh2.Controls.Add(this.lblCDelayCh2);
            this.grpCh2.Controls.Add(this.txtRDelayCh2);
            this.grpCh2.Controls.Add(this.lblRDelayCh2);
            this.grpCh2.Controls.Add(this.txtCBGainCh2);
            this.grpCh2.Controls.Add(this.lblCBGainCh2);
            this.grpCh2.Controls.Add(this.cboCBCh2);
            this.grpCh2.Controls.Add(this.lblCBCh2);
            this.grpCh2.Controls.Add(this.lblRCALResultCh2);
            this.grpCh2.Controls.Add(this.btnRCALCh2);
            this.grpCh2.Controls.Add(this.lblRLResultCh2);
            this.grpCh2.Controls.Add(this.btnRLCh2);
            this.grpCh2.Controls.Add(this.txtBaseCALCh2);
            this.grpCh2.Controls.Add(this.lblBaseCALCh2);
            this.grpCh2.Controls.Add(this.lblRLOnCh2);
            this.grpCh2.Controls.Add(this.cboRLOnCh2);
            this.grpCh2.Controls.Add(this.lblSignalCh2);
            this.grpCh2.Controls.Add(this.cboSignalCh2);
            this.grpCh2.Controls.Add(this.lblFilterCh2);
            this.grpCh2.Controls.Add(this.cboFilterCh2);
            this.grpCh2.Controls.Add(this.lblBVCh2);
            this.grpCh2.Controls.Add(this.cboBVCh2);
            this.grpCh2.Controls.Add(this.lblRangeCh2);
            this.grpCh2.Controls.Add(this.cboRangeCh2);
            this.grpCh2.Controls.Add(this.chkActiveCh2);
            this.grpCh2.Controls.Add(this.chkAllCh2);
            this.grpCh2.Controls.Add(this.btnApplyCh2);
            this.grpCh2.Location = new System.Drawing.Point(215, 50);
            this.grpCh2.Name = "grpCh2";
            this.grpCh2.Size = new System.Drawing.Size(180, 395);
            this.grpCh2.TabIndex = 4;
            this.grpCh2.TabStop = false;
            this.grpCh2.Text = "Ch2";
            // 
            // lblRFineCh2
            // 
            this.lblRFineCh2.AutoSize = true;
            this.lblRFineCh2.Location = new System.Drawing.Point(10, 244);
            this.lblRFineCh2.Name = "lblRFineCh2";
            this.lblRFineCh2.Size = new System.Drawing.Size(42, 12);
            this.lblRFineCh2.TabIndex = 34;
            this.lblRFineCh2.Text = "R_FINE";
            // 
            // txtRBalGainCh2
            // 
            this.txtRBalGainCh2.Enabled = false;
            this.txtRBalGainCh2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtRBalGainCh2.Location = new System.Drawing.Point(90, 215);
            this.txtRBalGainCh2.Name = "txtRBalGainCh2";
            this.txtRBalGainCh2.Size = new System.Drawing.Size(85, 19);
            this.txtRBalGainCh2.TabIndex = 20;
            this.txtRBalGainCh2.Text = "0";
            this.txtRBalGainCh2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRBalGainCh2
            // 
            this.lblRBalGainCh2.AutoSize = true;
            this.lblRBalGainCh2.Location = new System.Drawing.Point(10, 215);
            this.lblRBalGainCh2.Name = "lblRBalGainCh2";
            this.lblRBalGainCh2.Size = new System.Drawing.Size(70, 12);
            this.lblRBalGainCh2.TabIndex = 19;
            this.lblRBalGainCh2.Text = "R_BAL_GAIN";
            // 
            // txtCDelayCh2
            // 
            this.txtCDelayCh2.Enabled = false;
            this.txtCDelayCh2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtCDelayCh2.Location = new System.Drawing.Point(90, 365);
            this.txtCDelayCh2.Name = "txtCDelayCh2";
            this.txtCDelayCh2.Size = new System.Drawing.Size(85, 19);
            this.txtCDelayCh2.TabIndex = 33;
            this.txtCDelayCh2.Text = "0.000";
            this.txtCDelayCh2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCDelayCh2
            // 
            this.lblCDelayCh2.AutoSize = true;
            this.lblCDelayCh2.Location = new System.Drawing.Point(10, 365);
            this.lblCDelayCh2.Name = "lblCDelayCh2";
            this.lblCDelayCh2.Size = new System.Drawing.Size(65, 12);
            this.lblCDelayCh2.TabIndex = 32;
            this.lblCDelayCh2.Text = "遅延 (容量)";
            // 
            // txtRDelayCh2
            // 
            this.txtRDelayCh2.Enabled = false;
            this.txtRDelayCh2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtRDelayCh2.Location = new System.Drawing.Point(90, 340);
            this.txtRDelayCh2.Name = "txtRDelayCh2";
            this.txtRDelayCh2.Size = new System.Drawing.Size(85, 19);
            this.txtRDelayCh2.TabIndex = 31;
            this.txtRDelayCh2.Text = "0.000";
            this.txtRDelayCh2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRDelayCh2
            // 
            this.lblRDelayCh2.AutoSize = true;
            this.lblRDelayCh2.Location = new System.Drawing.Point(10, 340);
            this.lblRDelayCh2.Name = "lblRDelayCh2";
            this.lblRDelayCh2.Size = new System.Drawing.Size(65, 12);
            this.lblRDelayCh2.TabIndex = 30;
            this.lblRDelayCh2.Text = "遅延 (抵抗)";
            // 
            // txtCBGainCh2
            // 
            this.txtCBGainCh2.Enabled = false;
            this.txtCBGainCh2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtCBGainCh2.Location = new System.Drawing.Point(90, 315);
            this.txtCBGainCh2.Name = "txtCBGainCh2";
            this.txtCBGainCh2.Size = new System.Drawing.Size(85, 19);
            this.txtCBGainCh2.TabIndex = 29;
            this.txtCBGainCh2.Text = "0.00000";
            this.txtCBGainCh2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCBGainCh2
            // 
            this.lblCBGainCh2.AutoSize = true;
            this.lblCBGainCh2.Location = new System.Drawing.Point(10, 315);
            this.lblCBGainCh2.Name = "lblCBGainCh2";
            this.lblCBGainCh2.Size = new System.Drawing.Size(52, 12);
            this.lblCBGainCh2.TabIndex = 28;
            this.lblCBGainCh2.Text = "CB_GAIN";
            // 
            // cboCBCh2
            // 
            this.cboCBCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCBCh2.FormattingEnabled = true;
            this.cboCBCh2.Items.AddRange(new object[] {
            "無効",
            "有効"});
            this.cboCBCh2.Location = new System.Drawing.Point(90, 290);
            this.cboCBCh2.Name = "cboCBCh2";
            this.cboCBCh2.Size = new System.Drawing.Size(85, 20);
            this.cboCBCh2.TabIndex = 27;
            // 
            // lblCBCh2
            // 
            this.lblCBCh2.AutoSize = true;
            this.lblCBCh2.Location = new System.Drawing.Point(10, 290);
            this.lblCBCh2.Name = "lblCBCh2";
            this.lblCBCh2.Size = new System.Drawing.Size(77, 12);
            this.lblCBCh2.TabIndex = 26;
            this.lblCBCh2.Text = "容量平衡調整";
            // 
            // lblRCALResultCh2
            // 
            this.lblRCALResultCh2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRCALResultCh2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRCALResultCh2.Location = new System.Drawing.Point(10, 265);
            this.lblRCALResultCh2.Name = "lblRCALResultCh2";
            this.lblRCALResultCh2.Size = new System.Drawing.Size(75, 18);
            this.lblRCALResultCh2.TabIndex = 22;
            this.lblRCALResultCh2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnRCALCh2
            // 
            this.btnRCALCh2.Location = new System.Drawing.Point(90, 265);
            this.btnRCALCh2.Name = "btnRCALCh2";
            this.btnRCALCh2.Size = new System.Drawing.Size(85, 20);
            this.btnRCALCh2.TabIndex = 23;
            this.btnRCALCh2.Text = "抵抗平衡調整";
            this.btnRCALCh2.UseVisualStyleBackColor = true;
            // 
            // lblRLResultCh2
            // 
            this.lblRLResultCh2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRLResultCh2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRLResultCh2.Location = new System.Drawing.Point(10, 140);
            this.lblRLResultCh2.Name = "lblRLResultCh2";
            this.lblRLResultCh2.Size = new System.Drawing.Size(75, 18);
            this.lblRLResultCh2.TabIndex = 13;
            this.lblRLResultCh2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnRLCh2
            // 
            this.btnRLCh2.Location = new System.Drawing.Point(90, 140);
            this.btnRLCh2.Name = "btnRLCh2";
            this.btnRLCh2.Size = new System.Drawing.Size(85, 20);
            this.btnRLCh2.TabIndex = 14;
            this.btnRLCh2.Text = "断線検出";
            this.btnRLCh2.UseVisualStyleBackColor = true;
            // 
            // txtBaseCALCh2
            // 
            this.txtBaseCALCh2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtBaseCALCh2.Location = new System.Drawing.Point(90, 190);
            this.txtBaseCALCh2.Name = "txtBaseCALCh2";
            this.txtBaseCALCh2.Size = new System.Drawing.Size(85, 19);
            this.txtBaseCALCh2.TabIndex = 18;
            this.txtBaseCALCh2.Text = "0.0";
            this.txtBaseCALCh2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblBaseCALCh2
            // 
            this.lblBaseCALCh2.AutoSize = true;
            this.lblBaseCALCh2.Location = new System.Drawing.Point(10, 190);
            this.lblBaseCALCh2.Name = "lblBaseCALCh2";
            this.lblBaseCALCh2.Size = new System.Drawing.Size(51, 12);
            this.lblBaseCALCh2.TabIndex = 17;
            this.lblBaseCALCh2.Text = "基準CAL";
            // 
            // lblRLOnCh2
            // 
            this.lblRLOnCh2.AutoSize = true;
            this.lblRLOnCh2.Location = new System.Drawing.Point(10, 165);
            this.lblRLOnCh2.Name = "lblRLOnCh2";
            this.lblRLOnCh2.Size = new System.Drawing.Size(55, 12);
            this.lblRLOnCh2.TabIndex = 15;
            this.lblRLOnCh2.Text = "断線リレー";
            // 
            // cboRLOnCh2
            // 
            this.cboRLOnCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRLOnCh2.FormattingEnabled = true;
            this.cboRLOnCh2.Items.AddRange(new object[] {
            "OFF",
            "ON"});
            this.cboRLOnCh2.Location = new System.Drawing.Point(90, 165);
            this.cboRLOnCh2.Name = "cboRLOnCh2";
            this.cboRLOnCh2.Size = new System.Drawing.Size(85, 20);
            this.cboRLOnCh2.TabIndex = 16;
            // 
            // lblSignalCh2
            // 
            this.lblSignalCh2.AutoSize = true;
            this.lblSignalCh2.Location = new System.Drawing.Point(10, 119);
            this.lblSignalCh2.Name = "lblSignalCh2";
            this.lblSignalCh2.Size = new System.Drawing.Size(53, 12);
            this.lblSignalCh2.TabIndex = 9;
            this.lblSignalCh2.Text = "計測対象";
            // 
            // cboSignalCh2
            // 
            this.cboSignalCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSignalCh2.FormattingEnabled = true;
            this.cboSignalCh2.Items.AddRange(new object[] {
            "通常計測",
            "BV 計測",
            "GND 計測"});
            this.cboSignalCh2.Location = new System.Drawing.Point(90, 115);
            this.cboSignalCh2.Name = "cboSignalCh2";
            this.cboSignalCh2.Size = new System.Drawing.Size(85, 20);
            this.cboSignalCh2.TabIndex = 10;
            // 
            // lblFilterCh2
            // 
            this.lblFilterCh2.AutoSize = true;
            this.lblFilterCh2.Location = new System.Drawing.Point(10, 94);
            this.lblFilterCh2.Name = "lblFilterCh2";
            this.lblFilterCh2.Size = new System.Drawing.Size(38, 12);
            this.lblFilterCh2.TabIndex = 7;
            this.lblFilterCh2.Text = "フィルタ";
            // 
            // cboFilterCh2
            // 
            this.cboFilterCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFilterCh2.FormattingEnabled = true;
            this.cboFilterCh2.Items.AddRange(new object[] {
            "OFF",
            "10Hz",
            "30Hz",
            "100Hz",
            "300Hz"});
            this.cboFilterCh2.Location = new System.Drawing.Point(90, 90);
            this.cboFilterCh2.Name = "cboFilterCh2";
            this.cboFilterCh2.Size = new System.Drawing.Size(85, 20);
            this.cboFilterCh2.TabIndex = 8;
            // 
            // lblBVCh2
            // 
            this.lblBVCh2.AutoSize = true;
            this.lblBVCh2.Location = new System.Drawing.Point(10, 44);
            this.lblBVCh2.Name = "lblBVCh2";
            this.lblBVCh2.Size = new System.Drawing.Size(21, 12);
            this.lblBVCh2.TabIndex = 3;
            this.lblBVCh2.Text = "BV";
            // 
            // cboBVCh2
            // 
            this.cboBVCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBVCh2.FormattingEnabled = true;
            this.cboBVCh2.Items.AddRange(new object[] {
            "0.5 Vrms",
            "2.0 Vrms"});
            this.cboBVCh2.Location = new System.Drawing.Point(90, 40);
            this.cboBVCh2.Name = "cboBVCh2";
            this.cboBVCh2.Size = new System.Drawing.Size(85, 20);
            this.cboBVCh2.TabIndex = 4;
            // 
            // lblRangeCh2
            // 
            this.lblRangeCh2.AutoSize = true;
            this.lblRangeCh2.Location = new System.Drawing.Point(10, 69);
            this.lblRangeCh2.Name = "lblRangeCh2";
            this.lblRangeCh2.Size = new System.Drawing.Size(33, 12);
            this.lblRangeCh2.TabIndex = 5;
            this.lblRangeCh2.Text = "レンジ";
            // 
            // cboRangeCh2
            // 
            this.cboRangeCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRangeCh2.FormattingEnabled = true;
            this.cboRangeCh2.Location = new System.Drawing.Point(90, 65);
            this.cboRangeCh2.Name = "cboRangeCh2";
            this.cboRangeCh2.Size = new System.Drawing.Size(85, 20);
            this.cboRangeCh2.TabIndex = 6;
            // 
            // chkActiveCh2
            // 
            this.chkActiveCh2.AutoSize = true;
            this.chkActiveCh2.Location = new System.Drawing.Point(10, 20);
            this.chkActiveCh2.Name = "chkActiveCh2";
            this.chkActiveCh2.Size = new System.Drawing.Size(57, 16);
            this.chkActiveCh2.TabIndex = 0;
            this.chkActiveCh2.Text = "Active";
            this.chkActiveCh2.UseVisualStyleBackColor = true;
            // 
            // chkAllCh2
            // 
            this.chkAllCh2.AutoSize = true;
            this.chkAllCh2.Location = new System.Drawing.Point(140, 17);
            this.chkAllCh2.Name = "chkAllCh2";
            this.chkAllCh2.Size = new System.Drawing.Size(38, 16);
            this.chkAllCh2.TabIndex = 2;
            this.chkAllCh2.Text = "All";
            this.chkAllCh2.UseVisualStyleBackColor = true;
            // 
            // btnApplyCh2
            // 
            this.btnApplyCh2.Location = new System.Drawing.Point(90, 15);
            this.btnApplyCh2.Name = "btnApplyCh2";
            this.btnApplyCh2.Size = new System.Drawing.Size(45, 20);
            this.btnApplyCh2.TabIndex = 1;
            this.btnApplyCh2.Text = "Apply";
            this.btnApplyCh2.UseVisualStyleBackColor = true;
            // 
            // btnSetRBalGainCh2
            // 
            this.btnSetRBalGainCh2.Location = new System.Drawing.Point(492, 290);
            this.btnSetRBalGainCh2.Name = "btnSetRBalGainCh2";
            this.btnSetRBalGainCh2.Size = new System.Drawing.Size(85, 20);
            this.btnSetRBalGainCh2.TabIndex = 21;
            this.btnSetRBalGainCh2.Text = "R_BAL設定";
            this.btnSetRBalGainCh2.UseVisualStyleBackColor = true;
            this.btnSetRBalGainCh2.Visible = false;
            // 
            // btnSetRBalGainCh1
            // 
            this.btnSetRBalGainCh1.Location = new System.Drawing.Point(401, 290);
            this.btnSetRBalGainCh1.Name = "btnSetRBalGainCh1";
            this.btnSetRBalGainCh1.Size = new System.Drawing.Size(85, 20);
            this.btnSetRBalGainCh1.TabIndex = 21;
            this.btnSetRBalGainCh1.Text = "R_BAL設定";
            this.btnSetRBalGainCh1.UseVisualStyleBackColor = true;
            this.btnSetRBalGainCh1.Visible = false;
            // 
            // grpCh1
            // 
            this.grpCh1.Controls.Add(this.txtRFineCh1);
            this.grpCh1.Controls.Add(this.lblRFineCh1);
            this.grpCh1.Controls.Add(this.txtRBalGainCh1);
            this.grpCh1.Controls.Add(this.lblRBalGainCh1);
            this.grpCh1.Controls.Add(this.txtCDelayCh1);
            this.grpCh1.Controls.Add(this.lblCDelayCh1);
            this.grpCh1.Controls.Add(this.txtRDelayCh1);
            this.grpCh1.Controls.Add(this.lblRDelayCh1);
            this.grpCh1.Controls.Add(this.txtCBGainCh1);
            this.grpCh1.Controls.Add(this.lblCBGainCh1);
            this.grpCh1.Controls.Add(this.cboCBCh1);
            this.grpCh1.Controls.Add(this.lblCBCh1);
            this.grpCh1.Controls.Add(this.lblRCALResultCh1);
            this.grpCh1.Controls.Add(this.btnRCALCh1);
            this.grpCh1.Controls.Add(this.lblRLResultCh1);
            this.grpCh1.Controls.Add(this.btnRLCh1);
            this.grpCh1.Controls.Add(this.txtBaseCALCh1);
            this.grpCh1.Controls.Add(this.lblBaseCALCh1);
            this.grpCh1.Controls.Add(this.lblRLOnCh1);
            this.grpCh1.Controls.Add(this.cboRLOnCh1);
            this.grpCh1.Controls.Add(this.lblSignalCh1);
            this.grpCh1.Controls.Add(this.cboSignalCh1);
            this.grpCh1.Controls.Add(this.lblFilterCh1);
            this.grpCh1.Controls.Add(this.cboFilterCh1);
            this.grpCh1.Controls.Add(this.lblBVCh1);
            this.grpCh1.Controls.Add(this.cboBVCh1);
            this.grpCh1.Controls.Add(this.lblRangeCh1);
            this.grpCh1.Controls.Add(this.cboRangeCh1);
            this.grpCh1.Controls.Add(this.chkActiveCh1);
            this.grpCh1.Controls.Add(this.chkAllCh1);
            this.grpCh1.Controls.Add(this.btnApplyCh1);
            this.grpCh1.Location = new System.Drawing.Point(20, 50);
            this.grpCh1.Name = "grpCh1";
            this.grpCh1.Size = new System.Drawing.Size(180, 395);
            this.grpCh1.TabIndex = 3;
            this.grpCh1.TabStop = false;
            this.grpCh1.Text = "Ch1";
            // 
            // lblRFineCh1
            // 
            this.lblRFineCh1.AutoSize = true;
            this.lblRFineCh1.Location = new System.Drawing.Point(10, 244);
            this.lblRFineCh1.Name = "lblRFineCh1";
            this.lblRFineCh1.Size = new System.Drawing.Size(42, 12);
            this.lblRFineCh1.TabIndex = 34;
            this.lblRFineCh1.Text = "R_FINE";
            // 
            // txtRBalGainCh1
            // 
            this.txtRBalGainCh1.Enabled = false;
            this.txtRBalGainCh1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtRBalGainCh1.Location = new System.Drawing.Point(90, 215);
            this.txtRBalGainCh1.Name = "txtRBalGainCh1";
            this.txtRBalGainCh1.Size = new System.Drawing.Size(85, 19);
            this.txtRBalGainCh1.TabIndex = 20;
            this.txtRBalGainCh1.Text = "0";
            this.txtRBalGainCh1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRBalGainCh1
            // 
            this.lblRBalGainCh1.AutoSize = true;
            this.lblRBalGainCh1.Location = new System.Drawing.Point(10, 215);
            this.lblRBalGainCh1.Name = "lblRBalGainCh1";
            this.lblRBalGainCh1.Size = new System.Drawing.Size(70, 12);
            this.lblRBalGainCh1.TabIndex = 19;
            this.lblRBalGainCh1.Text = "R_BAL_GAIN";
            // 
            // txtCDelayCh1
            // 
            this.txtCDelayCh1.Enabled = false;
            this.txtCDelayCh1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtCDelayCh1.Location = new System.Drawing.Point(90, 365);
            this.txtCDelayCh1.Name = "txtCDelayCh1";
            this.txtCDelayCh1.Size = new System.Drawing.Size(85, 19);
            this.txtCDelayCh1.TabIndex = 33;
            this.txtCDelayCh1.Text = "0.000";
            this.txtCDelayCh1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCDelayCh1
            // 
            this.lblCDelayCh1.AutoSize = true;
            this.lblCDelayCh1.Location = new System.Drawing.Point(10, 365);
            this.lblCDelayCh1.Name = "lblCDelayCh1";
            this.lblCDelayCh1.Size = new System.Drawing.Size(65, 12);
            this.lblCDelayCh1.TabIndex = 32;
            this.lblCDelayCh1.Text = "遅延 (容量)";
            // 
            // txtRDelayCh1
            // 
            this.txtRDelayCh1.Enabled = false;
            this.txtRDelayCh1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtRDelayCh1.Location = new System.Drawing.Point(90, 340);
            this.txtRDelayCh1.Name = "txtRDelayCh1";
            this.txtRDelayCh1.Size = new System.Drawing.Size(85, 19);
            this.txtRDelayCh1.TabIndex = 31;
            this.txtRDelayCh1.Text = "0.000";
            this.txtRDelayCh1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRDelayCh1
            // 
            this.lblRDelayCh1.AutoSize = true;
            this.lblRDelayCh1.Location = new System.Drawing.Point(10, 340);
            this.lblRDelayCh1.Name = "lblRDelayCh1";
            this.lblRDelayCh1.Size = new System.Drawing.Size(65, 12);
            this.lblRDelayCh1.TabIndex = 30;
            this.lblRDelayCh1.Text = "遅延 (抵抗)";
            // 
            // txtCBGainCh1
            // 
            this.txtCBGainCh1.Enabled = false;
            this.txtCBGainCh1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtCBGainCh1.Location = new System.Drawing.Point(90, 315);
            this.txtCBGainCh1.Name = "txtCBGainCh1";
            this.txtCBGainCh1.Size = new System.Drawing.Size(85, 19);
            this.txtCBGainCh1.TabIndex = 29;
            this.txtCBGainCh1.Text = "0.00000";
            this.txtCBGainCh1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCBGainCh1
            // 
            this.lblCBGainCh1.AutoSize = true;
            this.lblCBGainCh1.Location = new System.Drawing.Point(10, 315);
            this.lblCBGainCh1.Name = "lblCBGainCh1";
            this.lblCBGainCh1.Size = new System.Drawing.Size(52, 12);
            this.lblCBGainCh1.TabIndex = 28;
            this.lblCBGainCh1.Text = "CB_GAIN";
            // 
            // cboCBCh1
            // 
            this.cboCBCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCBCh1.FormattingEnabled = true;
            this.cboCBCh1.Items.AddRange(new object[] {
            "無効",
            "有効"});
            this.cboCBCh1.Location = new System.Drawing.Point(90, 290);
            this.cboCBCh1.Name = "cboCBCh1";
            this.cboCBCh1.Size = new System.Drawing.Size(85, 20);
            this.cboCBCh1.TabIndex = 27;
            // 
            // lblCBCh1
            // 
            this.lblCBCh1.AutoSize = true;
            this.lblCBCh1.Location = new System.Drawing.Point(10, 290);
            this.lblCBCh1.Name = "lblCBCh1";
            this.lblCBCh1.Size = new System.Drawing.Size(77, 12);
            this.lblCBCh1.TabIndex = 26;
            this.lblCBCh1.Text = "容量平衡調整";
            // 
            // lblRCALResultCh1
            // 
            this.lblRCALResultCh1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRCALResultCh1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRCALResultCh1.Location = new System.Drawing.Point(10, 265);
            this.lblRCALResultCh1.Name = "lblRCALResultCh1";
            this.lblRCALResultCh1.Size = new System.Drawing.Size(75, 18);
            this.lblRCALResultCh1.TabIndex = 22;
            this.lblRCALResultCh1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnRCALCh1
            // 
            this.btnRCALCh1.Location = new System.Drawing.Point(90, 265);
            this.btnRCALCh1.Name = "btnRCALCh1";
            this.btnRCALCh1.Size = new System.Drawing.Size(85, 20);
            this.btnRCALCh1.TabIndex = 23;
            this.btnRCALCh1.Text = "抵抗平衡調整";
            this.btnRCALCh1.UseVisualStyleBackColor = true;
            // 
            // lblRLResultCh1
            // 
            this.lblRLResultCh1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRLResultCh1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblRLResultCh1.Location = new System.Drawing.Point(10, 140);
            this.lblRLResultCh1.Name = "lblRLResultCh1";
            this.lblRLResultCh1.Size = new System.Drawing.Size(75, 18);
            this.lblRLResultCh1.TabIndex = 13;
            this.lblRLResultCh1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnRLCh1
            // 
            this.btnRLCh1.Location = new System.Drawing.Point(90, 140);
            this.btnRLCh1.Name = "btnRLCh1";
            this.btnRLCh1.Size = new System.Drawing.Size(85, 20);
            this.btnRLCh1.TabIndex = 14;
            this.btnRLCh1.Text = "断線検出";
            this.btnRLCh1.UseVisualStyleBackColor = true;
            // 
            // txtBaseCALCh1
            // 
            this.txtBaseCALCh1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtBaseCALCh1.Location = new System.Drawing.Point(90, 190);
            this.txtBaseCALCh1.Name = "txtBaseCALCh1";
            this.txtBaseCALCh1.Size = new System.Drawing.Size(85, 19);
            this.txtBaseCALCh1.TabIndex = 18;
            this.txtBaseCALCh1.Text = "0.0";
            this.txtBaseCALCh1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblBaseCALCh1
            // 
            this.lblBaseCALCh1.AutoSize = true;
            this.lblBaseCALCh1.Location = new System.Drawing.Point(10, 190);
            this.lblBaseCALCh1.Name = "lblBaseCALCh1";
            this.lblBaseCALCh1.Size = new System.Drawing.Size(51, 12);
            this.lblBaseCALCh1.TabIndex = 17;
            this.lblBaseCALCh1.Text = "基準CAL";
            // 
            // lblRLOnCh1
            // 
            this.lblRLOnCh1.AutoSize = true;
            this.lblRLOnCh1.Location = new System.Drawing.Point(10, 165);
            this.lblRLOnCh1.Name = "lblRLOnCh1";
            this.lblRLOnCh1.Size = new System.Drawing.Size(55, 12);
            this.lblRLOnCh1.TabIndex = 15;
            this.lblRLOnCh1.Text = "断線リレー";
            // 
            // cboRLOnCh1
            // 
            this.cboRLOnCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRLOnCh1.FormattingEnabled = true;
            this.cboRLOnCh1.Items.AddRange(new object[] {
            "OFF",
            "ON"});
            this.cboRLOnCh1.Location = new System.Drawing.Point(90, 165);
            this.cboRLOnCh1.Name = "cboRLOnCh1";
            this.cboRLOnCh1.Size = new System.Drawing.Size(85, 20);
            this.cboRLOnCh1.TabIndex = 16;
            // 
            // lblSignalCh1
            // 
            this.lblSignalCh1.AutoSize = true;
            this.lblSignalCh1.Location = new System.Drawing.Point(10, 119);
            this.lblSignalCh1.Name = "lblSignalCh1";
            this.lblSignalCh1.Size = new System.Drawing.Size(53, 12);
            this.lblSignalCh1.TabIndex = 9;
            this.lblSignalCh1.Text = "計測対象";
            // 
            // cboSignalCh1
            // 
            this.cboSignalCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSignalCh1.FormattingEnabled = true;
            this.cboSignalCh1.Items.AddRange(new object[] {
            "通常計測",
            "BV 計測",
            "GND 計測"});
            this.cboSignalCh1.Location = new System.Drawing.Point(90, 115);
            this.cboSignalCh1.Name = "cboSignalCh1";
            this.cboSignalCh1.Size = new System.Drawing.Size(85, 20);
            this.cboSignalCh1.TabIndex = 10;
            // 
            // lblFilterCh1
            // 
            this.lblFilterCh1.AutoSize = true;
            this.lblFilterCh1.Location = new System.Drawing.Point(10, 94);
            this.lblFilterCh1.Name = "lblFilterCh1";
            this.lblFilterCh1.Size = new System.Drawing.Size(38, 12);
            this.lblFilterCh1.TabIndex = 7;
            this.lblFilterCh1.Text = "フィルタ";
            // 
            // cboFilterCh1
            // 
            this.cboFilterCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFilterCh1.FormattingEnabled = true;
            this.cboFilterCh1.Items.AddRange(new object[] {
            "OFF",
            "10Hz",
            "30Hz",
            "100Hz",
            "300Hz"});
            this.cboFilterCh1.Location = new System.Drawing.Point(90, 90);
            this.cboFilterCh1.Name = "cboFilterCh1";
            this.cboFilterCh1.Size = new System.Drawing.Size(85, 20);
            this.cboFilterCh1.TabIndex = 8;
            // 
            // lblBVCh1
            // 
            this.lblBVCh1.AutoSize = true;
            this.lblBVCh1.Location = new System.Drawing.Point(10, 44);
            this.lblBVCh1.Name = "lblBVCh1";
            this.lblBVCh1.Size = new System.Drawing.Size(21, 12);
            this.lblBVCh1.TabIndex = 3;
            this.lblBVCh1.Text = "BV";
            // 
            // cboBVCh1
            // 
            this.cboBVCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBVCh1.FormattingEnabled = true;
            this.cboBVCh1.Items.AddRange(new object[] {
            "0.5 Vrms",
            "2.0 Vrms"});
            this.cboBVCh1.Location = new System.Drawing.Point(90, 40);
            this.cboBVCh1.Name = "cboBVCh1";
            this.cboBVCh1.Size = new System.Drawing.Size(85, 20);
            this.cboBVCh1.TabIndex = 4;
            // 
            // lblRangeCh1
            // 
            this.lblRangeCh1.AutoSize = true;
            this.lblRangeCh1.Location = new System.Drawing.Point(10, 69);
            this.lblRangeCh1.Name = "lblRangeCh1";
            this.lblRangeCh1.Size = new System.Drawing.Size(33, 12);
            this.lblRangeCh1.TabIndex = 5;
            this.lblRangeCh1.Text = "レンジ";
            // 
            // cboRangeCh1
            // 
            this.cboRangeCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRangeCh1.FormattingEnabled = true;
            this.cboRangeCh1.Items.AddRange(new object[] {
            "2000μ歪",
            "4000μ歪",
            "8000μ歪",
            "20000μ歪",
            "40000μ歪",
            "80000μ歪"});
            this.cboRangeCh1.Location = new System.Drawing.Point(90, 65);
            this.cboRangeCh1.Name = "cboRangeCh1";
            this.cboRangeCh1.Size = new System.Drawing.Size(85, 20);
            this.cboRangeCh1.TabIndex = 6;
            // 
            // chkActiveCh1
            // 
            this.chkActiveCh1.AutoSize = true;
            this.chkActiveCh1.Location = new System.Drawing.Point(10, 20);
            this.chkActiveCh1.Name = "chkActiveCh1";
            this.chkActiveCh1.Size = new System.Drawing.Size(57, 16);
            this.chkActiveCh1.TabIndex = 0;
            this.chkActiveCh1.Text = "Active";
            this.chkActiveCh1.UseVisualStyleBackColor = true;
            // 
            // chkAllCh1
            // 
            this.chkAllCh1.AutoSize = true;
            this.chkAllCh1.Location = new System.Drawing.Point(140, 17);
            this.chkAllCh1.Name = "chkAllCh1";
            this.chkAllCh1.Size = new System.Drawing.Size(38, 16);
            this.chkAllCh1.TabIndex = 2;
            this.chkAllCh1.Text = "All";
            this.chkAllCh1.UseVisualStyleBackColor = true;
            // 
            // btnApplyCh1
            // 
            this.btnApplyCh1.Location = new System.Drawing.Point(90, 15);
            this.btnApplyCh1.Name = "btnApplyCh1";
            this.btnApplyCh1.Size = new System.Drawing.Size(45, 20);
            this.btnApplyCh1.TabIndex = 1;
            this.btnApplyCh1.Text = "Apply";
            this.btnApplyCh1.UseVisualStyleBackColor = true;
            // 
            // chkApplyAllModule
            // 
            this.chkApplyAllModule.AutoSize = true;
            this.chkApplyAllModule.Location = new System.Drawing.Point(90, 27);
            this.chkApplyAllModule.Name = "chkApplyAllModule";
            this.chkApplyAllModule.Size = new System.Drawing.Size(111, 16);
            this.chkApplyAllModule.TabIndex = 2;
            this.chkApplyAllModule.Text = "Apply All Module";
            this.chkApplyAllModule.UseVisualStyleBackColor = true;
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(20, 25);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(60, 20);
            this.btnRead.TabIndex = 1;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = true;
            // 
            // lblModuleType
            // 
            this.lblModuleType.AutoSize = true;
            this.lblModuleType.Location = new System.Drawing.Point(20, 10);
            this.lblModuleType.Name = "lblModuleType";
            this.lblModuleType.Size = new System.Drawing.Size(152, 12);
            this.lblModuleType.TabIndex = 0;
            this.lblModuleType.Text = "RA30-104 : 20MHz 2ch 16bit";
            // 
            // txtRFineCh1
            // 
            this.txtRFineCh1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtRFineCh1.Location = new System.Drawing.Point(90, 240);
            this.txtRFineCh1.Name = "txtRFineCh1";
            this.txtRFineCh1.Size = new System.Drawing.Size(85, 19);
            this.txtRFineCh1.TabIndex = 35;
            this.txtRFineCh1.Text = "0.0";
            this.txtRFineCh1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtRFineCh2
            // 
            this.txtRFineCh2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtRFineCh2.Location = new System.Drawing.Point(90, 240);
            this.txtRFineCh2.Name = "txtRFineCh2";
            this.txtRFineCh2.Size = new System.Drawing.Size(85, 19);
            this.txtRFineCh2.TabIndex = 35;
            this.txtRFineCh2.Text = "0.0";
            this.txtRFineCh2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // FormRA30_104
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(786, 455);
            this.Controls.Add(this.pnlMain);
            this.Name = "FormRA30_104";
            this.Text = "RA30_104";
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.grpCh2.ResumeLayout(false);
            this.grpCh2.PerformLayout();
            this.grpCh1.ResumeLayout(false);
            this.grpCh1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.CheckBox chkApplyAllModule;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Label lblModuleType;
        private System.Windows.Forms.GroupBox grpCh2;
        private System.Windows.Forms.GroupBox grpCh1;
        private System.Windows.Forms.Button btnApplyCh2;
        private System.Windows.Forms.Button btnApplyCh1;
        private System.Windows.Forms.CheckBox chkAllCh2;
        private System.Windows.Forms.CheckBox chkAllCh1;
        private System.Windows.Forms.CheckBox chkActiveCh2;
        private System.Windows.Forms.CheckBox chkActiveCh1;
        private System.Windows.Forms.Label lblRangeCh1;
        private System.Windows.Forms.ComboBox cboRangeCh1;
        private System.Windows.Forms.Label lblRangeCh2;
        private System.Windows.Forms.ComboBox cboRangeCh2;
        private System.Windows.Forms.Label lblBVCh2;
        private System.Windows.Forms.ComboBox cboBVCh2;
        private System.Windows.Forms.Label lblBVCh1;
        private System.Windows.Forms.ComboBox cboBVCh1;
        private System.Windows.Forms.Label lblFilterCh1;
        private System.Windows.Forms.ComboBox cboFilterCh1;
        private System.Windows.Forms.Label lblFilterCh2;
        private System.Windows.Forms.ComboBox cboFilterCh2;
        private System.Windows.Forms.Label lblSignalCh2;
        private System.Windows.Forms.ComboBox cboSignalCh2;
        private System.Windows.Forms.Label lblSignalCh1;
        private System.Windows.Forms.ComboBox cboSignalCh1;
        private System.Windows.Forms.Label lblRLOnCh2;
        private System.Windows.Forms.ComboBox cboRLOnCh2;
        private System.Windows.Forms.Label lblRLOnCh1;
        private System.Windows.Forms.ComboBox cboRLOnCh1;
        private System.Windows.Forms.Label lblBaseCALCh2;
        private System.Windows.Forms.Label lblBaseCALCh1;
        private System.Windows.Forms.TextBox txtBaseCALCh1;
        private System.Windows.Forms.TextBox txtBaseCALCh2;
        private System.Windows.Forms.ComboBox cboCBCh2;
        private System.Windows.Forms.Label lblCBCh2;
        private System.Windows.Forms.Label lblRCALResultCh2;
        private System.Windows.Forms.Button btnRCALCh2;
        private System.Windows.Forms.Label lblRLResultCh2;
        private System.Windows.Forms.Button btnRLCh2;
        private System.Windows.Forms.ComboBox cboCBCh1;
        private System.Windows.Forms.Label lblCBCh1;
        private System.Windows.Forms.Label lblRCALResultCh1;
        private System.Windows.Forms.Button btnRCALCh1;
        private System.Windows.Forms.Label lblRLResultCh1;
        private System.Windows.Forms.Button btnRLCh1;
        private System.Windows.Forms.TextBox txtCBGainCh2;
        private System.Windows.Forms.Label lblCBGainCh2;
        private System.Windows.Forms.TextBox txtCBGainCh1;
        private System.Windows.Forms.Label lblCBGainCh1;
        private System.Windows.Forms.TextBox txtCDelayCh2;
        private System.Windows.Forms.Label lblCDelayCh2;
        private System.Windows.Forms.TextBox txtRDelayCh2;
        private System.Windows.Forms.Label lblRDelayCh2;
        private System.Windows.Forms.TextBox txtCDelayCh1;
        private System.Windows.Forms.Label lblCDelayCh1;
        private System.Windows.Forms.TextBox txtRDelayCh1;
        private System.Windows.Forms.Label lblRDelayCh1;
        private System.Windows.Forms.Button btnSetRBalGainCh2;
        private System.Windows.Forms.TextBox txtRBalGainCh2;
        private System.Windows.Forms.Label lblRBalGainCh2;
        private System.Windows.Forms.Button btnSetRBalGainCh1;
        private System.Windows.Forms.TextBox txtRBalGainCh1;
        private System.Windows.Forms.Label lblRBalGainCh1;
        private System.Windows.Forms.Label lblRFineCh2;
        private System.Windows.Forms.Label lblRFineCh1;
        private System.Windows.Forms.TextBox txtRFineCh2;
        private System.Windows.Forms.TextBox txtRFineCh1;
    }
}
