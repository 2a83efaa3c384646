/*
 * Draws the magnitude spectrum of every active slot/channel pair of sampled data as dB line series
 * on one chart. DrawChart is the entry point: it rebuilds the chart area and buffers when the
 * sample count changes, and rebuilds the window and frequency scale when flags say so. It then
 * windows each channel, runs an in-place forward FFT, converts the first half of the bins to dB
 * and adds the enabled series to the chart. The event handlers only set flags or reset state, and
 * DrawChart acts on them at its next call. Per-bin running maxima and FFT timing statistics
 * persist between calls in the form's fields.
 */
using MathNet.Numerics;
using MathNet.Numerics.IntegralTransforms;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using RA3100ChkChart;
using RAUtilCS;

namespace RA3100ChkFFT
{
    public partial class RAFFTChart : Form
    {
        #region Definition

        /// <summary>
        /// CalcWindow casts the combo box index to this enum, so the member order must match the
        /// order in which the constructor fills the list; WindowFuncCount is only the loop bound
        /// and is never added as an item.
        /// </summary>
        enum enWindowFunc : int{
            Non,
            Hamming,
            HammingPeriodic,
            Hanning,
            HanningPeriodic,
            Blackman,
            Rectangular,
            Bartlett,
            FlatTop,
            CosinePeriodic,
            LanczosPeriodic,
            WindowFuncCount
        };

        /// <summary>
        /// DrawChart compares cmbFFTSpectrum.SelectedIndex against these values, so the combo items
        /// must stay in this order; SpectrumCount only bounds the fill loop.
        /// </summary>
        enum enSpectrum : int {
            Linear,
            RMS,
            Power,
            SpectrumCount
        }

        #endregion

        #region Global Variable

        /// <summary>
        /// There is one source per slot/channel pair at index slot * uiMaxPhyCh + ch. The same index
        /// addresses gsreWave, gcLineColor and the rows of the input data.
        /// </summary>
        private clFFTSrc[] gclFFTSrc = new clFFTSrc[((int)RA3100Const.uiMaxSlot * (int)RA3100Const.uiMaxPhyCh)];

        /// <summary>
        /// The keep-max buffer reserves MAX_DRAW_ITEMS * 10 = 10000 bins per channel, and DrawChart
        /// writes bins 0 to N/2 - 1, so the sample count must not exceed 20000.
        /// </summary>
        private const int     MAX_DRAW_ITEMS = 1000;

        /// <summary>
        /// This is indexed by the combined slot/channel index, so it needs at least uiMaxSlot *
        /// uiMaxPhyCh entries.
        /// </summary>
        private Color[] gcLineColor = { 
            Color.FromName("Red"), 
            Color.FromName("Blue"), 
            Color.FromName("Gold"), 
            Color.FromName("Green"), 
            Color.FromName("Magenta"), 
            Color.FromName("Cyan"), 
            Color.FromName("Coral"), 
            Color.FromName("LightGreen"),
            Color.FromName("DarkRed"), 
            Color.FromName("DarkBlue"), 
            Color.FromName("DarkOrange"), 
            Color.FromName("DarkGreen"), 
            Color.FromName("DeepPink"), 
            Color.FromName("DarkTurquoise"),
            Color.FromName("Goldenrod"), 
            Color.FromName("GreenYellow"), 
            Color.FromName("Firebrick"), 
            Color.FromName("MediumBlue"), 
            Color.FromName("OrangeRed"), 
            Color.FromName("MediumSeaGreen"),
            Color.FromName("Fuchsia"), 
            Color.FromName("Aqua"), 
            Color.FromName("YellowGreen"), 
            Color.FromName("SpringGreen"), 
            Color.FromName("Crimson"), 
            Color.FromName("DarkCyan"),
            Color.FromName("Yellow"), 
            Color.FromName("DarkOliveGreen"), 
            Color.FromName("DarkViolet"), 
            Color.FromName("DeepSkyBlue"), 
            Color.FromName("DarkGoldenrod"), 
            Color.FromName("ForestGreen"),
            Color.FromName("Maroon"), 
            Color.FromName("Navy"), 
            Color.FromName("Olive"), 
            Color.FromName("Chocolate")
        };

