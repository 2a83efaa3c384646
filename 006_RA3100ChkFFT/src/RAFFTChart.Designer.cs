namespace RA3100ChkFFT
{
    partial class RAFFTChart
    {
        /// <summary>
        /// 必要なデザイナ変数です。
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.chrFFT = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.txtChartYMin = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnChartFit = new System.Windows.Forms.Button();
            this.txtChartYMax = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbWindowFunc = new System.Windows.Forms.ComboBox();
            this.chkXAxisLog = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtDebugCounter = new System.Windows.Forms.TextBox();
            this.txtDebugCurrentMs = new System.Windows.Forms.TextBox();
            this.txtDebugAveMs = new System.Windows.Forms.TextBox();
            this.txtDebugMinMs = new System.Windows.Forms.TextBox();
            this.txtDebugMaxMs = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtYCursorPoint = new System.Windows.Forms.TextBox();
            this.txtXCursorPoint = new System.Windows.Forms.TextBox();
            this.cmbFFTSpectrum = new System.Windows.Forms.ComboBox();
            this.chkKeepMax = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.chrFFT)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // chrFFT
            // 
            this.chrFFT.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea2.Name = "ChartArea1";
            this.chrFFT.ChartAreas.Add(chartArea2);
            legend2.Name = "Legend1";
            this.chrFFT.Legends.Add(legend2);
            this.chrFFT.Location = new System.Drawing.Point(3, 72);
            this.chrFFT.Name = "chrFFT";
            series2.ChartArea = "ChartArea1";
            series2.Legend = "Legend1";
            series2.Name = "Series1";
            this.chrFFT.Series.Add(series2);
            this.chrFFT.Size = new System.Drawing.Size(646, 342);
            this.chrFFT.TabIndex = 0;
            this.chrFFT.Text = "chart1";
            this.chrFFT.CursorPositionChanging += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.CursorEventArgs>(this.chrFFT_CursorPositionChanging);
            // 
            // txtChartYMin
            // 
            this.txtChartYMin.Location = new System.Drawing.Point(136, 11);
            this.txtChartYMin.Name = "txtChartYMin";
            this.txtChartYMin.Size = new System.Drawing.Size(50, 19);
            this.txtChartYMin.TabIndex = 17;
            this.txtChartYMin.Text = "-1";
            this.txtChartYMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(99, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 12);
            this.label2.TabIndex = 16;
            this.label2.Text = "YMin";
            // 
            // btnChartFit
            // 
            this.btnChartFit.Location = new System.Drawing.Point(275, 9);
            this.btnChartFit.Name = "btnChartFit";
            this.btnChartFit.Size = new System.Drawing.Size(55, 23);
            this.btnChartFit.TabIndex = 15;
            this.btnChartFit.Text = "Fit";
            this.btnChartFit.UseVisualStyleBackColor = true;
            this.btnChartFit.Click += new System.EventHandler(this.btnChartFit_Click);
            // 
            // txtChartYMax
            // 
            this.txtChartYMax.Location = new System.Drawing.Point(43, 11);
            this.txtChartYMax.Name = "txtChartYMax";
            this.txtChartYMax.Size = new System.Drawing.Size(50, 19);
            this.txtChartYMax.TabIndex = 14;
            this.txtChartYMax.Text = "65535";
            this.txtChartYMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 12);
            this.label1.TabIndex = 13;
            this.label1.Text = "YMax";
            // 
            // cmbWindowFunc
            // 
            this.cmbWindowFunc.FormattingEnabled = true;
            this.cmbWindowFunc.Location = new System.Drawing.Point(336, 11);
            this.cmbWindowFunc.Name = "cmbWindowFunc";
            this.cmbWindowFunc.Size = new System.Drawing.Size(104, 20);
            this.cmbWindowFunc.TabIndex = 18;
            this.cmbWindowFunc.SelectedIndexChanged += new System.EventHandler(this.cmbWindowFunc_SelectedIndexChanged);
            // 
            // chkXAxisLog
            // 
            this.chkXAxisLog.AutoSize = true;
            this.chkXAxisLog.Checked = true;
            this.chkXAxisLog.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkXAxisLog.Location = new System.Drawing.Point(205, 13);
            this.chkXAxisLog.Name = "chkXAxisLog";
            this.chkXAxisLog.Size = new System.Drawing.Size(50, 16);
            this.chkXAxisLog.TabIndex = 20;
            this.chkXAxisLog.Text = "X log";
            this.chkXAxisLog.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txtDebugCounter);
            this.groupBox1.Controls.Add(this.txtDebugCurrentMs);
            this.groupBox1.Controls.Add(this.txtDebugAveMs);
            this.groupBox1.Controls.Add(this.txtDebugMinMs);
            this.groupBox1.Controls.Add(this.txtDebugMaxMs);
            this.groupBox1.Location = new System.Drawing.Point(205, 35);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(442, 44);
            this.groupBox1.TabIndex = 30;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "FFT Time msec (Debug)";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(299, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(23, 12);
            this.label7.TabIndex = 38;
            this.label7.Text = "Cre";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(203, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(25, 12);
            this.label8.TabIndex = 37;
            this.label8.Text = "Ave";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(100, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(23, 12);
            this.label9.TabIndex = 36;
            this.label9.Text = "Min";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(4, 19);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(26, 12);
            this.label10.TabIndex = 35;
            this.label10.Text = "Max";
            // 
            // txtDebugCounter
            // 
            this.txtDebugCounter.Location = new System.Drawing.Point(392, 18);
            this.txtDebugCounter.Name = "txtDebugCounter";
            this.txtDebugCounter.Size = new System.Drawing.Size(39, 19);
            this.txtDebugCounter.TabIndex = 34;
            this.txtDebugCounter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDebugCurrentMs
            // 
            this.txtDebugCurrentMs.Location = new System.Drawing.Point(326, 18);
            this.txtDebugCurrentMs.Name = "txtDebugCurrentMs";
            this.txtDebugCurrentMs.Size = new System.Drawing.Size(60, 19);
            this.txtDebugCurrentMs.TabIndex = 33;
            this.txtDebugCurrentMs.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDebugAveMs
            // 
            this.txtDebugAveMs.Location = new System.Drawing.Point(230, 17);
            this.txtDebugAveMs.Name = "txtDebugAveMs";
            this.txtDebugAveMs.Size = new System.Drawing.Size(60, 19);
            this.txtDebugAveMs.TabIndex = 32;
            this.txtDebugAveMs.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDebugMinMs
            // 
            this.txtDebugMinMs.Location = new System.Drawing.Point(129, 17);
            this.txtDebugMinMs.Name = "txtDebugMinMs";
            this.txtDebugMinMs.Size = new System.Drawing.Size(60, 19);
            this.txtDebugMinMs.TabIndex = 31;
            this.txtDebugMinMs.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDebugMaxMs
            // 
            this.txtDebugMaxMs.Location = new System.Drawing.Point(33, 18);
            this.txtDebugMaxMs.Name = "txtDebugMaxMs";
            this.txtDebugMaxMs.Size = new System.Drawing.Size(60, 19);
            this.txtDebugMaxMs.TabIndex = 30;
            this.txtDebugMaxMs.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.txtYCursorPoint);
            this.groupBox2.Controls.Add(this.txtXCursorPoint);
            this.groupBox2.Location = new System.Drawing.Point(9, 35);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(187, 44);
            this.groupBox2.TabIndex = 33;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Cursor";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(95, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(12, 12);
            this.label4.TabIndex = 37;
            this.label4.Text = "Y";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(12, 12);
            this.label3.TabIndex = 36;
            this.label3.Text = "X";
            // 
            // txtYCursorPoint
            // 
            this.txtYCursorPoint.Location = new System.Drawing.Point(115, 17);
            this.txtYCursorPoint.Name = "txtYCursorPoint";
            this.txtYCursorPoint.Size = new System.Drawing.Size(60, 19);
            this.txtYCursorPoint.TabIndex = 34;
            this.txtYCursorPoint.Text = "0.00";
            this.txtYCursorPoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtXCursorPoint
            // 
            this.txtXCursorPoint.Location = new System.Drawing.Point(25, 17);
            this.txtXCursorPoint.Name = "txtXCursorPoint";
            this.txtXCursorPoint.Size = new System.Drawing.Size(60, 19);
            this.txtXCursorPoint.TabIndex = 33;
            this.txtXCursorPoint.Text = "0.00";
            this.txtXCursorPoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmbFFTSpectrum
            // 
            this.cmbFFTSpectrum.FormattingEnabled = true;
            this.cmbFFTSpectrum.Location = new System.Drawing.Point(446, 11);
            this.cmbFFTSpectrum.Name = "cmbFFTSpectrum";
            this.cmbFFTSpectrum.Size = new System.Drawing.Size(104, 20);
            this.cmbFFTSpectrum.TabIndex = 34;
            // 
            // chkKeepMax
            // 
            this.chkKeepMax.AutoSize = true;
            this.chkKeepMax.Location = new System.Drawing.Point(570, 13);
            this.chkKeepMax.Name = "chkKeepMax";
            this.chkKeepMax.Size = new System.Drawing.Size(74, 16);
            this.chkKeepMax.TabIndex = 35;
            this.chkKeepMax.Text = "Keep Max";
            this.chkKeepMax.UseVisualStyleBackColor = true;
            this.chkKeepMax.CheckedChanged += new System.EventHandler(this.chkKeepMax_CheckedChanged);
            // 
            // RAFFTChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(652, 415);
            this.Controls.Add(this.chkKeepMax);
            this.Controls.Add(this.cmbFFTSpectrum);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.chkXAxisLog);
            this.Controls.Add(this.cmbWindowFunc);
            this.Controls.Add(this.txtChartYMin);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnChartFit);
            this.Controls.Add(this.txtChartYMax);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chrFFT);
            this.Name = "RAFFTChart";
            this.Text = "RAFFTChart";
            ((System.ComponentModel.ISupportInitialize)(this.chrFFT)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion




        private System.Windows.Forms.DataVisualization.Charting.Chart chrFFT;
        private System.Windows.Forms.TextBox txtChartYMin;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnChartFit;
        private System.Windows.Forms.TextBox txtChartYMax;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbWindowFunc;
        private System.Windows.Forms.CheckBox chkXAxisLog;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtDebugCounter;
        private System.Windows.Forms.TextBox txtDebugCurrentMs;
        private System.Windows.Forms.TextBox txtDebugAveMs;
        private System.Windows.Forms.TextBox txtDebugMinMs;
        private System.Windows.Forms.TextBox txtDebugMaxMs;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtYCursorPoint;
        private System.Windows.Forms.TextBox txtXCursorPoint;
        private System.Windows.Forms.ComboBox cmbFFTSpectrum;
        private System.Windows.Forms.CheckBox chkKeepMax;
    }
}
