using System.Windows.Forms;

namespace RA3100ChkCal
{
    class FormRA30_109 : System.Windows.Forms.Form
    {
        System.ComponentModel.IContainer components = null;
        internal Panel Panel { get; private set; }

        //==========================================================================
        //    ｺﾝｽﾄﾗｸﾀ
        //==========================================================================
        internal FormRA30_109()
        {
            InitializeComponent();

            //---< 画面初期化 >---
            this.Panel = pnlMain;
            InitDataGrid(dgvCh1);
            InitDataGrid(dgvCh2);
        }


        //==========================================================================
        //    DataGridを初期化
        //      dgv : DataGridView
        //==========================================================================
        private void InitDataGrid(DataGridView dgv)
        {
            var rowCols = dgv.Rows;
            rowCols.Add(new object[] { "0.250, 500",    false, "0000", "0000", "1.00000", false, "0000", "0" });
            rowCols.Add(new object[] { "0.250, 1000",   false, "0000", "0000", "1.00000", false, "0000", "0" });
            rowCols.Add(new object[] { "0.250, 2000",   false, "0000", "0000", "1.00000", false, "0000", "0" });
            rowCols.Add(new object[] { "0.250, 3160",   false, "0000", "0000", "1.00000", false, "0000", "0" });
            rowCols.Add(new object[] { "0.250, 5000",   false, "0000", "0000", "1.00000", false, "0000", "0" });
            rowCols.Add(new object[] { "0.250, 10000",  false, "0000", "0000", "1.00000", false, "0000", "0" });
            rowCols.Add(new object[] { "0.250, 20000",  false, "0000", "0000", "1.00000", false, "0000", "0" });
            rowCols.Add(new object[] { "0.250, 31600",  false, "0000", "0000", "1.00000", false, "0000", "0" });
            rowCols.Add(new object[] { "0.250, 50000",  false, "0000", "0000", "1.00000", false, "0000", "0" });
            rowCols.Add(new object[] { "0.500, 200",    false, "0000", "0000", "1.00000", false, "0000", "0" });
            rowCols.Add(new object[] { "0.500, 316",    false, "0000", "0000", "1.00000", false, "0000", "0" });
            rowCols.Add(new object[] { "0.500, 500",    false, "0000", "0000", "1.00000", false, "0000", "0" });
            rowCols.Add(new object[] { "0.500, 1000",   false, "0000", "0000", "1.00000", false, "0000", "0" });
            rowCols.Add(new object[] { "0.500, 2000",   false, "0000", "0000", "1.00000", false, "0000", "0" });
            rowCols.Add(new object[] { "0.500, 3160",   false, "0000", "0000", "1.00000", false, "0000", "0" });
            rowCols.Add(new object[] { "0.500, 5000",   false, "0000", "0000", "1.00000", false, "0000", "0" });
            rowCols.Add(new object[] { "0.500, 10000",  false, "0000", "0000", "1.00000", false, "0000", "0" });
            rowCols.Add(new object[] { "0.500, 20000",  false, "0000", "0000", "1.00000", false, "0000", "0" });
            rowCols.Add(new object[] { "1.000, 200",    false, "0000", "0000", "1.00000", false, "0000", "0" });
            rowCols.Add(new object[] { "1.000, 316",    false, "0000", "0000", "1.00000", false, "0000", "0" });
            rowCols.Add(new object[] { "1.000, 2000",   false, "0000", "0000", "1.00000", false, "0000", "0" });
            rowCols.Add(new object[] { "1.000, 3160",   false, "0000", "0000", "1.00000", false, "0000", "0" });
        }