        /// <summary>
        /// Counts the FFT runs over all channels, and sums their elapsed performance-counter ticks,
        /// since the last change of sample count; both feed the debug average.
        /// </summary>
        private ulong    gulDebugCheckCounter = 0;
        private ulong    gulDebugAccumCounter = 0;
        private double    gdDebugMaxTime = 0;
        private double    gdDebugMinTime = 0;

        /// <summary>
        /// Rebuilt for every slot/channel on each DrawChart call, but only the enabled entries are
        /// added to the chart.
        /// </summary>
        private Series[]    gsreWave;
        /// <summary>
        /// Set by the Fit button and consumed once by the next DrawChart call, which copies that
        /// frame's min and max dB into the Y range boxes.
        /// </summary>
        private bool    gbRequestToFit = false;

        /// <summary>
        /// Set when the window selection or the sample count changes; CalcWindow runs and the flag
        /// clears at the next DrawChart call.
        /// </summary>
        private bool    gbChangeWindowFunc = false;

        /// <summary>
        /// Starts at 0, so the first DrawChart call with a nonzero count always takes the rebuild
        /// branch.
        /// </summary>
        private uint    guiPreSampleCount = 0;

        private double    gdPreSampleFreq = 0;

        /// <summary>
        /// The bin frequencies from Fourier.FrequencyScale; only the first half, the non-negative
        /// frequencies, is plotted.
        /// </summary>
        private double[]    gdSamplingFreqForXAxis;

        /// <summary>
        /// Holds one weight per sample and must have the current sample count as its length,
        /// because the data copy indexes it by sample.
        /// </summary>
        public double[]    gdWindowFunc;

        /// <summary>
        /// Slot/channel blocks of 10000 dB values each; a bin's entry is at channelIndex * 10000 +
        /// bin.
        /// </summary>
        private double[]    gdKeepMaxValue = new double[(int)RA3100Const.uiMaxSlot * (int)RA3100Const.uiMaxPhyCh * MAX_DRAW_ITEMS * 10];

        #endregion

        #region PInvoke

        /// <summary>
        /// Used with QueryPerformanceFrequency to time each Fourier.Forward call in milliseconds.
        /// </summary>
        [DllImport("Kernel32.dll")]
        private static extern bool QueryPerformanceCounter(out long lpPerformanceCount);

        [DllImport("Kernel32.dll")]
        private static extern bool QueryPerformanceFrequency(out long lpFrequency);

        #endregion

        #region Constructor

        /// <summary>
        /// Fills both combo boxes, allocates one FFT source per slot/channel and primes the
        /// keep-max buffer; chart area and buffers are built lazily by the first DrawChart call.
        /// </summary>
        public RAFFTChart()
        {
            InitializeComponent();
            // If the native provider cannot be loaded, Math.NET keeps its managed implementation,
            // so the FFT still runs.
            MathNet.Numerics.Control.TryUseNativeMKL();
            gsreWave = new Series[(int)RA3100Const.uiMaxSlot * (int)RA3100Const.uiMaxPhyCh];

            // Replaces the designer's default Y range with a dB range.
            txtChartYMax.Text = "50.0";
            txtChartYMin.Text = "-50.0";

            // window function
            for (int i = 0; i < (int)enWindowFunc.WindowFuncCount; i++)
            {
                cmbWindowFunc.Items.Add(((enWindowFunc)i).ToString());
            }

            cmbWindowFunc.DropDownStyle = ComboBoxStyle.DropDownList;
            // Setting SelectedIndex raises SelectedIndexChanged, which sets gbChangeWindowFunc;
            // the first DrawChart call sets it anyway.
            cmbWindowFunc.SelectedIndex = 0;

            // chart spectrum
            for (int i = 0; i < (int)enSpectrum.SpectrumCount; i++)
            {
                cmbFFTSpectrum.Items.Add(((enSpectrum)i).ToString());
            }

            cmbFFTSpectrum.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbFFTSpectrum.SelectedIndex = 0;

            // Every pair gets a source object even if never active, so DrawChart can set bEnable
            // on any index without a null check.
            for (int iSlot = 0; iSlot < (int)RA3100Const.uiMaxSlot; iSlot++)
            {
                for (int iCh = 0; iCh < (int)RA3100Const.uiMaxPhyCh; iCh++)
                {
                    gclFFTSrc[(iSlot * (int)RA3100Const.uiMaxPhyCh) + (int)iCh] = new clFFTSrc();
                }
            }

            // Fills the buffer with -1000000 so the first real dB value of each bin replaces it.
            InitKeepMaxValue();
        }


