namespace RA3100ChkManager
{
    partial class RAChkMng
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chkShutdownOS = new System.Windows.Forms.CheckBox();
            this.btnDoShutdown = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnUpdaterFilePath = new System.Windows.Forms.Button();
            this.txtUpdaterPath = new System.Windows.Forms.TextBox();
            this.btnDoUpdater = new System.Windows.Forms.Button();
            this.txtCentMngStatus = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtCentMngPort = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtCentMngIPAdder = new System.Windows.Forms.TextBox();
            this.btnCntRAMng = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cmbUpdateStatus = new System.Windows.Forms.ComboBox();
            this.btnDoUpdateStatus = new System.Windows.Forms.Button();
            this.txtUpMngStatus = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtUpMngPort = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtUpMngIPAdder = new System.Windows.Forms.TextBox();
            this.btnUpRAMng = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.txtCentMngStatus);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.txtCentMngPort);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.txtCentMngIPAdder);
            this.groupBox1.Controls.Add(this.btnCntRAMng);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(576, 118);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "RACent";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.chkShutdownOS);
            this.groupBox4.Controls.Add(this.btnDoShutdown);
            this.groupBox4.Location = new System.Drawing.Point(484, 48);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(81, 55);
            this.groupBox4.TabIndex = 35;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Shutdown";
            // 
            // chkShutdownOS
            // 
            this.chkShutdownOS.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkShutdownOS.AutoSize = true;
            this.chkShutdownOS.Location = new System.Drawing.Point(43, 18);
            this.chkShutdownOS.Name = "chkShutdownOS";
            this.chkShutdownOS.Size = new System.Drawing.Size(30, 22);
            this.chkShutdownOS.TabIndex = 30;
            this.chkShutdownOS.Text = "OS";
            this.chkShutdownOS.UseVisualStyleBackColor = true;
            // 
            // btnDoShutdown
            // 
            this.btnDoShutdown.Location = new System.Drawing.Point(6, 18);
            this.btnDoShutdown.Name = "btnDoShutdown";
            this.btnDoShutdown.Size = new System.Drawing.Size(31, 23);
            this.btnDoShutdown.TabIndex = 29;
            this.btnDoShutdown.Text = "Do";
            this.btnDoShutdown.UseVisualStyleBackColor = true;
            this.btnDoShutdown.Click += new System.EventHandler(this.btnDoShutdown_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnUpdaterFilePath);
            this.groupBox3.Controls.Add(this.txtUpdaterPath);
            this.groupBox3.Controls.Add(this.btnDoUpdater);
            this.groupBox3.Location = new System.Drawing.Point(10, 48);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(468, 55);
            this.groupBox3.TabIndex = 34;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Updater";
            // 
            // btnUpdaterFilePath
            // 
            this.btnUpdaterFilePath.Location = new System.Drawing.Point(430, 22);
            this.btnUpdaterFilePath.Name = "btnUpdaterFilePath";
            this.btnUpdaterFilePath.Size = new System.Drawing.Size(31, 19);
            this.btnUpdaterFilePath.TabIndex = 35;
            this.btnUpdaterFilePath.Text = "...";
            this.btnUpdaterFilePath.UseVisualStyleBackColor = true;
            this.btnUpdaterFilePath.Click += new System.EventHandler(this.btnUpdaterFilePath_Click);
            // 
            // txtUpdaterPath
            // 
            this.txtUpdaterPath.Location = new System.Drawing.Point(43, 22);
            this.txtUpdaterPath.Name = "txtUpdaterPath";
            this.txtUpdaterPath.Size = new System.Drawing.Size(381, 19);
            this.txtUpdaterPath.TabIndex = 34;
            // 
            // btnDoUpdater
            // 
            this.btnDoUpdater.Location = new System.Drawing.Point(6, 18);
            this.btnDoUpdater.Name = "btnDoUpdater";
            this.btnDoUpdater.Size = new System.Drawing.Size(31, 23);
            this.btnDoUpdater.TabIndex = 29;
            this.btnDoUpdater.Text = "Do";
            this.btnDoUpdater.UseVisualStyleBackColor = true;
            this.btnDoUpdater.Click += new System.EventHandler(this.btnDoUpdater_Click);
            // 
            // txtCentMngStatus
            // 
            this.txtCentMngStatus.Location = new System.Drawing.Point(275, 20);
            this.txtCentMngStatus.Name = "txtCentMngStatus";
            this.txtCentMngStatus.Size = new System.Drawing.Size(290, 19);
            this.txtCentMngStatus.TabIndex = 33;
            this.txtCentMngStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(185, 23);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(26, 12);
            this.label33.TabIndex = 32;
            this.label33.Text = "Port";
            // 
            // txtCentMngPort
            // 
            this.txtCentMngPort.Location = new System.Drawing.Point(213, 20);
            this.txtCentMngPort.Name = "txtCentMngPort";
            this.txtCentMngPort.Size = new System.Drawing.Size(56, 19);
            this.txtCentMngPort.TabIndex = 31;
            this.txtCentMngPort.Text = "3001";
            this.txtCentMngPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(76, 23);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(15, 12);
            this.label34.TabIndex = 30;
            this.label34.Text = "IP";
            // 
            // txtCentMngIPAdder
            // 
            this.txtCentMngIPAdder.Location = new System.Drawing.Point(94, 20);
            this.txtCentMngIPAdder.Name = "txtCentMngIPAdder";
            this.txtCentMngIPAdder.Size = new System.Drawing.Size(78, 19);
            this.txtCentMngIPAdder.TabIndex = 29;
            this.txtCentMngIPAdder.Text = "127.0.0.1";
            this.txtCentMngIPAdder.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnCntRAMng
            // 
            this.btnCntRAMng.Location = new System.Drawing.Point(10, 18);
            this.btnCntRAMng.Name = "btnCntRAMng";
            this.btnCntRAMng.Size = new System.Drawing.Size(60, 23);
            this.btnCntRAMng.TabIndex = 28;
            this.btnCntRAMng.Text = "RAMng";
            this.btnCntRAMng.UseVisualStyleBackColor = true;
            this.btnCntRAMng.Click += new System.EventHandler(this.btnCntRAMng_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox5);
            this.groupBox2.Controls.Add(this.txtUpMngStatus);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txtUpMngPort);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txtUpMngIPAdder);
            this.groupBox2.Controls.Add(this.btnUpRAMng);
            this.groupBox2.Location = new System.Drawing.Point(12, 136);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(576, 112);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "GalvaTo";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cmbUpdateStatus);
            this.groupBox5.Controls.Add(this.btnDoUpdateStatus);
            this.groupBox5.Location = new System.Drawing.Point(10, 47);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(162, 55);
            this.groupBox5.TabIndex = 36;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Update status";
            // 
            // cmbUpdateStatus
            // 
            this.cmbUpdateStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUpdateStatus.FormattingEnabled = true;
            this.cmbUpdateStatus.Location = new System.Drawing.Point(44, 20);
            this.cmbUpdateStatus.Name = "cmbUpdateStatus";
            this.cmbUpdateStatus.Size = new System.Drawing.Size(112, 20);
            this.cmbUpdateStatus.TabIndex = 30;
            // 
            // btnDoUpdateStatus
            // 
            this.btnDoUpdateStatus.Location = new System.Drawing.Point(6, 18);
            this.btnDoUpdateStatus.Name = "btnDoUpdateStatus";
            this.btnDoUpdateStatus.Size = new System.Drawing.Size(31, 23);
            this.btnDoUpdateStatus.TabIndex = 29;
            this.btnDoUpdateStatus.Text = "Do";
            this.btnDoUpdateStatus.UseVisualStyleBackColor = true;
            this.btnDoUpdateStatus.Click += new System.EventHandler(this.btnDoUpdateStatus_Click);
            // 
            // txtUpMngStatus
            // 
            this.txtUpMngStatus.Location = new System.Drawing.Point(275, 20);
            this.txtUpMngStatus.Name = "txtUpMngStatus";
            this.txtUpMngStatus.Size = new System.Drawing.Size(290, 19);
            this.txtUpMngStatus.TabIndex = 33;
            this.txtUpMngStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(185, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 12);
            this.label1.TabIndex = 32;
            this.label1.Text = "Port";
            // 
            // txtUpMngPort
            // 
            this.txtUpMngPort.Location = new System.Drawing.Point(213, 20);
            this.txtUpMngPort.Name = "txtUpMngPort";
            this.txtUpMngPort.Size = new System.Drawing.Size(56, 19);
            this.txtUpMngPort.TabIndex = 31;
            this.txtUpMngPort.Text = "3001";
            this.txtUpMngPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(76, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(15, 12);
            this.label2.TabIndex = 30;
            this.label2.Text = "IP";
            // 
            // txtUpMngIPAdder
            // 
            this.txtUpMngIPAdder.Location = new System.Drawing.Point(94, 20);
            this.txtUpMngIPAdder.Name = "txtUpMngIPAdder";
            this.txtUpMngIPAdder.Size = new System.Drawing.Size(78, 19);
            this.txtUpMngIPAdder.TabIndex = 29;
            this.txtUpMngIPAdder.Text = "127.0.0.1";
            this.txtUpMngIPAdder.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnUpRAMng
            // 
            this.btnUpRAMng.Location = new System.Drawing.Point(10, 18);
            this.btnUpRAMng.Name = "btnUpRAMng";
            this.btnUpRAMng.Size = new System.Drawing.Size(60, 23);
            this.btnUpRAMng.TabIndex = 28;
            this.btnUpRAMng.Text = "RAMng";
            this.btnUpRAMng.UseVisualStyleBackColor = true;
            this.btnUpRAMng.Click += new System.EventHandler(this.btnUpRAMng_Click);
            // 
            // RAChkMng
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 256);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "RAChkMng";
            this.Text = "RA3100Manager";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox chkShutdownOS;
        private System.Windows.Forms.Button btnDoShutdown;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnUpdaterFilePath;
        private System.Windows.Forms.TextBox txtUpdaterPath;
        private System.Windows.Forms.Button btnDoUpdater;
        private System.Windows.Forms.TextBox txtCentMngStatus;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtCentMngPort;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txtCentMngIPAdder;
        private System.Windows.Forms.Button btnCntRAMng;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ComboBox cmbUpdateStatus;
        private System.Windows.Forms.Button btnDoUpdateStatus;
        private System.Windows.Forms.TextBox txtUpMngStatus;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtUpMngPort;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtUpMngIPAdder;
        private System.Windows.Forms.Button btnUpRAMng;
    }
}
