namespace RA3100ChkCal
{
    partial class FormRA30_107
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
            this.pnlMain = new System.Windows.Forms.Panel();
            this.grpScale = new System.Windows.Forms.GroupBox();
            this.txtFullScale = new System.Windows.Forms.TextBox();
            this.lblFullScale = new System.Windows.Forms.Label();
            this.txtZeroScale = new System.Windows.Forms.TextBox();
            this.lblZeroScale = new System.Windows.Forms.Label();
            this.grpCh2 = new System.Windows.Forms.GroupBox();
            this.btnMeasFSCh2 = new System.Windows.Forms.Button();
            this.btnMeasZeroCh2 = new System.Windows.Forms.Button();
            this.dgvCh2 = new System.Windows.Forms.DataGridView();
            this.clmSelectCh2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clmRangeCh2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZeroVCh2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmFSVCh2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmGainCh2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmOffsetCh2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpAveCount = new System.Windows.Forms.GroupBox();
            this.txtAveCount = new System.Windows.Forms.TextBox();
            this.lblAveCount = new System.Windows.Forms.Label();
            this.grpCh1 = new System.Windows.Forms.GroupBox();
            this.btnMeasFSCh1 = new System.Windows.Forms.Button();
            this.btnMeasZeroCh1 = new System.Windows.Forms.Button();
            this.dgvCh1 = new System.Windows.Forms.DataGridView();
            this.clmSelectCh1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clmRangeCh1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmZeroVCh1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmFSVCh1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmGainCh1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmOffsetCh1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpEEPROM = new System.Windows.Forms.GroupBox();
            this.txtE2PVer = new System.Windows.Forms.TextBox();
            this.btnWriteE2P = new System.Windows.Forms.Button();
            this.lblE2PVer = new System.Windows.Forms.Label();
            this.btnReadE2P = new System.Windows.Forms.Button();
            this.pnlMain.SuspendLayout();
            this.grpScale.SuspendLayout();
            this.grpCh2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCh2)).BeginInit();
            this.grpAveCount.SuspendLayout();
            this.grpCh1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCh1)).BeginInit();
            this.grpEEPROM.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.grpScale);
            this.pnlMain.Controls.Add(this.grpCh2);
            this.pnlMain.Controls.Add(this.grpAveCount);
            this.pnlMain.Controls.Add(this.grpCh1);
            this.pnlMain.Controls.Add(this.grpEEPROM);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(618, 399);
            this.pnlMain.TabIndex = 0;
            // 
            // grpScale
            // 
            this.grpScale.Controls.Add(this.txtFullScale);
            this.grpScale.Controls.Add(this.lblFullScale);
            this.grpScale.Controls.Add(this.txtZeroScale);
            this.grpScale.Controls.Add(this.lblZeroScale);
            this.grpScale.Location = new System.Drawing.Point(313, 12);
            this.grpScale.Name = "grpScale";
            this.grpScale.Size = new System.Drawing.Size(295, 86);
            this.grpScale.TabIndex = 1;
            this.grpScale.TabStop = false;
            // 
            // txtFullScale
            // 
            this.txtFullScale.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtFullScale.Location = new System.Drawing.Point(89, 46);
            this.txtFullScale.Name = "txtFullScale";
            this.txtFullScale.Size = new System.Drawing.Size(85, 19);
            this.txtFullScale.TabIndex = 3;
            this.txtFullScale.Text = "7D00";
            this.txtFullScale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblFullScale
            // 
            this.lblFullScale.Location = new System.Drawing.Point(10, 49);
            this.lblFullScale.Name = "lblFullScale";
            this.lblFullScale.Size = new System.Drawing.Size(73, 12);
            this.lblFullScale.TabIndex = 2;
            this.lblFullScale.Text = "+FSV 目標値";
            this.lblFullScale.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtZeroScale
            // 
            this.txtZeroScale.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtZeroScale.Location = new System.Drawing.Point(89, 15);
            this.txtZeroScale.Name = "txtZeroScale";
            this.txtZeroScale.Size = new System.Drawing.Size(85, 19);
            this.txtZeroScale.TabIndex = 1;
            this.txtZeroScale.Text = "0000";
            this.txtZeroScale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblZeroScale
            // 
            this.lblZeroScale.Location = new System.Drawing.Point(10, 18);
            this.lblZeroScale.Name = "lblZeroScale";
            this.lblZeroScale.Size = new System.Drawing.Size(73, 12);
            this.lblZeroScale.TabIndex = 0;
            this.lblZeroScale.Text = "0V 目標値";
            this.lblZeroScale.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpCh2
            // 
            this.grpCh2.Controls.Add(this.btnMeasFSCh2);
            this.grpCh2.Controls.Add(this.btnMeasZeroCh2);
            this.grpCh2.Controls.Add(this.dgvCh2);
            this.grpCh2.Location = new System.Drawing.Point(313, 104);
            this.grpCh2.Name = "grpCh2";
            this.grpCh2.Size = new System.Drawing.Size(295, 284);
            this.grpCh2.TabIndex = 4;
            this.grpCh2.TabStop = false;
            this.grpCh2.Text = "Ch2";
            // 
            // btnMeasFSCh2
            // 
            this.btnMeasFSCh2.Location = new System.Drawing.Point(213, 256);
            this.btnMeasFSCh2.Name = "btnMeasFSCh2";
            this.btnMeasFSCh2.Size = new System.Drawing.Size(79, 20);
            this.btnMeasFSCh2.TabIndex = 2;
            this.btnMeasFSCh2.Text = "+FSV 計測";
            this.btnMeasFSCh2.UseVisualStyleBackColor = true;
            // 
            // btnMeasZeroCh2
            // 
            this.btnMeasZeroCh2.Location = new System.Drawing.Point(128, 256);
            this.btnMeasZeroCh2.Name = "btnMeasZeroCh2";
            this.btnMeasZeroCh2.Size = new System.Drawing.Size(79, 20);
            this.btnMeasZeroCh2.TabIndex = 1;
            this.btnMeasZeroCh2.Text = "0V 計測";
            this.btnMeasZeroCh2.UseVisualStyleBackColor = true;
            // 
            // dgvCh2
            // 
            this.dgvCh2.AllowUserToAddRows = false;
            this.dgvCh2.AllowUserToDeleteRows = false;
            this.dgvCh2.AllowUserToResizeRows = false;
            this.dgvCh2.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCh2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCh2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCh2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmSelectCh2,
            this.clmRangeCh2,
            this.clmZeroVCh2,
            this.clmFSVCh2,
            this.clmGainCh2,
            this.clmOffsetCh2});
            this.dgvCh2.Location = new System.Drawing.Point(10, 15);
            this.dgvCh2.Name = "dgvCh2";
            this.dgvCh2.RowHeadersVisible = false;
            this.dgvCh2.RowTemplate.Height = 21;
            this.dgvCh2.Size = new System.Drawing.Size(275, 235);
            this.dgvCh2.TabIndex = 0;
            // 
            // clmSelectCh2
            // 
            this.clmSelectCh2.HeaderText = "";
            this.clmSelectCh2.Name = "clmSelectCh2";
            this.clmSelectCh2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmSelectCh2.Width = 20;
            // 
            // clmRangeCh2
            // 
            this.clmRangeCh2.HeaderText = "Range";
            this.clmRangeCh2.Name = "clmRangeCh2";
            this.clmRangeCh2.ReadOnly = true;
            this.clmRangeCh2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmRangeCh2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmRangeCh2.Width = 50;
            // 
            // clmZeroVCh2
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.NullValue = null;
            this.clmZeroVCh2.DefaultCellStyle = dataGridViewCellStyle2;
            this.clmZeroVCh2.HeaderText = "0V";
            this.clmZeroVCh2.Name = "clmZeroVCh2";
            this.clmZeroVCh2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmZeroVCh2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmZeroVCh2.Width = 40;
            // 
            // clmFSVCh2
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.NullValue = null;
            this.clmFSVCh2.DefaultCellStyle = dataGridViewCellStyle3;
            this.clmFSVCh2.HeaderText = "+FSV";
            this.clmFSVCh2.Name = "clmFSVCh2";
            this.clmFSVCh2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmFSVCh2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmFSVCh2.Width = 40;
            // 
            // clmGainCh2
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.NullValue = null;
            this.clmGainCh2.DefaultCellStyle = dataGridViewCellStyle4;
            this.clmGainCh2.HeaderText = "Gain";
            this.clmGainCh2.Name = "clmGainCh2";
            this.clmGainCh2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmGainCh2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmGainCh2.Width = 60;
            // 
            // clmOffsetCh2
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.NullValue = null;
            this.clmOffsetCh2.DefaultCellStyle = dataGridViewCellStyle5;
            this.clmOffsetCh2.HeaderText = "Offset";
            this.clmOffsetCh2.Name = "clmOffsetCh2";
            this.clmOffsetCh2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmOffsetCh2.Width = 60;
            // 
            // grpAveCount
            // 
            this.grpAveCount.Controls.Add(this.txtAveCount);
            this.grpAveCount.Controls.Add(this.lblAveCount);
            this.grpAveCount.Location = new System.Drawing.Point(12, 58);
            this.grpAveCount.Name = "grpAveCount";
            this.grpAveCount.Size = new System.Drawing.Size(295, 40);
            this.grpAveCount.TabIndex = 2;
            this.grpAveCount.TabStop = false;
            // 
            // txtAveCount
            // 
            this.txtAveCount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtAveCount.Location = new System.Drawing.Point(69, 12);
            this.txtAveCount.Name = "txtAveCount";
            this.txtAveCount.Size = new System.Drawing.Size(85, 19);
            this.txtAveCount.TabIndex = 1;
            this.txtAveCount.Text = "1000";
            this.txtAveCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAveCount
            // 
            this.lblAveCount.AutoSize = true;
            this.lblAveCount.Location = new System.Drawing.Point(10, 15);
            this.lblAveCount.Name = "lblAveCount";
            this.lblAveCount.Size = new System.Drawing.Size(53, 12);
            this.lblAveCount.TabIndex = 0;
            this.lblAveCount.Text = "平均回数";
            // 
            // grpCh1
            // 
            this.grpCh1.Controls.Add(this.btnMeasFSCh1);
            this.grpCh1.Controls.Add(this.btnMeasZeroCh1);
            this.grpCh1.Controls.Add(this.dgvCh1);
            this.grpCh1.Location = new System.Drawing.Point(12, 104);
            this.grpCh1.Name = "grpCh1";
            this.grpCh1.Size = new System.Drawing.Size(295, 284);
            this.grpCh1.TabIndex = 3;
            this.grpCh1.TabStop = false;
            this.grpCh1.Text = "Ch1";
            // 
            // btnMeasFSCh1
            // 
            this.btnMeasFSCh1.Location = new System.Drawing.Point(206, 256);
            this.btnMeasFSCh1.Name = "btnMeasFSCh1";
            this.btnMeasFSCh1.Size = new System.Drawing.Size(79, 20);
            this.btnMeasFSCh1.TabIndex = 2;
            this.btnMeasFSCh1.Text = "+FSV 計測";
            this.btnMeasFSCh1.UseVisualStyleBackColor = true;
            // 
            // btnMeasZeroCh1
            // 
            this.btnMeasZeroCh1.Location = new System.Drawing.Point(121, 256);
            this.btnMeasZeroCh1.Name = "btnMeasZeroCh1";
            this.btnMeasZeroCh1.Size = new System.Drawing.Size(79, 20);
            this.btnMeasZeroCh1.TabIndex = 1;
            this.btnMeasZeroCh1.Text = "0V 計測";
            this.btnMeasZeroCh1.UseVisualStyleBackColor = true;
            // 
            // dgvCh1
            // 
            this.dgvCh1.AllowUserToAddRows = false;
            this.dgvCh1.AllowUserToDeleteRows = false;
            this.dgvCh1.AllowUserToResizeRows = false;
            this.dgvCh1.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCh1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvCh1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCh1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmSelectCh1,
            this.clmRangeCh1,
            this.clmZeroVCh1,
            this.clmFSVCh1,
            this.clmGainCh1,
            this.clmOffsetCh1});
            this.dgvCh1.Location = new System.Drawing.Point(10, 15);
            this.dgvCh1.Name = "dgvCh1";
            this.dgvCh1.RowHeadersVisible = false;
            this.dgvCh1.RowTemplate.Height = 21;
            this.dgvCh1.Size = new System.Drawing.Size(275, 235);
            this.dgvCh1.TabIndex = 0;
            // 
            // clmSelectCh1
            // 
            this.clmSelectCh1.HeaderText = "";
            this.clmSelectCh1.Name = "clmSelectCh1";
            this.clmSelectCh1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmSelectCh1.Width = 20;
            // 
            // clmRangeCh1
            // 
            this.clmRangeCh1.HeaderText = "Range";
            this.clmRangeCh1.Name = "clmRangeCh1";
            this.clmRangeCh1.ReadOnly = true;
            this.clmRangeCh1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmRangeCh1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmRangeCh1.Width = 50;
            // 
            // clmZeroVCh1
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.NullValue = null;
            this.clmZeroVCh1.DefaultCellStyle = dataGridViewCellStyle7;
            this.clmZeroVCh1.HeaderText = "0V";
            this.clmZeroVCh1.Name = "clmZeroVCh1";
            this.clmZeroVCh1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmZeroVCh1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmZeroVCh1.Width = 40;
            // 
            // clmFSVCh1
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.NullValue = null;
            this.clmFSVCh1.DefaultCellStyle = dataGridViewCellStyle8;
            this.clmFSVCh1.HeaderText = "+FSV";
            this.clmFSVCh1.Name = "clmFSVCh1";
            this.clmFSVCh1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmFSVCh1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmFSVCh1.Width = 40;
            // 
            // clmGainCh1
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.NullValue = null;
            this.clmGainCh1.DefaultCellStyle = dataGridViewCellStyle9;
            this.clmGainCh1.HeaderText = "Gain";
            this.clmGainCh1.Name = "clmGainCh1";
            this.clmGainCh1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmGainCh1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmGainCh1.Width = 60;
            // 
            // clmOffsetCh1
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.NullValue = null;
            this.clmOffsetCh1.DefaultCellStyle = dataGridViewCellStyle10;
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
            this.grpEEPROM.Location = new System.Drawing.Point(12, 12);
            this.grpEEPROM.Name = "grpEEPROM";
            this.grpEEPROM.Size = new System.Drawing.Size(295, 40);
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
            // FormRA30_107
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(618, 399);
            this.Controls.Add(this.pnlMain);
            this.Name = "FormRA30_107";
            this.Text = "RA30_107";
            this.pnlMain.ResumeLayout(false);
            this.grpScale.ResumeLayout(false);
            this.grpScale.PerformLayout();
            this.grpCh2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCh2)).EndInit();
            this.grpAveCount.ResumeLayout(false);
            this.grpAveCount.PerformLayout();
            this.grpCh1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCh1)).EndInit();
            this.grpEEPROM.ResumeLayout(false);
            this.grpEEPROM.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.GroupBox grpCh1;
        private System.Windows.Forms.DataGridView dgvCh1;
        private System.Windows.Forms.GroupBox grpEEPROM;
        private System.Windows.Forms.TextBox txtE2PVer;
        private System.Windows.Forms.Button btnWriteE2P;
        private System.Windows.Forms.Label lblE2PVer;
        private System.Windows.Forms.Button btnReadE2P;
        private System.Windows.Forms.Button btnMeasZeroCh1;
        private System.Windows.Forms.Button btnMeasFSCh1;
        private System.Windows.Forms.GroupBox grpAveCount;
        private System.Windows.Forms.TextBox txtAveCount;
        private System.Windows.Forms.Label lblAveCount;
        private System.Windows.Forms.GroupBox grpCh2;
        private System.Windows.Forms.Button btnMeasFSCh2;
        private System.Windows.Forms.Button btnMeasZeroCh2;
        private System.Windows.Forms.DataGridView dgvCh2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clmSelectCh2;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRangeCh2;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZeroVCh2;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmFSVCh2;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmGainCh2;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmOffsetCh2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clmSelectCh1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRangeCh1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmZeroVCh1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmFSVCh1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmGainCh1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmOffsetCh1;
        private System.Windows.Forms.GroupBox grpScale;
        private System.Windows.Forms.TextBox txtFullScale;
        private System.Windows.Forms.Label lblFullScale;
        private System.Windows.Forms.TextBox txtZeroScale;
        private System.Windows.Forms.Label lblZeroScale;
    }
}