        #endregion

        #region private method

        /// <summary>
        /// Sets gdWindowFunc to inuiSampleCount weights for the selected window; "Non" gives all
        /// ones, which leaves the samples unchanged. Example: with Non and 4 samples the weights
        /// are 1, 1, 1, 1.
        /// </summary>
        private void CalcWindow(uint inuiSampleCount)
        {
            int i;

            enWindowFunc en = (enWindowFunc)cmbWindowFunc.SelectedIndex;
            // Every enum member other than WindowFuncCount has a branch, so gdWindowFunc is always
            // replaced.
            if (en == enWindowFunc.Non)
            {
                gdWindowFunc = new double[inuiSampleCount];
                for (i = 0; i < inuiSampleCount; i++)
                {
                    gdWindowFunc[i] = 1;
                }
            }
            else if (enWindowFunc.Hamming == en)
            {
                gdWindowFunc = Window.Hamming((int)inuiSampleCount);
            }
            else if (enWindowFunc.HammingPeriodic == en)
            {
                gdWindowFunc = Window.HammingPeriodic((int)inuiSampleCount);
            }
            else if (enWindowFunc.Hanning == en)
            {
                gdWindowFunc = Window.Hann((int)inuiSampleCount);
            }
            else if (enWindowFunc.HanningPeriodic == en)
            {
                gdWindowFunc = Window.HannPeriodic((int)inuiSampleCount);
            }
            else if (enWindowFunc.Blackman == en)
            {
                gdWindowFunc = Window.Blackman((int)inuiSampleCount);
            }
            else if (enWindowFunc.Rectangular == en)
            {
                gdWindowFunc = Window.Dirichlet((int)inuiSampleCount);
            }
            else if (enWindowFunc.Bartlett == en)
            {
                gdWindowFunc = Window.Bartlett((int)inuiSampleCount);
            }
            else if (enWindowFunc.FlatTop == en)
            {
                gdWindowFunc = Window.FlatTop((int)inuiSampleCount);
            }
            else if (enWindowFunc.LanczosPeriodic == en)
            {
                gdWindowFunc = Window.LanczosPeriodic((int)inuiSampleCount);
            }
            else if (enWindowFunc.CosinePeriodic == en)
            {
                gdWindowFunc = Window.CosinePeriodic((int)inuiSampleCount);
            }
        }

        /// <summary>
        /// Replaces all chart areas with one named "BaseWaveArea", which DrawChart and the cursor
        /// handler look up by that name; it also resets any previous axis range and log setting.
        /// </summary>
        private void ChartUpdate()
        {
            //  グラフ領域設定
            chrFFT.ChartAreas.Clear();	// 一応クリア

            // 領域を新規に作成して、
            chrFFT.ChartAreas.Add(new ChartArea("BaseWaveArea"));

            // X 軸のタイトル・最大最小
            chrFFT.ChartAreas["BaseWaveArea"].AxisX.Title = "Freq [ Hz ]";

            // Y 軸のタイトル・最大最小
            chrFFT.ChartAreas["BaseWaveArea"].AxisY.Title = "db";

            // グラフの拡大を可能にする
            chrFFT.ChartAreas["BaseWaveArea"].AxisX.ScaleView.Zoomable = true;
            // Zooming on both axes lets the user select a region with the cursors enabled below.
            chrFFT.ChartAreas["BaseWaveArea"].AxisY.ScaleView.Zoomable = true;
            chrFFT.ChartAreas["BaseWaveArea"].AxisY.IsLogarithmic = false;
            // Y labels get four decimals, which matches the fine cursor interval set below.
            chrFFT.ChartAreas["BaseWaveArea"].AxisY.LabelStyle.Format = "0.0000";

            // カーソル有効   // X軸範囲切替え可、 	// 細かさ設定、	// DATAのX軸MAX時に自動XとYのスクロール、// カーソル点の設定
            chrFFT.ChartAreas["BaseWaveArea"].CursorX.IsUserEnabled = true;
            chrFFT.ChartAreas["BaseWaveArea"].CursorX.IsUserSelectionEnabled = true;
            // The cursor snaps to steps of 0.0001 in axis units, so reported positions have that
            // resolution.
            chrFFT.ChartAreas["BaseWaveArea"].CursorX.Interval = 0.0001;
            chrFFT.ChartAreas["BaseWaveArea"].CursorX.AutoScroll = true;
            chrFFT.ChartAreas["BaseWaveArea"].CursorX.LineDashStyle = ChartDashStyle.NotSet;

            // カーソル有効   // X軸範囲切替え可、 	// 細かさ設定、	// DATAのX軸MAX時に自動XとYのスクロール、// カーソル点の設定
            chrFFT.ChartAreas["BaseWaveArea"].CursorY.IsUserEnabled = true;
            chrFFT.ChartAreas["BaseWaveArea"].CursorY.IsUserSelectionEnabled = true;
            chrFFT.ChartAreas["BaseWaveArea"].CursorY.Interval = 0.0001;
            chrFFT.ChartAreas["BaseWaveArea"].CursorY.AutoScroll = true;
            chrFFT.ChartAreas["BaseWaveArea"].CursorY.LineDashStyle = ChartDashStyle.NotSet;
        }
        #endregion

