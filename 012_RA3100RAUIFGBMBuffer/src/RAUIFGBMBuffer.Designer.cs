namespace RA3100RAUIFGBMBuffer
{
    partial class RAUIFGBMBuffer
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkCntGBMRemote = new System.Windows.Forms.CheckBox();
            this.txtCntGBMStatus = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCntGBMPort = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCntGBMIPAdder = new System.Windows.Forms.TextBox();
            this.btnCntGBM = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.btnReadRAUIFs = new System.Windows.Forms.Button();
            this.dgvRAUIFs = new System.Windows.Forms.DataGridView();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chkRAUIFsFooterActive = new System.Windows.Forms.CheckBox();
            this.btnRAUIFsWriteFooterActive = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.chkRAUIFsHeaderActive = new System.Windows.Forms.CheckBox();
            this.btnRAUIFsWriteHeaderActive = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.btnReadRAUIFsChar = new System.Windows.Forms.Button();
            this.dgvRAUIFsChar = new System.Windows.Forms.DataGridView();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.txtWriteCharRAUIFsChar = new System.Windows.Forms.TextBox();
            this.cmbRAUIFsCharCh = new System.Windows.Forms.ComboBox();
            this.btnWriteRAUIFsChar = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRAUIFs)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRAUIFsChar)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkCntGBMRemote);
            this.groupBox1.Controls.Add(this.txtCntGBMStatus);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtCntGBMPort);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtCntGBMIPAdder);
            this.groupBox1.Controls.Add(this.btnCntGBM);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(916, 53);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "GBM";
            // 
            // chkCntGBMRemote
            // 
            this.chkCntGBMRemote.AutoSize = true;
            this.chkCntGBMRemote.Location = new System.Drawing.Point(55, 23);
            this.chkCntGBMRemote.Name = "chkCntGBMRemote";
            this.chkCntGBMRemote.Size = new System.Drawing.Size(63, 16);
            this.chkCntGBMRemote.TabIndex = 21;
            this.chkCntGBMRemote.Text = "Remote";
            this.chkCntGBMRemote.UseVisualStyleBackColor = true;
            // 
            // txtCntGBMStatus
            // 
            this.txtCntGBMStatus.Location = new System.Drawing.Point(305, 20);
            this.txtCntGBMStatus.Name = "txtCntGBMStatus";
            this.txtCntGBMStatus.Size = new System.Drawing.Size(605, 19);
            this.txtCntGBMStatus.TabIndex = 20;
            this.txtCntGBMStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(223, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(26, 12);
            this.label5.TabIndex = 19;
            this.label5.Text = "Port";
            // 
            // txtCntGBMPort
            // 
            this.txtCntGBMPort.Location = new System.Drawing.Point(252, 20);
            this.txtCntGBMPort.Name = "txtCntGBMPort";
            this.txtCntGBMPort.Size = new System.Drawing.Size(47, 19);
            this.txtCntGBMPort.TabIndex = 18;
            this.txtCntGBMPort.Text = "9002";
            this.txtCntGBMPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(117, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(15, 12);
            this.label6.TabIndex = 17;
            this.label6.Text = "IP";
            // 
            // txtCntGBMIPAdder
            // 
            this.txtCntGBMIPAdder.Location = new System.Drawing.Point(135, 20);
            this.txtCntGBMIPAdder.Name = "txtCntGBMIPAdder";
            this.txtCntGBMIPAdder.Size = new System.Drawing.Size(82, 19);
            this.txtCntGBMIPAdder.TabIndex = 16;
            this.txtCntGBMIPAdder.Text = "172.31.32.234";
            this.txtCntGBMIPAdder.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnCntGBM
            // 
            this.btnCntGBM.Location = new System.Drawing.Point(6, 18);
            this.btnCntGBM.Name = "btnCntGBM";
            this.btnCntGBM.Size = new System.Drawing.Size(42, 23);
            this.btnCntGBM.TabIndex = 15;
            this.btnCntGBM.UseVisualStyleBackColor = true;
            this.btnCntGBM.Click += new System.EventHandler(this.btnCntGBM_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox8);
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Controls.Add(this.groupBox5);
            this.groupBox2.Location = new System.Drawing.Point(12, 71);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(351, 510);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Parameters";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.btnReadRAUIFs);
            this.groupBox8.Controls.Add(this.dgvRAUIFs);
            this.groupBox8.Location = new System.Drawing.Point(11, 64);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(334, 432);
            this.groupBox8.TabIndex = 26;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Read access";
            // 
            // btnReadRAUIFs
            // 
            this.btnReadRAUIFs.Location = new System.Drawing.Point(6, 16);
            this.btnReadRAUIFs.Name = "btnReadRAUIFs";
            this.btnReadRAUIFs.Size = new System.Drawing.Size(75, 23);
            this.btnReadRAUIFs.TabIndex = 21;
            this.btnReadRAUIFs.Text = "Read";
            this.btnReadRAUIFs.UseVisualStyleBackColor = true;
            this.btnReadRAUIFs.Click += new System.EventHandler(this.btnReadRAUIFs_Click);
            // 
            // dgvRAUIFs
            // 
            this.dgvRAUIFs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRAUIFs.Location = new System.Drawing.Point(6, 43);
            this.dgvRAUIFs.Name = "dgvRAUIFs";
            this.dgvRAUIFs.RowTemplate.Height = 21;
            this.dgvRAUIFs.Size = new System.Drawing.Size(322, 383);
            this.dgvRAUIFs.TabIndex = 20;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.chkRAUIFsFooterActive);
            this.groupBox4.Controls.Add(this.btnRAUIFsWriteFooterActive);
            this.groupBox4.Location = new System.Drawing.Point(144, 13);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(126, 45);
            this.groupBox4.TabIndex = 25;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Footer Active";
            // 
            // chkRAUIFsFooterActive
            // 
            this.chkRAUIFsFooterActive.AutoSize = true;
            this.chkRAUIFsFooterActive.Location = new System.Drawing.Point(64, 21);
            this.chkRAUIFsFooterActive.Name = "chkRAUIFsFooterActive";
            this.chkRAUIFsFooterActive.Size = new System.Drawing.Size(57, 16);
            this.chkRAUIFsFooterActive.TabIndex = 19;
            this.chkRAUIFsFooterActive.Text = "Active";
            this.chkRAUIFsFooterActive.UseVisualStyleBackColor = true;
            // 
            // btnRAUIFsWriteFooterActive
            // 
            this.btnRAUIFsWriteFooterActive.Location = new System.Drawing.Point(6, 18);
            this.btnRAUIFsWriteFooterActive.Name = "btnRAUIFsWriteFooterActive";
            this.btnRAUIFsWriteFooterActive.Size = new System.Drawing.Size(51, 23);
            this.btnRAUIFsWriteFooterActive.TabIndex = 18;
            this.btnRAUIFsWriteFooterActive.Text = "Write";
            this.btnRAUIFsWriteFooterActive.UseVisualStyleBackColor = true;
            this.btnRAUIFsWriteFooterActive.Click += new System.EventHandler(this.btnRAUIFsWriteFooterActive_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.chkRAUIFsHeaderActive);
            this.groupBox5.Controls.Add(this.btnRAUIFsWriteHeaderActive);
            this.groupBox5.Location = new System.Drawing.Point(11, 13);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(126, 45);
            this.groupBox5.TabIndex = 24;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Header Active";
            // 
            // chkRAUIFsHeaderActive
            // 
            this.chkRAUIFsHeaderActive.AutoSize = true;
            this.chkRAUIFsHeaderActive.Location = new System.Drawing.Point(64, 21);
            this.chkRAUIFsHeaderActive.Name = "chkRAUIFsHeaderActive";
            this.chkRAUIFsHeaderActive.Size = new System.Drawing.Size(57, 16);
            this.chkRAUIFsHeaderActive.TabIndex = 19;
            this.chkRAUIFsHeaderActive.Text = "Active";
            this.chkRAUIFsHeaderActive.UseVisualStyleBackColor = true;
            // 
            // btnRAUIFsWriteHeaderActive
            // 
            this.btnRAUIFsWriteHeaderActive.Location = new System.Drawing.Point(6, 18);
            this.btnRAUIFsWriteHeaderActive.Name = "btnRAUIFsWriteHeaderActive";
            this.btnRAUIFsWriteHeaderActive.Size = new System.Drawing.Size(51, 23);
            this.btnRAUIFsWriteHeaderActive.TabIndex = 18;
            this.btnRAUIFsWriteHeaderActive.Text = "Write";
            this.btnRAUIFsWriteHeaderActive.UseVisualStyleBackColor = true;
            this.btnRAUIFsWriteHeaderActive.Click += new System.EventHandler(this.btnRAUIFsWriteHeaderActive_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.groupBox7);
            this.groupBox3.Controls.Add(this.groupBox6);
            this.groupBox3.Location = new System.Drawing.Point(369, 71);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(559, 510);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Strings";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.btnReadRAUIFsChar);
            this.groupBox7.Controls.Add(this.dgvRAUIFsChar);
            this.groupBox7.Location = new System.Drawing.Point(8, 105);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(544, 398);
            this.groupBox7.TabIndex = 27;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Read access";
            // 
            // btnReadRAUIFsChar
            // 
            this.btnReadRAUIFsChar.Location = new System.Drawing.Point(7, 15);
            this.btnReadRAUIFsChar.Name = "btnReadRAUIFsChar";
            this.btnReadRAUIFsChar.Size = new System.Drawing.Size(75, 23);
            this.btnReadRAUIFsChar.TabIndex = 26;
            this.btnReadRAUIFsChar.Text = "Read";
            this.btnReadRAUIFsChar.UseVisualStyleBackColor = true;
            this.btnReadRAUIFsChar.Click += new System.EventHandler(this.btnReadRAUIFsChar_Click);
            // 
            // dgvRAUIFsChar
            // 
            this.dgvRAUIFsChar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRAUIFsChar.Location = new System.Drawing.Point(7, 44);
            this.dgvRAUIFsChar.Name = "dgvRAUIFsChar";
            this.dgvRAUIFsChar.RowTemplate.Height = 21;
            this.dgvRAUIFsChar.Size = new System.Drawing.Size(531, 347);
            this.dgvRAUIFsChar.TabIndex = 25;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.txtWriteCharRAUIFsChar);
            this.groupBox6.Controls.Add(this.cmbRAUIFsCharCh);
            this.groupBox6.Controls.Add(this.btnWriteRAUIFsChar);
            this.groupBox6.Location = new System.Drawing.Point(6, 18);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(547, 77);
            this.groupBox6.TabIndex = 26;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Write access";
            // 
            // txtWriteCharRAUIFsChar
            // 
            this.txtWriteCharRAUIFsChar.Location = new System.Drawing.Point(7, 48);
            this.txtWriteCharRAUIFsChar.Name = "txtWriteCharRAUIFsChar";
            this.txtWriteCharRAUIFsChar.Size = new System.Drawing.Size(534, 19);
            this.txtWriteCharRAUIFsChar.TabIndex = 20;
            this.txtWriteCharRAUIFsChar.Text = "Write string whcih is written to GBM";
            // 
            // cmbRAUIFsCharCh
            // 
            this.cmbRAUIFsCharCh.FormattingEnabled = true;
            this.cmbRAUIFsCharCh.Location = new System.Drawing.Point(63, 20);
            this.cmbRAUIFsCharCh.Name = "cmbRAUIFsCharCh";
            this.cmbRAUIFsCharCh.Size = new System.Drawing.Size(239, 20);
            this.cmbRAUIFsCharCh.TabIndex = 19;
            // 
            // btnWriteRAUIFsChar
            // 
            this.btnWriteRAUIFsChar.Location = new System.Drawing.Point(6, 18);
            this.btnWriteRAUIFsChar.Name = "btnWriteRAUIFsChar";
            this.btnWriteRAUIFsChar.Size = new System.Drawing.Size(51, 23);
            this.btnWriteRAUIFsChar.TabIndex = 18;
            this.btnWriteRAUIFsChar.Text = "Write";
            this.btnWriteRAUIFsChar.UseVisualStyleBackColor = true;
            this.btnWriteRAUIFsChar.Click += new System.EventHandler(this.btnWriteRAUIFsChar_Click);
            // 
            // RAUIFGBMBuffer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(940, 593);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "RAUIFGBMBuffer";
            this.Text = "RAUIFGBMBuffer";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRAUIFs)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRAUIFsChar)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkCntGBMRemote;
        private System.Windows.Forms.TextBox txtCntGBMStatus;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtCntGBMPort;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtCntGBMIPAdder;
        private System.Windows.Forms.Button btnCntGBM;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button btnReadRAUIFs;
        private System.Windows.Forms.DataGridView dgvRAUIFs;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox chkRAUIFsFooterActive;
        private System.Windows.Forms.Button btnRAUIFsWriteFooterActive;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox chkRAUIFsHeaderActive;
        private System.Windows.Forms.Button btnRAUIFsWriteHeaderActive;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button btnReadRAUIFsChar;
        private System.Windows.Forms.DataGridView dgvRAUIFsChar;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox txtWriteCharRAUIFsChar;
        private System.Windows.Forms.ComboBox cmbRAUIFsCharCh;
        private System.Windows.Forms.Button btnWriteRAUIFsChar;
    }
}
