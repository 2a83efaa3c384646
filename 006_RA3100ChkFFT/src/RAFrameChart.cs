/*
 * Shows one frame of multi-slot, multi-channel samples as line series on a WinForms chart, one
 * series per active channel, with a red crosshair that follows the chart cursor. A caller passes a
 * chart-info object and a 2-D array to DrawChart. DrawChart rebuilds the series, rebuilds the
 * chart area only when the sample count changes, and applies Y limits taken from two text boxes.
 * The Fit button sets a flag that the next DrawChart consumes to replace those limits with the
 * data's own range. The cursor handler uses the same chart area and the stored sample count to
 * size its crosshair lines.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Windows.Forms.DataVisualization.Charting;


using RAUtilCS;
using RA3100ChkChart;

namespace RA3100ChkFFT
{
    public class RAFrameChart : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataVisualization.Charting.Chart chrFrame;
        private System.Windows.Forms.TextBox txtChartYMin;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnChartFit;
        private System.Windows.Forms.TextBox txtChartYMax;
        private System.Windows.Forms.Label label1;
        private GroupBox groupBox2;
        private Label label4;
        private Label label3;
        private TextBox txtYCursorPoint;
        private TextBox txtXCursorPoint;
        /// <summary>
        /// Keeps the latest X and Y cursor positions; each cursor event updates only one
        /// coordinate, so the crosshair combines the newest value of each axis.
        /// </summary>
        private System.Drawing.PointF gpfCursorPoint = System.Drawing.PointF.Empty;

        /// <summary>
        /// Sample count used when the chart area was last built; it also sets the width of the
        /// horizontal crosshair line.
        /// </summary>
        private uint guiPreSampleNumber;
        /// <summary>
        /// Rebuilt on every DrawChart call; only the active channels' entries are added to the
        /// chart.
        /// </summary>
        System.Windows.Forms.DataVisualization.Charting.Series[] gsreWave;
        /// <summary>
        /// Indexed by the same flat slot/channel index as gsreWave, so it needs at least
        /// uiMaxSlot * uiMaxPhyCh entries.
        /// </summary>
        private System.Drawing.Color[] gcLineColor = new System.Drawing.Color[36] 
                                                        { 
                                                            Color.FromName("Red")            , Color.FromName("Blue")             ,Color.FromName("Gold")         ,
                                                            Color.FromName("Green")          , Color.FromName("Magenta")          ,Color.FromName("Cyan")         ,
                                                            Color.FromName("Coral")          , Color.FromName("LightGreen")       ,Color.FromName("DarkRed")      ,
                                                            Color.FromName("DarkBlue")       , Color.FromName("DarkOrange")       ,Color.FromName("DarkGreen")    ,
                                                            Color.FromName("DeepPink")       , Color.FromName("DarkTurquoise")    ,Color.FromName("Goldenrod")    ,
                                                            Color.FromName("GreenYellow")    , Color.FromName("Firebrick")        ,Color.FromName("MediumBlue")   ,
                                                            Color.FromName("OrangeRed")      , Color.FromName("MediumSeaGreen")   ,Color.FromName("Fuchsia")      ,
                                                            Color.FromName("Aqua")           , Color.FromName("YellowGreen")      ,Color.FromName("SpringGreen")  ,
                                                            Color.FromName("Crimson")        , Color.FromName("DarkCyan")         ,Color.FromName("Yellow")       ,
                                                            Color.FromName("DarkOliveGreen") , Color.FromName("DarkViolet")       ,Color.FromName("DeepSkyBlue")  ,
                                                            Color.FromName("DarkGoldenrod")  , Color.FromName("ForestGreen")      ,Color.FromName("Maroon")       ,
                                                            Color.FromName("Navy")           , Color.FromName("Olive")            ,Color.FromName("Chocolate")     
                                                        };
        /// <summary>
        /// Set by the Fit button and cleared by the next DrawChart that uses it.
        /// </summary>
        private bool gbRequestToFit;

        public RAFrameChart()
        {
            this.InitializeComponent();
            // Flat index is iBrd * uiMaxPhyCh + iChan; with 4 channels per board, slot 2
            // channel 3 is entry 11.
            this.gsreWave = new Series[RA3100Const.uiMaxSlot * RA3100Const.uiMaxPhyCh];
            // Replaces the designer's default limit texts, so the first draw uses -1.0 to 1.0
            // unless the user edits them.
            this.txtChartYMax.Text = "1.0";
            this.txtChartYMin.Text = "-1.0";
        }

        /// <summary>
        /// Expects inrefdData rows in flat slot/channel order and at least iniSampleNumber columns.
        /// Returns false only when the Y limits are unusable; the series are already on the chart
        /// in that case, and only the Y axis range is left unchanged.
        /// </summary>
        public bool DrawChart(ref clChartInfomation inclChartInfo, ref double[,] inrefdData, uint iniSampleNumber)
        {
            bool bRes = true;
            int iSample, iBrd, iChan;

            double iValue;
            // The min and max start at opposite extremes so the first sample replaces both; with
            // no active channel they stay there, and a Fit would write those extremes into the
            // boxes.
            double iMax = -Int32.MaxValue, iMin = Int32.MaxValue;

            // Old series are dropped on every call, so the chart shows only this frame.
            if (this.chrFrame.Series.Count != 0)
            {
                this.chrFrame.Series.Clear();
            }

            // The area is rebuilt only when the sample count changes, so zoom and cursor setup
            // survive redraws of same-length frames. The first call with a nonzero count replaces
            // the designer's ChartArea1.
            if (this.guiPreSampleNumber != iniSampleNumber)
            {
                this.chrFrame.ChartAreas.Clear();
                this.chrFrame.ChartAreas.Add(new ChartArea("BaseWaveArea"));
                this.chrFrame.ChartAreas["BaseWaveArea"].AxisX.Minimum = 0;
                this.chrFrame.ChartAreas["BaseWaveArea"].AxisX.Title = "Sample";
                this.chrFrame.ChartAreas["BaseWaveArea"].AxisX.ScaleView.Zoomable = true;
                this.chrFrame.ChartAreas["BaseWaveArea"].AxisY.Title = "AD Phy";
                this.chrFrame.ChartAreas["BaseWaveArea"].AxisY.ScaleView.Zoomable = true;

                // Enables both user cursors and range selection; their movements raise the handler
                // that draws the crosshair.
                this.chrFrame.ChartAreas["BaseWaveArea"].CursorX.IsUserEnabled = true;
                this.chrFrame.ChartAreas["BaseWaveArea"].CursorX.IsUserSelectionEnabled = true;
                this.chrFrame.ChartAreas["BaseWaveArea"].CursorX.AutoScroll = true;
                this.chrFrame.ChartAreas["BaseWaveArea"].CursorX.LineDashStyle = ChartDashStyle.NotSet;
                this.chrFrame.ChartAreas["BaseWaveArea"].CursorX.Interval = 0.0001; //x 軸遊標的精度


                this.chrFrame.ChartAreas["BaseWaveArea"].CursorY.IsUserEnabled = true;
                this.chrFrame.ChartAreas["BaseWaveArea"].CursorY.IsUserSelectionEnabled = true;
                this.chrFrame.ChartAreas["BaseWaveArea"].CursorY.AutoScroll = true;
                this.chrFrame.ChartAreas["BaseWaveArea"].CursorY.LineDashStyle = ChartDashStyle.NotSet;
                this.chrFrame.ChartAreas["BaseWaveArea"].CursorY.Interval = 0.0001; //y 軸遊標的精度

                this.guiPreSampleNumber = iniSampleNumber;
            }

            for (iBrd = 0; iBrd < RA3100Const.uiMaxSlot; iBrd++)
            {
                for (iChan = 0; iChan < RA3100Const.uiMaxPhyCh; iChan++)
                {
                    // A series is made for every slot and channel, active or not, and is named
                    // from the slot index, that slot's txtMID text and the channel index.
                    this.gsreWave[iBrd * RA3100Const.uiMaxPhyCh + iChan] = new System.Windows.Forms.DataVisualization.Charting.Series("S" + iBrd.ToString() + "_ID" + inclChartInfo.clSlot[iBrd].txtMID.Text + "_Ch" + iChan.ToString());
                }
            }

            // Samples form the outer loop, so each series gets its points in sample order, with
            // the sample index as X.
            for (iSample = 0; iSample < iniSampleNumber; iSample++)
            {
                for (iBrd = 0; iBrd < RA3100Const.uiMaxSlot; iBrd++)
                {
                    for (iChan = 0; iChan < RA3100Const.uiMaxPhyCh; iChan++)
                    {
                        // A channel counts only when its checkbox is both enabled and checked; the
                        // same test below decides which series are added, so the min and max cover
                        // exactly the plotted data.
                        if (inclChartInfo.clSlot[iBrd].chkChActive[iChan].Enabled && inclChartInfo.clSlot[iBrd].chkChActive[iChan].Checked)
                        {
                            iValue = inrefdData[iBrd * RA3100Const.uiMaxPhyCh + iChan, iSample];

                            if (iMax < iValue)
                            {
                                iMax = iValue;
                            }

                            if (iMin > iValue)
                            {
                                iMin = iValue;
                            }
                            this.gsreWave[iBrd * RA3100Const.uiMaxPhyCh + iChan].Points.AddXY(iSample, iValue);
                        }
                    }
                }
            }

            for (iBrd = 0; iBrd < RA3100Const.uiMaxSlot; iBrd++)
            {
                for (iChan = 0; iChan < RA3100Const.uiMaxPhyCh; iChan++)
                {
                    if (inclChartInfo.clSlot[iBrd].chkChActive[iChan].Enabled && inclChartInfo.clSlot[iBrd].chkChActive[iChan].Checked)
                    {
                        this.gsreWave[iBrd * RA3100Const.uiMaxPhyCh + iChan].ChartType = SeriesChartType.Line;

                        this.gsreWave[iBrd * RA3100Const.uiMaxPhyCh + iChan].Color = this.gcLineColor[iBrd * RA3100Const.uiMaxPhyCh + iChan];


                        this.chrFrame.Series.Add(this.gsreWave[iBrd * RA3100Const.uiMaxPhyCh + iChan]);
                    }
                }
            }

            // A Fit writes the observed range into the boxes, which are then parsed below like
            // user input. For example, data from -0.2 to 0.8 gives YMax "0.8" and YMin "-0.2".
            if (this.gbRequestToFit == true)
            {
                this.gbRequestToFit = false;
                this.txtChartYMax.Text = iMax.ToString();
                this.txtChartYMin.Text = iMin.ToString();
            }

            double iWaveMax = 0d;
            double iWaveMin = 0d;
            // Text that fails to parse sets both limits to 0, which the check below rejects.
            try
            {
                iWaveMin = double.Parse(this.txtChartYMin.Text);
                iWaveMax = double.Parse(this.txtChartYMax.Text);
            }
            catch
            {
                iWaveMin = 0;
                iWaveMax = 0;
            }

            // Equal or inverted limits, such as YMin 5 and YMax 5, end the call with false before
            // the axis is set.
            if (iWaveMin >= iWaveMax)
            {
                return false;
            }
            this.chrFrame.ChartAreas["BaseWaveArea"].AxisY.Minimum = iWaveMin;
            this.chrFrame.ChartAreas["BaseWaveArea"].AxisY.Maximum = iWaveMax;

            return bRes;
        }

        /// <summary>
        /// Disposes designer components, then the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; its initial area and series are replaced by the first DrawChart.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.chrFrame = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.txtChartYMin = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnChartFit = new System.Windows.Forms.Button();
            this.txtChartYMax = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtYCursorPoint = new System.Windows.Forms.TextBox();
            this.txtXCursorPoint = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.chrFrame)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // chrFrame
            // 
            this.chrFrame.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea1.Name = "ChartArea1";
            this.chrFrame.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chrFrame.Legends.Add(legend1);
            this.chrFrame.Location = new System.Drawing.Point(12, 40);
            this.chrFrame.Name = "chrFrame";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chrFrame.Series.Add(series1);
            this.chrFrame.Size = new System.Drawing.Size(776, 398);
            this.chrFrame.TabIndex = 0;
            this.chrFrame.Text = "Frame chart";
            this.chrFrame.CursorPositionChanging += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.CursorEventArgs>(this.chrFrame_CursorPositionChanging);
            // 
            // txtChartYMin
            // 
            this.txtChartYMin.Location = new System.Drawing.Point(176, 12);
            this.txtChartYMin.Name = "txtChartYMin";
            this.txtChartYMin.Size = new System.Drawing.Size(70, 20);
            this.txtChartYMin.TabIndex = 12;
            this.txtChartYMin.Text = "-1";
            this.txtChartYMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(139, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "YMin";
            // 
            // btnChartFit
            // 
            this.btnChartFit.Location = new System.Drawing.Point(252, 9);
            this.btnChartFit.Name = "btnChartFit";
            this.btnChartFit.Size = new System.Drawing.Size(55, 25);
            this.btnChartFit.TabIndex = 10;
            this.btnChartFit.Text = "Fit";
            this.btnChartFit.UseVisualStyleBackColor = true;
            this.btnChartFit.Click += new System.EventHandler(this.btnChartFit_Click);
            // 
            // txtChartYMax
            // 
            this.txtChartYMax.Location = new System.Drawing.Point(54, 12);
            this.txtChartYMax.Name = "txtChartYMax";
            this.txtChartYMax.Size = new System.Drawing.Size(70, 20);
            this.txtChartYMax.TabIndex = 9;
            this.txtChartYMax.Text = "65535";
            this.txtChartYMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "YMax";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.txtYCursorPoint);
            this.groupBox2.Controls.Add(this.txtXCursorPoint);
            this.groupBox2.Location = new System.Drawing.Point(325, 9);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(230, 48);
            this.groupBox2.TabIndex = 34;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Cursor";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(113, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 13);
            this.label4.TabIndex = 37;
            this.label4.Text = "Y";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 13);
            this.label3.TabIndex = 36;
            this.label3.Text = "X";
            // 
            // txtYCursorPoint
            // 
            this.txtYCursorPoint.Location = new System.Drawing.Point(133, 18);
            this.txtYCursorPoint.Name = "txtYCursorPoint";
            this.txtYCursorPoint.Size = new System.Drawing.Size(80, 20);
            this.txtYCursorPoint.TabIndex = 34;
            this.txtYCursorPoint.Text = "0.00";
            this.txtYCursorPoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtXCursorPoint
            // 
            this.txtXCursorPoint.Location = new System.Drawing.Point(25, 18);
            this.txtXCursorPoint.Name = "txtXCursorPoint";
            this.txtXCursorPoint.Size = new System.Drawing.Size(80, 20);
            this.txtXCursorPoint.TabIndex = 33;
            this.txtXCursorPoint.Text = "0.00";
            this.txtXCursorPoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // RAFrameChart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.txtChartYMin);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnChartFit);
            this.Controls.Add(this.txtChartYMax);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chrFrame);
            this.Name = "RAFrameChart";
            this.Text = "Chart";
            ((System.ComponentModel.ISupportInitialize)(this.chrFrame)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Only sets the flag; the limits change when DrawChart runs next.
        /// </summary>
        private void btnChartFit_Click(object sender, EventArgs e)
        {
            this.gbRequestToFit = true; //強迫至一次
        }

        /// <summary>
        /// Runs for each cursor move on either axis. It shows the new position to four decimals and
        /// redraws both crosshair lines from the stored point.
        /// </summary>
        private void chrFrame_CursorPositionChanging(object sender, CursorEventArgs e)
        {

            double newPosition = e.NewPosition;

            if (e.Axis.AxisName == System.Windows.Forms.DataVisualization.Charting.AxisName.X)
            {
                // The position is stored as float, so the crosshair can differ slightly from the
                // value shown in the text box.
                this.gpfCursorPoint.X = (float)e.NewPosition;
                this.txtXCursorPoint.Text = newPosition.ToString("F4");
            }
            else
            {
                this.gpfCursorPoint.Y = (float)e.NewPosition;
                this.txtYCursorPoint.Text = newPosition.ToString("F4");
            }

            // Any exception while building the lines is discarded, leaving the chart without a
            // crosshair until the next cursor move.
            try
            {
                // Remove annotations before adding new annotations
                this.chrFrame.Annotations.Clear();

                // Horizontal line at the cursor Y, running from sample 0 across guiPreSampleNumber
                // samples. Non-relative sizing puts X, Y, Width and Height in axis units.
                System.Windows.Forms.DataVisualization.Charting.LineAnnotation line01 = new System.Windows.Forms.DataVisualization.Charting.LineAnnotation();
                line01.AxisX = this.chrFrame.ChartAreas["BaseWaveArea"].AxisX;
                line01.AxisY = this.chrFrame.ChartAreas["BaseWaveArea"].AxisY;
                line01.IsSizeAlwaysRelative = false;
                line01.X = 0.0;
                line01.Y = this.gpfCursorPoint.Y;
                line01.Height = 0;
                line01.Width = this.guiPreSampleNumber;
                line01.LineColor = System.Drawing.Color.Red;
                this.chrFrame.Annotations.Add(line01);


                // Vertical line at the cursor X spanning the current Y range; with limits -1 and 1
                // it starts at -1 with height 2.
                System.Windows.Forms.DataVisualization.Charting.LineAnnotation line02 = new System.Windows.Forms.DataVisualization.Charting.LineAnnotation();
                line02.AxisX = this.chrFrame.ChartAreas["BaseWaveArea"].AxisX;
                line02.AxisY = this.chrFrame.ChartAreas["BaseWaveArea"].AxisY;
                line02.IsSizeAlwaysRelative = false;
                line02.X = (double)this.gpfCursorPoint.X;
                line02.Y = this.chrFrame.ChartAreas["BaseWaveArea"].AxisY.Minimum;
                line02.Height = this.chrFrame.ChartAreas["BaseWaveArea"].AxisY.Maximum - this.chrFrame.ChartAreas["BaseWaveArea"].AxisY.Minimum;
                line02.Width = 0;
                line02.LineColor = System.Drawing.Color.Red;
                this.chrFrame.Annotations.Add(line02);
            }
            catch
            {
            }


        }

    }
}
