/*
 * Builds a settings screen for a two-channel module: two matching group boxes, Ch1 and Ch2, each
 * hold fixed-choice drop-down lists, a sensitivity text box and Apply, TEDS Read and Zero Cancel
 * buttons, next to a Read button and an Apply All Module check box. The constructor builds every
 * control first and only then publishes the filled panel through Panel, so other code can take the
 * panel and host it elsewhere.
 */
using System;
using System.Windows.Forms;

namespace RA3100ChkRecord
{
    public class FormRA30_109 : Form
    {
        /// <summary>
        /// Stays null because InitializeComponent creates no components for it, so the null check
        /// in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.GroupBox grpCh2;
        private System.Windows.Forms.CheckBox chkActiveCh2;
        private System.Windows.Forms.CheckBox chkAllCh2;
        private System.Windows.Forms.Button btnApplyCh2;
        private System.Windows.Forms.GroupBox grpCh1;
        private System.Windows.Forms.Label lblAAFCh1;
        private System.Windows.Forms.Label lblInputJoinCh1;
        private System.Windows.Forms.ComboBox cboInputJoinCh1;
        private System.Windows.Forms.Label lblLPFCh1;
        private System.Windows.Forms.ComboBox cboLPFCh1;
        private System.Windows.Forms.ComboBox cboInputRangeCh1;
        private System.Windows.Forms.CheckBox chkApplyAllModule;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Label lblModuleType;
        private System.Windows.Forms.Label lblMeasModeCh1;
        private System.Windows.Forms.ComboBox cboMeasModeCh1;
        private System.Windows.Forms.TextBox txtSensitivityCh1;
        private System.Windows.Forms.Label lblSensitivityCh1;
        private System.Windows.Forms.ComboBox cboCurSourceCh1;
        private System.Windows.Forms.Label lblCurSourceCh1;
        private System.Windows.Forms.Label lblInverterCh1;
        private System.Windows.Forms.ComboBox cboInverterCh1;
        private System.Windows.Forms.Label lblMeasFuncCh1;
        private System.Windows.Forms.ComboBox cboMeasFuncCh1;
        private System.Windows.Forms.Label lblInputRangeCh1;
        private System.Windows.Forms.CheckBox chkActiveCh1;
        private System.Windows.Forms.CheckBox chkAllCh1;
        private System.Windows.Forms.Button btnApplyCh1;
        private System.Windows.Forms.Button btnZeroCancelCh1;
        private System.Windows.Forms.Button btnZeroCancelCh2;
        private System.Windows.Forms.TextBox txtSensitivityCh2;
        private System.Windows.Forms.Label lblSensitivityCh2;
        private System.Windows.Forms.ComboBox cboCurSourceCh2;
        private System.Windows.Forms.Label lblCurSourceCh2;
        private System.Windows.Forms.Label lblInverterCh2;
        private System.Windows.Forms.ComboBox cboInverterCh2;
        private System.Windows.Forms.Label lblMeasFuncCh2;
        private System.Windows.Forms.ComboBox cboMeasFuncCh2;
        private System.Windows.Forms.Label lblMeasModeCh2;
        private System.Windows.Forms.ComboBox cboMeasModeCh2;
        private System.Windows.Forms.Label lblAAFCh2;
        private System.Windows.Forms.Label lblInputJoinCh2;
        private System.Windows.Forms.ComboBox cboInputJoinCh2;
        private System.Windows.Forms.Label lblLPFCh2;
        private System.Windows.Forms.ComboBox cboLPFCh2;
        private System.Windows.Forms.Label lblInputRangeCh2;
        private System.Windows.Forms.ComboBox cboInputRangeCh2;
        private System.Windows.Forms.ComboBox cboAAFCh1;
        private System.Windows.Forms.ComboBox cboAAFCh2;
        private System.Windows.Forms.Label lblInputMethCh1;
        private System.Windows.Forms.ComboBox cboInputMethCh1;
        private System.Windows.Forms.Label lblSensUnitCh2;
        private System.Windows.Forms.Label lblInputMethCh2;
        private System.Windows.Forms.ComboBox cboInputMethCh2;
        private System.Windows.Forms.Label lblSensUnitCh1;
        private System.Windows.Forms.Label lblConvRatioCh2;
        private System.Windows.Forms.ComboBox cboConvRatioCh2;
        private System.Windows.Forms.Button btnTEDSReadCh2;
        private System.Windows.Forms.Label lblConvRatioCh1;
        private System.Windows.Forms.ComboBox cboConvRatioCh1;
        private System.Windows.Forms.Button btnTEDSReadCh1;

        /// <summary>
        /// Set once in the constructor to pnlMain and read-only outside the class.
        /// </summary>
        internal Panel Panel { get; private set; }

        public FormRA30_109()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because pnlMain is null before it runs and Panel
            // would then stay null.
            Panel = pnlMain;
        }