        //==========================================================================
        //    ﾘｿｰｽﾌﾟﾛｼﾞｪｸﾄで使用しているﾘｿｰｽをすべてｸﾘｱする
        //      disposing : True - ﾏﾈｰｼﾞﾘｿｰｽを破棄する
        //==========================================================================
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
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
            this.pnlMain = new System.Windows.Forms.Panel();
            this.grpCh2 = new System.Windows.Forms.GroupBox();
            this.btnMeasFSCh2 = new System.Windows.Forms.Button();
            this.btnMeasZeroCh2 = new System.Windows.Forms.Button();
            this.dgvCh2 = new System.Windows.Forms.DataGridView();
            this.grpAveCount = new System.Windows.Forms.GroupBox();
            this.txtAveCount = new System.Windows.Forms.TextBox();
            this.lblAveCount = new System.Windows.Forms.Label();
            this.grpCh1 = new System.Windows.Forms.GroupBox();
            this.btnMeasFSCh1 = new System.Windows.Forms.Button();
            this.btnMeasZeroCh1 = new System.Windows.Forms.Button();
            this.dgvCh1 = new System.Windows.Forms.DataGridView();
            this.grpEEPROM = new System.Windows.Forms.GroupBox();
            this.txtE2PVer = new System.Windows.Forms.TextBox();
            this.btnWriteE2P = new System.Windows.Forms.Button();
            this.lblE2PVer = new System.Windows.Forms.Label();
            this.btnReadE2P = new System.Windows.Forms.Button();
            this.clmRangeCh1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDCCh1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clmDCZeroVCh1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDCFSVCh1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmGainCh1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmACCh1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clmACZeroVCh1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmOffsetCh1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmRangeCh2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDCCh2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clmDCZeroVCh2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDCFSVCh2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmGainCh2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmACCh2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clmACZeroVCh2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmOffsetCh2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlMain.SuspendLayout();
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
            this.pnlMain.Controls.Add(this.grpCh2);
            this.pnlMain.Controls.Add(this.grpAveCount);
            this.pnlMain.Controls.Add(this.grpCh1);
            this.pnlMain.Controls.Add(this.grpEEPROM);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(847, 613);
            this.pnlMain.TabIndex = 0;
            // 
            // grpCh2
            // 
            this.grpCh2.Controls.Add(this.btnMeasFSCh2);
            this.grpCh2.Controls.Add(this.btnMeasZeroCh2);
            this.grpCh2.Controls.Add(this.dgvCh2);
            this.grpCh2.Location = new System.Drawing.Point(410, 57);
            this.grpCh2.Name = "grpCh2";
            this.grpCh2.Size = new System.Drawing.Size(392, 544);
            this.grpCh2.TabIndex = 3;
            this.grpCh2.TabStop = false;
            this.grpCh2.Text = "Ch2";
            // 
            // btnMeasFSCh2
            // 
            this.btnMeasFSCh2.Location = new System.Drawing.Point(307, 518);
            this.btnMeasFSCh2.Name = "btnMeasFSCh2";
            this.btnMeasFSCh2.Size = new System.Drawing.Size(79, 20);
            this.btnMeasFSCh2.TabIndex = 2;
            this.btnMeasFSCh2.Text = "+FSV 計測";
            this.btnMeasFSCh2.UseVisualStyleBackColor = true;
            // 
            // btnMeasZeroCh2
            // 
            this.btnMeasZeroCh2.Location = new System.Drawing.Point(222, 518);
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
            this.clmRangeCh2,
            this.clmDCCh2,
            this.clmDCZeroVCh2,
            this.clmDCFSVCh2,
            this.clmGainCh2,
            this.clmACCh2,
            this.clmACZeroVCh2,
            this.clmOffsetCh2});
            this.dgvCh2.Location = new System.Drawing.Point(10, 15);
            this.dgvCh2.Name = "dgvCh2";
            this.dgvCh2.RowHeadersVisible = false;
            this.dgvCh2.RowTemplate.Height = 21;
            this.dgvCh2.Size = new System.Drawing.Size(375, 497);
            this.dgvCh2.TabIndex = 0;
            // 
            // grpAveCount
            // 
            this.grpAveCount.Controls.Add(this.txtAveCount);
            this.grpAveCount.Controls.Add(this.lblAveCount);
            this.grpAveCount.Location = new System.Drawing.Point(250, 12);
            this.grpAveCount.Name = "grpAveCount";
            this.grpAveCount.Size = new System.Drawing.Size(162, 40);
            this.grpAveCount.TabIndex = 1;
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
            this.grpCh1.Location = new System.Drawing.Point(12, 57);
            this.grpCh1.Name = "grpCh1";
            this.grpCh1.Size = new System.Drawing.Size(392, 544);
            this.grpCh1.TabIndex = 2;
            this.grpCh1.TabStop = false;
            this.grpCh1.Text = "Ch1";
            // 
            // btnMeasFSCh1
            // 
            this.btnMeasFSCh1.Location = new System.Drawing.Point(307, 518);
            this.btnMeasFSCh1.Name = "btnMeasFSCh1";
            this.btnMeasFSCh1.Size = new System.Drawing.Size(79, 20);
            this.btnMeasFSCh1.TabIndex = 2;
            this.btnMeasFSCh1.Text = "+FSV 計測";
            this.btnMeasFSCh1.UseVisualStyleBackColor = true;
            // 
            // btnMeasZeroCh1
            // 
            this.btnMeasZeroCh1.Location = new System.Drawing.Point(222, 518);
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCh1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCh1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCh1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmRangeCh1,
            this.clmDCCh1,
            this.clmDCZeroVCh1,
            this.clmDCFSVCh1,
            this.clmGainCh1,
            this.clmACCh1,
            this.clmACZeroVCh1,
            this.clmOffsetCh1});
            this.dgvCh1.Location = new System.Drawing.Point(10, 15);
            this.dgvCh1.Name = "dgvCh1";
            this.dgvCh1.RowHeadersVisible = false;
            this.dgvCh1.RowTemplate.Height = 21;
            this.dgvCh1.Size = new System.Drawing.Size(375, 497);
            this.dgvCh1.TabIndex = 0;
            // 
            // grpEEPROM
            // 
            this.grpEEPROM.Controls.Add(this.txtE2PVer);
            this.grpEEPROM.Controls.Add(this.btnWriteE2P);
            this.grpEEPROM.Controls.Add(this.lblE2PVer);
            this.grpEEPROM.Controls.Add(this.btnReadE2P);
            this.grpEEPROM.Location = new System.Drawing.Point(12, 12);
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
            // clmRangeCh1
            // 
            this.clmRangeCh1.HeaderText = "Range";
            this.clmRangeCh1.Name = "clmRangeCh1";
            this.clmRangeCh1.ReadOnly = true;
            this.clmRangeCh1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmRangeCh1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmRangeCh1.Width = 70;
            // 
            // clmDCCh1
            // 
            this.clmDCCh1.HeaderText = "DC";
            this.clmDCCh1.Name = "clmDCCh1";
            this.clmDCCh1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmDCCh1.Width = 30;
            // 
            // clmDCZeroVCh1
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.NullValue = null;
            this.clmDCZeroVCh1.DefaultCellStyle = dataGridViewCellStyle3;
            this.clmDCZeroVCh1.HeaderText = "DC 0V";
            this.clmDCZeroVCh1.Name = "clmDCZeroVCh1";
            this.clmDCZeroVCh1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmDCZeroVCh1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmDCZeroVCh1.Width = 40;
            // 
            // clmDCFSVCh1
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle4.NullValue = null;
            this.clmDCFSVCh1.DefaultCellStyle = dataGridViewCellStyle4;
            this.clmDCFSVCh1.HeaderText = "DC +FSV";
            this.clmDCFSVCh1.Name = "clmDCFSVCh1";
            this.clmDCFSVCh1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmDCFSVCh1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmDCFSVCh1.Width = 40;
            // 
            // clmGainCh1
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.NullValue = null;
            this.clmGainCh1.DefaultCellStyle = dataGridViewCellStyle5;
            this.clmGainCh1.HeaderText = "Gain";
            this.clmGainCh1.Name = "clmGainCh1";
            this.clmGainCh1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmGainCh1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmGainCh1.Width = 60;
            // 
            // clmACCh1
            // 
            this.clmACCh1.HeaderText = "AC";
            this.clmACCh1.Name = "clmACCh1";
            this.clmACCh1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmACCh1.Width = 30;
            // 
            // clmACZeroVCh1
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.clmACZeroVCh1.DefaultCellStyle = dataGridViewCellStyle6;
            this.clmACZeroVCh1.HeaderText = "AC 0V";
            this.clmACZeroVCh1.Name = "clmACZeroVCh1";
            this.clmACZeroVCh1.Width = 40;
            // 
            // clmOffsetCh1
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.NullValue = null;
            this.clmOffsetCh1.DefaultCellStyle = dataGridViewCellStyle7;
            this.clmOffsetCh1.HeaderText = "Offset";
            this.clmOffsetCh1.Name = "clmOffsetCh1";
            this.clmOffsetCh1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmOffsetCh1.Width = 60;
            // 
            // clmRangeCh2
            // 
            this.clmRangeCh2.HeaderText = "Range";
            this.clmRangeCh2.Name = "clmRangeCh2";
            this.clmRangeCh2.ReadOnly = true;
            this.clmRangeCh2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmRangeCh2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmRangeCh2.Width = 70;
            // 
            // clmDCCh2
            // 
            this.clmDCCh2.HeaderText = "DC";
            this.clmDCCh2.Name = "clmDCCh2";
            this.clmDCCh2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmDCCh2.Width = 30;
            // 
            // clmDCZeroVCh2
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle8.NullValue = null;
            this.clmDCZeroVCh2.DefaultCellStyle = dataGridViewCellStyle8;
            this.clmDCZeroVCh2.HeaderText = "DC 0V";
            this.clmDCZeroVCh2.Name = "clmDCZeroVCh2";
            this.clmDCZeroVCh2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmDCZeroVCh2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmDCZeroVCh2.Width = 40;
            // 
            // clmDCFSVCh2
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle9.NullValue = null;
            this.clmDCFSVCh2.DefaultCellStyle = dataGridViewCellStyle9;
            this.clmDCFSVCh2.HeaderText = "DC +FSV";
            this.clmDCFSVCh2.Name = "clmDCFSVCh2";
            this.clmDCFSVCh2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmDCFSVCh2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmDCFSVCh2.Width = 40;
            // 
            // clmGainCh2
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.NullValue = null;
            this.clmGainCh2.DefaultCellStyle = dataGridViewCellStyle10;
            this.clmGainCh2.HeaderText = "Gain";
            this.clmGainCh2.Name = "clmGainCh2";
            this.clmGainCh2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmGainCh2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmGainCh2.Width = 60;
            // 
            // clmACCh2
            // 
            this.clmACCh2.HeaderText = "AC";
            this.clmACCh2.Name = "clmACCh2";
            this.clmACCh2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmACCh2.Width = 30;
            // 
            // clmACZeroVCh2
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.clmACZeroVCh2.DefaultCellStyle = dataGridViewCellStyle11;
            this.clmACZeroVCh2.HeaderText = "AC 0V";
            this.clmACZeroVCh2.Name = "clmACZeroVCh2";
            this.clmACZeroVCh2.Width = 40;
            // 
            // clmOffsetCh2
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.NullValue = null;
            this.clmOffsetCh2.DefaultCellStyle = dataGridViewCellStyle12;
            this.clmOffsetCh2.HeaderText = "Offset";
            this.clmOffsetCh2.Name = "clmOffsetCh2";
            this.clmOffsetCh2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmOffsetCh2.Width = 60;
            // 
            // FormRa30_109
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(847, 613);
            this.Controls.Add(this.pnlMain);
            this.Name = "FormRA30_109";
            this.Text = "RA30_109";
            this.pnlMain.ResumeLayout(false);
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
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRangeCh2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clmDCCh2;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDCZeroVCh2;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDCFSVCh2;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmGainCh2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clmACCh2;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmACZeroVCh2;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmOffsetCh2;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRangeCh1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clmDCCh1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDCZeroVCh1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDCFSVCh1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmGainCh1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clmACCh1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmACZeroVCh1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmOffsetCh1;
    }
}
