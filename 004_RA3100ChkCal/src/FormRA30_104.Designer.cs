namespace RA3100ChkCal
{
    partial class FormRA30_104
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabCal = new System.Windows.Forms.TabPage();
            this.grpBaseCAL = new System.Windows.Forms.GroupBox();
            this.btnGetRBalGain = new System.Windows.Forms.Button();
            this.lblRBalGain = new System.Windows.Forms.Label();
            this.txtRBalGain = new System.Windows.Forms.TextBox();
            this.lblCalGainCal = new System.Windows.Forms.Label();
            this.txtCalGainCal = new System.Windows.Forms.TextBox();
            this.btnCalBase = new System.Windows.Forms.Button();
            this.txtCalMeasDiff = new System.Windows.Forms.TextBox();
            this.lblCalMeasDiff = new System.Windows.Forms.Label();
            this.txtCalFullMeas = new System.Windows.Forms.TextBox();
            this.lblCalFullMeas = new System.Windows.Forms.Label();
            this.btnMeasCalFull = new System.Windows.Forms.Button();
            this.btnOutFull = new System.Windows.Forms.Button();
            this.txtCalZeroMeas = new System.Windows.Forms.TextBox();
            this.lblCalZeroMeas = new System.Windows.Forms.Label();
            this.btnMeasCalZero = new System.Windows.Forms.Button();
            this.lblCalGainCalInit = new System.Windows.Forms.Label();
            this.btnInitCalGainCal = new System.Windows.Forms.Button();
            this.txtCalGainCalInit = new System.Windows.Forms.TextBox();
            this.grpSigDigital = new System.Windows.Forms.GroupBox();
            this.txtDigitalGain = new System.Windows.Forms.TextBox();
            this.lblDigitalGain = new System.Windows.Forms.Label();
            this.btnMeasFS = new System.Windows.Forms.Button();
            this.txtFSMeas = new System.Windows.Forms.TextBox();
            this.lblFSMeas = new System.Windows.Forms.Label();
            this.btnMeasZero = new System.Windows.Forms.Button();
            this.btnGetDigitalCal = new System.Windows.Forms.Button();
            this.btnSetDigitalCal = new System.Windows.Forms.Button();
            this.txtDigitalOffset = new System.Windows.Forms.TextBox();
            this.btnCalDigital = new System.Windows.Forms.Button();
            this.txtZeroMeas = new System.Windows.Forms.TextBox();
            this.lblZeroMeas = new System.Windows.Forms.Label();
            this.lblDigitalOffset = new System.Windows.Forms.Label();
            this.grpSigAnalog = new System.Windows.Forms.GroupBox();
            this.btnMeasAnalog = new System.Windows.Forms.Button();
            this.btnGetSigGainCal = new System.Windows.Forms.Button();
            this.btnSetSigGainCal = new System.Windows.Forms.Button();
            this.txtSigGainCal = new System.Windows.Forms.TextBox();
            this.btnCalAnalog = new System.Windows.Forms.Button();
            this.txtAnalogMeas = new System.Windows.Forms.TextBox();
            this.lblAnalogMeas = new System.Windows.Forms.Label();
            this.lblSigGainCal = new System.Windows.Forms.Label();
            this.grpBVCal = new System.Windows.Forms.GroupBox();
            this.btnGetBVCal = new System.Windows.Forms.Button();
            this.btnSetBVCal = new System.Windows.Forms.Button();
            this.txtBVGainCal = new System.Windows.Forms.TextBox();
            this.lblBVMeas = new System.Windows.Forms.Label();
            this.btnCalBV = new System.Windows.Forms.Button();
            this.txtBVMeas = new System.Windows.Forms.TextBox();
            this.lblBVGainCal = new System.Windows.Forms.Label();
            this.grpSetting = new System.Windows.Forms.GroupBox();
            this.cboCBSel = new System.Windows.Forms.ComboBox();
            this.lblCBSel = new System.Windows.Forms.Label();
            this.btnApply = new System.Windows.Forms.Button();
            this.lblAverage = new System.Windows.Forms.Label();
            this.txtAveCount = new System.Windows.Forms.TextBox();
            this.lblSigSel = new System.Windows.Forms.Label();
            this.cboSigSel = new System.Windows.Forms.ComboBox();
            this.lblFilter = new System.Windows.Forms.Label();
            this.cboFilter = new System.Windows.Forms.ComboBox();
            this.lblRange = new System.Windows.Forms.Label();
            this.cboRange = new System.Windows.Forms.ComboBox();
            this.lblBV = new System.Windows.Forms.Label();
            this.cboBV = new System.Windows.Forms.ComboBox();
            this.cboCalType = new System.Windows.Forms.ComboBox();
            this.cboCh = new System.Windows.Forms.ComboBox();
            this.tabEEPROM = new System.Windows.Forms.TabPage();
            this.grpCh2 = new System.Windows.Forms.GroupBox();
            this.dgvCALCh2 = new System.Windows.Forms.DataGridView();
            this.clmCalItemCh2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCalGainCh2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDelayCh2 = new System.Windows.Forms.DataGridView();
            this.colDelayItemCh2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDelayValueCh2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDigitalCh2 = new System.Windows.Forms.DataGridView();
            this.clmRangeCh2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmGNDCh2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmFSVCh2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmGainCh2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmOffsetCh2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpCh1 = new System.Windows.Forms.GroupBox();
            this.dgvDelayCh1 = new System.Windows.Forms.DataGridView();
            this.colDelayItemCh1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDelayValueCh1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvCALCh1 = new System.Windows.Forms.DataGridView();
            this.clmCALItemCh1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCALGainCh1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDigitalCh1 = new System.Windows.Forms.DataGridView();
            this.clmRangeCh1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmGNDCh1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmFSVCh1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmGainCh1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmOffsetCh1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpEEPROM = new System.Windows.Forms.GroupBox();
            this.txtE2PVer = new System.Windows.Forms.TextBox();
            this.btnWriteE2P = new System.Windows.Forms.Button();
            this.lblE2PVer = new System.Windows.Forms.Label();
            this.btnReadE2P = new System.Windows.Forms.Button();
            this.tabMain.SuspendLayout();
            this.tabCal.SuspendLayout();
            this.grpBaseCAL.SuspendLayout();
            this.grpSigDigital.SuspendLayout();
            this.grpSigAnalog.SuspendLayout();
            this.grpBVCal.SuspendLayout();
            this.grpSetting.SuspendLayout();
            this.tabEEPROM.SuspendLayout();
            this.grpCh2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCALCh2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDelayCh2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDigitalCh2)).BeginInit();
            this.grpCh1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDelayCh1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCALCh1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDigitalCh1)).BeginInit();
            this.grpEEPROM.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabCal);
            this.tabMain.Controls.Add(this.tabEEPROM);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(867, 530);
            this.tabMain.TabIndex = 0;
            // 
            // tabCal
            // 
            this.tabCal.BackColor = System.Drawing.SystemColors.Control;
            this.tabCal.Controls.Add(this.grpBaseCAL);
            this.tabCal.Controls.Add(this.grpSigDigital);
            this.tabCal.Controls.Add(this.grpSigAnalog);
            this.tabCal.Controls.Add(this.grpBVCal);
            this.tabCal.Controls.Add(this.grpSetting);
            this.tabCal.Location = new System.Drawing.Point(4, 22);
            this.tabCal.Name = "tabCal";
            this.tabCal.Padding = new System.Windows.Forms.Padding(3);
            this.tabCal.Size = new System.Drawing.Size(859, 504);
            this.tabCal.TabIndex = 4;
            this.tabCal.Text = "校正";
            // 
            // grpBaseCAL
            // 
            this.grpBaseCAL.Controls.Add(this.btnGetRBalGain);
            this.grpBaseCAL.Controls.Add(this.lblRBalGain);
            this.grpBaseCAL.Controls.Add(this.txtRBalGain);
            this.grpBaseCAL.Controls.Add(this.lblCalGainCal);
            this.grpBaseCAL.Controls.Add(this.txtCalGainCal);
            this.grpBaseCAL.Controls.Add(this.btnCalBase);
            this.grpBaseCAL.Controls.Add(this.txtCalMeasDiff);
            this.grpBaseCAL.Controls.Add(this.lblCalMeasDiff);
            this.grpBaseCAL.Controls.Add(this.txtCalFullMeas);
            this.grpBaseCAL.Controls.Add(this.lblCalFullMeas);
            this.grpBaseCAL.Controls.Add(this.btnMeasCalFull);
            this.grpBaseCAL.Controls.Add(this.btnOutFull);
            this.grpBaseCAL.Controls.Add(this.txtCalZeroMeas);
            this.grpBaseCAL.Controls.Add(this.lblCalZeroMeas);
            this.grpBaseCAL.Controls.Add(this.btnMeasCalZero);
            this.grpBaseCAL.Controls.Add(this.lblCalGainCalInit);
            this.grpBaseCAL.Controls.Add(this.btnInitCalGainCal);
            this.grpBaseCAL.Controls.Add(this.txtCalGainCalInit);
            this.grpBaseCAL.Location = new System.Drawing.Point(568, 90);
            this.grpBaseCAL.Name = "grpBaseCAL";
            this.grpBaseCAL.Size = new System.Drawing.Size(282, 232);
            this.grpBaseCAL.TabIndex = 4;
            this.grpBaseCAL.TabStop = false;
            this.grpBaseCAL.Text = "基準CAL信号校正";
            // 
            // btnGetRBalGain
            // 
            this.btnGetRBalGain.Location = new System.Drawing.Point(190, 20);
            this.btnGetRBalGain.Name = "btnGetRBalGain";
            this.btnGetRBalGain.Size = new System.Drawing.Size(85, 20);
            this.btnGetRBalGain.TabIndex = 2;
            this.btnGetRBalGain.Text = "読込";
            this.btnGetRBalGain.UseVisualStyleBackColor = true;
            // 
            // lblRBalGain
            // 
            this.lblRBalGain.AutoSize = true;
            this.lblRBalGain.Location = new System.Drawing.Point(11, 20);
            this.lblRBalGain.Name = "lblRBalGain";
            this.lblRBalGain.Size = new System.Drawing.Size(70, 12);
            this.lblRBalGain.TabIndex = 0;
            this.lblRBalGain.Text = "R_BAL_GAIN";
            // 
            // txtRBalGain
            // 
            this.txtRBalGain.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtRBalGain.Location = new System.Drawing.Point(101, 20);
            this.txtRBalGain.Name = "txtRBalGain";
            this.txtRBalGain.Size = new System.Drawing.Size(85, 19);
            this.txtRBalGain.TabIndex = 1;
            this.txtRBalGain.Text = "0";
            this.txtRBalGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCalGainCal
            // 
            this.lblCalGainCal.AutoSize = true;
            this.lblCalGainCal.Location = new System.Drawing.Point(8, 170);
            this.lblCalGainCal.Name = "lblCalGainCal";
            this.lblCalGainCal.Size = new System.Drawing.Size(84, 12);
            this.lblCalGainCal.TabIndex = 15;
            this.lblCalGainCal.Text = "CAL_GAIN_CAL";
            // 
            // txtCalGainCal
            // 
            this.txtCalGainCal.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtCalGainCal.Location = new System.Drawing.Point(100, 170);
            this.txtCalGainCal.Name = "txtCalGainCal";
            this.txtCalGainCal.Size = new System.Drawing.Size(85, 19);
            this.txtCalGainCal.TabIndex = 16;
            this.txtCalGainCal.Text = "0.00000";
            this.txtCalGainCal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnCalBase
            // 
            this.btnCalBase.Location = new System.Drawing.Point(190, 170);
            this.btnCalBase.Name = "btnCalBase";
            this.btnCalBase.Size = new System.Drawing.Size(85, 20);
            this.btnCalBase.TabIndex = 17;
            this.btnCalBase.Text = "校正";
            this.btnCalBase.UseVisualStyleBackColor = true;
            // 
            // txtCalMeasDiff
            // 
            this.txtCalMeasDiff.Enabled = false;
            this.txtCalMeasDiff.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtCalMeasDiff.Location = new System.Drawing.Point(100, 145);
            this.txtCalMeasDiff.Name = "txtCalMeasDiff";
            this.txtCalMeasDiff.Size = new System.Drawing.Size(85, 19);
            this.txtCalMeasDiff.TabIndex = 14;
            this.txtCalMeasDiff.Text = "0000";
            this.txtCalMeasDiff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCalMeasDiff
            // 
            this.lblCalMeasDiff.AutoSize = true;
            this.lblCalMeasDiff.Location = new System.Drawing.Point(8, 145);
            this.lblCalMeasDiff.Name = "lblCalMeasDiff";
            this.lblCalMeasDiff.Size = new System.Drawing.Size(87, 12);
            this.lblCalMeasDiff.TabIndex = 13;
            this.lblCalMeasDiff.Text = "CAL差分計測値";
            // 
            // txtCalFullMeas
            // 
            this.txtCalFullMeas.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtCalFullMeas.Location = new System.Drawing.Point(100, 120);
            this.txtCalFullMeas.Name = "txtCalFullMeas";
            this.txtCalFullMeas.Size = new System.Drawing.Size(85, 19);
            this.txtCalFullMeas.TabIndex = 11;
            this.txtCalFullMeas.Text = "0000";
            this.txtCalFullMeas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCalFullMeas
            // 
            this.lblCalFullMeas.AutoSize = true;
            this.lblCalFullMeas.Location = new System.Drawing.Point(8, 120);
            this.lblCalFullMeas.Name = "lblCalFullMeas";
            this.lblCalFullMeas.Size = new System.Drawing.Size(81, 12);
            this.lblCalFullMeas.TabIndex = 10;
            this.lblCalFullMeas.Text = "CALフル計測値";
            // 
            // btnMeasCalFull
            // 
            this.btnMeasCalFull.Location = new System.Drawing.Point(190, 120);
            this.btnMeasCalFull.Name = "btnMeasCalFull";
            this.btnMeasCalFull.Size = new System.Drawing.Size(85, 20);
            this.btnMeasCalFull.TabIndex = 12;
            this.btnMeasCalFull.Text = "計測";
            this.btnMeasCalFull.UseVisualStyleBackColor = true;
            // 
            // btnOutFull
            // 
            this.btnOutFull.Location = new System.Drawing.Point(190, 95);
            this.btnOutFull.Name = "btnOutFull";
            this.btnOutFull.Size = new System.Drawing.Size(85, 20);
            this.btnOutFull.TabIndex = 9;
            this.btnOutFull.Text = "フル出力";
            this.btnOutFull.UseVisualStyleBackColor = true;
            // 
            // txtCalZeroMeas
            // 
            this.txtCalZeroMeas.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtCalZeroMeas.Location = new System.Drawing.Point(100, 70);
            this.txtCalZeroMeas.Name = "txtCalZeroMeas";
            this.txtCalZeroMeas.Size = new System.Drawing.Size(85, 19);
            this.txtCalZeroMeas.TabIndex = 7;
            this.txtCalZeroMeas.Text = "0000";
            this.txtCalZeroMeas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCalZeroMeas
            // 
            this.lblCalZeroMeas.AutoSize = true;
            this.lblCalZeroMeas.Location = new System.Drawing.Point(10, 70);
            this.lblCalZeroMeas.Name = "lblCalZeroMeas";
            this.lblCalZeroMeas.Size = new System.Drawing.Size(82, 12);
            this.lblCalZeroMeas.TabIndex = 6;
            this.lblCalZeroMeas.Text = "CALゼロ計測値";
            // 
            // btnMeasCalZero
            // 
            this.btnMeasCalZero.Location = new System.Drawing.Point(190, 70);
            this.btnMeasCalZero.Name = "btnMeasCalZero";
            this.btnMeasCalZero.Size = new System.Drawing.Size(85, 20);
            this.btnMeasCalZero.TabIndex = 8;
            this.btnMeasCalZero.Text = "計測";
            this.btnMeasCalZero.UseVisualStyleBackColor = true;
            // 
            // lblCalGainCalInit
            // 
            this.lblCalGainCalInit.AutoSize = true;
            this.lblCalGainCalInit.Location = new System.Drawing.Point(10, 45);
            this.lblCalGainCalInit.Name = "lblCalGainCalInit";
            this.lblCalGainCalInit.Size = new System.Drawing.Size(84, 12);
            this.lblCalGainCalInit.TabIndex = 3;
            this.lblCalGainCalInit.Text = "CAL_GAIN_CAL";
            // 
            // btnInitCalGainCal
            // 
            this.btnInitCalGainCal.Location = new System.Drawing.Point(190, 45);
            this.btnInitCalGainCal.Name = "btnInitCalGainCal";
            this.btnInitCalGainCal.Size = new System.Drawing.Size(85, 20);
            this.btnInitCalGainCal.TabIndex = 5;
            this.btnInitCalGainCal.Text = "初期設定";
            this.btnInitCalGainCal.UseVisualStyleBackColor = true;
            // 
            // txtCalGainCalInit
            // 
            this.txtCalGainCalInit.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtCalGainCalInit.Location = new System.Drawing.Point(100, 45);
            this.txtCalGainCalInit.Name = "txtCalGainCalInit";
            this.txtCalGainCalInit.Size = new System.Drawing.Size(85, 19);
            this.txtCalGainCalInit.TabIndex = 4;
            this.txtCalGainCalInit.Text = "0.80000";
            this.txtCalGainCalInit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grpSigDigital
            // 
            this.grpSigDigital.Controls.Add(this.txtDigitalGain);
            this.grpSigDigital.Controls.Add(this.lblDigitalGain);
            this.grpSigDigital.Controls.Add(this.btnMeasFS);
            this.grpSigDigital.Controls.Add(this.txtFSMeas);
            this.grpSigDigital.Controls.Add(this.lblFSMeas);
            this.grpSigDigital.Controls.Add(this.btnMeasZero);
            this.grpSigDigital.Controls.Add(this.btnGetDigitalCal);
            this.grpSigDigital.Controls.Add(this.btnSetDigitalCal);
            this.grpSigDigital.Controls.Add(this.txtDigitalOffset);
            this.grpSigDigital.Controls.Add(this.btnCalDigital);
            this.grpSigDigital.Controls.Add(this.txtZeroMeas);
            this.grpSigDigital.Controls.Add(this.lblZeroMeas);
            this.grpSigDigital.Controls.Add(this.lblDigitalOffset);
            this.grpSigDigital.Location = new System.Drawing.Point(291, 192);
            this.grpSigDigital.Name = "grpSigDigital";
            this.grpSigDigital.Size = new System.Drawing.Size(272, 150);
            this.grpSigDigital.TabIndex = 3;
            this.grpSigDigital.TabStop = false;
            this.grpSigDigital.Text = "信号計測デジタル校正";
            // 
            // txtDigitalGain
            // 
            this.txtDigitalGain.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDigitalGain.Location = new System.Drawing.Point(90, 95);
            this.txtDigitalGain.Name = "txtDigitalGain";
            this.txtDigitalGain.Size = new System.Drawing.Size(85, 19);
            this.txtDigitalGain.TabIndex = 9;
            this.txtDigitalGain.Text = "0.00000";
            this.txtDigitalGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDigitalGain
            // 
            this.lblDigitalGain.AutoSize = true;
            this.lblDigitalGain.Location = new System.Drawing.Point(10, 95);
            this.lblDigitalGain.Name = "lblDigitalGain";
            this.lblDigitalGain.Size = new System.Drawing.Size(33, 12);
            this.lblDigitalGain.TabIndex = 8;
            this.lblDigitalGain.Text = "ゲイン";
            // 
            // btnMeasFS
            // 
            this.btnMeasFS.Location = new System.Drawing.Point(180, 45);
            this.btnMeasFS.Name = "btnMeasFS";
            this.btnMeasFS.Size = new System.Drawing.Size(85, 20);
            this.btnMeasFS.TabIndex = 5;
            this.btnMeasFS.Text = "+FS計測";
            this.btnMeasFS.UseVisualStyleBackColor = true;
            // 
            // txtFSMeas
            // 
            this.txtFSMeas.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtFSMeas.Location = new System.Drawing.Point(90, 45);
            this.txtFSMeas.Name = "txtFSMeas";
            this.txtFSMeas.Size = new System.Drawing.Size(85, 19);
            this.txtFSMeas.TabIndex = 4;
            this.txtFSMeas.Text = "0000";
            this.txtFSMeas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblFSMeas
            // 
            this.lblFSMeas.AutoSize = true;
            this.lblFSMeas.Location = new System.Drawing.Point(10, 45);
            this.lblFSMeas.Name = "lblFSMeas";
            this.lblFSMeas.Size = new System.Drawing.Size(61, 12);
            this.lblFSMeas.TabIndex = 3;
            this.lblFSMeas.Text = "+FS計測値";
            // 
            // btnMeasZero
            // 
            this.btnMeasZero.Location = new System.Drawing.Point(180, 20);
            this.btnMeasZero.Name = "btnMeasZero";
            this.btnMeasZero.Size = new System.Drawing.Size(85, 20);
            this.btnMeasZero.TabIndex = 2;
            this.btnMeasZero.Text = "ZERO計測";
            this.btnMeasZero.UseVisualStyleBackColor = true;
            // 
            // btnGetDigitalCal
            // 
            this.btnGetDigitalCal.Location = new System.Drawing.Point(90, 120);
            this.btnGetDigitalCal.Name = "btnGetDigitalCal";
            this.btnGetDigitalCal.Size = new System.Drawing.Size(85, 20);
            this.btnGetDigitalCal.TabIndex = 11;
            this.btnGetDigitalCal.Text = "FPGA Read";
            this.btnGetDigitalCal.UseVisualStyleBackColor = true;
            // 
            // btnSetDigitalCal
            // 
            this.btnSetDigitalCal.Location = new System.Drawing.Point(180, 120);
            this.btnSetDigitalCal.Name = "btnSetDigitalCal";
            this.btnSetDigitalCal.Size = new System.Drawing.Size(85, 20);
            this.btnSetDigitalCal.TabIndex = 12;
            this.btnSetDigitalCal.Text = "FPGA Write";
            this.btnSetDigitalCal.UseVisualStyleBackColor = true;
            // 
            // txtDigitalOffset
            // 
            this.txtDigitalOffset.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDigitalOffset.Location = new System.Drawing.Point(89, 70);
            this.txtDigitalOffset.Name = "txtDigitalOffset";
            this.txtDigitalOffset.Size = new System.Drawing.Size(85, 19);
            this.txtDigitalOffset.TabIndex = 7;
            this.txtDigitalOffset.Text = "0.00000";
            this.txtDigitalOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnCalDigital
            // 
            this.btnCalDigital.Location = new System.Drawing.Point(180, 95);
            this.btnCalDigital.Name = "btnCalDigital";
            this.btnCalDigital.Size = new System.Drawing.Size(85, 20);
            this.btnCalDigital.TabIndex = 10;
            this.btnCalDigital.Text = "校正";
            this.btnCalDigital.UseVisualStyleBackColor = true;
            // 
            // txtZeroMeas
            // 
            this.txtZeroMeas.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtZeroMeas.Location = new System.Drawing.Point(90, 20);
            this.txtZeroMeas.Name = "txtZeroMeas";
            this.txtZeroMeas.Size = new System.Drawing.Size(85, 19);
            this.txtZeroMeas.TabIndex = 1;
            this.txtZeroMeas.Text = "0000";
            this.txtZeroMeas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblZeroMeas
            // 
            this.lblZeroMeas.AutoSize = true;
            this.lblZeroMeas.Location = new System.Drawing.Point(10, 20);
            this.lblZeroMeas.Name = "lblZeroMeas";
            this.lblZeroMeas.Size = new System.Drawing.Size(71, 12);
            this.lblZeroMeas.TabIndex = 0;
            this.lblZeroMeas.Text = "ZERO計測値";
            // 
            // lblDigitalOffset
            // 
            this.lblDigitalOffset.AutoSize = true;
            this.lblDigitalOffset.Location = new System.Drawing.Point(10, 70);
            this.lblDigitalOffset.Name = "lblDigitalOffset";
            this.lblDigitalOffset.Size = new System.Drawing.Size(47, 12);
            this.lblDigitalOffset.TabIndex = 6;
            this.lblDigitalOffset.Text = "オフセット";
            // 
            // grpSigAnalog
            // 
            this.grpSigAnalog.Controls.Add(this.btnMeasAnalog);
            this.grpSigAnalog.Controls.Add(this.btnGetSigGainCal);
            this.grpSigAnalog.Controls.Add(this.btnSetSigGainCal);
            this.grpSigAnalog.Controls.Add(this.txtSigGainCal);
            this.grpSigAnalog.Controls.Add(this.btnCalAnalog);
            this.grpSigAnalog.Controls.Add(this.txtAnalogMeas);
            this.grpSigAnalog.Controls.Add(this.lblAnalogMeas);
            this.grpSigAnalog.Controls.Add(this.lblSigGainCal);
            this.grpSigAnalog.Location = new System.Drawing.Point(290, 90);
            this.grpSigAnalog.Name = "grpSigAnalog";
            this.grpSigAnalog.Size = new System.Drawing.Size(273, 100);
            this.grpSigAnalog.TabIndex = 2;
            this.grpSigAnalog.TabStop = false;
            this.grpSigAnalog.Text = "信号計測アナログ校正";
            // 
            // btnMeasAnalog
            // 
            this.btnMeasAnalog.Location = new System.Drawing.Point(180, 20);
            this.btnMeasAnalog.Name = "btnMeasAnalog";
            this.btnMeasAnalog.Size = new System.Drawing.Size(85, 20);
            this.btnMeasAnalog.TabIndex = 2;
            this.btnMeasAnalog.Text = "計測";
            this.btnMeasAnalog.UseVisualStyleBackColor = true;
            // 
            // btnGetSigGainCal
            // 
            this.btnGetSigGainCal.Location = new System.Drawing.Point(90, 70);
            this.btnGetSigGainCal.Name = "btnGetSigGainCal";
            this.btnGetSigGainCal.Size = new System.Drawing.Size(85, 20);
            this.btnGetSigGainCal.TabIndex = 6;
            this.btnGetSigGainCal.Text = "FPGA Read";
            this.btnGetSigGainCal.UseVisualStyleBackColor = true;
            // 
            // btnSetSigGainCal
            // 
            this.btnSetSigGainCal.Location = new System.Drawing.Point(180, 70);
            this.btnSetSigGainCal.Name = "btnSetSigGainCal";
            this.btnSetSigGainCal.Size = new System.Drawing.Size(85, 20);
            this.btnSetSigGainCal.TabIndex = 7;
            this.btnSetSigGainCal.Text = "FPGA Write";
            this.btnSetSigGainCal.UseVisualStyleBackColor = true;
            // 
            // txtSigGainCal
            // 
            this.txtSigGainCal.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSigGainCal.Location = new System.Drawing.Point(90, 45);
            this.txtSigGainCal.Name = "txtSigGainCal";
            this.txtSigGainCal.Size = new System.Drawing.Size(85, 19);
            this.txtSigGainCal.TabIndex = 4;
            this.txtSigGainCal.Text = "0.00000";
            this.txtSigGainCal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnCalAnalog
            // 
            this.btnCalAnalog.Location = new System.Drawing.Point(180, 45);
            this.btnCalAnalog.Name = "btnCalAnalog";
            this.btnCalAnalog.Size = new System.Drawing.Size(85, 20);
            this.btnCalAnalog.TabIndex = 5;
            this.btnCalAnalog.Text = "校正";
            this.btnCalAnalog.UseVisualStyleBackColor = true;
            // 
            // txtAnalogMeas
            // 
            this.txtAnalogMeas.BackColor = System.Drawing.SystemColors.Window;
            this.txtAnalogMeas.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtAnalogMeas.Location = new System.Drawing.Point(90, 20);
            this.txtAnalogMeas.Name = "txtAnalogMeas";
            this.txtAnalogMeas.Size = new System.Drawing.Size(85, 19);
            this.txtAnalogMeas.TabIndex = 1;
            this.txtAnalogMeas.Text = "0.00000";
            this.txtAnalogMeas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAnalogMeas
            // 
            this.lblAnalogMeas.AutoSize = true;
            this.lblAnalogMeas.Location = new System.Drawing.Point(10, 20);
            this.lblAnalogMeas.Name = "lblAnalogMeas";
            this.lblAnalogMeas.Size = new System.Drawing.Size(41, 12);
            this.lblAnalogMeas.TabIndex = 0;
            this.lblAnalogMeas.Text = "計測値";
            // 
            // lblSigGainCal
            // 
            this.lblSigGainCal.AutoSize = true;
            this.lblSigGainCal.Location = new System.Drawing.Point(10, 45);
            this.lblSigGainCal.Name = "lblSigGainCal";
            this.lblSigGainCal.Size = new System.Drawing.Size(80, 12);
            this.lblSigGainCal.TabIndex = 3;
            this.lblSigGainCal.Text = "SIG_GAIN_CAL";
            // 
            // grpBVCal
            // 
            this.grpBVCal.Controls.Add(this.btnGetBVCal);
            this.grpBVCal.Controls.Add(this.btnSetBVCal);
            this.grpBVCal.Controls.Add(this.txtBVGainCal);
            this.grpBVCal.Controls.Add(this.lblBVMeas);
            this.grpBVCal.Controls.Add(this.btnCalBV);
            this.grpBVCal.Controls.Add(this.txtBVMeas);
            this.grpBVCal.Controls.Add(this.lblBVGainCal);
            this.grpBVCal.Location = new System.Drawing.Point(10, 90);
            this.grpBVCal.Name = "grpBVCal";
            this.grpBVCal.Size = new System.Drawing.Size(273, 100);
            this.grpBVCal.TabIndex = 1;
            this.grpBVCal.TabStop = false;
            this.grpBVCal.Text = "BV校正";
            // 
            // btnGetBVCal
            // 
            this.btnGetBVCal.Location = new System.Drawing.Point(90, 70);
            this.btnGetBVCal.Name = "btnGetBVCal";
            this.btnGetBVCal.Size = new System.Drawing.Size(85, 20);
            this.btnGetBVCal.TabIndex = 5;
            this.btnGetBVCal.Text = "FPGA Read";
            this.btnGetBVCal.UseVisualStyleBackColor = true;
            // 
            // btnSetBVCal
            // 
            this.btnSetBVCal.Location = new System.Drawing.Point(180, 70);
            this.btnSetBVCal.Name = "btnSetBVCal";
            this.btnSetBVCal.Size = new System.Drawing.Size(85, 20);
            this.btnSetBVCal.TabIndex = 6;
            this.btnSetBVCal.Text = "FPGA Write";
            this.btnSetBVCal.UseVisualStyleBackColor = true;
            // 
            // txtBVGainCal
            // 
            this.txtBVGainCal.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtBVGainCal.Location = new System.Drawing.Point(90, 45);
            this.txtBVGainCal.Name = "txtBVGainCal";
            this.txtBVGainCal.Size = new System.Drawing.Size(85, 19);
            this.txtBVGainCal.TabIndex = 3;
            this.txtBVGainCal.Text = "0.00000";
            this.txtBVGainCal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblBVMeas
            // 
            this.lblBVMeas.AutoSize = true;
            this.lblBVMeas.Location = new System.Drawing.Point(10, 20);
            this.lblBVMeas.Name = "lblBVMeas";
            this.lblBVMeas.Size = new System.Drawing.Size(57, 12);
            this.lblBVMeas.TabIndex = 0;
            this.lblBVMeas.Text = "BV計測値";
            // 
            // btnCalBV
            // 
            this.btnCalBV.Location = new System.Drawing.Point(180, 45);
            this.btnCalBV.Name = "btnCalBV";
            this.btnCalBV.Size = new System.Drawing.Size(85, 20);
            this.btnCalBV.TabIndex = 4;
            this.btnCalBV.Text = "校正";
            this.btnCalBV.UseVisualStyleBackColor = true;
            // 
            // txtBVMeas
            // 
            this.txtBVMeas.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtBVMeas.Location = new System.Drawing.Point(90, 20);
            this.txtBVMeas.Name = "txtBVMeas";
            this.txtBVMeas.Size = new System.Drawing.Size(85, 19);
            this.txtBVMeas.TabIndex = 1;
            this.txtBVMeas.Text = "0.00000";
            this.txtBVMeas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblBVGainCal
            // 
            this.lblBVGainCal.AutoSize = true;
            this.lblBVGainCal.Location = new System.Drawing.Point(10, 45);
            this.lblBVGainCal.Name = "lblBVGainCal";
            this.lblBVGainCal.Size = new System.Drawing.Size(78, 12);
            this.lblBVGainCal.TabIndex = 2;
            this.lblBVGainCal.Text = "BV_GAIN_CAL";
            // 
            // grpSetting
            // 
            this.grpSetting.Controls.Add(this.cboCBSel);
            this.grpSetting.Controls.Add(this.lblCBSel);
            this.grpSetting.Controls.Add(this.btnApply);
            this.grpSetting.Controls.Add(this.lblAverage);
            this.grpSetting.Controls.Add(this.txtAveCount);
            this.grpSetting.Controls.Add(this.lblSigSel);
            this.grpSetting.Controls.Add(this.cboSigSel);
            this.grpSetting.Controls.Add(this.lblFilter);
            this.grpSetting.Controls.Add(this.cboFilter);
            this.grpSetting.Controls.Add(this.lblRange);
            this.grpSetting.Controls.Add(this.cboRange);
            this.grpSetting.Controls.Add(this.lblBV);
            this.grpSetting.Controls.Add(this.cboBV);
            this.grpSetting.Controls.Add(this.cboCalType);
            this.grpSetting.Controls.Add(this.cboCh);
            this.grpSetting.Location = new System.Drawing.Point(10, 10);
            this.grpSetting.Name = "grpSetting";
            this.grpSetting.Size = new System.Drawing.Size(840, 74);
            this.grpSetting.TabIndex = 0;
            this.grpSetting.TabStop = false;
            this.grpSetting.Text = "設定";
            // 
            // cboCBSel
            // 
            this.cboCBSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCBSel.FormattingEnabled = true;
            this.cboCBSel.Items.AddRange(new object[] {
            "OFF",
            "ON"});
            this.cboCBSel.Location = new System.Drawing.Point(624, 45);
            this.cboCBSel.Name = "cboCBSel";
            this.cboCBSel.Size = new System.Drawing.Size(85, 20);
            this.cboCBSel.TabIndex = 14;
            // 
            // lblCBSel
            // 
            this.lblCBSel.AutoSize = true;
            this.lblCBSel.Location = new System.Drawing.Point(597, 45);
            this.lblCBSel.Name = "lblCBSel";
            this.lblCBSel.Size = new System.Drawing.Size(21, 12);
            this.lblCBSel.TabIndex = 13;
            this.lblCBSel.Text = "CB";
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(748, 45);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(85, 20);
            this.btnApply.TabIndex = 12;
            this.btnApply.Text = "設定";
            this.btnApply.UseVisualStyleBackColor = true;
            // 
            // lblAverage
            // 
            this.lblAverage.AutoSize = true;
            this.lblAverage.Location = new System.Drawing.Point(360, 20);
            this.lblAverage.Name = "lblAverage";
            this.lblAverage.Size = new System.Drawing.Size(53, 12);
            this.lblAverage.TabIndex = 2;
            this.lblAverage.Text = "平均回数";
            // 
            // txtAveCount
            // 
            this.txtAveCount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtAveCount.Location = new System.Drawing.Point(450, 20);
            this.txtAveCount.Name = "txtAveCount";
            this.txtAveCount.Size = new System.Drawing.Size(85, 19);
            this.txtAveCount.TabIndex = 3;
            this.txtAveCount.Text = "1000";
            this.txtAveCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSigSel
            // 
            this.lblSigSel.AutoSize = true;
            this.lblSigSel.Location = new System.Drawing.Point(438, 45);
            this.lblSigSel.Name = "lblSigSel";
            this.lblSigSel.Size = new System.Drawing.Size(53, 12);
            this.lblSigSel.TabIndex = 10;
            this.lblSigSel.Text = "計測対象";
            // 
            // cboSigSel
            // 
            this.cboSigSel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSigSel.FormattingEnabled = true;
            this.cboSigSel.Items.AddRange(new object[] {
            "通常計測",
            "BV 計測",
            "GND 計測"});
            this.cboSigSel.Location = new System.Drawing.Point(497, 45);
            this.cboSigSel.Name = "cboSigSel";
            this.cboSigSel.Size = new System.Drawing.Size(85, 20);
            this.cboSigSel.TabIndex = 11;
            // 
            // lblFilter
            // 
            this.lblFilter.AutoSize = true;
            this.lblFilter.Location = new System.Drawing.Point(283, 45);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(48, 12);
            this.lblFilter.TabIndex = 8;
            this.lblFilter.Text = "フィルター";
            // 
            // cboFilter
            // 
            this.cboFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFilter.FormattingEnabled = true;
            this.cboFilter.Items.AddRange(new object[] {
            "OFF",
            "10Hz",
            "30Hz",
            "100Hz",
            "300Hz"});
            this.cboFilter.Location = new System.Drawing.Point(337, 45);
            this.cboFilter.Name = "cboFilter";
            this.cboFilter.Size = new System.Drawing.Size(85, 20);
            this.cboFilter.TabIndex = 9;
            // 
            // lblRange
            // 
            this.lblRange.AutoSize = true;
            this.lblRange.Location = new System.Drawing.Point(142, 45);
            this.lblRange.Name = "lblRange";
            this.lblRange.Size = new System.Drawing.Size(33, 12);
            this.lblRange.TabIndex = 6;
            this.lblRange.Text = "レンジ";
            // 
            // cboRange
            // 
            this.cboRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRange.FormattingEnabled = true;
            this.cboRange.Location = new System.Drawing.Point(181, 45);
            this.cboRange.Name = "cboRange";
            this.cboRange.Size = new System.Drawing.Size(85, 20);
            this.cboRange.TabIndex = 7;
            // 
            // lblBV
            // 
            this.lblBV.AutoSize = true;
            this.lblBV.Location = new System.Drawing.Point(10, 45);
            this.lblBV.Name = "lblBV";
            this.lblBV.Size = new System.Drawing.Size(21, 12);
            this.lblBV.TabIndex = 4;
            this.lblBV.Text = "BV";
            // 
            // cboBV
            // 
            this.cboBV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBV.FormattingEnabled = true;
            this.cboBV.Items.AddRange(new object[] {
            "0.5 Vrms",
            "2.0 Vrms"});
            this.cboBV.Location = new System.Drawing.Point(37, 45);
            this.cboBV.Name = "cboBV";
            this.cboBV.Size = new System.Drawing.Size(85, 20);
            this.cboBV.TabIndex = 5;
            this.cboBV.SelectedIndexChanged += new System.EventHandler(this.cboBV_SelectedIndexChanged);
            // 
            // cboCalType
            // 
            this.cboCalType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCalType.FormattingEnabled = true;
            this.cboCalType.Items.AddRange(new object[] {
            "BV校正",
            "信号計測アナログ校正",
            "信号計測デジタル校正",
            "基準CAL信号校正"});
            this.cboCalType.Location = new System.Drawing.Point(90, 20);
            this.cboCalType.Name = "cboCalType";
            this.cboCalType.Size = new System.Drawing.Size(256, 20);
            this.cboCalType.TabIndex = 1;
            this.cboCalType.SelectedIndexChanged += new System.EventHandler(this.cboCalType_SelectedIndexChanged);
            // 
            // cboCh
            // 
            this.cboCh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCh.FormattingEnabled = true;
            this.cboCh.Items.AddRange(new object[] {
            "Ch1",
            "Ch2"});
            this.cboCh.Location = new System.Drawing.Point(10, 20);
            this.cboCh.Name = "cboCh";
            this.cboCh.Size = new System.Drawing.Size(70, 20);
            this.cboCh.TabIndex = 0;
            // 
            // tabEEPROM
            // 
            this.tabEEPROM.BackColor = System.Drawing.SystemColors.Control;
            this.tabEEPROM.Controls.Add(this.grpCh2);
            this.tabEEPROM.Controls.Add(this.grpCh1);
            this.tabEEPROM.Controls.Add(this.grpEEPROM);
            this.tabEEPROM.Location = new System.Drawing.Point(4, 22);
            this.tabEEPROM.Name = "tabEEPROM";
            this.tabEEPROM.Padding = new System.Windows.Forms.Padding(3);
            this.tabEEPROM.Size = new System.Drawing.Size(859, 504);
            this.tabEEPROM.TabIndex = 3;
            this.tabEEPROM.Text = "EEOPROM";
            // 
            // grpCh2
            // 
            this.grpCh2.Controls.Add(this.dgvCALCh2);
            this.grpCh2.Controls.Add(this.dgvDelayCh2);
            this.grpCh2.Controls.Add(this.dgvDigitalCh2);
            this.grpCh2.Location = new System.Drawing.Point(410, 55);
            this.grpCh2.Name = "grpCh2";
            this.grpCh2.Size = new System.Drawing.Size(380, 441);
            this.grpCh2.TabIndex = 1;
            this.grpCh2.TabStop = false;
            this.grpCh2.Text = "Ch2";
            // 
            // dgvCALCh2
            // 
            this.dgvCALCh2.AllowUserToAddRows = false;
            this.dgvCALCh2.AllowUserToDeleteRows = false;
            this.dgvCALCh2.AllowUserToResizeRows = false;
            this.dgvCALCh2.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCALCh2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCALCh2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCALCh2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmCalItemCh2,
            this.clmCalGainCh2});
            this.dgvCALCh2.Location = new System.Drawing.Point(10, 296);
            this.dgvCALCh2.Name = "dgvCALCh2";
            this.dgvCALCh2.RowHeadersVisible = false;
            this.dgvCALCh2.RowTemplate.Height = 21;
            this.dgvCALCh2.Size = new System.Drawing.Size(177, 129);
            this.dgvCALCh2.TabIndex = 1;
            this.dgvCALCh2.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dgvCALCh2_CellParsing);
            this.dgvCALCh2.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvCALCh2_CellValidating);
            // 
            // clmCalItemCh2
            // 
            this.clmCalItemCh2.HeaderText = "";
            this.clmCalItemCh2.Name = "clmCalItemCh2";
            this.clmCalItemCh2.ReadOnly = true;
            this.clmCalItemCh2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmCalItemCh2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmCalItemCh2.Width = 110;
            // 
            // clmCalGainCh2
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.NullValue = null;
            this.clmCalGainCh2.DefaultCellStyle = dataGridViewCellStyle2;
            this.clmCalGainCh2.HeaderText = "Gain";
            this.clmCalGainCh2.Name = "clmCalGainCh2";
            this.clmCalGainCh2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmCalGainCh2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmCalGainCh2.Width = 60;
            // 
            // dgvDelayCh2
            // 
            this.dgvDelayCh2.AllowUserToAddRows = false;
            this.dgvDelayCh2.AllowUserToDeleteRows = false;
            this.dgvDelayCh2.AllowUserToResizeRows = false;
            this.dgvDelayCh2.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDelayCh2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDelayCh2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDelayCh2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDelayItemCh2,
            this.colDelayValueCh2});
            this.dgvDelayCh2.Location = new System.Drawing.Point(193, 296);
            this.dgvDelayCh2.Name = "dgvDelayCh2";
            this.dgvDelayCh2.RowHeadersVisible = false;
            this.dgvDelayCh2.RowTemplate.Height = 21;
            this.dgvDelayCh2.Size = new System.Drawing.Size(177, 129);
            this.dgvDelayCh2.TabIndex = 2;
            this.dgvDelayCh2.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dgvDelayCh2_CellParsing);
            this.dgvDelayCh2.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvDelayCh2_CellValidating);
            // 
            // colDelayItemCh2
            // 
            this.colDelayItemCh2.HeaderText = "";
            this.colDelayItemCh2.Name = "colDelayItemCh2";
            this.colDelayItemCh2.ReadOnly = true;
            this.colDelayItemCh2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDelayItemCh2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDelayItemCh2.Width = 110;
            // 
            // colDelayValueCh2
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.NullValue = null;
            this.colDelayValueCh2.DefaultCellStyle = dataGridViewCellStyle4;
            this.colDelayValueCh2.HeaderText = "Delay";
            this.colDelayValueCh2.Name = "colDelayValueCh2";
            this.colDelayValueCh2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDelayValueCh2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDelayValueCh2.Width = 60;
            // 
            // dgvDigitalCh2
            // 
            this.dgvDigitalCh2.AllowUserToAddRows = false;
            this.dgvDigitalCh2.AllowUserToDeleteRows = false;
            this.dgvDigitalCh2.AllowUserToResizeRows = false;
            this.dgvDigitalCh2.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDigitalCh2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvDigitalCh2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDigitalCh2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmRangeCh2,
            this.clmGNDCh2,
            this.clmFSVCh2,
            this.clmGainCh2,
            this.clmOffsetCh2});
            this.dgvDigitalCh2.Location = new System.Drawing.Point(10, 15);
            this.dgvDigitalCh2.Name = "dgvDigitalCh2";
            this.dgvDigitalCh2.RowHeadersVisible = false;
            this.dgvDigitalCh2.RowTemplate.Height = 21;
            this.dgvDigitalCh2.Size = new System.Drawing.Size(360, 275);
            this.dgvDigitalCh2.TabIndex = 0;
            this.dgvDigitalCh2.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dgvDigitalCh2_CellParsing);
            this.dgvDigitalCh2.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvDigitalCh2_CellValidating);
            this.dgvDigitalCh2.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDigitalCh2_CellValueChanged);
            // 
            // clmRangeCh2
            // 
            this.clmRangeCh2.HeaderText = "Range";
            this.clmRangeCh2.Name = "clmRangeCh2";
            this.clmRangeCh2.ReadOnly = true;
            this.clmRangeCh2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmRangeCh2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmRangeCh2.Width = 110;
            // 
            // clmGNDCh2
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.NullValue = null;
            this.clmGNDCh2.DefaultCellStyle = dataGridViewCellStyle6;
            this.clmGNDCh2.HeaderText = "0V";
            this.clmGNDCh2.Name = "clmGNDCh2";
            this.clmGNDCh2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmGNDCh2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmGNDCh2.Width = 60;
            // 
            // clmFSVCh2
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.NullValue = null;
            this.clmFSVCh2.DefaultCellStyle = dataGridViewCellStyle7;
            this.clmFSVCh2.HeaderText = "FSV";
            this.clmFSVCh2.Name = "clmFSVCh2";
            this.clmFSVCh2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmFSVCh2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmFSVCh2.Width = 60;
            // 
            // clmGainCh2
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.NullValue = null;
            this.clmGainCh2.DefaultCellStyle = dataGridViewCellStyle8;
            this.clmGainCh2.HeaderText = "Gain";
            this.clmGainCh2.Name = "clmGainCh2";
            this.clmGainCh2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmGainCh2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmGainCh2.Width = 60;
            // 
            // clmOffsetCh2
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.NullValue = null;
            this.clmOffsetCh2.DefaultCellStyle = dataGridViewCellStyle9;
            this.clmOffsetCh2.HeaderText = "Offset";
            this.clmOffsetCh2.Name = "clmOffsetCh2";
            this.clmOffsetCh2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmOffsetCh2.Width = 60;
            // 
            // grpCh1
            // 
            this.grpCh1.Controls.Add(this.dgvDelayCh1);
            this.grpCh1.Controls.Add(this.dgvCALCh1);
            this.grpCh1.Controls.Add(this.dgvDigitalCh1);
            this.grpCh1.Location = new System.Drawing.Point(10, 55);
            this.grpCh1.Name = "grpCh1";
            this.grpCh1.Size = new System.Drawing.Size(380, 441);
            this.grpCh1.TabIndex = 0;
            this.grpCh1.TabStop = false;
            this.grpCh1.Text = "Ch1";
            // 
            // dgvDelayCh1
            // 
            this.dgvDelayCh1.AllowUserToAddRows = false;
            this.dgvDelayCh1.AllowUserToDeleteRows = false;
            this.dgvDelayCh1.AllowUserToResizeRows = false;
            this.dgvDelayCh1.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDelayCh1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvDelayCh1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDelayCh1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDelayItemCh1,
            this.colDelayValueCh1});
            this.dgvDelayCh1.Location = new System.Drawing.Point(193, 296);
            this.dgvDelayCh1.Name = "dgvDelayCh1";
            this.dgvDelayCh1.RowHeadersVisible = false;
            this.dgvDelayCh1.RowTemplate.Height = 21;
            this.dgvDelayCh1.Size = new System.Drawing.Size(177, 129);
            this.dgvDelayCh1.TabIndex = 2;
            this.dgvDelayCh1.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dgvDelayCh1_CellParsing);
            this.dgvDelayCh1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvDelayCh1_CellValidating);
            // 
            // colDelayItemCh1
            // 
            this.colDelayItemCh1.HeaderText = "";
            this.colDelayItemCh1.Name = "colDelayItemCh1";
            this.colDelayItemCh1.ReadOnly = true;
            this.colDelayItemCh1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDelayItemCh1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDelayItemCh1.Width = 110;
            // 
            // colDelayValueCh1
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.NullValue = null;
            this.colDelayValueCh1.DefaultCellStyle = dataGridViewCellStyle11;
            this.colDelayValueCh1.HeaderText = "Delay";
            this.colDelayValueCh1.Name = "colDelayValueCh1";
            this.colDelayValueCh1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDelayValueCh1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDelayValueCh1.Width = 60;
            // 
            // dgvCALCh1
            // 
            this.dgvCALCh1.AllowUserToAddRows = false;
            this.dgvCALCh1.AllowUserToDeleteRows = false;
            this.dgvCALCh1.AllowUserToResizeRows = false;
            this.dgvCALCh1.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCALCh1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvCALCh1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCALCh1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmCALItemCh1,
            this.clmCALGainCh1});
            this.dgvCALCh1.Location = new System.Drawing.Point(10, 296);
            this.dgvCALCh1.Name = "dgvCALCh1";
            this.dgvCALCh1.RowHeadersVisible = false;
            this.dgvCALCh1.RowTemplate.Height = 21;
            this.dgvCALCh1.Size = new System.Drawing.Size(177, 129);
            this.dgvCALCh1.TabIndex = 1;
            this.dgvCALCh1.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dgvCALCh1_CellParsing);
            this.dgvCALCh1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvCALCh1_CellValidating);
            // 
            // clmCALItemCh1
            // 
            this.clmCALItemCh1.HeaderText = "";
            this.clmCALItemCh1.Name = "clmCALItemCh1";
            this.clmCALItemCh1.ReadOnly = true;
            this.clmCALItemCh1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmCALItemCh1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmCALItemCh1.Width = 110;
            // 
            // clmCALGainCh1
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.NullValue = null;
            this.clmCALGainCh1.DefaultCellStyle = dataGridViewCellStyle13;
            this.clmCALGainCh1.HeaderText = "Gain";
            this.clmCALGainCh1.Name = "clmCALGainCh1";
            this.clmCALGainCh1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmCALGainCh1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmCALGainCh1.Width = 60;
            // 
            // dgvDigitalCh1
            // 
            this.dgvDigitalCh1.AllowUserToAddRows = false;
            this.dgvDigitalCh1.AllowUserToDeleteRows = false;
            this.dgvDigitalCh1.AllowUserToResizeRows = false;
            this.dgvDigitalCh1.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDigitalCh1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dgvDigitalCh1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDigitalCh1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmRangeCh1,
            this.clmGNDCh1,
            this.clmFSVCh1,
            this.clmGainCh1,
            this.clmOffsetCh1});
            this.dgvDigitalCh1.Location = new System.Drawing.Point(10, 15);
            this.dgvDigitalCh1.Name = "dgvDigitalCh1";
            this.dgvDigitalCh1.RowHeadersVisible = false;
            this.dgvDigitalCh1.RowTemplate.Height = 21;
            this.dgvDigitalCh1.Size = new System.Drawing.Size(360, 275);
            this.dgvDigitalCh1.TabIndex = 0;
            this.dgvDigitalCh1.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dgvDigitalCh1_CellParsing);
            this.dgvDigitalCh1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvDigitalCh1_CellValidating);
            this.dgvDigitalCh1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDigitalCh1_CellValueChanged);
            // 
            // clmRangeCh1
            // 
            this.clmRangeCh1.HeaderText = "Range";
            this.clmRangeCh1.Name = "clmRangeCh1";
            this.clmRangeCh1.ReadOnly = true;
            this.clmRangeCh1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmRangeCh1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmRangeCh1.Width = 110;
            // 
            // clmGNDCh1
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.NullValue = null;
            this.clmGNDCh1.DefaultCellStyle = dataGridViewCellStyle15;
            this.clmGNDCh1.HeaderText = "0V";
            this.clmGNDCh1.Name = "clmGNDCh1";
            this.clmGNDCh1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmGNDCh1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmGNDCh1.Width = 60;
            // 
            // clmFSVCh1
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.NullValue = null;
            this.clmFSVCh1.DefaultCellStyle = dataGridViewCellStyle16;
            this.clmFSVCh1.HeaderText = "FSV";
            this.clmFSVCh1.Name = "clmFSVCh1";
            this.clmFSVCh1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmFSVCh1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmFSVCh1.Width = 60;
            // 
            // clmGainCh1
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.NullValue = null;
            this.clmGainCh1.DefaultCellStyle = dataGridViewCellStyle17;
            this.clmGainCh1.HeaderText = "Gain";
            this.clmGainCh1.Name = "clmGainCh1";
            this.clmGainCh1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmGainCh1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmGainCh1.Width = 60;
            // 
            // clmOffsetCh1
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.NullValue = null;
            this.clmOffsetCh1.DefaultCellStyle = dataGridViewCellStyle18;
            this.clmOffsetCh1.HeaderText = "Offset";
            this.clmOffsetCh1.Name = "clmOffsetCh1";
            this.clmOffsetCh1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmOffsetCh1.Width = 60;
            // 
            // grpEEPROM
            // 
            this.grpEEPROM.Controls.Add(this.txtE2PVer);
            this.grpEEPROM.Controls.Add(this.btnWriteE2P);
            this.grpEEPROM.Controls.Add(this.lblE2PVer);
            this.grpEEPROM.Controls.Add(this.btnReadE2P);
            this.grpEEPROM.Location = new System.Drawing.Point(10, 10);
            this.grpEEPROM.Name = "grpEEPROM";
            this.grpEEPROM.Size = new System.Drawing.Size(232, 40);
            this.grpEEPROM.TabIndex = 0;
            this.grpEEPROM.TabStop = false;
            // 
            // txtE2PVer
            // 
            this.txtE2PVer.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtE2PVer.Location = new System.Drawing.Point(40, 15);
            this.txtE2PVer.Name = "txtE2PVer";
            this.txtE2PVer.Size = new System.Drawing.Size(85, 19);
            this.txtE2PVer.TabIndex = 1;
            this.txtE2PVer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnWriteE2P
            // 
            this.btnWriteE2P.Location = new System.Drawing.Point(180, 15);
            this.btnWriteE2P.Name = "btnWriteE2P";
            this.btnWriteE2P.Size = new System.Drawing.Size(45, 20);
            this.btnWriteE2P.TabIndex = 3;
            this.btnWriteE2P.Text = "Write";
            this.btnWriteE2P.UseVisualStyleBackColor = true;
            // 
            // lblE2PVer
            // 
            this.lblE2PVer.AutoSize = true;
            this.lblE2PVer.Location = new System.Drawing.Point(10, 15);
            this.lblE2PVer.Name = "lblE2PVer";
            this.lblE2PVer.Size = new System.Drawing.Size(23, 12);
            this.lblE2PVer.TabIndex = 0;
            this.lblE2PVer.Text = "Ver";
            // 
            // btnReadE2P
            // 
            this.btnReadE2P.Location = new System.Drawing.Point(130, 15);
            this.btnReadE2P.Name = "btnReadE2P";
            this.btnReadE2P.Size = new System.Drawing.Size(45, 20);
            this.btnReadE2P.TabIndex = 2;
            this.btnReadE2P.Text = "Read";
            this.btnReadE2P.UseVisualStyleBackColor = true;
            // 
            // FormRA30_104
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(867, 530);
            this.Controls.Add(this.tabMain);
            this.Name = "FormRA30_104";
            this.Text = "RA30_104";
            this.tabMain.ResumeLayout(false);
            this.tabCal.ResumeLayout(false);
            this.grpBaseCAL.ResumeLayout(false);
            this.grpBaseCAL.PerformLayout();
            this.grpSigDigital.ResumeLayout(false);
            this.grpSigDigital.PerformLayout();
            this.grpSigAnalog.ResumeLayout(false);
            this.grpSigAnalog.PerformLayout();
            this.grpBVCal.ResumeLayout(false);
            this.grpBVCal.PerformLayout();
            this.grpSetting.ResumeLayout(false);
            this.grpSetting.PerformLayout();
            this.tabEEPROM.ResumeLayout(false);
            this.grpCh2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCALCh2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDelayCh2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDigitalCh2)).EndInit();
            this.grpCh1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDelayCh1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCALCh1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDigitalCh1)).EndInit();
            this.grpEEPROM.ResumeLayout(false);
            this.grpEEPROM.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabEEPROM;
        private System.Windows.Forms.GroupBox grpCh2;
        private System.Windows.Forms.DataGridView dgvDigitalCh2;
        private System.Windows.Forms.GroupBox grpCh1;
        private System.Windows.Forms.DataGridView dgvDigitalCh1;
        private System.Windows.Forms.GroupBox grpEEPROM;
        private System.Windows.Forms.Button btnWriteE2P;
        private System.Windows.Forms.Label lblE2PVer;
        private System.Windows.Forms.Button btnReadE2P;
        private System.Windows.Forms.DataGridView dgvCALCh1;
        private System.Windows.Forms.DataGridView dgvCALCh2;
        private System.Windows.Forms.TextBox txtE2PVer;
        private System.Windows.Forms.TabPage tabCal;
        private System.Windows.Forms.GroupBox grpSetting;
        private System.Windows.Forms.ComboBox cboCalType;
        private System.Windows.Forms.ComboBox cboCh;
        private System.Windows.Forms.GroupBox grpBaseCAL;
        private System.Windows.Forms.Label lblCalGainCal;
        private System.Windows.Forms.TextBox txtCalGainCal;
        private System.Windows.Forms.Button btnCalBase;
        private System.Windows.Forms.TextBox txtCalMeasDiff;
        private System.Windows.Forms.Label lblCalMeasDiff;
        private System.Windows.Forms.TextBox txtCalFullMeas;
        private System.Windows.Forms.Label lblCalFullMeas;
        private System.Windows.Forms.Button btnMeasCalFull;
        private System.Windows.Forms.Button btnOutFull;
        private System.Windows.Forms.TextBox txtCalZeroMeas;
        private System.Windows.Forms.Label lblCalZeroMeas;
        private System.Windows.Forms.Button btnMeasCalZero;
        private System.Windows.Forms.Label lblCalGainCalInit;
        private System.Windows.Forms.Button btnInitCalGainCal;
        private System.Windows.Forms.TextBox txtCalGainCalInit;
        private System.Windows.Forms.GroupBox grpSigDigital;
        private System.Windows.Forms.TextBox txtDigitalGain;
        private System.Windows.Forms.Label lblDigitalGain;
        private System.Windows.Forms.Button btnMeasFS;
        private System.Windows.Forms.TextBox txtFSMeas;
        private System.Windows.Forms.Label lblFSMeas;
        private System.Windows.Forms.Button btnMeasZero;
        private System.Windows.Forms.Button btnGetDigitalCal;
        private System.Windows.Forms.Button btnSetDigitalCal;
        private System.Windows.Forms.TextBox txtDigitalOffset;
        private System.Windows.Forms.Button btnCalDigital;
        private System.Windows.Forms.TextBox txtZeroMeas;
        private System.Windows.Forms.Label lblZeroMeas;
        private System.Windows.Forms.Label lblDigitalOffset;
        private System.Windows.Forms.GroupBox grpSigAnalog;
        private System.Windows.Forms.Button btnMeasAnalog;
        private System.Windows.Forms.Button btnGetSigGainCal;
        private System.Windows.Forms.Button btnSetSigGainCal;
        private System.Windows.Forms.TextBox txtSigGainCal;
        private System.Windows.Forms.Button btnCalAnalog;
        private System.Windows.Forms.TextBox txtAnalogMeas;
        private System.Windows.Forms.Label lblAnalogMeas;
        private System.Windows.Forms.Label lblSigGainCal;
        private System.Windows.Forms.GroupBox grpBVCal;
        private System.Windows.Forms.Button btnGetBVCal;
        private System.Windows.Forms.Button btnSetBVCal;
        private System.Windows.Forms.TextBox txtBVGainCal;
        private System.Windows.Forms.Label lblBVMeas;
        private System.Windows.Forms.Button btnCalBV;
        private System.Windows.Forms.TextBox txtBVMeas;
        private System.Windows.Forms.Label lblBVGainCal;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Label lblAverage;
        private System.Windows.Forms.TextBox txtAveCount;
        private System.Windows.Forms.Label lblSigSel;
        private System.Windows.Forms.ComboBox cboSigSel;
        private System.Windows.Forms.Label lblFilter;
        private System.Windows.Forms.ComboBox cboFilter;
        private System.Windows.Forms.Label lblRange;
        private System.Windows.Forms.ComboBox cboRange;
        private System.Windows.Forms.Label lblBV;
        private System.Windows.Forms.ComboBox cboBV;
        private System.Windows.Forms.DataGridView dgvDelayCh2;
        private System.Windows.Forms.DataGridView dgvDelayCh1;
        private System.Windows.Forms.Label lblRBalGain;
        private System.Windows.Forms.TextBox txtRBalGain;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCalItemCh2;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCalGainCh2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDelayItemCh2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDelayValueCh2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDelayItemCh1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDelayValueCh1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCALItemCh1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCALGainCh1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRangeCh2;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmGNDCh2;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmFSVCh2;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmGainCh2;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmOffsetCh2;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRangeCh1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmGNDCh1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmFSVCh1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmGainCh1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmOffsetCh1;
        private System.Windows.Forms.Button btnGetRBalGain;
        private System.Windows.Forms.ComboBox cboCBSel;
        private System.Windows.Forms.Label lblCBSel;
    }
}
