namespace RA3100ChkRecord
{
    partial class FormRA30_108
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.GroupBox grpCh2;
        private System.Windows.Forms.CheckBox chkPulseAveCycleCh2;
        private System.Windows.Forms.CheckBox chkSmoothingCh2;
        private System.Windows.Forms.ComboBox cboPulseIntegrationMeasEdgeCh2;
        private System.Windows.Forms.Label lblPulseIntegrationMeasEdgeCh2;
        private System.Windows.Forms.Label lblDutyPolarityCh2;
        private System.Windows.Forms.ComboBox cboDutyPolarityCh2;
        private System.Windows.Forms.Label lblDutyRangeCh2;
        private System.Windows.Forms.ComboBox cboDutyRangeCh2;
        private System.Windows.Forms.Label lblPulseWidthRangeCh2;
        private System.Windows.Forms.ComboBox cboPulseWidthRangeCh2;
        private System.Windows.Forms.TextBox txtCenterFreqCh2;
        private System.Windows.Forms.Label lblCenterFreqCh2;
        private System.Windows.Forms.ComboBox cboGateTimeCh2;
        private System.Windows.Forms.Label lblGateTimeCh2;
        private System.Windows.Forms.CheckBox chkADActiveCh2;
        private System.Windows.Forms.ComboBox cboPulseCountMeasEdgeCh2;
        private System.Windows.Forms.Label lblPulseCountMeasEdgeCh2;
        private System.Windows.Forms.ComboBox cboPulseCntRestartCh2;
        private System.Windows.Forms.Label lblPulseCntRestartCh2;
        private System.Windows.Forms.TextBox txtHysteresisCh2;
        private System.Windows.Forms.Label lblHysteresisCh2;
        private System.Windows.Forms.TextBox txtThresholdCh2;
        private System.Windows.Forms.Label lblThresholdCh2;
        private System.Windows.Forms.TextBox txtPulseAveCycleCh2;
        private System.Windows.Forms.Label lblPulseAveCycleCh2;
        private System.Windows.Forms.TextBox txtSmoothingCh2;
        private System.Windows.Forms.Label lblSmoothingCh2;
        private System.Windows.Forms.ComboBox cboPulseIntegrationRangeCh2;
        private System.Windows.Forms.Label lblPulseIntegrationRangeCh2;
        private System.Windows.Forms.ComboBox cboFreqDeviationRangeCh2;
        private System.Windows.Forms.Label lblFreqDeviationRangeCh2;
        private System.Windows.Forms.ComboBox cboPowerFreqRangeCh2;
        private System.Windows.Forms.Label lblPowerFreqRangeCh2;
        private System.Windows.Forms.Label lblPulsePolarityCh2;
        private System.Windows.Forms.ComboBox cboPulsePolarityCh2;
        private System.Windows.Forms.Label lblRotateRangeCh2;
        private System.Windows.Forms.ComboBox cboRotateRangeCh2;
        private System.Windows.Forms.TextBox txtRotateNCh2;
        private System.Windows.Forms.Label lblRotateNCh2;
        private System.Windows.Forms.Label lblFreqRangeCh2;
        private System.Windows.Forms.ComboBox cboFreqRangeCh2;
        private System.Windows.Forms.Label lblPeriodRangeCh2;
        private System.Windows.Forms.ComboBox cboPeriodRangeCh2;
        private System.Windows.Forms.Label lblMeasModeCh2;
        private System.Windows.Forms.ComboBox cboMeasModeCh2;
        private System.Windows.Forms.TextBox txtChatteringCh2;
        private System.Windows.Forms.Label lblChatteringCh2;
        private System.Windows.Forms.Label lblInputJoinCh2;
        private System.Windows.Forms.ComboBox cboInputJoinCh2;
        private System.Windows.Forms.Label lblFilterCh2;
        private System.Windows.Forms.ComboBox cboFilterCh2;
        private System.Windows.Forms.Label lblInputRangeCh2;
        private System.Windows.Forms.ComboBox cboInputRangeCh2;
        private System.Windows.Forms.CheckBox chkActiveCh2;
        private System.Windows.Forms.CheckBox chkAllCh2;
        private System.Windows.Forms.Button btnApplyCh2;
        private System.Windows.Forms.GroupBox grpCh1;
        private System.Windows.Forms.CheckBox chkPulseAveCycleCh1;
        private System.Windows.Forms.CheckBox chkSmoothingCh1;
        private System.Windows.Forms.ComboBox cboPulseIntegrationMeasEdgeCh1;
        private System.Windows.Forms.Label lblPulseIntegrationMeasEdgeCh1;
        private System.Windows.Forms.Label lblDutyPolarityCh1;
        private System.Windows.Forms.ComboBox cboDutyPolarityCh1;
        private System.Windows.Forms.Label lblDutyRangeCh1;
        private System.Windows.Forms.ComboBox cboDutyRangeCh1;
        private System.Windows.Forms.Label lblPulseWidthRangeCh1;
        private System.Windows.Forms.ComboBox cboPulseWidthRangeCh1;
        private System.Windows.Forms.TextBox txtCenterFreqCh1;
        private System.Windows.Forms.Label lblCenterFreqCh1;
        private System.Windows.Forms.ComboBox cboGateTimeCh1;
        private System.Windows.Forms.Label lblGateTimeCh1;
        private System.Windows.Forms.CheckBox chkADActiveCh1;
        private System.Windows.Forms.ComboBox cboPulseCountMeasEdgeCh1;
        private System.Windows.Forms.Label lblPulseCountMeasEdgeCh1;
        private System.Windows.Forms.ComboBox cboPulseCntRestartCh1;
        private System.Windows.Forms.Label lblPulseCntRestartCh1;
        private System.Windows.Forms.TextBox txtHysteresisCh1;
        private System.Windows.Forms.Label lblHysteresisCh1;
        private System.Windows.Forms.TextBox txtThresholdCh1;
        private System.Windows.Forms.Label lblThresholdCh1;
        private System.Windows.Forms.TextBox txtPulseAveCycleCh1;
        private System.Windows.Forms.Label lblPulseAveCycleCh1;
        private System.Windows.Forms.TextBox txtSmoothingCh1;
        private System.Windows.Forms.Label lblSmoothingCh1;
        private System.Windows.Forms.ComboBox cboPulseIntegrationRangeCh1;
        private System.Windows.Forms.Label lblPulseIntegrationRangeCh1;
        private System.Windows.Forms.ComboBox cboFreqDeviationRangeCh1;
        private System.Windows.Forms.Label lblFreqDeviationRangeCh1;
        private System.Windows.Forms.ComboBox cboPowerFreqRangeCh1;
        private System.Windows.Forms.Label lblPowerFreqRangeCh1;
        private System.Windows.Forms.Label lblPulsePolarityCh1;
        private System.Windows.Forms.ComboBox cboPulsePolarityCh1;
        private System.Windows.Forms.Label lblRotateRangeCh1;
        private System.Windows.Forms.ComboBox cboRotateRangeCh1;
        private System.Windows.Forms.TextBox txtRotateNCh1;
        private System.Windows.Forms.Label lblRotateNCh1;
        private System.Windows.Forms.Label lblFreqRangeCh1;
        private System.Windows.Forms.ComboBox cboFreqRangeCh1;
        private System.Windows.Forms.Label lblPeriodRangeCh1;
        private System.Windows.Forms.ComboBox cboPeriodRangeCh1;
        private System.Windows.Forms.Label lblMeasModeCh1;
        private System.Windows.Forms.ComboBox cboMeasModeCh1;
        private System.Windows.Forms.TextBox txtChatteringCh1;
        private System.Windows.Forms.Label lblChatteringCh1;
        private System.Windows.Forms.Label lblInputJoinCh1;
        private System.Windows.Forms.ComboBox cboInputJoinCh1;
        private System.Windows.Forms.Label lblFilterCh1;
        private System.Windows.Forms.ComboBox cboFilterCh1;
        private System.Windows.Forms.Label lblInputRangeCh1;
        private System.Windows.Forms.ComboBox cboInputRangeCh1;
        private System.Windows.Forms.CheckBox chkActiveCh1;
        private System.Windows.Forms.CheckBox chkAllCh1;
        private System.Windows.Forms.Button btnApplyCh1;
        private System.Windows.Forms.CheckBox chkApplyAllModule;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Label lblModuleType;