        #region public method

        /// <summary>
        /// Input rows are indexed slot * uiMaxPhyCh + ch and need at least iniSampleNumber columns. The
        /// method returns false for zero samples, or when the Y range has min &gt;= max; in the
        /// latter case the series are already replaced but the axes keep their previous range.
        /// </summary>
        public bool DrawChart(ref clChartInfomation inclChartInfo, ref double[,] inrefdData, uint iniSampleNumber, double indSamplingFreq)
        {
            // bRtn is never changed, so false comes only from the two early returns.
            bool bRtn = true;
            bool bSampleChange = false;

            bool bExistChart = false;
           
            int iCount = 0;
            int iSlot;
            int iCh;

            double dTempData = 0;
            // These extremes are what Fit writes when no bin gives a finite dB value; then min is
            // above max and the method returns false.
            double dMaxData = -Int32.MaxValue;
            double dMinData = Int32.MaxValue;
            double di = 0;
            double dr = 0;
            double dyAxisMax = 0;
            double dyAxisMin = 0;

            // sanity guard
            if (0 == iniSampleNumber) {
                return (false);
            }


            // The series are cleared before any early-return check below, so a call that returns
            // false for a bad Y range still leaves the new series on the chart.
            if (0 != chrFFT.Series.Count) { 
                chrFFT.Series.Clear(); // clear past data
            }


            #region sample number changed, re-consturction initial data.
            // Only the pairs active at this moment get buffers here; pairs activated later are
            // sized by the check in the enable loop.
            if (guiPreSampleCount != iniSampleNumber)
            {
                // Rebuilding the area clears any zoom and axis settings; the Y range is applied
                // again near the end of this call.
                ChartUpdate();

                // The window must be recomputed for the new length, otherwise indexing
                // gdWindowFunc by sample would run past its end or use the wrong shape.
                gbChangeWindowFunc = true;

                for (iSlot = 0; iSlot < (int)RA3100Const.uiMaxSlot; iSlot++)
                {
                    for (iCh = 0; iCh < (int)RA3100Const.uiMaxPhyCh; iCh++)
                    {
                        // A channel counts as active only if its checkbox is both enabled and
                        // checked; the same test decides bEnable below.
                        if ((inclChartInfo.clSlot[iSlot].chkChActive[iCh].Enabled)
                            && (inclChartInfo.clSlot[iSlot].chkChActive[iCh].Checked))
                        {
                            gclFFTSrc[(iSlot * (int)RA3100Const.uiMaxPhyCh) + iCh].dReData = new double[iniSampleNumber];
                            gclFFTSrc[(iSlot * (int)RA3100Const.uiMaxPhyCh) + iCh].dImData = new double[iniSampleNumber];
                        }
                    }
                }
                bSampleChange = true;

                // The statistics are restarted because times for different FFT lengths are not
                // comparable.
                gulDebugCheckCounter = 0;
                gulDebugAccumCounter = 0;
                gdDebugMaxTime = 0;
                // The minimum starts at a large value so the first measured time replaces it.
                gdDebugMinTime = 100000;

                // The count is stored only after the rebuild, so a call that follows with the same
                // count skips the branch.
                guiPreSampleCount = iniSampleNumber;
            }

            #endregion
            

            #region Sampling changed, re-calculate FFT Sampling freq scale

            // An exact comparison: any change of the rate rebuilds the scale. Example: 1024
            // samples at 1024 Hz give bin spacing fs / N = 1 Hz, so bin 1 is at 1 Hz.
            if (gdPreSampleFreq != indSamplingFreq)
            {
                bSampleChange = true;
                gdPreSampleFreq = indSamplingFreq;
            }

            if (bSampleChange)
            {
                // FrequencyScale returns N frequencies, positive in the first half, which are used
                // as X values by bin index.
                gdSamplingFreqForXAxis = Fourier.FrequencyScale((int)iniSampleNumber, indSamplingFreq);
            }

            #endregion

            #region Sample Item changed, re-calcurate Window Function

            // Covers both a window choice made in the combo box and a sample-count change.
            if (gbChangeWindowFunc)
            {
                CalcWindow(iniSampleNumber);
                gbChangeWindowFunc = false;
            }

            #endregion

            bExistChart = false;
            for (iSlot = 0; iSlot < (int)RA3100Const.uiMaxSlot; iSlot++)
            {
                for (iCh = 0; iCh < (int)RA3100Const.uiMaxPhyCh; iCh++)
                {
                    // Every pair is cleared first, so a channel unchecked since the last call is
                    // skipped by the copy, FFT and draw loops.
                    gclFFTSrc[(iSlot * (int)RA3100Const.uiMaxPhyCh) + iCh].bEnable = false;
                    if ((inclChartInfo.clSlot[iSlot].chkChActive[iCh].Enabled)
                        && (inclChartInfo.clSlot[iSlot].chkChActive[iCh].Checked))
                    {
                        gclFFTSrc[(iSlot * (int)RA3100Const.uiMaxPhyCh) + iCh].bEnable = true;
                        bExistChart = true;

                        // Reallocates when a channel has no buffer yet or its buffer length
                        // differs from the current sample count.
                        if ((null == gclFFTSrc[(iSlot * (int)RA3100Const.uiMaxPhyCh) + iCh].dReData)
                            || (gclFFTSrc[(iSlot * (int)RA3100Const.uiMaxPhyCh) + iCh].dReData.Length != iniSampleNumber))
                        {
                            gclFFTSrc[(iSlot * (int)RA3100Const.uiMaxPhyCh) + iCh].dReData = new double[iniSampleNumber];
                            gclFFTSrc[(iSlot * (int)RA3100Const.uiMaxPhyCh) + iCh].dImData = new double[iniSampleNumber];
                        }
                    }

                    // FFT Chart Source
                    gsreWave[(iSlot * (int)RA3100Const.uiMaxPhyCh) + iCh] = new Series("S" + iSlot.ToString() 
                                                                        + "_ID" + inclChartInfo.clSlot[iSlot].txtMID.Text
                                                                        + "_Ch" + iCh.ToString());
                }
            }

            #region  Data Data Copy
            // Each sample is multiplied by its window weight; the imaginary part is zeroed because
            // Fourier.Forward overwrites both arrays in place with the spectrum.
            for (iCount = 0; iCount < iniSampleNumber; iCount++)
            {
                for (iSlot = 0; iSlot < (int)RA3100Const.uiMaxSlot; iSlot++)
                {
                    for (iCh = 0; iCh < (int)RA3100Const.uiMaxPhyCh; iCh++)
                    {                                                
                        if (gclFFTSrc[(iSlot * (int)RA3100Const.uiMaxPhyCh) + iCh].bEnable)
                        { 
                            dTempData = inrefdData[(iSlot * (int)RA3100Const.uiMaxPhyCh) + iCh, iCount];
                            // Input rows are read from column 0 to iniSampleNumber - 1.
                            gclFFTSrc[(iSlot * (int)RA3100Const.uiMaxPhyCh) + iCh].dReData[iCount] = dTempData * gdWindowFunc[iCount];
                            gclFFTSrc[(iSlot * (int)RA3100Const.uiMaxPhyCh) + iCh].dImData[iCount] = 0;
                        }
                   }
                }
            }
            #endregion

            #region FFT and Draw Chart

            for (iSlot = 0; iSlot < (int)RA3100Const.uiMaxSlot; iSlot++)
            {
                for (iCh = 0; iCh < (int)RA3100Const.uiMaxPhyCh; iCh++)
                {
              
                    if(gclFFTSrc[(iSlot * (int)RA3100Const.uiMaxPhyCh) + iCh].bEnable) 
                    {
                        #region FFT Processing

                        long liStart = 0, liEnd = 0, liAccum = 0, liFrequency;
                        double dTime;

                        QueryPerformanceCounter(out liStart);

                        // NoScaling leaves the raw DFT sums, so a sine of amplitude A at an exact
                        // bin gives a magnitude of A * N / 2 with the Non window; the graph code
                        // rescales by 2 / N.
                        Fourier.Forward(gclFFTSrc[(iSlot * (int)RA3100Const.uiMaxPhyCh) + iCh].dReData,
                                        gclFFTSrc[(iSlot * (int)RA3100Const.uiMaxPhyCh) + iCh].dImData, 
                                        FourierOptions.NoScaling);

                        QueryPerformanceCounter(out liEnd);
                        QueryPerformanceFrequency(out liFrequency);

                        liAccum = liEnd - liStart;

                        gulDebugCheckCounter++;
                        gulDebugAccumCounter += (ulong)liAccum;

                        // Ticks times 1000 divided by ticks per second gives milliseconds.
                        // Example: 5000 ticks at 10,000,000 per second is 0.5 ms.
                        dTime = ((double)liAccum * 1000 / liFrequency);
                        if (gdDebugMaxTime < dTime) { gdDebugMaxTime = dTime; }
                        if (gdDebugMinTime > dTime) { gdDebugMinTime = dTime; }

                        txtDebugMaxMs.Text = gdDebugMaxTime.ToString("F4");
                        txtDebugMinMs.Text = gdDebugMinTime.ToString("F4");
                        txtDebugCurrentMs.Text = dTime.ToString("F4");
                        txtDebugCounter.Text = gulDebugCheckCounter.ToString();
                        // The tick sum is divided by the count as integers before conversion, so
                        // the average is truncated to whole ticks. Example: 2501 ticks over 2 runs
                        // gives 1250 ticks.
                        dTime = ((double)(gulDebugAccumCounter / gulDebugCheckCounter) * 1000 / liFrequency);
                        txtDebugAveMs.Text = dTime.ToString("F4");


                        #endregion

                        #region Graph draw
                        // Only bins 0 to N/2 - 1 are drawn; with an odd count the integer division
                        // drops the middle bin.
                        for (iCount = 0; iCount < (iniSampleNumber / 2); iCount++)
                        {
                            // 共通
                            if (cmbFFTSpectrum.SelectedIndex == 0)
                            {
                                // Linear: both components are scaled by 2 / N, which turns the raw
                                // sums back into peak amplitude. Example: amplitude 1 at an exact
                                // bin gives magnitude 1, which is 0 dB.
                                di = ((double)(2 * gclFFTSrc[(iSlot * (int)RA3100Const.uiMaxPhyCh) + iCh].dReData[iCount] / iniSampleNumber));
                                dr = ((double)(2 * gclFFTSrc[(iSlot * (int)RA3100Const.uiMaxPhyCh) + iCh].dImData[iCount] / iniSampleNumber));
                            }
                            else if (cmbFFTSpectrum.SelectedIndex == 1)
                            {
                                // RMS: the peak values are divided by √2 as well, so the same sine
                                // of amplitude 1 reads 0.7071, which is -3.01 dB.
                                di = ((double)(2 * gclFFTSrc[(iSlot * (int)RA3100Const.uiMaxPhyCh) + iCh].dReData[iCount] / iniSampleNumber / Math.Sqrt(2)));
                                dr = ((double)(2 * gclFFTSrc[(iSlot * (int)RA3100Const.uiMaxPhyCh) + iCh].dImData[iCount] / iniSampleNumber / Math.Sqrt(2)));
                            }
                            else
                            {
                                // Power is the sum of the halved squares of the components, with
                                // 10·log10 instead of 20·log10. Example: di = 1 and dr = 0 give
                                // 0.5, which is -3.01 dB.
                                di = ((double)(2 * gclFFTSrc[(iSlot * (int)RA3100Const.uiMaxPhyCh) + iCh].dReData[iCount] / iniSampleNumber));
                                di = di * di / 2;
                                dr = ((double)(2 * gclFFTSrc[(iSlot * (int)RA3100Const.uiMaxPhyCh) + iCh].dImData[iCount] / iniSampleNumber));
                                dr = dr * dr / 2;
                            }

                            // For Power the halved squares are summed directly; the other modes
                            // take the magnitude of the two scaled components.
                            dTempData = (cmbFFTSpectrum.SelectedIndex == (int)enSpectrum.Power) ? (di + dr) : Math.Sqrt(((di * di) + (dr * dr)));

                            // 振幅がゼロの場合の対処: its level is minus infinity, so no point is drawn
                            // (NaN), and neither Fit nor Keep Max takes it.
                            if (dTempData == 0) {
                                dTempData = double.NaN;
                            }
                            else if (cmbFFTSpectrum.SelectedIndex == (int)enSpectrum.Power) {
                                dTempData = 10 * Math.Log10(dTempData);
                            }
                            else {
                                dTempData = 20 * Math.Log10(dTempData);
                            }

                            // NaN comparisons are false, so zero-magnitude bins never become the
                            // min or max used by Fit.
                            if (dMaxData < dTempData) { dMaxData = dTempData; }
                            if (dMinData > dTempData) { dMinData = dTempData; }

                            // keep max value check
                            if (gdKeepMaxValue[(((iSlot * (int)RA3100Const.uiMaxPhyCh) + iCh) * MAX_DRAW_ITEMS * 10) + iCount] < dTempData)
                            {
                                // The maximum is tracked whether or not Keep Max is checked;
                                // checking the box resets the buffer, but unchecking it does not.
                                gdKeepMaxValue[(((iSlot * (int)RA3100Const.uiMaxPhyCh) + iCh) * MAX_DRAW_ITEMS * 10) + iCount] = dTempData;
                            }


                            // When checked, the plotted point is the maximum held for this bin;
                            // dMaxData and dMinData still come from the current frame.
                            if (chkKeepMax.Checked)
                            {
                                dTempData = gdKeepMaxValue[(((iSlot * (int)RA3100Const.uiMaxPhyCh) + iCh) * MAX_DRAW_ITEMS * 10) + iCount];
                            }


                            // Draw
                            gsreWave[(iSlot * (int)RA3100Const.uiMaxPhyCh) + iCh].Points.AddXY(
                                gdSamplingFreqForXAxis[iCount], dTempData);
                        }
                        #endregion
                    }
                }
            }
            #endregion

            #region Draw FFT Chart

            for (iSlot = 0; iSlot < (int)RA3100Const.uiMaxSlot; iSlot++)
            {
                for (iCh = 0; iCh < (int)RA3100Const.uiMaxPhyCh; iCh++)
                {
                    if (gclFFTSrc[(iSlot * (int)RA3100Const.uiMaxPhyCh) + iCh].bEnable)
                    {
                        // グラフの種類の指定
                        gsreWave[(iSlot * (int)RA3100Const.uiMaxPhyCh) + iCh].ChartType = SeriesChartType.Line;
                        // The color is picked by the combined slot/channel index, so each channel
                        // keeps its color from call to call.
                        gsreWave[(iSlot * (int)RA3100Const.uiMaxPhyCh) + iCh].Color = gcLineColor[(iSlot * (int)RA3100Const.uiMaxPhyCh) + iCh];
                        chrFFT.Series.Add(gsreWave[(iSlot * (int)RA3100Const.uiMaxPhyCh) + iCh]);
                    }
                }
            }

            #endregion


            // The Fit values are written as text with the "F" format (two decimals) and are parsed
            // back just below, so a fit and a typed range go through the same path.
            if (gbRequestToFit)
            {
                gbRequestToFit = false;
                // 最大値と最小値から y のフルスケールを引いて表示する
                txtChartYMax.Text = dMaxData.ToString("F");
                txtChartYMin.Text = dMinData.ToString("F");
            }

            // A non-numeric box makes the current axis limits the range, so the previous scale is
            // kept.
            try
            {
                dyAxisMin = Double.Parse(txtChartYMin.Text);
                dyAxisMax = Double.Parse(txtChartYMax.Text);
            }
            catch
            {
                // 入力値が数値以外の場合
                dyAxisMin = chrFFT.ChartAreas["BaseWaveArea"].AxisY.Minimum;
                dyAxisMax = chrFFT.ChartAreas["BaseWaveArea"].AxisY.Maximum;
            }

            // X-Y 軸のスケール設定
            if (dyAxisMin >= dyAxisMax)
            {
                // Leaves the axes unchanged; the new series are already on the chart.
                return (false);
            }

            if (bExistChart)
            {
                if (chkXAxisLog.Checked) 
                {
                    // Bin 0 is 0 Hz, which a logarithmic axis cannot show, so the axis starts at
                    // bin 1; this needs at least two samples.
                    chrFFT.ChartAreas["BaseWaveArea"].AxisX.Minimum = gdSamplingFreqForXAxis[1];
                    chrFFT.ChartAreas["BaseWaveArea"].AxisX.IsLogarithmic = true;
                }
                else
                {
                    // On a linear axis the X range starts at 0 Hz.
                    chrFFT.ChartAreas["BaseWaveArea"].AxisX.Minimum = gdSamplingFreqForXAxis[0];
                    chrFFT.ChartAreas["BaseWaveArea"].AxisX.IsLogarithmic = false;
                }
                chrFFT.ChartAreas["BaseWaveArea"].AxisY.Minimum = dyAxisMin;
                chrFFT.ChartAreas["BaseWaveArea"].AxisY.Maximum = dyAxisMax;
            }
            else
            {
                // With no active channel the X axis is kept linear, and the Y range is not
                // changed.
                chrFFT.ChartAreas["BaseWaveArea"].AxisX.IsLogarithmic = false;
            }
            return (bRtn);
        }
        #endregion

