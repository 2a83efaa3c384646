namespace RA3100ChkRecord
{
    partial class FormRA30_107
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.grpCh2 = new System.Windows.Forms.GroupBox();
            this.lblCouplingCh2 = new System.Windows.Forms.Label();
            this.cboCouplingCh2 = new System.Windows.Forms.ComboBox();
            this.btnZeroCancelCh2 = new System.Windows.Forms.Button();
            this.lblResponseCh2 = new System.Windows.Forms.Label();
            this.cboResponseCh2 = new System.Windows.Forms.ComboBox();
            this.lblMeasModeCh2 = new System.Windows.Forms.Label();
            this.cboMeasModeCh2 = new System.Windows.Forms.ComboBox();
            this.lblSigCh2 = new System.Windows.Forms.Label();
            this.cboSigCh2 = new System.Windows.Forms.ComboBox();
            this.lblFilterCh2 = new System.Windows.Forms.Label();
            this.cboFilterCh2 = new System.Windows.Forms.ComboBox();
            this.lblInputRangeCh2 = new System.Windows.Forms.Label();
            this.cboInputRangeCh2 = new System.Windows.Forms.ComboBox();
            this.chkActiveCh2 = new System.Windows.Forms.CheckBox();
            this.chkAllCh2 = new System.Windows.Forms.CheckBox();
            this.btnApplyCh2 = new System.Windows.Forms.Button();
            this.grpCh1 = new System.Windows.Forms.GroupBox();
            this.lblCouplingCh1 = new System.Windows.Forms.Label();
            this.cboCouplingCh1 = new System.Windows.Forms.ComboBox();
            this.btnZeroCancelCh1 = new System.Windows.Forms.Button();
            this.lblResponseCh1 = new System.Windows.Forms.Label();
            this.cboResponseCh1 = new System.Windows.Forms.ComboBox();
            this.lblMeasModeCh1 = new System.Windows.Forms.Label();
            this.cboMeasModeCh1 = new System.Windows.Forms.ComboBox();
            this.lblSigCh1 = new System.Windows.Forms.Label();
            this.cboSigCh1 = new System.Windows.Forms.ComboBox();
            this.lblFilterCh1 = new System.Windows.Forms.Label();
            this.cboFilterCh1 = new System.Windows.Forms.ComboBox();
            this.lblInputRangeCh1 = new System.Windows.Forms.Label();
            this.cboInputRangeCh1 = new System.Windows.Forms.ComboBox();
            this.chkActiveCh1 = new System.Windows.Forms.CheckBox();
            this.chkAllCh1 = new System.Windows.Forms.CheckBox();
            this.btnApplyCh1 = new System.Windows.Forms.Button();
            this.chkApplyAllModule = new System.Windows.Forms.CheckBox();
            this.btnRead = new System.Windows.Forms.Button();
            this.lblModuleType = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.grpCh2.SuspendLayout();
            this.grpCh1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.grpCh2);
            this.pnlMain.Controls.Add(this.grpCh1);
            this.pnlMain.Controls.Add(this.chkApplyAllModule);
            this.pnlMain.Controls.Add(this.btnRead);
            this.pnlMain.Controls.Add(this.lblModuleType);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(414, 292);
            this.pnlMain.TabIndex = 0;
            // 
            // grpCh2
            // 
            this.grpCh2.Controls.Add(this.lblCouplingCh2);
            this.grpCh2.Controls.Add(this.cboCouplingCh2);
            this.grpCh2.Controls.Add(this.btnZeroCancelCh2);
            this.grpCh2.Controls.Add(this.lblResponseCh2);
            this.grpCh2.Controls.Add(this.cboResponseCh2);
            this.grpCh2.Controls.Add(this.lblMeasModeCh2);
            this.grpCh2.Controls.Add(this.cboMeasModeCh2);
            this.grpCh2.Controls.Add(this.lblSigCh2);
            this.grpCh2.Controls.Add(this.cboSigCh2);
            this.grpCh2.Controls.Add(this.lblFilterCh2);
            this.grpCh2.Controls.Add(this.cboFilterCh2);
            this.grpCh2.Controls.Add(this.lblInputRangeCh2);
            this.grpCh2.Controls.Add(this.cboInputRangeCh2);
            this.grpCh2.Controls.Add(this.chkActiveCh2);
            this.grpCh2.Controls.Add(this.chkAllCh2);
            this.grpCh2.Controls.Add(this.btnApplyCh2);
            this.grpCh2.Location = new System.Drawing.Point(214, 50);
            this.grpCh2.Name = "grpCh2";
            this.grpCh2.Size = new System.Drawing.Size(188, 222);
            this.grpCh2.TabIndex = 4;
            this.grpCh2.TabStop = false;
            this.grpCh2.Text = "Ch2";
            // 
            // lblCouplingCh2
            // 
            this.lblCouplingCh2.AutoSize = true;
            this.lblCouplingCh2.Location = new System.Drawing.Point(10, 90);
            this.lblCouplingCh2.Name = "lblCouplingCh2";
            this.lblCouplingCh2.Size = new System.Drawing.Size(49, 12);
            this.lblCouplingCh2.TabIndex = 7;
            this.lblCouplingCh2.Text = "Coupling";
            // 
            // cboCouplingCh2
            // 
            this.cboCouplingCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCouplingCh2.FormattingEnabled = true;
            this.cboCouplingCh2.Items.AddRange(new object[] {
            "AC",
            "DC"});
            this.cboCouplingCh2.Location = new System.Drawing.Point(90, 90);
            this.cboCouplingCh2.Name = "cboCouplingCh2";
            this.cboCouplingCh2.Size = new System.Drawing.Size(85, 20);
            this.cboCouplingCh2.TabIndex = 8;
            // 
            // btnZeroCancelCh2
            // 
            this.btnZeroCancelCh2.Location = new System.Drawing.Point(90, 190);
            this.btnZeroCancelCh2.Name = "btnZeroCancelCh2";
            this.btnZeroCancelCh2.Size = new System.Drawing.Size(85, 20);
            this.btnZeroCancelCh2.TabIndex = 15;
            this.btnZeroCancelCh2.Text = "Zero Cancel";
            this.btnZeroCancelCh2.UseVisualStyleBackColor = true;
            // 
            // lblResponseCh2
            // 
            this.lblResponseCh2.AutoSize = true;
            this.lblResponseCh2.Location = new System.Drawing.Point(10, 165);
            this.lblResponseCh2.Name = "lblResponseCh2";
            this.lblResponseCh2.Size = new System.Drawing.Size(55, 12);
            this.lblResponseCh2.TabIndex = 13;
            this.lblResponseCh2.Text = "Resopnse";
            // 
            // cboResponseCh2
            // 
            this.cboResponseCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboResponseCh2.FormattingEnabled = true;
            this.cboResponseCh2.Items.AddRange(new object[] {
            "低速",
            "中速",
            "高速"});
            this.cboResponseCh2.Location = new System.Drawing.Point(90, 165);
            this.cboResponseCh2.Name = "cboResponseCh2";
            this.cboResponseCh2.Size = new System.Drawing.Size(85, 20);
            this.cboResponseCh2.TabIndex = 14;
            // 
            // lblMeasModeCh2
            // 
            this.lblMeasModeCh2.AutoSize = true;
            this.lblMeasModeCh2.Location = new System.Drawing.Point(10, 140);
            this.lblMeasModeCh2.Name = "lblMeasModeCh2";
            this.lblMeasModeCh2.Size = new System.Drawing.Size(32, 12);
            this.lblMeasModeCh2.TabIndex = 11;
            this.lblMeasModeCh2.Text = "Mode";
            // 
            // cboMeasModeCh2
            // 
            this.cboMeasModeCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMeasModeCh2.FormattingEnabled = true;
            this.cboMeasModeCh2.Items.AddRange(new object[] {
            "波形観測",
            "RMS"});
            this.cboMeasModeCh2.Location = new System.Drawing.Point(90, 140);
            this.cboMeasModeCh2.Name = "cboMeasModeCh2";
            this.cboMeasModeCh2.Size = new System.Drawing.Size(85, 20);
            this.cboMeasModeCh2.TabIndex = 12;
            // 
            // lblSigCh2
            // 
            this.lblSigCh2.AutoSize = true;
            this.lblSigCh2.Location = new System.Drawing.Point(10, 66);
            this.lblSigCh2.Name = "lblSigCh2";
            this.lblSigCh2.Size = new System.Drawing.Size(21, 12);
            this.lblSigCh2.TabIndex = 5;
            this.lblSigCh2.Text = "Sig";
            // 
            // cboSigCh2
            // 
            this.cboSigCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSigCh2.FormattingEnabled = true;
            this.cboSigCh2.Items.AddRange(new object[] {
            "GND",
            "SIG"});
            this.cboSigCh2.Location = new System.Drawing.Point(90, 66);
            this.cboSigCh2.Name = "cboSigCh2";
            this.cboSigCh2.Size = new System.Drawing.Size(85, 20);
            this.cboSigCh2.TabIndex = 6;
            // 
            // lblFilterCh2
            // 
            this.lblFilterCh2.AutoSize = true;
            this.lblFilterCh2.Location = new System.Drawing.Point(10, 115);
            this.lblFilterCh2.Name = "lblFilterCh2";
            this.lblFilterCh2.Size = new System.Drawing.Size(32, 12);
            this.lblFilterCh2.TabIndex = 9;
            this.lblFilterCh2.Text = "Filter";
            // 
            // cboFilterCh2
            // 
            this.cboFilterCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFilterCh2.FormattingEnabled = true;
            this.cboFilterCh2.Items.AddRange(new object[] {
            "OFF",
            "3Hz",
            "30Hz",
            "300Hz",
            "3kHz",
            "30kHz"});
            this.cboFilterCh2.Location = new System.Drawing.Point(90, 115);
            this.cboFilterCh2.Name = "cboFilterCh2";
            this.cboFilterCh2.Size = new System.Drawing.Size(85, 20);
            this.cboFilterCh2.TabIndex = 10;
            // 
            // lblInputRangeCh2
            // 
            this.lblInputRangeCh2.AutoSize = true;
            this.lblInputRangeCh2.Location = new System.Drawing.Point(10, 40);
            this.lblInputRangeCh2.Name = "lblInputRangeCh2";
            this.lblInputRangeCh2.Size = new System.Drawing.Size(37, 12);
            this.lblInputRangeCh2.TabIndex = 3;
            this.lblInputRangeCh2.Text = "Range";
            // 
            // cboInputRangeCh2
            // 
            this.cboInputRangeCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInputRangeCh2.FormattingEnabled = true;
            this.cboInputRangeCh2.Items.AddRange(new object[] {
            "±1000V",
            "±500V",
            "±200V",
            "±100V",
            "±50V",
            "±20V",
            "±10V",
            "±5V",
            "±2V",
            "±1V"});
            this.cboInputRangeCh2.Location = new System.Drawing.Point(90, 40);
            this.cboInputRangeCh2.Name = "cboInputRangeCh2";
            this.cboInputRangeCh2.Size = new System.Drawing.Size(85, 20);
            this.cboInputRangeCh2.TabIndex = 4;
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
            // grpCh1
            // 
            this.grpCh1.Controls.Add(this.lblCouplingCh1);
            this.grpCh1.Controls.Add(this.cboCouplingCh1);
            this.grpCh1.Controls.Add(this.btnZeroCancelCh1);
            this.grpCh1.Controls.Add(this.lblResponseCh1);
            this.grpCh1.Controls.Add(this.cboResponseCh1);
            this.grpCh1.Controls.Add(this.lblMeasModeCh1);
            this.grpCh1.Controls.Add(this.cboMeasModeCh1);
            this.grpCh1.Controls.Add(this.lblSigCh1);
            this.grpCh1.Controls.Add(this.cboSigCh1);
            this.grpCh1.Controls.Add(this.lblFilterCh1);
            this.grpCh1.Controls.Add(this.cboFilterCh1);
            this.grpCh1.Controls.Add(this.lblInputRangeCh1);
            this.grpCh1.Controls.Add(this.cboInputRangeCh1);
            this.grpCh1.Controls.Add(this.chkActiveCh1);
            this.grpCh1.Controls.Add(this.chkAllCh1);
            this.grpCh1.Controls.Add(this.btnApplyCh1);
            this.grpCh1.Location = new System.Drawing.Point(20, 50);
            this.grpCh1.Name = "grpCh1";
            this.grpCh1.Size = new System.Drawing.Size(188, 222);
            this.grpCh1.TabIndex = 3;
            this.grpCh1.TabStop = false;
            this.grpCh1.Text = "Ch1";
            // 
            // lblCouplingCh1
            // 
            this.lblCouplingCh1.AutoSize = true;
            this.lblCouplingCh1.Location = new System.Drawing.Point(10, 90);
            this.lblCouplingCh1.Name = "lblCouplingCh1";
            this.lblCouplingCh1.Size = new System.Drawing.Size(49, 12);
            this.lblCouplingCh1.TabIndex = 7;
            this.lblCouplingCh1.Text = "Coupling";
            // 
            // cboCouplingCh1
            // 
            this.cboCouplingCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCouplingCh1.FormattingEnabled = true;
            this.cboCouplingCh1.Items.AddRange(new object[] {
            "AC",
            "DC"});
            this.cboCouplingCh1.Location = new System.Drawing.Point(90, 90);
            this.cboCouplingCh1.Name = "cboCouplingCh1";
            this.cboCouplingCh1.Size = new System.Drawing.Size(85, 20);
            this.cboCouplingCh1.TabIndex = 8;
            // 
            // btnZeroCancelCh1
            // 
            this.btnZeroCancelCh1.Location = new System.Drawing.Point(90, 190);
            this.btnZeroCancelCh1.Name = "btnZeroCancelCh1";
            this.btnZeroCancelCh1.Size = new System.Drawing.Size(85, 20);
            this.btnZeroCancelCh1.TabIndex = 15;
            this.btnZeroCancelCh1.Text = "Zero Cancel";
            this.btnZeroCancelCh1.UseVisualStyleBackColor = true;
            // 
            // lblResponseCh1
            // 
            this.lblResponseCh1.AutoSize = true;
            this.lblResponseCh1.Location = new System.Drawing.Point(10, 165);
            this.lblResponseCh1.Name = "lblResponseCh1";
            this.lblResponseCh1.Size = new System.Drawing.Size(55, 12);
            this.lblResponseCh1.TabIndex = 13;
            this.lblResponseCh1.Text = "Resopnse";
            // 
            // cboResponseCh1
            // 
            this.cboResponseCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboResponseCh1.FormattingEnabled = true;
            this.cboResponseCh1.Items.AddRange(new object[] {
            "低速",
            "中速",
            "高速"});
            this.cboResponseCh1.Location = new System.Drawing.Point(90, 165);
            this.cboResponseCh1.Name = "cboResponseCh1";
            this.cboResponseCh1.Size = new System.Drawing.Size(85, 20);
            this.cboResponseCh1.TabIndex = 14;
            // 
            // lblMeasModeCh1
            // 
            this.lblMeasModeCh1.AutoSize = true;
            this.lblMeasModeCh1.Location = new System.Drawing.Point(10, 140);
            this.lblMeasModeCh1.Name = "lblMeasModeCh1";
            this.lblMeasModeCh1.Size = new System.Drawing.Size(32, 12);
            this.lblMeasModeCh1.TabIndex = 11;
            this.lblMeasModeCh1.Text = "Mode";
            // 
            // cboMeasModeCh1
            // 
            this.cboMeasModeCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMeasModeCh1.FormattingEnabled = true;
            this.cboMeasModeCh1.Items.AddRange(new object[] {
            "波形観測",
            "RMS"});
            this.cboMeasModeCh1.Location = new System.Drawing.Point(90, 140);
            this.cboMeasModeCh1.Name = "cboMeasModeCh1";
            this.cboMeasModeCh1.Size = new System.Drawing.Size(85, 20);
            this.cboMeasModeCh1.TabIndex = 12;
            // 
            // lblSigCh1
            // 
            this.lblSigCh1.AutoSize = true;
            this.lblSigCh1.Location = new System.Drawing.Point(10, 66);
            this.lblSigCh1.Name = "lblSigCh1";
            this.lblSigCh1.Size = new System.Drawing.Size(21, 12);
            this.lblSigCh1.TabIndex = 5;
            this.lblSigCh1.Text = "Sig";
            // 
            // cboSigCh1
            // 
            this.cboSigCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSigCh1.FormattingEnabled = true;
            this.cboSigCh1.Items.AddRange(new object[] {
            "GND",
            "SIG"});
            this.cboSigCh1.Location = new System.Drawing.Point(90, 65);
            this.cboSigCh1.Name = "cboSigCh1";
            this.cboSigCh1.Size = new System.Drawing.Size(85, 20);
            this.cboSigCh1.TabIndex = 6;
            // 
            // lblFilterCh1
            // 
            this.lblFilterCh1.AutoSize = true;
            this.lblFilterCh1.Location = new System.Drawing.Point(10, 115);
            this.lblFilterCh1.Name = "lblFilterCh1";
            this.lblFilterCh1.Size = new System.Drawing.Size(32, 12);
            this.lblFilterCh1.TabIndex = 9;
            this.lblFilterCh1.Text = "Filter";
            // 
            // cboFilterCh1
            // 
            this.cboFilterCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFilterCh1.FormattingEnabled = true;
            this.cboFilterCh1.Items.AddRange(new object[] {
            "OFF",
            "3Hz",
            "30Hz",
            "300Hz",
            "3kHz",
            "30kHz"});
            this.cboFilterCh1.Location = new System.Drawing.Point(90, 115);
            this.cboFilterCh1.Name = "cboFilterCh1";
            this.cboFilterCh1.Size = new System.Drawing.Size(85, 20);
            this.cboFilterCh1.TabIndex = 10;
            // 
            // lblInputRangeCh1
            // 
            this.lblInputRangeCh1.AutoSize = true;
            this.lblInputRangeCh1.Location = new System.Drawing.Point(10, 40);
            this.lblInputRangeCh1.Name = "lblInputRangeCh1";
            this.lblInputRangeCh1.Size = new System.Drawing.Size(37, 12);
            this.lblInputRangeCh1.TabIndex = 3;
            this.lblInputRangeCh1.Text = "Range";
            // 
            // cboInputRangeCh1
            // 
            this.cboInputRangeCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInputRangeCh1.FormattingEnabled = true;
            this.cboInputRangeCh1.Items.AddRange(new object[] {
            "±1000V",
            "±500V",
            "±200V",
            "±100V",
            "±50V",
            "±20V",
            "±10V",
            "±5V",
            "±2V",
            "±1V"});
            this.cboInputRangeCh1.Location = new System.Drawing.Point(90, 40);
            this.cboInputRangeCh1.Name = "cboInputRangeCh1";
            this.cboInputRangeCh1.Size = new System.Drawing.Size(85, 20);
            this.cboInputRangeCh1.TabIndex = 4;
            // 
            // chkActiveCh1
            // 
            this.chkActiveCh1.AutoSize = true;
            this.chkActiveCh1.Location = new System.Drawing.Point(10, 15);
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
            this.lblModuleType.Size = new System.Drawing.Size(146, 12);
            this.lblModuleType.TabIndex = 0;
            this.lblModuleType.Text = "RA30-107 : 1MHz 2ch 16bit";
            // 
            // FormRA30_107
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 292);
            this.Controls.Add(this.pnlMain);
            this.Name = "FormRA30_107";
            this.Text = "RA30_107";
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.grpCh2.ResumeLayout(false);
            this.grpCh2.PerformLayout();
            this.grpCh1.ResumeLayout(false);
            this.grpCh1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.GroupBox grpCh2;
        private System.Windows.Forms.CheckBox chkActiveCh2;
        private System.Windows.Forms.CheckBox chkAllCh2;
        private System.Windows.Forms.Button btnApplyCh2;
        private System.Windows.Forms.GroupBox grpCh1;
        private System.Windows.Forms.Label lblSigCh1;
        private System.Windows.Forms.ComboBox cboSigCh1;
        private System.Windows.Forms.Label lblFilterCh1;
        private System.Windows.Forms.ComboBox cboFilterCh1;
        private System.Windows.Forms.ComboBox cboInputRangeCh1;
        private System.Windows.Forms.CheckBox chkApplyAllModule;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Label lblModuleType;
        private System.Windows.Forms.Label lblMeasModeCh1;
        private System.Windows.Forms.ComboBox cboMeasModeCh1;
        private System.Windows.Forms.Label lblResponseCh1;
        private System.Windows.Forms.ComboBox cboResponseCh1;
        private System.Windows.Forms.Label lblInputRangeCh1;
        private System.Windows.Forms.CheckBox chkActiveCh1;
        private System.Windows.Forms.CheckBox chkAllCh1;
        private System.Windows.Forms.Button btnApplyCh1;
        private System.Windows.Forms.Button btnZeroCancelCh1;
        private System.Windows.Forms.Button btnZeroCancelCh2;
        private System.Windows.Forms.Label lblResponseCh2;
        private System.Windows.Forms.ComboBox cboResponseCh2;
        private System.Windows.Forms.Label lblMeasModeCh2;
        private System.Windows.Forms.ComboBox cboMeasModeCh2;
        private System.Windows.Forms.Label lblSigCh2;
        private System.Windows.Forms.ComboBox cboSigCh2;
        private System.Windows.Forms.Label lblFilterCh2;
        private System.Windows.Forms.ComboBox cboFilterCh2;
        private System.Windows.Forms.Label lblInputRangeCh2;
        private System.Windows.Forms.ComboBox cboInputRangeCh2;
        private System.Windows.Forms.Label lblCouplingCh2;
        private System.Windows.Forms.ComboBox cboCouplingCh2;
        private System.Windows.Forms.Label lblCouplingCh1;
        private System.Windows.Forms.ComboBox cboCouplingCh1;
    }
}