        internal System.Windows.Forms.Panel Panel { get; private set; }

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
            pnlMain = new System.Windows.Forms.Panel();
            grpCh2 = new System.Windows.Forms.GroupBox();
            chkPulseAveCycleCh2 = new System.Windows.Forms.CheckBox();
            chkSmoothingCh2 = new System.Windows.Forms.CheckBox();
            cboPulseIntegrationMeasEdgeCh2 = new System.Windows.Forms.ComboBox();
            lblPulseIntegrationMeasEdgeCh2 = new System.Windows.Forms.Label();
            lblDutyPolarityCh2 = new System.Windows.Forms.Label();
            cboDutyPolarityCh2 = new System.Windows.Forms.ComboBox();
            lblDutyRangeCh2 = new System.Windows.Forms.Label();
            cboDutyRangeCh2 = new System.Windows.Forms.ComboBox();
            lblPulseWidthRangeCh2 = new System.Windows.Forms.Label();
            cboPulseWidthRangeCh2 = new System.Windows.Forms.ComboBox();
            txtCenterFreqCh2 = new System.Windows.Forms.TextBox();
            lblCenterFreqCh2 = new System.Windows.Forms.Label();
            cboGateTimeCh2 = new System.Windows.Forms.ComboBox();
            lblGateTimeCh2 = new System.Windows.Forms.Label();
            chkADActiveCh2 = new System.Windows.Forms.CheckBox();
            cboPulseCountMeasEdgeCh2 = new System.Windows.Forms.ComboBox();
            lblPulseCountMeasEdgeCh2 = new System.Windows.Forms.Label();
            cboPulseCntRestartCh2 = new System.Windows.Forms.ComboBox();
            lblPulseCntRestartCh2 = new System.Windows.Forms.Label();
            txtHysteresisCh2 = new System.Windows.Forms.TextBox();
            lblHysteresisCh2 = new System.Windows.Forms.Label();
            txtThresholdCh2 = new System.Windows.Forms.TextBox();
            lblThresholdCh2 = new System.Windows.Forms.Label();
            txtPulseAveCycleCh2 = new System.Windows.Forms.TextBox();
            lblPulseAveCycleCh2 = new System.Windows.Forms.Label();
            txtSmoothingCh2 = new System.Windows.Forms.TextBox();
            lblSmoothingCh2 = new System.Windows.Forms.Label();
            cboPulseIntegrationRangeCh2 = new System.Windows.Forms.ComboBox();
            lblPulseIntegrationRangeCh2 = new System.Windows.Forms.Label();
            cboFreqDeviationRangeCh2 = new System.Windows.Forms.ComboBox();
            lblFreqDeviationRangeCh2 = new System.Windows.Forms.Label();
            cboPowerFreqRangeCh2 = new System.Windows.Forms.ComboBox();
            lblPowerFreqRangeCh2 = new System.Windows.Forms.Label();
            lblPulsePolarityCh2 = new System.Windows.Forms.Label();
            cboPulsePolarityCh2 = new System.Windows.Forms.ComboBox();
            lblRotateRangeCh2 = new System.Windows.Forms.Label();
            cboRotateRangeCh2 = new System.Windows.Forms.ComboBox();
            txtRotateNCh2 = new System.Windows.Forms.TextBox();
            lblRotateNCh2 = new System.Windows.Forms.Label();
            lblFreqRangeCh2 = new System.Windows.Forms.Label();
            cboFreqRangeCh2 = new System.Windows.Forms.ComboBox();
            lblPeriodRangeCh2 = new System.Windows.Forms.Label();
            cboPeriodRangeCh2 = new System.Windows.Forms.ComboBox();
            lblMeasModeCh2 = new System.Windows.Forms.Label();
            cboMeasModeCh2 = new System.Windows.Forms.ComboBox();
            txtChatteringCh2 = new System.Windows.Forms.TextBox();
            lblChatteringCh2 = new System.Windows.Forms.Label();
            lblInputJoinCh2 = new System.Windows.Forms.Label();
            cboInputJoinCh2 = new System.Windows.Forms.ComboBox();
            lblFilterCh2 = new System.Windows.Forms.Label();
            cboFilterCh2 = new System.Windows.Forms.ComboBox();
            lblInputRangeCh2 = new System.Windows.Forms.Label();
            cboInputRangeCh2 = new System.Windows.Forms.ComboBox();
            chkActiveCh2 = new System.Windows.Forms.CheckBox();
            chkAllCh2 = new System.Windows.Forms.CheckBox();
            btnApplyCh2 = new System.Windows.Forms.Button();
            grpCh1 = new System.Windows.Forms.GroupBox();
            chkPulseAveCycleCh1 = new System.Windows.Forms.CheckBox();
            chkSmoothingCh1 = new System.Windows.Forms.CheckBox();
            cboPulseIntegrationMeasEdgeCh1 = new System.Windows.Forms.ComboBox();
            lblPulseIntegrationMeasEdgeCh1 = new System.Windows.Forms.Label();
            lblDutyPolarityCh1 = new System.Windows.Forms.Label();
            cboDutyPolarityCh1 = new System.Windows.Forms.ComboBox();
            lblDutyRangeCh1 = new System.Windows.Forms.Label();
            cboDutyRangeCh1 = new System.Windows.Forms.ComboBox();
            lblPulseWidthRangeCh1 = new System.Windows.Forms.Label();
            cboPulseWidthRangeCh1 = new System.Windows.Forms.ComboBox();
            txtCenterFreqCh1 = new System.Windows.Forms.TextBox();
            lblCenterFreqCh1 = new System.Windows.Forms.Label();
            cboGateTimeCh1 = new System.Windows.Forms.ComboBox();
            lblGateTimeCh1 = new System.Windows.Forms.Label();
            chkADActiveCh1 = new System.Windows.Forms.CheckBox();
            cboPulseCountMeasEdgeCh1 = new System.Windows.Forms.ComboBox();
            lblPulseCountMeasEdgeCh1 = new System.Windows.Forms.Label();
            cboPulseCntRestartCh1 = new System.Windows.Forms.ComboBox();
            lblPulseCntRestartCh1 = new System.Windows.Forms.Label();
            txtHysteresisCh1 = new System.Windows.Forms.TextBox();
            lblHysteresisCh1 = new System.Windows.Forms.Label();
            txtThresholdCh1 = new System.Windows.Forms.TextBox();
            lblThresholdCh1 = new System.Windows.Forms.Label();
            txtPulseAveCycleCh1 = new System.Windows.Forms.TextBox();
            lblPulseAveCycleCh1 = new System.Windows.Forms.Label();
            txtSmoothingCh1 = new System.Windows.Forms.TextBox();
            lblSmoothingCh1 = new System.Windows.Forms.Label();
            cboPulseIntegrationRangeCh1 = new System.Windows.Forms.ComboBox();
            lblPulseIntegrationRangeCh1 = new System.Windows.Forms.Label();
            cboFreqDeviationRangeCh1 = new System.Windows.Forms.ComboBox();
            lblFreqDeviationRangeCh1 = new System.Windows.Forms.Label();
            cboPowerFreqRangeCh1 = new System.Windows.Forms.ComboBox();
            lblPowerFreqRangeCh1 = new System.Windows.Forms.Label();
            lblPulsePolarityCh1 = new System.Windows.Forms.Label();
            cboPulsePolarityCh1 = new System.Windows.Forms.ComboBox();
            lblRotateRangeCh1 = new System.Windows.Forms.Label();
            cboRotateRangeCh1 = new System.Windows.Forms.ComboBox();
            txtRotateNCh1 = new System.Windows.Forms.TextBox();
            lblRotateNCh1 = new System.Windows.Forms.Label();
            lblFreqRangeCh1 = new System.Windows.Forms.Label();
            cboFreqRangeCh1 = new System.Windows.Forms.ComboBox();
            lblPeriodRangeCh1 = new System.Windows.Forms.Label();
            cboPeriodRangeCh1 = new System.Windows.Forms.ComboBox();
            lblMeasModeCh1 = new System.Windows.Forms.Label();
            cboMeasModeCh1 = new System.Windows.Forms.ComboBox();
            txtChatteringCh1 = new System.Windows.Forms.TextBox();
            lblChatteringCh1 = new System.Windows.Forms.Label();
            lblInputJoinCh1 = new System.Windows.Forms.Label();
            cboInputJoinCh1 = new System.Windows.Forms.ComboBox();
            lblFilterCh1 = new System.Windows.Forms.Label();
            cboFilterCh1 = new System.Windows.Forms.ComboBox();
            lblInputRangeCh1 = new System.Windows.Forms.Label();
            cboInputRangeCh1 = new System.Windows.Forms.ComboBox();
            chkActiveCh1 = new System.Windows.Forms.CheckBox();
            chkAllCh1 = new System.Windows.Forms.CheckBox();
            btnApplyCh1 = new System.Windows.Forms.Button();
            chkApplyAllModule = new System.Windows.Forms.CheckBox();
            btnRead = new System.Windows.Forms.Button();
            lblModuleType = new System.Windows.Forms.Label();
            pnlMain.SuspendLayout();
            grpCh2.SuspendLayout();
            grpCh1.SuspendLayout();
            this.SuspendLayout();
            // pnlMain
            pnlMain.Controls.Add(grpCh2);
            pnlMain.Controls.Add(grpCh1);
            pnlMain.Controls.Add(chkApplyAllModule);
            pnlMain.Controls.Add(btnRead);
            pnlMain.Controls.Add(lblModuleType);
            pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlMain.Location = new System.Drawing.Point(0, 0);
            pnlMain.Name = "pnlMain";
            pnlMain.Size = new System.Drawing.Size(798, 458);
            pnlMain.TabIndex = 0;
            // grpCh2
            grpCh2.Controls.Add(chkPulseAveCycleCh2);
            grpCh2.Controls.Add(chkSmoothingCh2);
            grpCh2.Controls.Add(cboPulseIntegrationMeasEdgeCh2);
            grpCh2.Controls.Add(lblPulseIntegrationMeasEdgeCh2);
            grpCh2.Controls.Add(lblDutyPolarityCh2);
            grpCh2.Controls.Add(cboDutyPolarityCh2);
            grpCh2.Controls.Add(lblDutyRangeCh2);
            grpCh2.Controls.Add(cboDutyRangeCh2);
            grpCh2.Controls.Add(lblPulseWidthRangeCh2);
            grpCh2.Controls.Add(cboPulseWidthRangeCh2);
            grpCh2.Controls.Add(txtCenterFreqCh2);
            grpCh2.Controls.Add(lblCenterFreqCh2);
            grpCh2.Controls.Add(cboGateTimeCh2);
            grpCh2.Controls.Add(lblGateTimeCh2);
            grpCh2.Controls.Add(chkADActiveCh2);
            grpCh2.Controls.Add(cboPulseCountMeasEdgeCh2);
            grpCh2.Controls.Add(lblPulseCountMeasEdgeCh2);
            grpCh2.Controls.Add(cboPulseCntRestartCh2);
            grpCh2.Controls.Add(lblPulseCntRestartCh2);
            grpCh2.Controls.Add(txtHysteresisCh2);
            grpCh2.Controls.Add(lblHysteresisCh2);
            grpCh2.Controls.Add(txtThresholdCh2);
            grpCh2.Controls.Add(lblThresholdCh2);
            grpCh2.Controls.Add(txtPulseAveCycleCh2);
            grpCh2.Controls.Add(lblPulseAveCycleCh2);
            grpCh2.Controls.Add(txtSmoothingCh2);
            grpCh2.Controls.Add(lblSmoothingCh2);
            grpCh2.Controls.Add(cboPulseIntegrationRangeCh2);
            grpCh2.Controls.Add(lblPulseIntegrationRangeCh2);
            grpCh2.Controls.Add(cboFreqDeviationRangeCh2);
            grpCh2.Controls.Add(lblFreqDeviationRangeCh2);
            grpCh2.Controls.Add(cboPowerFreqRangeCh2);
            grpCh2.Controls.Add(lblPowerFreqRangeCh2);
            grpCh2.Controls.Add(lblPulsePolarityCh2);
            grpCh2.Controls.Add(cboPulsePolarityCh2);
            grpCh2.Controls.Add(lblRotateRangeCh2);
            grpCh2.Controls.Add(cboRotateRangeCh2);
            grpCh2.Controls.Add(txtRotateNCh2);
            grpCh2.Controls.Add(lblRotateNCh2);
            grpCh2.Controls.Add(lblFreqRangeCh2);
            grpCh2.Controls.Add(cboFreqRangeCh2);
            grpCh2.Controls.Add(lblPeriodRangeCh2);
            grpCh2.Controls.Add(cboPeriodRangeCh2);
            grpCh2.Controls.Add(lblMeasModeCh2);
            grpCh2.Controls.Add(cboMeasModeCh2);
            grpCh2.Controls.Add(txtChatteringCh2);
            grpCh2.Controls.Add(lblChatteringCh2);
            grpCh2.Controls.Add(lblInputJoinCh2);
            grpCh2.Controls.Add(cboInputJoinCh2);
            grpCh2.Controls.Add(lblFilterCh2);
            grpCh2.Controls.Add(cboFilterCh2);
            grpCh2.Controls.Add(lblInputRangeCh2);
            grpCh2.Controls.Add(cboInputRangeCh2);
            grpCh2.Controls.Add(chkActiveCh2);
            grpCh2.Controls.Add(chkAllCh2);
            grpCh2.Controls.Add(btnApplyCh2);
            grpCh2.Location = new System.Drawing.Point(400, 50);
            grpCh2.Name = "grpCh2";
            grpCh2.Size = new System.Drawing.Size(371, 396);
            grpCh2.TabIndex = 4;
            grpCh2.TabStop = false;
            grpCh2.Text = "Ch2";
            // 
            // chkPulseAveCycleCh2
            // 
            chkPulseAveCycleCh2.AutoSize = true;
            chkPulseAveCycleCh2.Location = new System.Drawing.Point(275, 240);
            chkPulseAveCycleCh2.Name = "chkPulseAveCycleCh2";
            chkPulseAveCycleCh2.Size = new System.Drawing.Size(15, 14);
            chkPulseAveCycleCh2.TabIndex = 57;
            chkPulseAveCycleCh2.UseVisualStyleBackColor = true;
            // 
            // chkSmoothingCh2
            // 
            chkSmoothingCh2.AutoSize = true;
            chkSmoothingCh2.Location = new System.Drawing.Point(275, 215);
            chkSmoothingCh2.Name = "chkSmoothingCh2";
            chkSmoothingCh2.Size = new System.Drawing.Size(15, 14);
            chkSmoothingCh2.TabIndex = 56;
            chkSmoothingCh2.UseVisualStyleBackColor = true;
            // 
            // cboPulseIntegrationMeasEdgeCh2
            // 
            cboPulseIntegrationMeasEdgeCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboPulseIntegrationMeasEdgeCh2.FormattingEnabled = true;
            cboPulseIntegrationMeasEdgeCh2.Items.AddRange(new object[] { "立上り", "立下り" });
            cboPulseIntegrationMeasEdgeCh2.Location = new System.Drawing.Point(90, 366);
            cboPulseIntegrationMeasEdgeCh2.Name = "cboPulseIntegrationMeasEdgeCh2";
            cboPulseIntegrationMeasEdgeCh2.Size = new System.Drawing.Size(85, 20);
            cboPulseIntegrationMeasEdgeCh2.TabIndex = 55;
            // 
            // lblPulseIntegrationMeasEdgeCh2
            // 
            lblPulseIntegrationMeasEdgeCh2.AutoSize = true;
            lblPulseIntegrationMeasEdgeCh2.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            lblPulseIntegrationMeasEdgeCh2.Location = new System.Drawing.Point(10, 366);
            lblPulseIntegrationMeasEdgeCh2.Name = "lblPulseIntegrationMeasEdgeCh2";
            lblPulseIntegrationMeasEdgeCh2.Size = new System.Drawing.Size(79, 11);
            lblPulseIntegrationMeasEdgeCh2.TabIndex = 54;
            lblPulseIntegrationMeasEdgeCh2.Text = "パルス積算 エッジ";
            // 
            // lblDutyPolarityCh2
            // 
            lblDutyPolarityCh2.AutoSize = true;
            lblDutyPolarityCh2.Location = new System.Drawing.Point(10, 315);
            lblDutyPolarityCh2.Name = "lblDutyPolarityCh2";
            lblDutyPolarityCh2.Size = new System.Drawing.Size(53, 12);
            lblDutyPolarityCh2.TabIndex = 52;
            lblDutyPolarityCh2.Text = "Duty極性";
            // 
            // cboDutyPolarityCh2
            // 
            cboDutyPolarityCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboDutyPolarityCh2.FormattingEnabled = true;
            cboDutyPolarityCh2.Items.AddRange(new object[] { "立上り～立下り", "立下り～立上り" });
            cboDutyPolarityCh2.Location = new System.Drawing.Point(90, 315);
            cboDutyPolarityCh2.Name = "cboDutyPolarityCh2";
            cboDutyPolarityCh2.Size = new System.Drawing.Size(85, 20);
            cboDutyPolarityCh2.TabIndex = 53;
            // 
            // lblDutyRangeCh2
            // 
            lblDutyRangeCh2.AutoSize = true;
            lblDutyRangeCh2.Location = new System.Drawing.Point(10, 265);
            lblDutyRangeCh2.Name = "lblDutyRangeCh2";
            lblDutyRangeCh2.Size = new System.Drawing.Size(57, 12);
            lblDutyRangeCh2.TabIndex = 51;
            lblDutyRangeCh2.Text = "Dutyレンジ";
            // 
            // cboDutyRangeCh2
            // 
            cboDutyRangeCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboDutyRangeCh2.FormattingEnabled = true;
            cboDutyRangeCh2.Items.AddRange(new object[] { "1Hz", "10Hz", "100Hz", "1kHz" });
            cboDutyRangeCh2.Location = new System.Drawing.Point(90, 265);
            cboDutyRangeCh2.Name = "cboDutyRangeCh2";
            cboDutyRangeCh2.Size = new System.Drawing.Size(85, 20);
            cboDutyRangeCh2.TabIndex = 50;
            // 
            // lblPulseWidthRangeCh2
            // 
            lblPulseWidthRangeCh2.AutoSize = true;
            lblPulseWidthRangeCh2.Location = new System.Drawing.Point(10, 240);
            lblPulseWidthRangeCh2.Name = "lblPulseWidthRangeCh2";
            lblPulseWidthRangeCh2.Size = new System.Drawing.Size(74, 12);
            lblPulseWidthRangeCh2.TabIndex = 49;
            lblPulseWidthRangeCh2.Text = "パルス幅レンジ";
            // 
            // cboPulseWidthRangeCh2
            // 
            cboPulseWidthRangeCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboPulseWidthRangeCh2.FormattingEnabled = true;
            cboPulseWidthRangeCh2.Items.AddRange(new object[] { "1ms", "2ms", "5ms", "10ms", "20ms", "50ms", "100ms", "200ms", "500ms", "1s", "2s", "5s", "10s", "20s", "50s", "100s" });
            cboPulseWidthRangeCh2.Location = new System.Drawing.Point(90, 240);
            cboPulseWidthRangeCh2.Name = "cboPulseWidthRangeCh2";
            cboPulseWidthRangeCh2.Size = new System.Drawing.Size(85, 20);
            cboPulseWidthRangeCh2.TabIndex = 48;
            // 
            // txtCenterFreqCh2
            // 
            txtCenterFreqCh2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txtCenterFreqCh2.Location = new System.Drawing.Point(274, 115);
            txtCenterFreqCh2.Name = "txtCenterFreqCh2";
            txtCenterFreqCh2.Size = new System.Drawing.Size(85, 19);
            txtCenterFreqCh2.TabIndex = 29;
            txtCenterFreqCh2.Text = "13200.0";
            txtCenterFreqCh2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCenterFreqCh2
            // 
            lblCenterFreqCh2.AutoSize = true;
            lblCenterFreqCh2.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            lblCenterFreqCh2.Location = new System.Drawing.Point(194, 115);
            lblCenterFreqCh2.Name = "lblCenterFreqCh2";
            lblCenterFreqCh2.Size = new System.Drawing.Size(83, 11);
            lblCenterFreqCh2.TabIndex = 28;
            lblCenterFreqCh2.Text = "中心周波数 [Hz]";
            // 
            // cboGateTimeCh2
            // 
            cboGateTimeCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboGateTimeCh2.FormattingEnabled = true;
            cboGateTimeCh2.Items.AddRange(new object[] { "200ms", "500ms", "1s", "2s", "5s", "10s", "20s", "30s", "60s" });
            cboGateTimeCh2.Location = new System.Drawing.Point(275, 190);
            cboGateTimeCh2.Name = "cboGateTimeCh2";
            cboGateTimeCh2.Size = new System.Drawing.Size(85, 20);
            cboGateTimeCh2.TabIndex = 37;
            // 
            // lblGateTimeCh2
            // 
            lblGateTimeCh2.AutoSize = true;
            lblGateTimeCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            lblGateTimeCh2.Location = new System.Drawing.Point(195, 190);
            lblGateTimeCh2.Name = "lblGateTimeCh2";
            lblGateTimeCh2.Size = new System.Drawing.Size(57, 12);
            lblGateTimeCh2.TabIndex = 36;
            lblGateTimeCh2.Text = "ゲート時間";
            // 
            // chkADActiveCh2
            // 
            chkADActiveCh2.AutoSize = true;
            chkADActiveCh2.Location = new System.Drawing.Point(10, 40);
            chkADActiveCh2.Name = "chkADActiveCh2";
            chkADActiveCh2.Size = new System.Drawing.Size(77, 16);
            chkADActiveCh2.TabIndex = 3;
            chkADActiveCh2.Text = "AD Active";
            chkADActiveCh2.UseVisualStyleBackColor = true;
            // 
            // cboPulseCountMeasEdgeCh2
            // 
            cboPulseCountMeasEdgeCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboPulseCountMeasEdgeCh2.FormattingEnabled = true;
            cboPulseCountMeasEdgeCh2.Items.AddRange(new object[] { "立上り", "立下り" });
            cboPulseCountMeasEdgeCh2.Location = new System.Drawing.Point(90, 341);
            cboPulseCountMeasEdgeCh2.Name = "cboPulseCountMeasEdgeCh2";
            cboPulseCountMeasEdgeCh2.Size = new System.Drawing.Size(85, 20);
            cboPulseCountMeasEdgeCh2.TabIndex = 35;
            // 
            // lblPulseCountMeasEdgeCh2
            // 
            lblPulseCountMeasEdgeCh2.AutoSize = true;
            lblPulseCountMeasEdgeCh2.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            lblPulseCountMeasEdgeCh2.Location = new System.Drawing.Point(10, 341);
            lblPulseCountMeasEdgeCh2.Name = "lblPulseCountMeasEdgeCh2";
            lblPulseCountMeasEdgeCh2.Size = new System.Drawing.Size(74, 11);
            lblPulseCountMeasEdgeCh2.TabIndex = 34;
            lblPulseCountMeasEdgeCh2.Text = "パルスCnt エッジ";
            // 
            // cboPulseCntRestartCh2
            // 
            cboPulseCntRestartCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboPulseCntRestartCh2.FormattingEnabled = true;
            cboPulseCntRestartCh2.Items.AddRange(new object[] { "OFF", "Start", "Over", "Start&Over" });
            cboPulseCntRestartCh2.Location = new System.Drawing.Point(274, 165);
            cboPulseCntRestartCh2.Name = "cboPulseCntRestartCh2";
            cboPulseCntRestartCh2.Size = new System.Drawing.Size(85, 20);
            cboPulseCntRestartCh2.TabIndex = 33;
            // 
            // lblPulseCntRestartCh2
            // 
            lblPulseCntRestartCh2.AutoSize = true;
            lblPulseCntRestartCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            lblPulseCntRestartCh2.Location = new System.Drawing.Point(194, 166);
            lblPulseCntRestartCh2.Name = "lblPulseCntRestartCh2";
            lblPulseCntRestartCh2.Size = new System.Drawing.Size(69, 12);
            lblPulseCntRestartCh2.TabIndex = 32;
            lblPulseCntRestartCh2.Text = "パルスカウンタ";
            // 
            // txtHysteresisCh2
            // 
            txtHysteresisCh2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txtHysteresisCh2.Location = new System.Drawing.Point(274, 290);
            txtHysteresisCh2.Name = "txtHysteresisCh2";
            txtHysteresisCh2.Size = new System.Drawing.Size(85, 19);
            txtHysteresisCh2.TabIndex = 45;
            txtHysteresisCh2.Text = "10";
            txtHysteresisCh2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblHysteresisCh2
            // 
            lblHysteresisCh2.AutoSize = true;
            lblHysteresisCh2.Location = new System.Drawing.Point(195, 290);
            lblHysteresisCh2.Name = "lblHysteresisCh2";
            lblHysteresisCh2.Size = new System.Drawing.Size(75, 12);
            lblHysteresisCh2.TabIndex = 44;
            lblHysteresisCh2.Text = "ヒステリシス [%]";
            // 
            // txtThresholdCh2
            // 
            txtThresholdCh2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txtThresholdCh2.Location = new System.Drawing.Point(275, 265);
            txtThresholdCh2.Name = "txtThresholdCh2";
            txtThresholdCh2.Size = new System.Drawing.Size(85, 19);
            txtThresholdCh2.TabIndex = 43;
            txtThresholdCh2.Text = "50";
            txtThresholdCh2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblThresholdCh2
            // 
            lblThresholdCh2.AutoSize = true;
            lblThresholdCh2.Location = new System.Drawing.Point(195, 265);
            lblThresholdCh2.Name = "lblThresholdCh2";
            lblThresholdCh2.Size = new System.Drawing.Size(63, 12);
            lblThresholdCh2.TabIndex = 42;
            lblThresholdCh2.Text = "しきい値 [%]";
            // 
            // txtPulseAveCycleCh2
            // 
            txtPulseAveCycleCh2.Enabled = false;
            txtPulseAveCycleCh2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txtPulseAveCycleCh2.Location = new System.Drawing.Point(296, 240);
            txtPulseAveCycleCh2.Name = "txtPulseAveCycleCh2";
            txtPulseAveCycleCh2.Size = new System.Drawing.Size(64, 19);
            txtPulseAveCycleCh2.TabIndex = 41;
            txtPulseAveCycleCh2.Text = "1";
            txtPulseAveCycleCh2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPulseAveCycleCh2
            // 
            lblPulseAveCycleCh2.AutoSize = true;
            lblPulseAveCycleCh2.Location = new System.Drawing.Point(195, 240);
            lblPulseAveCycleCh2.Name = "lblPulseAveCycleCh2";
            lblPulseAveCycleCh2.Size = new System.Drawing.Size(58, 12);
            lblPulseAveCycleCh2.TabIndex = 40;
            lblPulseAveCycleCh2.Text = "パルス平均";
            // 
            // txtSmoothingCh2
            // 
            txtSmoothingCh2.Enabled = false;
            txtSmoothingCh2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txtSmoothingCh2.Location = new System.Drawing.Point(296, 215);
            txtSmoothingCh2.Name = "txtSmoothingCh2";
            txtSmoothingCh2.Size = new System.Drawing.Size(64, 19);
            txtSmoothingCh2.TabIndex = 39;
            txtSmoothingCh2.Text = "0";
            txtSmoothingCh2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSmoothingCh2
            // 
            lblSmoothingCh2.AutoSize = true;
            lblSmoothingCh2.Location = new System.Drawing.Point(195, 215);
            lblSmoothingCh2.Name = "lblSmoothingCh2";
            lblSmoothingCh2.Size = new System.Drawing.Size(62, 12);
            lblSmoothingCh2.TabIndex = 38;
            lblSmoothingCh2.Text = "スムージング";
            // 
            // cboPulseIntegrationRangeCh2
            // 
            cboPulseIntegrationRangeCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboPulseIntegrationRangeCh2.FormattingEnabled = true;
            cboPulseIntegrationRangeCh2.Items.AddRange(new object[] { "50k", "100k", "200k", "500k", "1M", "2M", "5M", "10M", "20M", "50M", "100M", "200M", "500M", "1000M", "2000M" });
            cboPulseIntegrationRangeCh2.Location = new System.Drawing.Point(274, 140);
            cboPulseIntegrationRangeCh2.Name = "cboPulseIntegrationRangeCh2";
            cboPulseIntegrationRangeCh2.Size = new System.Drawing.Size(85, 20);
            cboPulseIntegrationRangeCh2.TabIndex = 31;
            // 
            // lblPulseIntegrationRangeCh2
            // 
            lblPulseIntegrationRangeCh2.AutoSize = true;
            lblPulseIntegrationRangeCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            lblPulseIntegrationRangeCh2.Location = new System.Drawing.Point(194, 140);
            lblPulseIntegrationRangeCh2.Name = "lblPulseIntegrationRangeCh2";
            lblPulseIntegrationRangeCh2.Size = new System.Drawing.Size(58, 12);
            lblPulseIntegrationRangeCh2.TabIndex = 30;
            lblPulseIntegrationRangeCh2.Text = "パルス積算";
            // 
            // cboFreqDeviationRangeCh2
            // 
            cboFreqDeviationRangeCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboFreqDeviationRangeCh2.FormattingEnabled = true;
            cboFreqDeviationRangeCh2.Items.AddRange(new object[] { "20kHz", "10kHz", "5kHz", "2kHz", "1kHz", "500Hz", "200Hz", "100Hz", "50Hz", "20Hz" });
            cboFreqDeviationRangeCh2.Location = new System.Drawing.Point(274, 90);
            cboFreqDeviationRangeCh2.Name = "cboFreqDeviationRangeCh2";
            cboFreqDeviationRangeCh2.Size = new System.Drawing.Size(85, 20);
            cboFreqDeviationRangeCh2.TabIndex = 27;
            // 
            // lblFreqDeviationRangeCh2
            // 
            lblFreqDeviationRangeCh2.AutoSize = true;
            lblFreqDeviationRangeCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            lblFreqDeviationRangeCh2.Location = new System.Drawing.Point(194, 94);
            lblFreqDeviationRangeCh2.Name = "lblFreqDeviationRangeCh2";
            lblFreqDeviationRangeCh2.Size = new System.Drawing.Size(65, 12);
            lblFreqDeviationRangeCh2.TabIndex = 26;
            lblFreqDeviationRangeCh2.Text = "周波数偏差";
            // 
            // cboPowerFreqRangeCh2
            // 
            cboPowerFreqRangeCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboPowerFreqRangeCh2.FormattingEnabled = true;
            cboPowerFreqRangeCh2.Items.AddRange(new object[] { "50Hz±20Hz", "60Hz±20Hz", "400Hz±40Hz" });
            cboPowerFreqRangeCh2.Location = new System.Drawing.Point(274, 65);
            cboPowerFreqRangeCh2.Name = "cboPowerFreqRangeCh2";
            cboPowerFreqRangeCh2.Size = new System.Drawing.Size(85, 20);
            cboPowerFreqRangeCh2.TabIndex = 25;
            // 
            // lblPowerFreqRangeCh2
            // 
            lblPowerFreqRangeCh2.AutoSize = true;
            lblPowerFreqRangeCh2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            lblPowerFreqRangeCh2.Location = new System.Drawing.Point(194, 68);
            lblPowerFreqRangeCh2.Name = "lblPowerFreqRangeCh2";
            lblPowerFreqRangeCh2.Size = new System.Drawing.Size(65, 12);
            lblPowerFreqRangeCh2.TabIndex = 24;
            lblPowerFreqRangeCh2.Text = "電源周波数";
            // 
            // lblPulsePolarityCh2
            // 
            lblPulsePolarityCh2.AutoSize = true;
            lblPulsePolarityCh2.Location = new System.Drawing.Point(10, 290);
            lblPulsePolarityCh2.Name = "lblPulsePolarityCh2";
            lblPulsePolarityCh2.Size = new System.Drawing.Size(70, 12);
            lblPulsePolarityCh2.TabIndex = 22;
            lblPulsePolarityCh2.Text = "パルス幅極性";
            // 
            // cboPulsePolarityCh2
            // 
            cboPulsePolarityCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboPulsePolarityCh2.FormattingEnabled = true;
            cboPulsePolarityCh2.Items.AddRange(new object[] { "立上り～立下り", "立下り～立上り" });
            cboPulsePolarityCh2.Location = new System.Drawing.Point(90, 290);
            cboPulsePolarityCh2.Name = "cboPulsePolarityCh2";
            cboPulsePolarityCh2.Size = new System.Drawing.Size(85, 20);
            cboPulsePolarityCh2.TabIndex = 23;
            // 
            // lblRotateRangeCh2
            // 
            lblRotateRangeCh2.AutoSize = true;
            lblRotateRangeCh2.Location = new System.Drawing.Point(194, 40);
            lblRotateRangeCh2.Name = "lblRotateRangeCh2";
            lblRotateRangeCh2.Size = new System.Drawing.Size(69, 12);
            lblRotateRangeCh2.TabIndex = 20;
            lblRotateRangeCh2.Text = "回転数レンジ";
            // 
            // cboRotateRangeCh2
            // 
            cboRotateRangeCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboRotateRangeCh2.FormattingEnabled = true;
            cboRotateRangeCh2.Items.AddRange(new object[] { "10rpm", "20rpm", "50rpm", "100rpm", "200rpm", "500rpm", "1krpm", "2krpm", "5krpm", "10krpm", "20krpm", "50krpm", "100krpm", "200krpm", "500krpm", "1000krpm" });
            cboRotateRangeCh2.Location = new System.Drawing.Point(274, 40);
            cboRotateRangeCh2.Name = "cboRotateRangeCh2";
            cboRotateRangeCh2.Size = new System.Drawing.Size(85, 20);
            cboRotateRangeCh2.TabIndex = 21;
            // 
            // txtRotateNCh2
            // 
            txtRotateNCh2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txtRotateNCh2.Location = new System.Drawing.Point(274, 15);
            txtRotateNCh2.Name = "txtRotateNCh2";
            txtRotateNCh2.Size = new System.Drawing.Size(85, 19);
            txtRotateNCh2.TabIndex = 19;
            txtRotateNCh2.Text = "1";
            txtRotateNCh2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRotateNCh2
            // 
            lblRotateNCh2.AutoSize = true;
            lblRotateNCh2.Location = new System.Drawing.Point(194, 15);
            lblRotateNCh2.Name = "lblRotateNCh2";
            lblRotateNCh2.Size = new System.Drawing.Size(82, 12);
            lblRotateNCh2.TabIndex = 18;
            lblRotateNCh2.Text = "パルス数/1回転";
            // 
            // lblFreqRangeCh2
            // 
            lblFreqRangeCh2.AutoSize = true;
            lblFreqRangeCh2.Location = new System.Drawing.Point(10, 215);
            lblFreqRangeCh2.Name = "lblFreqRangeCh2";
            lblFreqRangeCh2.Size = new System.Drawing.Size(69, 12);
            lblFreqRangeCh2.TabIndex = 16;
            lblFreqRangeCh2.Text = "周波数レンジ";
            // 
            // cboFreqRangeCh2
            // 
            cboFreqRangeCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboFreqRangeCh2.FormattingEnabled = true;
            cboFreqRangeCh2.Items.AddRange(new object[] { "2Hz", "5Hz", "10Hz", "20Hz", "50Hz", "100Hz", "200Hz", "500Hz", "1kHz", "2kHz", "5kHz", "10kHz", "20kHz", "50kHz", "100kHz", "200kHz" });
            cboFreqRangeCh2.Location = new System.Drawing.Point(90, 215);
            cboFreqRangeCh2.Name = "cboFreqRangeCh2";
            cboFreqRangeCh2.Size = new System.Drawing.Size(85, 20);
            cboFreqRangeCh2.TabIndex = 17;
            // 
            // lblPeriodRangeCh2
            // 
            lblPeriodRangeCh2.AutoSize = true;
            lblPeriodRangeCh2.Location = new System.Drawing.Point(10, 190);
            lblPeriodRangeCh2.Name = "lblPeriodRangeCh2";
            lblPeriodRangeCh2.Size = new System.Drawing.Size(57, 12);
            lblPeriodRangeCh2.TabIndex = 14;
            lblPeriodRangeCh2.Text = "周期レンジ";
            // 
            // cboPeriodRangeCh2
            // 
            cboPeriodRangeCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboPeriodRangeCh2.FormattingEnabled = true;
            cboPeriodRangeCh2.Items.AddRange(new object[] { "1ms", "2ms", "5ms", "10ms", "20ms", "50ms", "100ms", "200ms", "500ms", "1s", "2s", "5s", "10s", "20s", "50s", "100s" });
            cboPeriodRangeCh2.Location = new System.Drawing.Point(90, 190);
            cboPeriodRangeCh2.Name = "cboPeriodRangeCh2";
            cboPeriodRangeCh2.Size = new System.Drawing.Size(85, 20);
            cboPeriodRangeCh2.TabIndex = 15;
            // 
            // lblMeasModeCh2
            // 
            lblMeasModeCh2.AutoSize = true;
            lblMeasModeCh2.Location = new System.Drawing.Point(10, 165);
            lblMeasModeCh2.Name = "lblMeasModeCh2";
            lblMeasModeCh2.Size = new System.Drawing.Size(57, 12);
            lblMeasModeCh2.TabIndex = 12;
            lblMeasModeCh2.Text = "測定モード";
            // 
            // cboMeasModeCh2
            // 
            cboMeasModeCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboMeasModeCh2.FormattingEnabled = true;
            cboMeasModeCh2.Items.AddRange(new object[] { "AD", "周期", "周波数", "回転数", "パルス幅", "Duty", "電源周波数", "周波数偏差", "パルスカウント", "パルス積算" });
            cboMeasModeCh2.Location = new System.Drawing.Point(90, 165);
            cboMeasModeCh2.Name = "cboMeasModeCh2";
            cboMeasModeCh2.Size = new System.Drawing.Size(85, 20);
            cboMeasModeCh2.TabIndex = 13;
            // 
            // txtChatteringCh2
            // 
            txtChatteringCh2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txtChatteringCh2.Location = new System.Drawing.Point(90, 140);
            txtChatteringCh2.Name = "txtChatteringCh2";
            txtChatteringCh2.Size = new System.Drawing.Size(85, 19);
            txtChatteringCh2.TabIndex = 11;
            txtChatteringCh2.Text = "0";
            txtChatteringCh2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblChatteringCh2
            // 
            lblChatteringCh2.AutoSize = true;
            lblChatteringCh2.Location = new System.Drawing.Point(10, 140);
            lblChatteringCh2.Name = "lblChatteringCh2";
            lblChatteringCh2.Size = new System.Drawing.Size(79, 12);
            lblChatteringCh2.TabIndex = 10;
            lblChatteringCh2.Text = "チャタリング除去";
            // 
            // lblInputJoinCh2
            // 
            lblInputJoinCh2.AutoSize = true;
            lblInputJoinCh2.Location = new System.Drawing.Point(10, 90);
            lblInputJoinCh2.Name = "lblInputJoinCh2";
            lblInputJoinCh2.Size = new System.Drawing.Size(53, 12);
            lblInputJoinCh2.TabIndex = 6;
            lblInputJoinCh2.Text = "入力結合";
            // 
            // cboInputJoinCh2
            // 
            cboInputJoinCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboInputJoinCh2.FormattingEnabled = true;
            cboInputJoinCh2.Items.AddRange(new object[] { "GND", "DC", "AC" });
            cboInputJoinCh2.Location = new System.Drawing.Point(90, 90);
            cboInputJoinCh2.Name = "cboInputJoinCh2";
            cboInputJoinCh2.Size = new System.Drawing.Size(85, 20);
            cboInputJoinCh2.TabIndex = 7;
            // 
            // lblFilterCh2
            // 
            lblFilterCh2.AutoSize = true;
            lblFilterCh2.Location = new System.Drawing.Point(10, 115);
            lblFilterCh2.Name = "lblFilterCh2";
            lblFilterCh2.Size = new System.Drawing.Size(38, 12);
            lblFilterCh2.TabIndex = 8;
            lblFilterCh2.Text = "フィルタ";
            // 
            // cboFilterCh2
            // 
            cboFilterCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboFilterCh2.FormattingEnabled = true;
            cboFilterCh2.Items.AddRange(new object[] { "OFF(300kHz)", "300Hz", "3kHz", "30kHz" });
            cboFilterCh2.Location = new System.Drawing.Point(90, 115);
            cboFilterCh2.Name = "cboFilterCh2";
            cboFilterCh2.Size = new System.Drawing.Size(85, 20);
            cboFilterCh2.TabIndex = 9;
            // 
            // lblInputRangeCh2
            // 
            lblInputRangeCh2.AutoSize = true;
            lblInputRangeCh2.Location = new System.Drawing.Point(10, 65);
            lblInputRangeCh2.Name = "lblInputRangeCh2";
            lblInputRangeCh2.Size = new System.Drawing.Size(57, 12);
            lblInputRangeCh2.TabIndex = 4;
            lblInputRangeCh2.Text = "電圧レンジ";
            // 
            // cboInputRangeCh2
            // 
            cboInputRangeCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboInputRangeCh2.FormattingEnabled = true;
            cboInputRangeCh2.Items.AddRange(new object[] { "±500V", "±200V", "±100V", "±50V", "±20V", "±10V", "±5V", "±2V", "±1V" });
            cboInputRangeCh2.Location = new System.Drawing.Point(90, 65);
            cboInputRangeCh2.Name = "cboInputRangeCh2";
            cboInputRangeCh2.Size = new System.Drawing.Size(85, 20);
            cboInputRangeCh2.TabIndex = 5;
            // 
            // chkActiveCh2
            // 
            chkActiveCh2.AutoSize = true;
            chkActiveCh2.Location = new System.Drawing.Point(10, 17);
            chkActiveCh2.Name = "chkActiveCh2";
            chkActiveCh2.Size = new System.Drawing.Size(57, 16);
            chkActiveCh2.TabIndex = 0;
            chkActiveCh2.Text = "Active";
            chkActiveCh2.UseVisualStyleBackColor = true;
            // 
            // chkAllCh2
            // 
            chkAllCh2.AutoSize = true;
            chkAllCh2.Location = new System.Drawing.Point(140, 17);
            chkAllCh2.Name = "chkAllCh2";
            chkAllCh2.Size = new System.Drawing.Size(38, 16);
            chkAllCh2.TabIndex = 2;
            chkAllCh2.Text = "All";
            chkAllCh2.UseVisualStyleBackColor = true;
            // 
            // btnApplyCh2
            // 
            btnApplyCh2.Location = new System.Drawing.Point(90, 15);
            btnApplyCh2.Name = "btnApplyCh2";
            btnApplyCh2.Size = new System.Drawing.Size(45, 20);
            btnApplyCh2.TabIndex = 1;
            btnApplyCh2.Text = "Apply";
            btnApplyCh2.UseVisualStyleBackColor = true;
            // 
            // grpCh1
            // 
            grpCh1.Controls.Add(chkPulseAveCycleCh1);
            grpCh1.Controls.Add(chkSmoothingCh1);
            grpCh1.Controls.Add(cboPulseIntegrationMeasEdgeCh1);
            grpCh1.Controls.Add(lblPulseIntegrationMeasEdgeCh1);
            grpCh1.Controls.Add(lblDutyPolarityCh1);
            grpCh1.Controls.Add(cboDutyPolarityCh1);
            grpCh1.Controls.Add(lblDutyRangeCh1);
            grpCh1.Controls.Add(cboDutyRangeCh1);
            grpCh1.Controls.Add(lblPulseWidthRangeCh1);
            grpCh1.Controls.Add(cboPulseWidthRangeCh1);
            grpCh1.Controls.Add(txtCenterFreqCh1);
            grpCh1.Controls.Add(lblCenterFreqCh1);
            grpCh1.Controls.Add(cboGateTimeCh1);
            grpCh1.Controls.Add(lblGateTimeCh1);
            grpCh1.Controls.Add(chkADActiveCh1);
            grpCh1.Controls.Add(cboPulseCountMeasEdgeCh1);
            grpCh1.Controls.Add(lblPulseCountMeasEdgeCh1);
            grpCh1.Controls.Add(cboPulseCntRestartCh1);
            grpCh1.Controls.Add(lblPulseCntRestartCh1);
            grpCh1.Controls.Add(txtHysteresisCh1);
            grpCh1.Controls.Add(lblHysteresisCh1);
            grpCh1.Controls.Add(txtThresholdCh1);
            grpCh1.Controls.Add(lblThresholdCh1);
            grpCh1.Controls.Add(txtPulseAveCycleCh1);
            grpCh1.Controls.Add(lblPulseAveCycleCh1);
            grpCh1.Controls.Add(txtSmoothingCh1);
            grpCh1.Controls.Add(lblSmoothingCh1);
            grpCh1.Controls.Add(cboPulseIntegrationRangeCh1);
            grpCh1.Controls.Add(lblPulseIntegrationRangeCh1);
            grpCh1.Controls.Add(cboFreqDeviationRangeCh1);
            grpCh1.Controls.Add(lblFreqDeviationRangeCh1);
            grpCh1.Controls.Add(cboPowerFreqRangeCh1);
            grpCh1.Controls.Add(lblPowerFreqRangeCh1);
            grpCh1.Controls.Add(lblPulsePolarityCh1);
            grpCh1.Controls.Add(cboPulsePolarityCh1);
            grpCh1.Controls.Add(lblRotateRangeCh1);
            grpCh1.Controls.Add(cboRotateRangeCh1);
            grpCh1.Controls.Add(txtRotateNCh1);
            grpCh1.Controls.Add(lblRotateNCh1);
            grpCh1.Controls.Add(lblFreqRangeCh1);
            grpCh1.Controls.Add(cboFreqRangeCh1);
            grpCh1.Controls.Add(lblPeriodRangeCh1);
            grpCh1.Controls.Add(cboPeriodRangeCh1);
            grpCh1.Controls.Add(lblMeasModeCh1);
            grpCh1.Controls.Add(cboMeasModeCh1);
            grpCh1.Controls.Add(txtChatteringCh1);
            grpCh1.Controls.Add(lblChatteringCh1);
            grpCh1.Controls.Add(lblInputJoinCh1);
            grpCh1.Controls.Add(cboInputJoinCh1);
            grpCh1.Controls.Add(lblFilterCh1);
            grpCh1.Controls.Add(cboFilterCh1);
            grpCh1.Controls.Add(lblInputRangeCh1);
            grpCh1.Controls.Add(cboInputRangeCh1);
            grpCh1.Controls.Add(chkActiveCh1);
            grpCh1.Controls.Add(chkAllCh1);
            grpCh1.Controls.Add(btnApplyCh1);
            grpCh1.Location = new System.Drawing.Point(20, 50);
            grpCh1.Name = "grpCh1";
            grpCh1.Size = new System.Drawing.Size(371, 396);
            grpCh1.TabIndex = 3;
            grpCh1.TabStop = false;
            grpCh1.Text = "Ch1";
            // 
            // chkPulseAveCycleCh1
            // 
            chkPulseAveCycleCh1.AutoSize = true;
            chkPulseAveCycleCh1.Location = new System.Drawing.Point(275, 240);
            chkPulseAveCycleCh1.Name = "chkPulseAveCycleCh1";
            chkPulseAveCycleCh1.Size = new System.Drawing.Size(15, 14);
            chkPulseAveCycleCh1.TabIndex = 55;
            chkPulseAveCycleCh1.UseVisualStyleBackColor = true;
            // 
            // chkSmoothingCh1
            // 
            chkSmoothingCh1.AutoSize = true;
            chkSmoothingCh1.Location = new System.Drawing.Point(275, 215);
            chkSmoothingCh1.Name = "chkSmoothingCh1";
            chkSmoothingCh1.Size = new System.Drawing.Size(15, 14);
            chkSmoothingCh1.TabIndex = 54;
            chkSmoothingCh1.UseVisualStyleBackColor = true;
            // 
            // cboPulseIntegrationMeasEdgeCh1
            // 
            cboPulseIntegrationMeasEdgeCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboPulseIntegrationMeasEdgeCh1.FormattingEnabled = true;
            cboPulseIntegrationMeasEdgeCh1.Items.AddRange(new object[] { "立上り", "立下り" });
            cboPulseIntegrationMeasEdgeCh1.Location = new System.Drawing.Point(90, 366);
            cboPulseIntegrationMeasEdgeCh1.Name = "cboPulseIntegrationMeasEdgeCh1";
            cboPulseIntegrationMeasEdgeCh1.Size = new System.Drawing.Size(85, 20);
            cboPulseIntegrationMeasEdgeCh1.TabIndex = 53;
            // 
            // lblPulseIntegrationMeasEdgeCh1
            // 
            lblPulseIntegrationMeasEdgeCh1.AutoSize = true;
            lblPulseIntegrationMeasEdgeCh1.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            lblPulseIntegrationMeasEdgeCh1.Location = new System.Drawing.Point(10, 366);
            lblPulseIntegrationMeasEdgeCh1.Name = "lblPulseIntegrationMeasEdgeCh1";
            lblPulseIntegrationMeasEdgeCh1.Size = new System.Drawing.Size(79, 11);
            lblPulseIntegrationMeasEdgeCh1.TabIndex = 52;
            lblPulseIntegrationMeasEdgeCh1.Text = "パルス積算 エッジ";
            // 
            // lblDutyPolarityCh1
            // 
            lblDutyPolarityCh1.AutoSize = true;
            lblDutyPolarityCh1.Location = new System.Drawing.Point(10, 315);
            lblDutyPolarityCh1.Name = "lblDutyPolarityCh1";
            lblDutyPolarityCh1.Size = new System.Drawing.Size(53, 12);
            lblDutyPolarityCh1.TabIndex = 50;
            lblDutyPolarityCh1.Text = "Duty極性";
            // 
            // cboDutyPolarityCh1
            // 
            cboDutyPolarityCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboDutyPolarityCh1.FormattingEnabled = true;
            cboDutyPolarityCh1.Items.AddRange(new object[] { "立上り～立下り", "立下り～立上り" });
            cboDutyPolarityCh1.Location = new System.Drawing.Point(90, 315);
            cboDutyPolarityCh1.Name = "cboDutyPolarityCh1";
            cboDutyPolarityCh1.Size = new System.Drawing.Size(85, 20);
            cboDutyPolarityCh1.TabIndex = 51;
            // 
            // lblDutyRangeCh1
            // 
            lblDutyRangeCh1.AutoSize = true;
            lblDutyRangeCh1.Location = new System.Drawing.Point(10, 265);
            lblDutyRangeCh1.Name = "lblDutyRangeCh1";
            lblDutyRangeCh1.Size = new System.Drawing.Size(57, 12);
            lblDutyRangeCh1.TabIndex = 49;
            lblDutyRangeCh1.Text = "Dutyレンジ";
            // 
            // cboDutyRangeCh1
            // 
            cboDutyRangeCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboDutyRangeCh1.FormattingEnabled = true;
            cboDutyRangeCh1.Items.AddRange(new object[] { "1Hz", "10Hz", "100Hz", "1kHz" });
            cboDutyRangeCh1.Location = new System.Drawing.Point(90, 265);
            cboDutyRangeCh1.Name = "cboDutyRangeCh1";
            cboDutyRangeCh1.Size = new System.Drawing.Size(85, 20);
            cboDutyRangeCh1.TabIndex = 48;
            // 
            // lblPulseWidthRangeCh1
            // 
            lblPulseWidthRangeCh1.AutoSize = true;
            lblPulseWidthRangeCh1.Location = new System.Drawing.Point(10, 240);
            lblPulseWidthRangeCh1.Name = "lblPulseWidthRangeCh1";
            lblPulseWidthRangeCh1.Size = new System.Drawing.Size(74, 12);
            lblPulseWidthRangeCh1.TabIndex = 47;
            lblPulseWidthRangeCh1.Text = "パルス幅レンジ";
            // 
            // cboPulseWidthRangeCh1
            // 
            cboPulseWidthRangeCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboPulseWidthRangeCh1.FormattingEnabled = true;
            cboPulseWidthRangeCh1.Items.AddRange(new object[] { "1ms", "2ms", "5ms", "10ms", "20ms", "50ms", "100ms", "200ms", "500ms", "1s", "2s", "5s", "10s", "20s", "50s", "100s" });
            cboPulseWidthRangeCh1.Location = new System.Drawing.Point(90, 240);
            cboPulseWidthRangeCh1.Name = "cboPulseWidthRangeCh1";
            cboPulseWidthRangeCh1.Size = new System.Drawing.Size(85, 20);
            cboPulseWidthRangeCh1.TabIndex = 46;
            // 
            // txtCenterFreqCh1
            // 
            txtCenterFreqCh1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txtCenterFreqCh1.Location = new System.Drawing.Point(274, 115);
            txtCenterFreqCh1.Name = "txtCenterFreqCh1";
            txtCenterFreqCh1.Size = new System.Drawing.Size(85, 19);
            txtCenterFreqCh1.TabIndex = 29;
            txtCenterFreqCh1.Text = "13200.0";
            txtCenterFreqCh1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCenterFreqCh1
            // 
            lblCenterFreqCh1.AutoSize = true;
            lblCenterFreqCh1.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            lblCenterFreqCh1.Location = new System.Drawing.Point(194, 115);
            lblCenterFreqCh1.Name = "lblCenterFreqCh1";
            lblCenterFreqCh1.Size = new System.Drawing.Size(83, 11);
            lblCenterFreqCh1.TabIndex = 28;
            lblCenterFreqCh1.Text = "中心周波数 [Hz]";
            // 
            // cboGateTimeCh1
            // 
            cboGateTimeCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboGateTimeCh1.FormattingEnabled = true;
            cboGateTimeCh1.Items.AddRange(new object[] { "200ms", "500ms", "1s", "2s", "5s", "10s", "20s", "30s", "60s" });
            cboGateTimeCh1.Location = new System.Drawing.Point(275, 190);
            cboGateTimeCh1.Name = "cboGateTimeCh1";
            cboGateTimeCh1.Size = new System.Drawing.Size(85, 20);
            cboGateTimeCh1.TabIndex = 37;
            // 
            // lblGateTimeCh1
            // 
            lblGateTimeCh1.AutoSize = true;
            lblGateTimeCh1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            lblGateTimeCh1.Location = new System.Drawing.Point(195, 190);
            lblGateTimeCh1.Name = "lblGateTimeCh1";
            lblGateTimeCh1.Size = new System.Drawing.Size(57, 12);
            lblGateTimeCh1.TabIndex = 36;
            lblGateTimeCh1.Text = "ゲート時間";
            // 
            // chkADActiveCh1
            // 
            chkADActiveCh1.AutoSize = true;
            chkADActiveCh1.Location = new System.Drawing.Point(10, 40);
            chkADActiveCh1.Name = "chkADActiveCh1";
            chkADActiveCh1.Size = new System.Drawing.Size(77, 16);
            chkADActiveCh1.TabIndex = 3;
            chkADActiveCh1.Text = "AD Active";
            chkADActiveCh1.UseVisualStyleBackColor = true;
            // 
            // cboPulseCountMeasEdgeCh1
            // 
            cboPulseCountMeasEdgeCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboPulseCountMeasEdgeCh1.FormattingEnabled = true;
            cboPulseCountMeasEdgeCh1.Items.AddRange(new object[] { "立上り", "立下り" });
            cboPulseCountMeasEdgeCh1.Location = new System.Drawing.Point(90, 341);
            cboPulseCountMeasEdgeCh1.Name = "cboPulseCountMeasEdgeCh1";
            cboPulseCountMeasEdgeCh1.Size = new System.Drawing.Size(85, 20);
            cboPulseCountMeasEdgeCh1.TabIndex = 35;
            // 
            // lblPulseCountMeasEdgeCh1
            // 
            lblPulseCountMeasEdgeCh1.AutoSize = true;
            lblPulseCountMeasEdgeCh1.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            lblPulseCountMeasEdgeCh1.Location = new System.Drawing.Point(10, 341);
            lblPulseCountMeasEdgeCh1.Name = "lblPulseCountMeasEdgeCh1";
            lblPulseCountMeasEdgeCh1.Size = new System.Drawing.Size(74, 11);
            lblPulseCountMeasEdgeCh1.TabIndex = 34;
            lblPulseCountMeasEdgeCh1.Text = "パルスCnt エッジ";
            // 
            // cboPulseCntRestartCh1
            // 
            cboPulseCntRestartCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboPulseCntRestartCh1.FormattingEnabled = true;
            cboPulseCntRestartCh1.Items.AddRange(new object[] { "OFF", "Start", "Over", "Start&Over" });
            cboPulseCntRestartCh1.Location = new System.Drawing.Point(274, 165);
            cboPulseCntRestartCh1.Name = "cboPulseCntRestartCh1";
            cboPulseCntRestartCh1.Size = new System.Drawing.Size(85, 20);
            cboPulseCntRestartCh1.TabIndex = 33;
            // 
            // lblPulseCntRestartCh1
            // 
            lblPulseCntRestartCh1.AutoSize = true;
            lblPulseCntRestartCh1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            lblPulseCntRestartCh1.Location = new System.Drawing.Point(194, 165);
            lblPulseCntRestartCh1.Name = "lblPulseCntRestartCh1";
            lblPulseCntRestartCh1.Size = new System.Drawing.Size(69, 12);
            lblPulseCntRestartCh1.TabIndex = 32;
            lblPulseCntRestartCh1.Text = "パルスカウンタ";
            // 
            // txtHysteresisCh1
            // 
            txtHysteresisCh1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txtHysteresisCh1.Location = new System.Drawing.Point(274, 290);
            txtHysteresisCh1.Name = "txtHysteresisCh1";
            txtHysteresisCh1.Size = new System.Drawing.Size(85, 19);
            txtHysteresisCh1.TabIndex = 45;
            txtHysteresisCh1.Text = "10";
            txtHysteresisCh1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblHysteresisCh1
            // 
            lblHysteresisCh1.AutoSize = true;
            lblHysteresisCh1.Location = new System.Drawing.Point(194, 290);
            lblHysteresisCh1.Name = "lblHysteresisCh1";
            lblHysteresisCh1.Size = new System.Drawing.Size(75, 12);
            lblHysteresisCh1.TabIndex = 44;
            lblHysteresisCh1.Text = "ヒステリシス [%]";
            // 
            // txtThresholdCh1
            // 
            txtThresholdCh1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txtThresholdCh1.Location = new System.Drawing.Point(275, 265);
            txtThresholdCh1.Name = "txtThresholdCh1";
            txtThresholdCh1.Size = new System.Drawing.Size(85, 19);
            txtThresholdCh1.TabIndex = 43;
            txtThresholdCh1.Text = "50";
            txtThresholdCh1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblThresholdCh1
            // 
            lblThresholdCh1.AutoSize = true;
            lblThresholdCh1.Location = new System.Drawing.Point(195, 265);
            lblThresholdCh1.Name = "lblThresholdCh1";
            lblThresholdCh1.Size = new System.Drawing.Size(63, 12);
            lblThresholdCh1.TabIndex = 42;
            lblThresholdCh1.Text = "しきい値 [%]";
            // 
            // txtPulseAveCycleCh1
            // 
            txtPulseAveCycleCh1.Enabled = false;
            txtPulseAveCycleCh1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txtPulseAveCycleCh1.Location = new System.Drawing.Point(296, 240);
            txtPulseAveCycleCh1.Name = "txtPulseAveCycleCh1";
            txtPulseAveCycleCh1.Size = new System.Drawing.Size(64, 19);
            txtPulseAveCycleCh1.TabIndex = 41;
            txtPulseAveCycleCh1.Text = "1";
            txtPulseAveCycleCh1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPulseAveCycleCh1
            // 
            lblPulseAveCycleCh1.AutoSize = true;
            lblPulseAveCycleCh1.Location = new System.Drawing.Point(195, 240);
            lblPulseAveCycleCh1.Name = "lblPulseAveCycleCh1";
            lblPulseAveCycleCh1.Size = new System.Drawing.Size(58, 12);
            lblPulseAveCycleCh1.TabIndex = 40;
            lblPulseAveCycleCh1.Text = "パルス平均";
            // 
            // txtSmoothingCh1
            // 
            txtSmoothingCh1.Enabled = false;
            txtSmoothingCh1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txtSmoothingCh1.Location = new System.Drawing.Point(296, 215);
            txtSmoothingCh1.Name = "txtSmoothingCh1";
            txtSmoothingCh1.Size = new System.Drawing.Size(64, 19);
            txtSmoothingCh1.TabIndex = 39;
            txtSmoothingCh1.Text = "0";
            txtSmoothingCh1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSmoothingCh1
            // 
            lblSmoothingCh1.AutoSize = true;
            lblSmoothingCh1.Location = new System.Drawing.Point(195, 215);
            lblSmoothingCh1.Name = "lblSmoothingCh1";
            lblSmoothingCh1.Size = new System.Drawing.Size(62, 12);
            lblSmoothingCh1.TabIndex = 38;
            lblSmoothingCh1.Text = "スムージング";
            // 
            // cboPulseIntegrationRangeCh1
            // 
            cboPulseIntegrationRangeCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboPulseIntegrationRangeCh1.FormattingEnabled = true;
            cboPulseIntegrationRangeCh1.Items.AddRange(new object[] { "50k", "100k", "200k", "500k", "1M", "2M", "5M", "10M", "20M", "50M", "100M", "200M", "500M", "1000M", "2000M" });
            cboPulseIntegrationRangeCh1.Location = new System.Drawing.Point(274, 140);
            cboPulseIntegrationRangeCh1.Name = "cboPulseIntegrationRangeCh1";
            cboPulseIntegrationRangeCh1.Size = new System.Drawing.Size(85, 20);
            cboPulseIntegrationRangeCh1.TabIndex = 31;
            // 
            // lblPulseIntegrationRangeCh1
            // 
            lblPulseIntegrationRangeCh1.AutoSize = true;
            lblPulseIntegrationRangeCh1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            lblPulseIntegrationRangeCh1.Location = new System.Drawing.Point(194, 140);
            lblPulseIntegrationRangeCh1.Name = "lblPulseIntegrationRangeCh1";
            lblPulseIntegrationRangeCh1.Size = new System.Drawing.Size(58, 12);
            lblPulseIntegrationRangeCh1.TabIndex = 30;
            lblPulseIntegrationRangeCh1.Text = "パルス積算";
            // 
            // cboFreqDeviationRangeCh1
            // 
            cboFreqDeviationRangeCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboFreqDeviationRangeCh1.FormattingEnabled = true;
            cboFreqDeviationRangeCh1.Items.AddRange(new object[] { "20kHz", "10kHz", "5kHz", "2kHz", "1kHz", "500Hz", "200Hz", "100Hz", "50Hz", "20Hz" });
            cboFreqDeviationRangeCh1.Location = new System.Drawing.Point(274, 90);
            cboFreqDeviationRangeCh1.Name = "cboFreqDeviationRangeCh1";
            cboFreqDeviationRangeCh1.Size = new System.Drawing.Size(85, 20);
            cboFreqDeviationRangeCh1.TabIndex = 27;
            // 
            // lblFreqDeviationRangeCh1
            // 
            lblFreqDeviationRangeCh1.AutoSize = true;
            lblFreqDeviationRangeCh1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            lblFreqDeviationRangeCh1.Location = new System.Drawing.Point(194, 94);
            lblFreqDeviationRangeCh1.Name = "lblFreqDeviationRangeCh1";
            lblFreqDeviationRangeCh1.Size = new System.Drawing.Size(65, 12);
            lblFreqDeviationRangeCh1.TabIndex = 26;
            lblFreqDeviationRangeCh1.Text = "周波数偏差";
            // 
            // cboPowerFreqRangeCh1
            // 
            cboPowerFreqRangeCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboPowerFreqRangeCh1.FormattingEnabled = true;
            cboPowerFreqRangeCh1.Items.AddRange(new object[] { "50Hz±20Hz", "60Hz±20Hz", "400Hz±40Hz" });
            cboPowerFreqRangeCh1.Location = new System.Drawing.Point(274, 65);
            cboPowerFreqRangeCh1.Name = "cboPowerFreqRangeCh1";
            cboPowerFreqRangeCh1.Size = new System.Drawing.Size(85, 20);
            cboPowerFreqRangeCh1.TabIndex = 25;
            // 
            // lblPowerFreqRangeCh1
            // 
            lblPowerFreqRangeCh1.AutoSize = true;
            lblPowerFreqRangeCh1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            lblPowerFreqRangeCh1.Location = new System.Drawing.Point(194, 68);
            lblPowerFreqRangeCh1.Name = "lblPowerFreqRangeCh1";
            lblPowerFreqRangeCh1.Size = new System.Drawing.Size(65, 12);
            lblPowerFreqRangeCh1.TabIndex = 24;
            lblPowerFreqRangeCh1.Text = "電源周波数";
            // 
            // lblPulsePolarityCh1
            // 
            lblPulsePolarityCh1.AutoSize = true;
            lblPulsePolarityCh1.Location = new System.Drawing.Point(10, 290);
            lblPulsePolarityCh1.Name = "lblPulsePolarityCh1";
            lblPulsePolarityCh1.Size = new System.Drawing.Size(70, 12);
            lblPulsePolarityCh1.TabIndex = 22;
            lblPulsePolarityCh1.Text = "パルス幅極性";
            // 
            // cboPulsePolarityCh1
            // 
            cboPulsePolarityCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboPulsePolarityCh1.FormattingEnabled = true;
            cboPulsePolarityCh1.Items.AddRange(new object[] { "立上り～立下り", "立下り～立上り" });
            cboPulsePolarityCh1.Location = new System.Drawing.Point(90, 290);
            cboPulsePolarityCh1.Name = "cboPulsePolarityCh1";
            cboPulsePolarityCh1.Size = new System.Drawing.Size(85, 20);
            cboPulsePolarityCh1.TabIndex = 23;
            // 
            // lblRotateRangeCh1
            // 
            lblRotateRangeCh1.AutoSize = true;
            lblRotateRangeCh1.Location = new System.Drawing.Point(194, 40);
            lblRotateRangeCh1.Name = "lblRotateRangeCh1";
            lblRotateRangeCh1.Size = new System.Drawing.Size(69, 12);
            lblRotateRangeCh1.TabIndex = 20;
            lblRotateRangeCh1.Text = "回転数レンジ";
            // 
            // cboRotateRangeCh1
            // 
            cboRotateRangeCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboRotateRangeCh1.FormattingEnabled = true;
            cboRotateRangeCh1.Items.AddRange(new object[] { "10rpm", "20rpm", "50rpm", "100rpm", "200rpm", "500rpm", "1krpm", "2krpm", "5krpm", "10krpm", "20krpm", "50krpm", "100krpm", "200krpm", "500krpm", "1000krpm" });
            cboRotateRangeCh1.Location = new System.Drawing.Point(274, 40);
            cboRotateRangeCh1.Name = "cboRotateRangeCh1";
            cboRotateRangeCh1.Size = new System.Drawing.Size(85, 20);
            cboRotateRangeCh1.TabIndex = 21;
            // 
            // txtRotateNCh1
            // 
            txtRotateNCh1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txtRotateNCh1.Location = new System.Drawing.Point(274, 15);
            txtRotateNCh1.Name = "txtRotateNCh1";
            txtRotateNCh1.Size = new System.Drawing.Size(85, 19);
            txtRotateNCh1.TabIndex = 19;
            txtRotateNCh1.Text = "1";
            txtRotateNCh1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRotateNCh1
            // 
            lblRotateNCh1.AutoSize = true;
            lblRotateNCh1.Location = new System.Drawing.Point(194, 15);
            lblRotateNCh1.Name = "lblRotateNCh1";
            lblRotateNCh1.Size = new System.Drawing.Size(82, 12);
            lblRotateNCh1.TabIndex = 18;
            lblRotateNCh1.Text = "パルス数/1回転";
            // 
            // lblFreqRangeCh1
            // 
            lblFreqRangeCh1.AutoSize = true;
            lblFreqRangeCh1.Location = new System.Drawing.Point(10, 215);
            lblFreqRangeCh1.Name = "lblFreqRangeCh1";
            lblFreqRangeCh1.Size = new System.Drawing.Size(69, 12);
            lblFreqRangeCh1.TabIndex = 16;
            lblFreqRangeCh1.Text = "周波数レンジ";
            // 
            // cboFreqRangeCh1
            // 
            cboFreqRangeCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboFreqRangeCh1.FormattingEnabled = true;
            cboFreqRangeCh1.Items.AddRange(new object[] { "2Hz", "5Hz", "10Hz", "20Hz", "50Hz", "100Hz", "200Hz", "500Hz", "1kHz", "2kHz", "5kHz", "10kHz", "20kHz", "50kHz", "100kHz", "200kHz" });
            cboFreqRangeCh1.Location = new System.Drawing.Point(90, 215);
            cboFreqRangeCh1.Name = "cboFreqRangeCh1";
            cboFreqRangeCh1.Size = new System.Drawing.Size(85, 20);
            cboFreqRangeCh1.TabIndex = 17;
            // 
            // lblPeriodRangeCh1
            // 
            lblPeriodRangeCh1.AutoSize = true;
            lblPeriodRangeCh1.Location = new System.Drawing.Point(10, 190);
            lblPeriodRangeCh1.Name = "lblPeriodRangeCh1";
            lblPeriodRangeCh1.Size = new System.Drawing.Size(57, 12);
            lblPeriodRangeCh1.TabIndex = 14;
            lblPeriodRangeCh1.Text = "周期レンジ";
            // 
            // cboPeriodRangeCh1
            // 
            cboPeriodRangeCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboPeriodRangeCh1.FormattingEnabled = true;
            cboPeriodRangeCh1.Items.AddRange(new object[] { "1ms", "2ms", "5ms", "10ms", "20ms", "50ms", "100ms", "200ms", "500ms", "1s", "2s", "5s", "10s", "20s", "50s", "100s" });
            cboPeriodRangeCh1.Location = new System.Drawing.Point(90, 190);
            cboPeriodRangeCh1.Name = "cboPeriodRangeCh1";
            cboPeriodRangeCh1.Size = new System.Drawing.Size(85, 20);
            cboPeriodRangeCh1.TabIndex = 15;
            // 
            // lblMeasModeCh1
            // 
            lblMeasModeCh1.AutoSize = true;
            lblMeasModeCh1.Location = new System.Drawing.Point(10, 165);
            lblMeasModeCh1.Name = "lblMeasModeCh1";
            lblMeasModeCh1.Size = new System.Drawing.Size(57, 12);
            lblMeasModeCh1.TabIndex = 12;
            lblMeasModeCh1.Text = "測定モード";
            // 
            // cboMeasModeCh1
            // 
            cboMeasModeCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboMeasModeCh1.FormattingEnabled = true;
            cboMeasModeCh1.Items.AddRange(new object[] { "AD", "周期", "周波数", "回転数", "パルス幅", "Duty", "電源周波数", "周波数偏差", "パルスカウント", "パルス積算" });
            cboMeasModeCh1.Location = new System.Drawing.Point(90, 165);
            cboMeasModeCh1.Name = "cboMeasModeCh1";
            cboMeasModeCh1.Size = new System.Drawing.Size(85, 20);
            cboMeasModeCh1.TabIndex = 13;
            // 
            // txtChatteringCh1
            // 
            txtChatteringCh1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txtChatteringCh1.Location = new System.Drawing.Point(90, 140);
            txtChatteringCh1.Name = "txtChatteringCh1";
            txtChatteringCh1.Size = new System.Drawing.Size(85, 19);
            txtChatteringCh1.TabIndex = 11;
            txtChatteringCh1.Text = "0";
            txtChatteringCh1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblChatteringCh1
            // 
            lblChatteringCh1.AutoSize = true;
            lblChatteringCh1.Location = new System.Drawing.Point(10, 140);
            lblChatteringCh1.Name = "lblChatteringCh1";
            lblChatteringCh1.Size = new System.Drawing.Size(79, 12);
            lblChatteringCh1.TabIndex = 10;
            lblChatteringCh1.Text = "チャタリング除去";
            // 
            // lblInputJoinCh1
            // 
            lblInputJoinCh1.AutoSize = true;
            lblInputJoinCh1.Location = new System.Drawing.Point(10, 90);
            lblInputJoinCh1.Name = "lblInputJoinCh1";
            lblInputJoinCh1.Size = new System.Drawing.Size(53, 12);
            lblInputJoinCh1.TabIndex = 6;
            lblInputJoinCh1.Text = "入力結合";
            // 
            // cboInputJoinCh1
            // 
            cboInputJoinCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboInputJoinCh1.FormattingEnabled = true;
            cboInputJoinCh1.Items.AddRange(new object[] { "GND", "DC", "AC" });
            cboInputJoinCh1.Location = new System.Drawing.Point(90, 90);
            cboInputJoinCh1.Name = "cboInputJoinCh1";
            cboInputJoinCh1.Size = new System.Drawing.Size(85, 20);
            cboInputJoinCh1.TabIndex = 7;
            // 
            // lblFilterCh1
            // 
            lblFilterCh1.AutoSize = true;
            lblFilterCh1.Location = new System.Drawing.Point(10, 115);
            lblFilterCh1.Name = "lblFilterCh1";
            lblFilterCh1.Size = new System.Drawing.Size(38, 12);
            lblFilterCh1.TabIndex = 8;
            lblFilterCh1.Text = "フィルタ";
            // 
            // cboFilterCh1
            // 
            cboFilterCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboFilterCh1.FormattingEnabled = true;
            cboFilterCh1.Items.AddRange(new object[] { "OFF(300kHz)", "300Hz", "3kHz", "30kHz" });
            cboFilterCh1.Location = new System.Drawing.Point(90, 115);
            cboFilterCh1.Name = "cboFilterCh1";
            cboFilterCh1.Size = new System.Drawing.Size(85, 20);
            cboFilterCh1.TabIndex = 9;
            // 
            // lblInputRangeCh1
            // 
            lblInputRangeCh1.AutoSize = true;
            lblInputRangeCh1.Location = new System.Drawing.Point(10, 65);
            lblInputRangeCh1.Name = "lblInputRangeCh1";
            lblInputRangeCh1.Size = new System.Drawing.Size(57, 12);
            lblInputRangeCh1.TabIndex = 4;
            lblInputRangeCh1.Text = "電圧レンジ";
            // 
            // cboInputRangeCh1
            // 
            cboInputRangeCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboInputRangeCh1.FormattingEnabled = true;
            cboInputRangeCh1.Items.AddRange(new object[] { "±500V", "±200V", "±100V", "±50V", "±20V", "±10V", "±5V", "±2V", "±1V" });
            cboInputRangeCh1.Location = new System.Drawing.Point(90, 65);
            cboInputRangeCh1.Name = "cboInputRangeCh1";
            cboInputRangeCh1.Size = new System.Drawing.Size(85, 20);
            cboInputRangeCh1.TabIndex = 5;
            // 
            // chkActiveCh1
            // 
            chkActiveCh1.AutoSize = true;
            chkActiveCh1.Location = new System.Drawing.Point(10, 17);
            chkActiveCh1.Name = "chkActiveCh1";
            chkActiveCh1.Size = new System.Drawing.Size(57, 16);
            chkActiveCh1.TabIndex = 0;
            chkActiveCh1.Text = "Active";
            chkActiveCh1.UseVisualStyleBackColor = true;
            // 
            // chkAllCh1
            // 
            chkAllCh1.AutoSize = true;
            chkAllCh1.Location = new System.Drawing.Point(140, 17);
            chkAllCh1.Name = "chkAllCh1";
            chkAllCh1.Size = new System.Drawing.Size(38, 16);
            chkAllCh1.TabIndex = 2;
            chkAllCh1.Text = "All";
            chkAllCh1.UseVisualStyleBackColor = true;
            // 
            // btnApplyCh1
            // 
            btnApplyCh1.Location = new System.Drawing.Point(90, 15);
            btnApplyCh1.Name = "btnApplyCh1";
            btnApplyCh1.Size = new System.Drawing.Size(45, 20);
            btnApplyCh1.TabIndex = 1;
            btnApplyCh1.Text = "Apply";
            btnApplyCh1.UseVisualStyleBackColor = true;
            // 
            // chkApplyAllModule
            // 
            chkApplyAllModule.AutoSize = true;
            chkApplyAllModule.Location = new System.Drawing.Point(90, 27);
            chkApplyAllModule.Name = "chkApplyAllModule";
            chkApplyAllModule.Size = new System.Drawing.Size(111, 16);
            chkApplyAllModule.TabIndex = 2;
            chkApplyAllModule.Text = "Apply All Module";
            chkApplyAllModule.UseVisualStyleBackColor = true;
            // 
            // btnRead
            // 
            btnRead.Location = new System.Drawing.Point(20, 25);
            btnRead.Name = "btnRead";
            btnRead.Size = new System.Drawing.Size(60, 20);
            btnRead.TabIndex = 1;
            btnRead.Text = "Read";
            btnRead.UseVisualStyleBackColor = true;
            // 
            // lblModuleType
            // 
            lblModuleType.AutoSize = true;
            lblModuleType.Location = new System.Drawing.Point(20, 10);
            lblModuleType.Name = "lblModuleType";
            lblModuleType.Size = new System.Drawing.Size(152, 12);
            lblModuleType.TabIndex = 0;
            lblModuleType.Text = "RA30-108 : 10MHz 2ch 12bit";
            // 
            // FormRA30_108
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(798, 458);
            Controls.Add(pnlMain);
            Name = "FormRA30_108";
            Text = "RA30_108";
            pnlMain.ResumeLayout(false);
            pnlMain.PerformLayout();
            grpCh2.ResumeLayout(false);
            grpCh2.PerformLayout();
            grpCh1.ResumeLayout(false);
            grpCh1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