        #region UI event
        /// <summary>
        /// カーソルを変えたときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chrFFT_CursorPositionChanging(object sender, CursorEventArgs e)
        {
            // A position of 0 is ignored, so neither text box changes.
            double dValue = e.NewPosition;
            if (0 == dValue) return;

            if (e.Axis.AxisName == AxisName.X)
            {
                if (chkXAxisLog.Checked) {
                    // On a log X axis the code treats the cursor position as a base-10 exponent
                    // and converts it to Hz. Example: 2 becomes 100.
                    dValue = Math.Pow(10, dValue);
                }
                txtXCursorPoint.Text = dValue.ToString("F");
                try
                {
                    // Only one marker line exists at a time, and it spans the current Y range from
                    // its minimum up.
                    chrFFT.Annotations.Clear();
                    LineAnnotation line = new LineAnnotation();
                    line.AxisX = chrFFT.ChartAreas["BaseWaveArea"].AxisX;
                    line.AxisY = chrFFT.ChartAreas["BaseWaveArea"].AxisY;
                    line.IsSizeAlwaysRelative = false;
                    line.X = dValue;
                    line.Y = chrFFT.ChartAreas["BaseWaveArea"].AxisY.Minimum;
                    line.Height = chrFFT.ChartAreas["BaseWaveArea"].AxisY.Maximum - chrFFT.ChartAreas["BaseWaveArea"].AxisY.Minimum;
                    if (chkXAxisLog.Checked)
                    {
                        // On a log axis the line's width is set to the cursor value; on a linear
                        // axis it is zero, so the line is vertical.
                        line.Width = dValue;
                    }
                    else
                    {
                        line.Width = 0;
                    }
                    line.LineColor = Color.Red;
                    chrFFT.Annotations.Add(line);
                }
                catch{ }
            }
            else
            {
                txtYCursorPoint.Text = dValue.ToString("F");
            }
        }

        #endregion

        /// <summary>
        /// Resets every entry to -1000000 so that later dB values replace them.
        /// </summary>
        private void InitKeepMaxValue()
        {
            int i = 0;
            for (i = 0; i < gdKeepMaxValue.Length; i++)
            {
                gdKeepMaxValue[i] = -1000000; 
            }

        }

        private void chkKeepMax_CheckedChanged(object sender, EventArgs e)
        {
            // Only checking the box clears the held maxima, so Keep Max restarts from the next
            // frame.
            if(((CheckBox)sender).Checked){
                InitKeepMaxValue();
            }
        }

        private void btnChartFit_Click(object sender, EventArgs e)
        {
            // The Y boxes are updated at the next DrawChart call, not here.
            gbRequestToFit = true;
        }

        private void cmbWindowFunc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The new window is built at the next DrawChart call, when the current sample count is
            // known.
            gbChangeWindowFunc = true;
        }


    }
}
