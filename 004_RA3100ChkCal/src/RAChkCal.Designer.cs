namespace RA3100ChkCal
{
    partial class RAChkCal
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

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.tbpConnect = new System.Windows.Forms.TabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkCalGBMRemote = new System.Windows.Forms.CheckBox();
            this.txtCalGBMStatus = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCalGBMPort = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCalGBMIPAdder = new System.Windows.Forms.TextBox();
            this.btnCalGBM = new System.Windows.Forms.Button();
            this.grpCntRACent = new System.Windows.Forms.GroupBox();
            this.btnCOMOpen = new System.Windows.Forms.Button();
            this.cmbCOMFlowCtrl = new System.Windows.Forms.ComboBox();
            this.cmbCOMStopBit = new System.Windows.Forms.ComboBox();
            this.cmbCOMParity = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.cmbCOMData = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.cmbCOMBaudRate = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.cmbCOMPort = new System.Windows.Forms.ComboBox();
            this.txtCalRACentStatus = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCalRACentPort = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCalRACentIPAdder = new System.Windows.Forms.TextBox();
            this.btnCalRACnt = new System.Windows.Forms.Button();
            this.tbcChkCal = new System.Windows.Forms.TabControl();
            this.label8 = new System.Windows.Forms.Label();
            this.tbpConnect.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpCntRACent.SuspendLayout();
            this.tbcChkCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbpConnect
            // 
            this.tbpConnect.AutoScroll = true;
            this.tbpConnect.Controls.Add(this.label7);
            this.tbpConnect.Controls.Add(this.label4);
            this.tbpConnect.Controls.Add(this.label3);
            this.tbpConnect.Controls.Add(this.groupBox1);
            this.tbpConnect.Controls.Add(this.grpCntRACent);
            this.tbpConnect.Location = new System.Drawing.Point(4, 22);
            this.tbpConnect.Name = "tbpConnect";
            this.tbpConnect.Padding = new System.Windows.Forms.Padding(3);
            this.tbpConnect.Size = new System.Drawing.Size(1152, 614);
            this.tbpConnect.TabIndex = 0;
            this.tbpConnect.Text = "Connect";
            this.tbpConnect.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label7.Location = new System.Drawing.Point(184, 257);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(178, 22);
            this.label7.TabIndex = 6;
            this.label7.Text = "!!Monitor data of";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(358, 252);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(108, 27);
            this.label4.TabIndex = 5;
            this.label4.Text = "Memory";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label3.Location = new System.Drawing.Point(462, 257);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(376, 22);
            this.label3.TabIndex = 4;
            this.label3.Text = "record must be used for calibration.";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkCalGBMRemote);
            this.groupBox1.Controls.Add(this.txtCalGBMStatus);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtCalGBMPort);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtCalGBMIPAdder);
            this.groupBox1.Controls.Add(this.btnCalGBM);
            this.groupBox1.Location = new System.Drawing.Point(6, 96);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(743, 53);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "GBM";
            // 
            // chkCalGBMRemote
            // 
            this.chkCalGBMRemote.AutoSize = true;
            this.chkCalGBMRemote.Location = new System.Drawing.Point(63, 21);
            this.chkCalGBMRemote.Name = "chkCalGBMRemote";
            this.chkCalGBMRemote.Size = new System.Drawing.Size(63, 16);
            this.chkCalGBMRemote.TabIndex = 14;
            this.chkCalGBMRemote.Text = "Remote";
            this.chkCalGBMRemote.UseVisualStyleBackColor = true;
            this.chkCalGBMRemote.CheckedChanged += new System.EventHandler(this.chkCalGBMRemote_CheckedChanged);
            // 
            // txtCalGBMStatus
            // 
            this.txtCalGBMStatus.Location = new System.Drawing.Point(358, 20);
            this.txtCalGBMStatus.Name = "txtCalGBMStatus";
            this.txtCalGBMStatus.Size = new System.Drawing.Size(379, 19);
            this.txtCalGBMStatus.TabIndex = 12;
            this.txtCalGBMStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(255, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(26, 12);
            this.label5.TabIndex = 11;
            this.label5.Text = "Port";
            // 
            // txtCalGBMPort
            // 
            this.txtCalGBMPort.Location = new System.Drawing.Point(285, 20);
            this.txtCalGBMPort.Name = "txtCalGBMPort";
            this.txtCalGBMPort.Size = new System.Drawing.Size(56, 19);
            this.txtCalGBMPort.TabIndex = 10;
            this.txtCalGBMPort.Text = "9002";
            this.txtCalGBMPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(133, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(15, 12);
            this.label6.TabIndex = 9;
            this.label6.Text = "IP";
            // 
            // txtCalGBMIPAdder
            // 
            this.txtCalGBMIPAdder.Location = new System.Drawing.Point(151, 20);
            this.txtCalGBMIPAdder.Name = "txtCalGBMIPAdder";
            this.txtCalGBMIPAdder.Size = new System.Drawing.Size(90, 19);
            this.txtCalGBMIPAdder.TabIndex = 8;
            this.txtCalGBMIPAdder.Text = "127.0.0.1";
            this.txtCalGBMIPAdder.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnCalGBM
            // 
            this.btnCalGBM.Location = new System.Drawing.Point(6, 18);
            this.btnCalGBM.Name = "btnCalGBM";
            this.btnCalGBM.Size = new System.Drawing.Size(42, 23);
            this.btnCalGBM.TabIndex = 7;
            this.btnCalGBM.UseVisualStyleBackColor = true;
            this.btnCalGBM.Click += new System.EventHandler(this.btnCalGBM_Click);
            // 
            // grpCntRACent
            // 
            this.grpCntRACent.Controls.Add(this.btnCOMOpen);
            this.grpCntRACent.Controls.Add(this.cmbCOMFlowCtrl);
            this.grpCntRACent.Controls.Add(this.cmbCOMStopBit);
            this.grpCntRACent.Controls.Add(this.cmbCOMParity);
            this.grpCntRACent.Controls.Add(this.label37);
            this.grpCntRACent.Controls.Add(this.label45);
            this.grpCntRACent.Controls.Add(this.cmbCOMData);
            this.grpCntRACent.Controls.Add(this.label46);
            this.grpCntRACent.Controls.Add(this.label47);
            this.grpCntRACent.Controls.Add(this.label48);
            this.grpCntRACent.Controls.Add(this.cmbCOMBaudRate);
            this.grpCntRACent.Controls.Add(this.label49);
            this.grpCntRACent.Controls.Add(this.cmbCOMPort);
            this.grpCntRACent.Controls.Add(this.txtCalRACentStatus);
            this.grpCntRACent.Controls.Add(this.label2);
            this.grpCntRACent.Controls.Add(this.txtCalRACentPort);
            this.grpCntRACent.Controls.Add(this.label1);
            this.grpCntRACent.Controls.Add(this.txtCalRACentIPAdder);
            this.grpCntRACent.Controls.Add(this.btnCalRACnt);
            this.grpCntRACent.Location = new System.Drawing.Point(6, 6);
            this.grpCntRACent.Name = "grpCntRACent";
            this.grpCntRACent.Size = new System.Drawing.Size(1032, 84);
            this.grpCntRACent.TabIndex = 2;
            this.grpCntRACent.TabStop = false;
            this.grpCntRACent.Text = "RACentral";
            // 
            // btnCOMOpen
            // 
            this.btnCOMOpen.Location = new System.Drawing.Point(10, 49);
            this.btnCOMOpen.Name = "btnCOMOpen";
            this.btnCOMOpen.Size = new System.Drawing.Size(59, 23);
            this.btnCOMOpen.TabIndex = 51;
            this.btnCOMOpen.Text = "COM";
            this.btnCOMOpen.UseVisualStyleBackColor = true;
            this.btnCOMOpen.Click += new System.EventHandler(this.btnCOMOpen_Click);
            // 
            // cmbCOMFlowCtrl
            // 
            this.cmbCOMFlowCtrl.FormattingEnabled = true;
            this.cmbCOMFlowCtrl.Location = new System.Drawing.Point(880, 50);
            this.cmbCOMFlowCtrl.Name = "cmbCOMFlowCtrl";
            this.cmbCOMFlowCtrl.Size = new System.Drawing.Size(90, 20);
            this.cmbCOMFlowCtrl.TabIndex = 50;
            // 
            // cmbCOMStopBit
            // 
            this.cmbCOMStopBit.FormattingEnabled = true;
            this.cmbCOMStopBit.Location = new System.Drawing.Point(705, 50);
            this.cmbCOMStopBit.Name = "cmbCOMStopBit";
            this.cmbCOMStopBit.Size = new System.Drawing.Size(90, 20);
            this.cmbCOMStopBit.TabIndex = 49;
            // 
            // cmbCOMParity
            // 
            this.cmbCOMParity.FormattingEnabled = true;
            this.cmbCOMParity.Location = new System.Drawing.Point(555, 50);
            this.cmbCOMParity.Name = "cmbCOMParity";
            this.cmbCOMParity.Size = new System.Drawing.Size(90, 20);
            this.cmbCOMParity.TabIndex = 48;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(820, 54);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(50, 12);
            this.label37.TabIndex = 47;
            this.label37.Text = "Flow ctrl";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(670, 54);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(28, 12);
            this.label45.TabIndex = 46;
            this.label45.Text = "Stop";
            // 
            // cmbCOMData
            // 
            this.cmbCOMData.FormattingEnabled = true;
            this.cmbCOMData.Location = new System.Drawing.Point(405, 50);
            this.cmbCOMData.Name = "cmbCOMData";
            this.cmbCOMData.Size = new System.Drawing.Size(90, 20);
            this.cmbCOMData.TabIndex = 45;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(515, 54);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(35, 12);
            this.label46.TabIndex = 44;
            this.label46.Text = "Parity";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(375, 54);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(29, 12);
            this.label47.TabIndex = 43;
            this.label47.Text = "Data";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(210, 54);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(55, 12);
            this.label48.TabIndex = 42;
            this.label48.Text = "Baud rate";
            // 
            // cmbCOMBaudRate
            // 
            this.cmbCOMBaudRate.FormattingEnabled = true;
            this.cmbCOMBaudRate.Location = new System.Drawing.Point(270, 50);
            this.cmbCOMBaudRate.Name = "cmbCOMBaudRate";
            this.cmbCOMBaudRate.Size = new System.Drawing.Size(90, 20);
            this.cmbCOMBaudRate.TabIndex = 41;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(80, 54);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(26, 12);
            this.label49.TabIndex = 40;
            this.label49.Text = "Port";
            // 
            // cmbCOMPort
            // 
            this.cmbCOMPort.FormattingEnabled = true;
            this.cmbCOMPort.Location = new System.Drawing.Point(110, 50);
            this.cmbCOMPort.Name = "cmbCOMPort";
            this.cmbCOMPort.Size = new System.Drawing.Size(90, 20);
            this.cmbCOMPort.TabIndex = 39;
            // 
            // txtCalRACentStatus
            // 
            this.txtCalRACentStatus.Location = new System.Drawing.Point(320, 16);
            this.txtCalRACentStatus.Name = "txtCalRACentStatus";
            this.txtCalRACentStatus.Size = new System.Drawing.Size(685, 19);
            this.txtCalRACentStatus.TabIndex = 5;
            this.txtCalRACentStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(210, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "Port";
            // 
            // txtCalRACentPort
            // 
            this.txtCalRACentPort.Location = new System.Drawing.Point(245, 16);
            this.txtCalRACentPort.Name = "txtCalRACentPort";
            this.txtCalRACentPort.Size = new System.Drawing.Size(56, 19);
            this.txtCalRACentPort.TabIndex = 3;
            this.txtCalRACentPort.Text = "3000";
            this.txtCalRACentPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(80, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(15, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "IP";
            // 
            // txtCalRACentIPAdder
            // 
            this.txtCalRACentIPAdder.Location = new System.Drawing.Point(95, 16);
            this.txtCalRACentIPAdder.Name = "txtCalRACentIPAdder";
            this.txtCalRACentIPAdder.Size = new System.Drawing.Size(90, 19);
            this.txtCalRACentIPAdder.TabIndex = 1;
            this.txtCalRACentIPAdder.Text = "127.0.0.1";
            this.txtCalRACentIPAdder.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnCalRACnt
            // 
            this.btnCalRACnt.Location = new System.Drawing.Point(10, 16);
            this.btnCalRACnt.Name = "btnCalRACnt";
            this.btnCalRACnt.Size = new System.Drawing.Size(59, 23);
            this.btnCalRACnt.TabIndex = 0;
            this.btnCalRACnt.Text = "Socket";
            this.btnCalRACnt.UseVisualStyleBackColor = true;
            this.btnCalRACnt.Click += new System.EventHandler(this.btnCalRACnt_Click);
            // 
            // tbcChkCal
            // 
            this.tbcChkCal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbcChkCal.Controls.Add(this.tbpConnect);
            this.tbcChkCal.Location = new System.Drawing.Point(12, 32);
            this.tbcChkCal.Name = "tbcChkCal";
            this.tbcChkCal.SelectedIndex = 0;
            this.tbcChkCal.Size = new System.Drawing.Size(1160, 640);
            this.tbcChkCal.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label8.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label8.Location = new System.Drawing.Point(422, 9);
            this.label8.Margin = new System.Windows.Forms.Padding(0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(245, 16);
            this.label8.TabIndex = 5;
            this.label8.Text = "校正値は再起動後に反映されます";
            // 
            // RAChkCal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1181, 681);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tbcChkCal);
            this.Name = "RAChkCal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RAChkCal";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RAChkCal_FormClosing);
            this.tbpConnect.ResumeLayout(false);
            this.tbpConnect.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpCntRACent.ResumeLayout(false);
            this.grpCntRACent.PerformLayout();
            this.tbcChkCal.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabPage tbpConnect;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkCalGBMRemote;
        private System.Windows.Forms.TextBox txtCalGBMStatus;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtCalGBMPort;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtCalGBMIPAdder;
        private System.Windows.Forms.Button btnCalGBM;
        private System.Windows.Forms.GroupBox grpCntRACent;
        private System.Windows.Forms.TextBox txtCalRACentStatus;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtCalRACentPort;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCalRACentIPAdder;
        private System.Windows.Forms.Button btnCalRACnt;
        private System.Windows.Forms.TabControl tbcChkCal;
        private System.Windows.Forms.Button btnCOMOpen;
        private System.Windows.Forms.ComboBox cmbCOMFlowCtrl;
        private System.Windows.Forms.ComboBox cmbCOMStopBit;
        private System.Windows.Forms.ComboBox cmbCOMParity;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.ComboBox cmbCOMData;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.ComboBox cmbCOMBaudRate;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.ComboBox cmbCOMPort;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
    }
}