        protected override void Dispose(bool disposing)
        {
            // When disposing is false, the call comes from the finalizer and managed objects are
            // left alone; only the base class runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, then wraps the property setup in SuspendLayout and ResumeLayout
        /// so the panel and groups lay out once at the end instead of after each change. Every
        /// combo box uses DropDownList, so only the listed strings can be chosen, and none sets
        /// SelectedIndex, so each starts at -1 with nothing selected. Both sensitivity boxes start
        /// at "0.100", and both Zero Cancel buttons start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlMain = new System.Windows.Forms.Panel();
            this.grpCh2 = new System.Windows.Forms.GroupBox();
            this.lblConvRatioCh2 = new System.Windows.Forms.Label();
            this.cboConvRatioCh2 = new System.Windows.Forms.ComboBox();
            this.btnTEDSReadCh2 = new System.Windows.Forms.Button();
            this.lblSensUnitCh2 = new System.Windows.Forms.Label();
            this.lblInputMethCh2 = new System.Windows.Forms.Label();
            this.cboInputMethCh2 = new System.Windows.Forms.ComboBox();
            this.cboAAFCh2 = new System.Windows.Forms.ComboBox();
            this.btnZeroCancelCh2 = new System.Windows.Forms.Button();
            this.txtSensitivityCh2 = new System.Windows.Forms.TextBox();
            this.lblSensitivityCh2 = new System.Windows.Forms.Label();
            this.cboCurSourceCh2 = new System.Windows.Forms.ComboBox();
            this.lblCurSourceCh2 = new System.Windows.Forms.Label();
            this.lblInverterCh2 = new System.Windows.Forms.Label();
            this.cboInverterCh2 = new System.Windows.Forms.ComboBox();
            this.lblMeasFuncCh2 = new System.Windows.Forms.Label();
            this.cboMeasFuncCh2 = new System.Windows.Forms.ComboBox();
            this.lblMeasModeCh2 = new System.Windows.Forms.Label();
            this.cboMeasModeCh2 = new System.Windows.Forms.ComboBox();
            this.lblAAFCh2 = new System.Windows.Forms.Label();
            this.lblInputJoinCh2 = new System.Windows.Forms.Label();
            this.cboInputJoinCh2 = new System.Windows.Forms.ComboBox();
            this.lblLPFCh2 = new System.Windows.Forms.Label();
            this.cboLPFCh2 = new System.Windows.Forms.ComboBox();
            this.lblInputRangeCh2 = new System.Windows.Forms.Label();
            this.cboInputRangeCh2 = new System.Windows.Forms.ComboBox();
            this.chkActiveCh2 = new System.Windows.Forms.CheckBox();
            this.chkAllCh2 = new System.Windows.Forms.CheckBox();
            this.btnApplyCh2 = new System.Windows.Forms.Button();
            this.grpCh1 = new System.Windows.Forms.GroupBox();
            this.lblConvRatioCh1 = new System.Windows.Forms.Label();
            this.cboConvRatioCh1 = new System.Windows.Forms.ComboBox();
            this.btnTEDSReadCh1 = new System.Windows.Forms.Button();
            this.lblSensUnitCh1 = new System.Windows.Forms.Label();
            this.lblInputMethCh1 = new System.Windows.Forms.Label();
            this.cboInputMethCh1 = new System.Windows.Forms.ComboBox();
            this.cboAAFCh1 = new System.Windows.Forms.ComboBox();
            this.btnZeroCancelCh1 = new System.Windows.Forms.Button();
            this.txtSensitivityCh1 = new System.Windows.Forms.TextBox();
            this.lblSensitivityCh1 = new System.Windows.Forms.Label();
            this.cboCurSourceCh1 = new System.Windows.Forms.ComboBox();
            this.lblCurSourceCh1 = new System.Windows.Forms.Label();
            this.lblInverterCh1 = new System.Windows.Forms.Label();
            this.cboInverterCh1 = new System.Windows.Forms.ComboBox();
            this.lblMeasFuncCh1 = new System.Windows.Forms.Label();
            this.cboMeasFuncCh1 = new System.Windows.Forms.ComboBox();
            this.lblMeasModeCh1 = new System.Windows.Forms.Label();
            this.cboMeasModeCh1 = new System.Windows.Forms.ComboBox();
            this.lblAAFCh1 = new System.Windows.Forms.Label();
            this.lblInputJoinCh1 = new System.Windows.Forms.Label();
            this.cboInputJoinCh1 = new System.Windows.Forms.ComboBox();
            this.lblLPFCh1 = new System.Windows.Forms.Label();
            this.cboLPFCh1 = new System.Windows.Forms.ComboBox();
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
            this.pnlMain.Size = new System.Drawing.Size(560, 431);
            this.pnlMain.TabIndex = 0;
            // 
            // grpCh2
            // 
            this.grpCh2.Controls.Add(this.lblConvRatioCh2);
            this.grpCh2.Controls.Add(this.cboConvRatioCh2);
            this.grpCh2.Controls.Add(this.btnTEDSReadCh2);
            this.grpCh2.Controls.Add(this.lblSensUnitCh2);
            this.grpCh2.Controls.Add(this.lblInputMethCh2);
            this.grpCh2.Controls.Add(this.cboInputMethCh2);
            this.grpCh2.Controls.Add(this.cboAAFCh2);
            this.grpCh2.Controls.Add(this.btnZeroCancelCh2);
            this.grpCh2.Controls.Add(this.txtSensitivityCh2);
            this.grpCh2.Controls.Add(this.lblSensitivityCh2);
            this.grpCh2.Controls.Add(this.cboCurSourceCh2);
            this.grpCh2.Controls.Add(this.lblCurSourceCh2);
            this.grpCh2.Controls.Add(this.lblInverterCh2);
            this.grpCh2.Controls.Add(this.cboInverterCh2);
            this.grpCh2.Controls.Add(this.lblMeasFuncCh2);
            this.grpCh2.Controls.Add(this.cboMeasFuncCh2);
            this.grpCh2.Controls.Add(this.lblMeasModeCh2);
            this.grpCh2.Controls.Add(this.cboMeasModeCh2);
            this.grpCh2.Controls.Add(this.lblAAFCh2);
            this.grpCh2.Controls.Add(this.lblInputJoinCh2);
            this.grpCh2.Controls.Add(this.cboInputJoinCh2);
            this.grpCh2.Controls.Add(this.lblLPFCh2);
            this.grpCh2.Controls.Add(this.cboLPFCh2);
            this.grpCh2.Controls.Add(this.lblInputRangeCh2);
            this.grpCh2.Controls.Add(this.cboInputRangeCh2);
            this.grpCh2.Controls.Add(this.chkActiveCh2);
            this.grpCh2.Controls.Add(this.chkAllCh2);
            this.grpCh2.Controls.Add(this.btnApplyCh2);
            this.grpCh2.Location = new System.Drawing.Point(287, 50);
            this.grpCh2.Name = "grpCh2";
            this.grpCh2.Size = new System.Drawing.Size(250, 370);
            this.grpCh2.TabIndex = 4;
            this.grpCh2.TabStop = false;
            this.grpCh2.Text = "Ch2";
            // 
            // lblConvRatioCh2
            // 
            this.lblConvRatioCh2.AutoSize = true;
            this.lblConvRatioCh2.Location = new System.Drawing.Point(10, 115);
            this.lblConvRatioCh2.Name = "lblConvRatioCh2";
            this.lblConvRatioCh2.Size = new System.Drawing.Size(64, 12);
            this.lblConvRatioCh2.TabIndex = 9;
            this.lblConvRatioCh2.Text = "Conv. Ratio";
            // 
            // cboConvRatioCh2
            // 
            this.cboConvRatioCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConvRatioCh2.FormattingEnabled = true;
            this.cboConvRatioCh2.Items.AddRange(new object[] { "0.1mV/pC", "1.0mV/pC", "10mV/pC" });
            this.cboConvRatioCh2.Location = new System.Drawing.Point(90, 115);
            this.cboConvRatioCh2.Name = "cboConvRatioCh2";
            this.cboConvRatioCh2.Size = new System.Drawing.Size(85, 20);
            this.cboConvRatioCh2.TabIndex = 10;
            // 
            // btnTEDSReadCh2
            // 
            this.btnTEDSReadCh2.Location = new System.Drawing.Point(90, 90);
            this.btnTEDSReadCh2.Name = "btnTEDSReadCh2";
            this.btnTEDSReadCh2.Size = new System.Drawing.Size(85, 20);
            this.btnTEDSReadCh2.TabIndex = 8;
            this.btnTEDSReadCh2.Text = "TEDS Read";
            this.btnTEDSReadCh2.UseVisualStyleBackColor = true;
            // 
            // lblSensUnitCh2
            // 
            this.lblSensUnitCh2.AutoSize = true;
            this.lblSensUnitCh2.Location = new System.Drawing.Point(180, 70);
            this.lblSensUnitCh2.Name = "lblSensUnitCh2";
            this.lblSensUnitCh2.Size = new System.Drawing.Size(63, 12);
            this.lblSensUnitCh2.TabIndex = 7;
            this.lblSensUnitCh2.Text = "mV/(m/s2)";
            // 
            // lblInputMethCh2
            // 
            this.lblInputMethCh2.AutoSize = true;
            this.lblInputMethCh2.Location = new System.Drawing.Point(10, 40);
            this.lblInputMethCh2.Name = "lblInputMethCh2";
            this.lblInputMethCh2.Size = new System.Drawing.Size(61, 12);
            this.lblInputMethCh2.TabIndex = 3;
            this.lblInputMethCh2.Text = "Input Meth.";
            // 
            // cboInputMethCh2
            // 
            this.cboInputMethCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInputMethCh2.FormattingEnabled = true;
            this.cboInputMethCh2.Items.AddRange(new object[] { "PREAMP", "CHARGE" });
            this.cboInputMethCh2.Location = new System.Drawing.Point(90, 40);
            this.cboInputMethCh2.Name = "cboInputMethCh2";
            this.cboInputMethCh2.Size = new System.Drawing.Size(85, 20);
            this.cboInputMethCh2.TabIndex = 4;
            // 
            // cboAAFCh2
            // 
            this.cboAAFCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAAFCh2.FormattingEnabled = true;
            this.cboAAFCh2.Items.AddRange(new object[] { "OFF", "20Hz", "40Hz", "80Hz", "200Hz", "400Hz", "800Hz", "2kHz", "4kHz", "8kHz", "20kHz", "40kHz" });
            this.cboAAFCh2.Location = new System.Drawing.Point(90, 215);
            this.cboAAFCh2.Name = "cboAAFCh2";
            this.cboAAFCh2.Size = new System.Drawing.Size(85, 20);
            this.cboAAFCh2.TabIndex = 18;
            // 
            // btnZeroCancelCh2
            // 
            this.btnZeroCancelCh2.Location = new System.Drawing.Point(90, 340);
            this.btnZeroCancelCh2.Name = "btnZeroCancelCh2";
            this.btnZeroCancelCh2.Size = new System.Drawing.Size(85, 20);
            this.btnZeroCancelCh2.TabIndex = 27;
            this.btnZeroCancelCh2.Text = "Zero Cancel";
            this.btnZeroCancelCh2.UseVisualStyleBackColor = true;
            this.btnZeroCancelCh2.Visible = false;
            // 
            // txtSensitivityCh2
            // 
            this.txtSensitivityCh2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSensitivityCh2.Location = new System.Drawing.Point(90, 66);
            this.txtSensitivityCh2.Name = "txtSensitivityCh2";
            this.txtSensitivityCh2.Size = new System.Drawing.Size(85, 19);
            this.txtSensitivityCh2.TabIndex = 6;
            this.txtSensitivityCh2.Text = "0.100";
            this.txtSensitivityCh2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSensitivityCh2
            // 
            this.lblSensitivityCh2.AutoSize = true;
            this.lblSensitivityCh2.Location = new System.Drawing.Point(10, 66);
            this.lblSensitivityCh2.Name = "lblSensitivityCh2";
            this.lblSensitivityCh2.Size = new System.Drawing.Size(59, 12);
            this.lblSensitivityCh2.TabIndex = 5;
            this.lblSensitivityCh2.Text = "Sensitivity";
            // 
            // cboCurSourceCh2
            // 
            this.cboCurSourceCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurSourceCh2.FormattingEnabled = true;
            this.cboCurSourceCh2.Items.AddRange(new object[] { "OFF", "ON" });
            this.cboCurSourceCh2.Location = new System.Drawing.Point(90, 315);
            this.cboCurSourceCh2.Name = "cboCurSourceCh2";
            this.cboCurSourceCh2.Size = new System.Drawing.Size(85, 20);
            this.cboCurSourceCh2.TabIndex = 26;
            // 
            // lblCurSourceCh2
            // 
            this.lblCurSourceCh2.AutoSize = true;
            this.lblCurSourceCh2.Location = new System.Drawing.Point(10, 315);
            this.lblCurSourceCh2.Name = "lblCurSourceCh2";
            this.lblCurSourceCh2.Size = new System.Drawing.Size(64, 12);
            this.lblCurSourceCh2.TabIndex = 25;
            this.lblCurSourceCh2.Text = "Cur. Source";
            // 
            // lblInverterCh2
            // 
            this.lblInverterCh2.AutoSize = true;
            this.lblInverterCh2.Location = new System.Drawing.Point(10, 290);
            this.lblInverterCh2.Name = "lblInverterCh2";
            this.lblInverterCh2.Size = new System.Drawing.Size(44, 12);
            this.lblInverterCh2.TabIndex = 23;
            this.lblInverterCh2.Text = "Inverter";
            // 
            // cboInverterCh2
            // 
            this.cboInverterCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInverterCh2.FormattingEnabled = true;
            this.cboInverterCh2.Items.AddRange(new object[] { "OFF", "ON" });
            this.cboInverterCh2.Location = new System.Drawing.Point(90, 290);
            this.cboInverterCh2.Name = "cboInverterCh2";
            this.cboInverterCh2.Size = new System.Drawing.Size(84, 20);
            this.cboInverterCh2.TabIndex = 24;
            // 
            // lblMeasFuncCh2
            // 
            this.lblMeasFuncCh2.AutoSize = true;
            this.lblMeasFuncCh2.Location = new System.Drawing.Point(10, 265);
            this.lblMeasFuncCh2.Name = "lblMeasFuncCh2";
            this.lblMeasFuncCh2.Size = new System.Drawing.Size(63, 12);
            this.lblMeasFuncCh2.TabIndex = 21;
            this.lblMeasFuncCh2.Text = "Meas. Func";
            // 
            // cboMeasFuncCh2
            // 
            this.cboMeasFuncCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMeasFuncCh2.FormattingEnabled = true;
            this.cboMeasFuncCh2.Items.AddRange(new object[] { "OFF", "Envelope", "RMS(Slow)", "RMS(Normal)", "RMS(High)" });
            this.cboMeasFuncCh2.Location = new System.Drawing.Point(90, 265);
            this.cboMeasFuncCh2.Name = "cboMeasFuncCh2";
            this.cboMeasFuncCh2.Size = new System.Drawing.Size(85, 20);
            this.cboMeasFuncCh2.TabIndex = 22;
            // 
            // lblMeasModeCh2
            // 
            this.lblMeasModeCh2.AutoSize = true;
            this.lblMeasModeCh2.Location = new System.Drawing.Point(10, 240);
            this.lblMeasModeCh2.Name = "lblMeasModeCh2";
            this.lblMeasModeCh2.Size = new System.Drawing.Size(32, 12);
            this.lblMeasModeCh2.TabIndex = 19;
            this.lblMeasModeCh2.Text = "Mode";
            // 
            // cboMeasModeCh2
            // 
            this.cboMeasModeCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMeasModeCh2.FormattingEnabled = true;
            this.cboMeasModeCh2.Items.AddRange(new object[] { "AACE", "VEL", "DISP" });
            this.cboMeasModeCh2.Location = new System.Drawing.Point(90, 240);
            this.cboMeasModeCh2.Name = "cboMeasModeCh2";
            this.cboMeasModeCh2.Size = new System.Drawing.Size(85, 20);
            this.cboMeasModeCh2.TabIndex = 20;
            // 
            // lblAAFCh2
            // 
            this.lblAAFCh2.AutoSize = true;
            this.lblAAFCh2.Location = new System.Drawing.Point(10, 215);
            this.lblAAFCh2.Name = "lblAAFCh2";
            this.lblAAFCh2.Size = new System.Drawing.Size(56, 12);
            this.lblAAFCh2.TabIndex = 17;
            this.lblAAFCh2.Text = "AAF filter";
            // 
            // lblInputJoinCh2
            // 
            this.lblInputJoinCh2.AutoSize = true;
            this.lblInputJoinCh2.Location = new System.Drawing.Point(10, 165);
            this.lblInputJoinCh2.Name = "lblInputJoinCh2";
            this.lblInputJoinCh2.Size = new System.Drawing.Size(49, 12);
            this.lblInputJoinCh2.TabIndex = 13;
            this.lblInputJoinCh2.Text = "Input Jo.";
            // 
            // cboInputJoinCh2
            // 
            this.cboInputJoinCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInputJoinCh2.FormattingEnabled = true;
            this.cboInputJoinCh2.Items.AddRange(new object[] { "GND", "DC", "AC" });
            this.cboInputJoinCh2.Location = new System.Drawing.Point(90, 165);
            this.cboInputJoinCh2.Name = "cboInputJoinCh2";
            this.cboInputJoinCh2.Size = new System.Drawing.Size(85, 20);
            this.cboInputJoinCh2.TabIndex = 14;
            // 
            // lblLPFCh2
            // 
            this.lblLPFCh2.AutoSize = true;
            this.lblLPFCh2.Location = new System.Drawing.Point(10, 190);
            this.lblLPFCh2.Name = "lblLPFCh2";
            this.lblLPFCh2.Size = new System.Drawing.Size(32, 12);
            this.lblLPFCh2.TabIndex = 15;
            this.lblLPFCh2.Text = "Filter";
            // 
            // cboLPFCh2
            // 
            this.cboLPFCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLPFCh2.FormattingEnabled = true;
            this.cboLPFCh2.Items.AddRange(new object[] { "OFF", "20Hz", "200Hz", "2kHz", "20kHz" });
            this.cboLPFCh2.Location = new System.Drawing.Point(90, 190);
            this.cboLPFCh2.Name = "cboLPFCh2";
            this.cboLPFCh2.Size = new System.Drawing.Size(85, 20);
            this.cboLPFCh2.TabIndex = 16;
            // 
            // lblInputRangeCh2
            // 
            this.lblInputRangeCh2.AutoSize = true;
            this.lblInputRangeCh2.Location = new System.Drawing.Point(10, 140);
            this.lblInputRangeCh2.Name = "lblInputRangeCh2";
            this.lblInputRangeCh2.Size = new System.Drawing.Size(37, 12);
            this.lblInputRangeCh2.TabIndex = 11;
            this.lblInputRangeCh2.Text = "Range";
            // 
            // cboInputRangeCh2
            // 
            this.cboInputRangeCh2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInputRangeCh2.FormattingEnabled = true;
            this.cboInputRangeCh2.Items.AddRange(new object[] { "1m/s^2", "2m/s^2", "3.16m/s^2", "5m/s^2", "10m/s^2", "20m/s^2", "31.6m/s^2", "50m/s^2", "100m/s^2", "200m/s^2", "316m/s^2", "500m/s^2", "1000m/s^2", "2000m/s^2", "3160m/s^2", "5000m/s^2", "10000m/s^2", "20000m/s^2", "31600m/s^2", "50000m/s^2" });
            this.cboInputRangeCh2.Location = new System.Drawing.Point(90, 140);
            this.cboInputRangeCh2.Name = "cboInputRangeCh2";
            this.cboInputRangeCh2.Size = new System.Drawing.Size(85, 20);
            this.cboInputRangeCh2.TabIndex = 12;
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
            this.grpCh1.Controls.Add(this.lblConvRatioCh1);
            this.grpCh1.Controls.Add(this.cboConvRatioCh1);
            this.grpCh1.Controls.Add(this.btnTEDSReadCh1);
            this.grpCh1.Controls.Add(this.lblSensUnitCh1);
            this.grpCh1.Controls.Add(this.lblInputMethCh1);
            this.grpCh1.Controls.Add(this.cboInputMethCh1);
            this.grpCh1.Controls.Add(this.cboAAFCh1);
            this.grpCh1.Controls.Add(this.btnZeroCancelCh1);
            this.grpCh1.Controls.Add(this.txtSensitivityCh1);
            this.grpCh1.Controls.Add(this.lblSensitivityCh1);
            this.grpCh1.Controls.Add(this.cboCurSourceCh1);
            this.grpCh1.Controls.Add(this.lblCurSourceCh1);
            this.grpCh1.Controls.Add(this.lblInverterCh1);
            this.grpCh1.Controls.Add(this.cboInverterCh1);
            this.grpCh1.Controls.Add(this.lblMeasFuncCh1);
            this.grpCh1.Controls.Add(this.cboMeasFuncCh1);
            this.grpCh1.Controls.Add(this.lblMeasModeCh1);
            this.grpCh1.Controls.Add(this.cboMeasModeCh1);
            this.grpCh1.Controls.Add(this.lblAAFCh1);
            this.grpCh1.Controls.Add(this.lblInputJoinCh1);
            this.grpCh1.Controls.Add(this.cboInputJoinCh1);
            this.grpCh1.Controls.Add(this.lblLPFCh1);
            this.grpCh1.Controls.Add(this.cboLPFCh1);
            this.grpCh1.Controls.Add(this.lblInputRangeCh1);
            this.grpCh1.Controls.Add(this.cboInputRangeCh1);
            this.grpCh1.Controls.Add(this.chkActiveCh1);
            this.grpCh1.Controls.Add(this.chkAllCh1);
            this.grpCh1.Controls.Add(this.btnApplyCh1);
            this.grpCh1.Location = new System.Drawing.Point(20, 50);
            this.grpCh1.Name = "grpCh1";
            this.grpCh1.Size = new System.Drawing.Size(250, 370);
            this.grpCh1.TabIndex = 3;
            this.grpCh1.TabStop = false;
            this.grpCh1.Text = "Ch1";
            // 
            // lblConvRatioCh1
            // 
            this.lblConvRatioCh1.AutoSize = true;
            this.lblConvRatioCh1.Location = new System.Drawing.Point(10, 115);
            this.lblConvRatioCh1.Name = "lblConvRatioCh1";
            this.lblConvRatioCh1.Size = new System.Drawing.Size(64, 12);
            this.lblConvRatioCh1.TabIndex = 9;
            this.lblConvRatioCh1.Text = "Conv. Ratio";
            // 
            // cboConvRatioCh1
            // 
            this.cboConvRatioCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConvRatioCh1.FormattingEnabled = true;
            this.cboConvRatioCh1.Items.AddRange(new object[] { "0.1mV/pC", "1.0mV/pC", "10mV/pC" });
            this.cboConvRatioCh1.Location = new System.Drawing.Point(90, 115);
            this.cboConvRatioCh1.Name = "cboConvRatioCh1";
            this.cboConvRatioCh1.Size = new System.Drawing.Size(85, 20);
            this.cboConvRatioCh1.TabIndex = 10;
            // 
            // btnTEDSReadCh1
            // 
            this.btnTEDSReadCh1.Location = new System.Drawing.Point(90, 90);
            this.btnTEDSReadCh1.Name = "btnTEDSReadCh1";
            this.btnTEDSReadCh1.Size = new System.Drawing.Size(85, 20);
            this.btnTEDSReadCh1.TabIndex = 8;
            this.btnTEDSReadCh1.Text = "TEDS Read";
            this.btnTEDSReadCh1.UseVisualStyleBackColor = true;
            // 
            // lblSensUnitCh1
            // 
            this.lblSensUnitCh1.AutoSize = true;
            this.lblSensUnitCh1.Location = new System.Drawing.Point(180, 70);
            this.lblSensUnitCh1.Name = "lblSensUnitCh1";
            this.lblSensUnitCh1.Size = new System.Drawing.Size(63, 12);
            this.lblSensUnitCh1.TabIndex = 7;
            this.lblSensUnitCh1.Text = "mV/(m/s2)";
            // 
            // lblInputMethCh1
            // 
            this.lblInputMethCh1.AutoSize = true;
            this.lblInputMethCh1.Location = new System.Drawing.Point(10, 40);
            this.lblInputMethCh1.Name = "lblInputMethCh1";
            this.lblInputMethCh1.Size = new System.Drawing.Size(61, 12);
            this.lblInputMethCh1.TabIndex = 3;
            this.lblInputMethCh1.Text = "Input Meth.";
            // 
            // cboInputMethCh1
            // 
            this.cboInputMethCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInputMethCh1.FormattingEnabled = true;
            this.cboInputMethCh1.Items.AddRange(new object[] { "PREAMP", "CHARGE" });
            this.cboInputMethCh1.Location = new System.Drawing.Point(90, 40);
            this.cboInputMethCh1.Name = "cboInputMethCh1";
            this.cboInputMethCh1.Size = new System.Drawing.Size(85, 20);
            this.cboInputMethCh1.TabIndex = 4;
            // 
            // cboAAFCh1
            // 
            this.cboAAFCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAAFCh1.FormattingEnabled = true;
            this.cboAAFCh1.Items.AddRange(new object[] { "OFF", "20Hz", "40Hz", "80Hz", "200Hz", "400Hz", "800Hz", "2kHz", "4kHz", "8kHz", "20kHz", "40kHz" });
            this.cboAAFCh1.Location = new System.Drawing.Point(90, 215);
            this.cboAAFCh1.Name = "cboAAFCh1";
            this.cboAAFCh1.Size = new System.Drawing.Size(85, 20);
            this.cboAAFCh1.TabIndex = 18;
            // 
            // btnZeroCancelCh1
            // 
            this.btnZeroCancelCh1.Location = new System.Drawing.Point(90, 340);
            this.btnZeroCancelCh1.Name = "btnZeroCancelCh1";
            this.btnZeroCancelCh1.Size = new System.Drawing.Size(85, 20);
            this.btnZeroCancelCh1.TabIndex = 27;
            this.btnZeroCancelCh1.Text = "Zero Cancel";
            this.btnZeroCancelCh1.UseVisualStyleBackColor = true;
            this.btnZeroCancelCh1.Visible = false;
            // 
            // txtSensitivityCh1
            // 
            this.txtSensitivityCh1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtSensitivityCh1.Location = new System.Drawing.Point(90, 66);
            this.txtSensitivityCh1.Name = "txtSensitivityCh1";
            this.txtSensitivityCh1.Size = new System.Drawing.Size(85, 19);
            this.txtSensitivityCh1.TabIndex = 6;
            this.txtSensitivityCh1.Text = "0.100";
            this.txtSensitivityCh1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSensitivityCh1
            // 
            this.lblSensitivityCh1.AutoSize = true;
            this.lblSensitivityCh1.Location = new System.Drawing.Point(10, 66);
            this.lblSensitivityCh1.Name = "lblSensitivityCh1";
            this.lblSensitivityCh1.Size = new System.Drawing.Size(59, 12);
            this.lblSensitivityCh1.TabIndex = 5;
            this.lblSensitivityCh1.Text = "Sensitivity";
            // 
            // cboCurSourceCh1
            // 
            this.cboCurSourceCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurSourceCh1.FormattingEnabled = true;
            this.cboCurSourceCh1.Items.AddRange(new object[] { "OFF", "ON" });
            this.cboCurSourceCh1.Location = new System.Drawing.Point(90, 315);
            this.cboCurSourceCh1.Name = "cboCurSourceCh1";
            this.cboCurSourceCh1.Size = new System.Drawing.Size(85, 20);
            this.cboCurSourceCh1.TabIndex = 26;
            // 
            // lblCurSourceCh1
            // 
            this.lblCurSourceCh1.AutoSize = true;
            this.lblCurSourceCh1.Location = new System.Drawing.Point(10, 315);
            this.lblCurSourceCh1.Name = "lblCurSourceCh1";
            this.lblCurSourceCh1.Size = new System.Drawing.Size(64, 12);
            this.lblCurSourceCh1.TabIndex = 25;
            this.lblCurSourceCh1.Text = "Cur. Source";
            // 
            // lblInverterCh1
            // 
            this.lblInverterCh1.AutoSize = true;
            this.lblInverterCh1.Location = new System.Drawing.Point(10, 290);
            this.lblInverterCh1.Name = "lblInverterCh1";
            this.lblInverterCh1.Size = new System.Drawing.Size(44, 12);
            this.lblInverterCh1.TabIndex = 23;
            this.lblInverterCh1.Text = "Inverter";
            // 
            // cboInverterCh1
            // 
            this.cboInverterCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInverterCh1.FormattingEnabled = true;
            this.cboInverterCh1.Items.AddRange(new object[] { "OFF", "ON" });
            this.cboInverterCh1.Location = new System.Drawing.Point(90, 290);
            this.cboInverterCh1.Name = "cboInverterCh1";
            this.cboInverterCh1.Size = new System.Drawing.Size(85, 20);
            this.cboInverterCh1.TabIndex = 24;
            // 
            // lblMeasFuncCh1
            // 
            this.lblMeasFuncCh1.AutoSize = true;
            this.lblMeasFuncCh1.Location = new System.Drawing.Point(10, 265);
            this.lblMeasFuncCh1.Name = "lblMeasFuncCh1";
            this.lblMeasFuncCh1.Size = new System.Drawing.Size(63, 12);
            this.lblMeasFuncCh1.TabIndex = 21;
            this.lblMeasFuncCh1.Text = "Meas. Func";
            // 
            // cboMeasFuncCh1
            // 
            this.cboMeasFuncCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMeasFuncCh1.FormattingEnabled = true;
            this.cboMeasFuncCh1.Items.AddRange(new object[] { "OFF", "Envelope", "RMS(Slow)", "RMS(Normal)", "RMS(High)" });
            this.cboMeasFuncCh1.Location = new System.Drawing.Point(90, 265);
            this.cboMeasFuncCh1.Name = "cboMeasFuncCh1";
            this.cboMeasFuncCh1.Size = new System.Drawing.Size(85, 20);
            this.cboMeasFuncCh1.TabIndex = 22;
            // 
            // lblMeasModeCh1
            // 
            this.lblMeasModeCh1.AutoSize = true;
            this.lblMeasModeCh1.Location = new System.Drawing.Point(10, 240);
            this.lblMeasModeCh1.Name = "lblMeasModeCh1";
            this.lblMeasModeCh1.Size = new System.Drawing.Size(32, 12);
            this.lblMeasModeCh1.TabIndex = 19;
            this.lblMeasModeCh1.Text = "Mode";
            // 
            // cboMeasModeCh1
            // 
            this.cboMeasModeCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMeasModeCh1.FormattingEnabled = true;
            this.cboMeasModeCh1.Items.AddRange(new object[] { "AACE", "VEL", "DISP" });
            this.cboMeasModeCh1.Location = new System.Drawing.Point(90, 240);
            this.cboMeasModeCh1.Name = "cboMeasModeCh1";
            this.cboMeasModeCh1.Size = new System.Drawing.Size(85, 20);
            this.cboMeasModeCh1.TabIndex = 20;
            // 
            // lblAAFCh1
            // 
            this.lblAAFCh1.AutoSize = true;
            this.lblAAFCh1.Location = new System.Drawing.Point(10, 215);
            this.lblAAFCh1.Name = "lblAAFCh1";
            this.lblAAFCh1.Size = new System.Drawing.Size(56, 12);
            this.lblAAFCh1.TabIndex = 17;
            this.lblAAFCh1.Text = "AAF filter";
            // 
            // lblInputJoinCh1
            // 
            this.lblInputJoinCh1.AutoSize = true;
            this.lblInputJoinCh1.Location = new System.Drawing.Point(10, 165);
            this.lblInputJoinCh1.Name = "lblInputJoinCh1";
            this.lblInputJoinCh1.Size = new System.Drawing.Size(49, 12);
            this.lblInputJoinCh1.TabIndex = 13;
            this.lblInputJoinCh1.Text = "Input Jo.";
            // 
            // cboInputJoinCh1
            // 
            this.cboInputJoinCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInputJoinCh1.FormattingEnabled = true;
            this.cboInputJoinCh1.Items.AddRange(new object[] { "GND", "DC", "AC" });
            this.cboInputJoinCh1.Location = new System.Drawing.Point(90, 165);
            this.cboInputJoinCh1.Name = "cboInputJoinCh1";
            this.cboInputJoinCh1.Size = new System.Drawing.Size(85, 20);
            this.cboInputJoinCh1.TabIndex = 14;
            // 
            // lblLPFCh1
            // 
            this.lblLPFCh1.AutoSize = true;
            this.lblLPFCh1.Location = new System.Drawing.Point(10, 190);
            this.lblLPFCh1.Name = "lblLPFCh1";
            this.lblLPFCh1.Size = new System.Drawing.Size(32, 12);
            this.lblLPFCh1.TabIndex = 15;
            this.lblLPFCh1.Text = "Filter";
            // 
            // cboLPFCh1
            // 
            this.cboLPFCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLPFCh1.FormattingEnabled = true;
            this.cboLPFCh1.Items.AddRange(new object[] { "OFF", "20Hz", "200Hz", "2kHz", "20kHz" });
            this.cboLPFCh1.Location = new System.Drawing.Point(90, 190);
            this.cboLPFCh1.Name = "cboLPFCh1";
            this.cboLPFCh1.Size = new System.Drawing.Size(85, 20);
            this.cboLPFCh1.TabIndex = 16;
            // 
            // lblInputRangeCh1
            // 
            this.lblInputRangeCh1.AutoSize = true;
            this.lblInputRangeCh1.Location = new System.Drawing.Point(10, 140);
            this.lblInputRangeCh1.Name = "lblInputRangeCh1";
            this.lblInputRangeCh1.Size = new System.Drawing.Size(37, 12);
            this.lblInputRangeCh1.TabIndex = 11;
            this.lblInputRangeCh1.Text = "Range";
            // 
            // cboInputRangeCh1
            // 
            this.cboInputRangeCh1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInputRangeCh1.FormattingEnabled = true;
            this.cboInputRangeCh1.Items.AddRange(new object[] { "1m/s^2", "2m/s^2", "3.16m/s^2", "5m/s^2", "10m/s^2", "20m/s^2", "31.6m/s^2", "50m/s^2", "100m/s^2", "200m/s^2", "316m/s^2", "500m/s^2", "1000m/s^2", "2000m/s^2", "3160m/s^2", "5000m/s^2", "10000m/s^2", "20000m/s^2", "31600m/s^2", "50000m/s^2" });
            this.cboInputRangeCh1.Location = new System.Drawing.Point(90, 140);
            this.cboInputRangeCh1.Name = "cboInputRangeCh1";
            this.cboInputRangeCh1.Size = new System.Drawing.Size(85, 20);
            this.cboInputRangeCh1.TabIndex = 12;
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
            this.lblModuleType.Text = "RA30-109 : 1MHz 2ch 16bit";
            // 
            // FormRA30_109
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 431);
            this.Controls.Add(this.pnlMain);
            this.Name = "FormRA30_109";
            this.Text = "RA30_109";
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.grpCh2.ResumeLayout(false);
            this.grpCh2.PerformLayout();
            this.grpCh1.ResumeLayout(false);
            this.grpCh1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
