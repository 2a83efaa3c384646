using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using RA3100ChkFFT;
using RAUtilCS;
using Xunit;

namespace RATests
{
    /// <summary>005 waveform chart and 006 FFT/frame charts on the device stand-in's monitor data.</summary>
    public class ChartTests
    {
        /// <summary>A form as the part's start creates it (Program.Create).</summary>
        private static T Start<T>(string assembly, object arg)
        {
            return (T)Assembly.Load(assembly).GetType(assembly + ".Program")
                .GetMethod("Create", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new[] { arg });
        }

        private static double[] Ys(Series s) { return s.Points.Select(p => p.YValues[0]).ToArray(); }

        private static double Span(double[] y) { return y.Max() - y.Min(); }

        /// <summary>Waits for a redraw and returns the first series it drew.</summary>
        private static Series NextDraw(Chart chart)
        {
            Series before = chart.Series.Count > 0 ? chart.Series[0] : null;
            Assert.True(UI.WaitFor(() => chart.Series.Count > 0 && chart.Series[0] != before), "no redraw");
            return chart.Series[0];
        }

        /// <summary>The pixel where an axis shows a value in axis units (log10 on a log axis).</summary>
        private static int Pixel(Axis axis, double units)
        {
            double v0 = axis.PixelPositionToValue(0), v1 = axis.PixelPositionToValue(1000);
            return (int)Math.Round((units - v0) / (v1 - v0) * 1000);
        }

        private static void Mouse(Chart chart, string handler, int x, int y)
        {
            typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(chart, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        #region 005
        /// <summary>005 on one monitor type, once its 24 channels show a waveform.</summary>
        private static void Waveform(string type, Action<Form, Chart> body)
        {
            StandIns.Device();
            UI.Run(() => Start<Form>("RA3100ChkChart", type), f =>
            {
                var chart = UI.Get<Chart>(f, "chrRAChart");
                Assert.True(UI.WaitFor(() => chart.Series.Count == 24 && Span(Ys(chart.Series[0])) > 20000), "no waveform");
                body(f, chart);
            });
        }

        [Theory]
        [InlineData("MemoryFrame")]
        [InlineData("SSDFrameNormal")]
        [InlineData("MemoryScroll")]
        [InlineData("SSDScrollNormal")]
        public void ShowsTheLiveWaveformOfEachMonitor(string type)
        {
            Waveform(type, (f, chart) =>
            {
                Series first = chart.Series[0];
                Assert.Equal("S0_ID1_Ch0", first.Name);
                Assert.Equal("S8_ID13_Ch3", chart.Series[23].Name);
                Assert.Equal(2000, first.Points.Count);
                Assert.True(UI.WaitFor(() => !Ys(chart.Series[0]).SequenceEqual(Ys(first))), "not live");
                Assert.Equal("S0_ID1_Ch0", UI.Get<DataGridView>(f, "dgvCursorY")[0, 0].Value);
            });
        }

        /// <summary>Sets the SSD monitor data type (1 = PP) as a UIF program does, in the parameter buffer.</summary>
        private static void SsdMonitorDataType(int type)
        {
            var gbm = new GBMIF();
            Assert.True(gbm.ConnectToRecordParameterBuffer(false, "", ""));
            var prm = new int[(int)GBMIF.enRecPrmBuff.NumberOfContents];
            Assert.True(gbm.ReadRecParameter(prm));
            prm[(int)GBMIF.enRecPrmBuff.SSDMonitorDataType] = type;
            Assert.True(gbm.WriteRecParameter(prm));
        }

        [Theory]
        [InlineData("PrinterScroll")]
        [InlineData("SSDScrollPP")]
        public void ScrollMonitorsWithPPShowEachValueAndItsPP(string type)
        {
            StandIns.Device();
            SsdMonitorDataType(1);
            try
            {
                Waveform(type, (f, chart) =>
                {
                    Assert.Equal(4000, chart.Series[0].Points.Count);
                    // Each sample is a point of the 10 Hz wave, then its p-p over 1 ms (about 1000 at most).
                    Assert.True(UI.WaitFor(() =>
                    {
                        double[] y = Ys(chart.Series[0]);
                        return Span(y.Where((v, i) => i % 2 == 0).ToArray()) > 20000 && y.Where((v, i) => i % 2 == 1).All(v => v >= 0 && v < 1100);
                    }), "values and PP values mixed");
                    // A click at x reads the value of x (point 2x), not the point numbered x
                    UI.Get<CheckBox>(f, "chkChartRefresh").Checked = false;
                    Axis x = chart.ChartAreas["BaseWaveArea"].AxisX;
                    int p = Pixel(x, 500.5), i = (int)x.PixelPositionToValue(p);
                    Mouse(chart, "OnMouseClick", p, 100);
                    Assert.Equal(i.ToString("F5"), UI.Get<DataGridView>(f, "dgvCursorX")[1, 0].Value);
                    Assert.Equal(chart.Series[0].Points[2 * i].YValues[0].ToString("F5"), UI.Get<DataGridView>(f, "dgvCursorY")[1, 0].Value);
                    Assert.Equal(i, x.StripLines[0].IntervalOffset);
                });
            }
            finally { SsdMonitorDataType(0); }
        }

        [Fact]
        public void YRangeAppliesAndAnInvertedRangeIsRefused()
        {
            Waveform("MemoryFrame", (f, chart) =>
            {
                var max = UI.Get<TextBox>(f, "txtChartYMax");
                var min = UI.Get<TextBox>(f, "txtChartYMin");
                Axis y = chart.ChartAreas["BaseWaveArea"].AxisY;
                UI.Set(f, "txtChartYMax", "20000");
                UI.Set(f, "txtChartYMin", "-30000");
                UI.Click(f, "btnChrApplyRange");
                Assert.Equal(Color.White.ToArgb(), max.BackColor.ToArgb());
                Assert.True(UI.WaitFor(() => y.Maximum == 20000 && y.Minimum == -30000));

                UI.Set(f, "txtChartYMax", "10");
                UI.Set(f, "txtChartYMin", "50");
                UI.Click(f, "btnChrApplyRange");
                UI.AssertStatus(max, "150", Color.Red);
                UI.AssertStatus(min, "50", Color.Red);
                Assert.True(UI.WaitFor(() => y.Maximum == 150 && y.Minimum == 50));
            });
        }

        [Fact]
        public void FitTakesTheRangeOfTheShownWaveform()
        {
            Waveform("MemoryFrame", (f, chart) =>
            {
                UI.Get<CheckBox>(f, "chkChartRefresh").Checked = false;
                double[] all = chart.Series.SelectMany(Ys).ToArray();
                UI.Click(f, "btnChartFit");
                Assert.Equal(all.Max().ToString(), UI.Get<TextBox>(f, "txtChartYMax").Text);
                Assert.Equal(all.Min().ToString(), UI.Get<TextBox>(f, "txtChartYMin").Text);
                UI.Get<CheckBox>(f, "chkChartRefresh").Checked = true;
                Axis y = chart.ChartAreas["BaseWaveArea"].AxisY;
                Assert.True(UI.WaitFor(() => y.Maximum == all.Max() && y.Minimum == all.Min()));
            });
        }

        [Fact]
        public void FreezeKeepsTheLastWaveformUntilRefreshIsOn()
        {
            Waveform("MemoryFrame", (f, chart) =>
            {
                var refresh = UI.Get<CheckBox>(f, "chkChartRefresh");
                refresh.Checked = false;
                Series frozen = chart.Series[0];
                UI.WaitFor(() => false, 1000);
                Assert.Same(frozen, chart.Series[0]);
                refresh.Checked = true;
                NextDraw(chart);
            });
        }

        [Fact]
        public void BothCursorsReadTheSampleAndEachChannel()
        {
            Waveform("MemoryFrame", (f, chart) =>
            {
                UI.Get<CheckBox>(f, "chkChartRefresh").Checked = false;
                Axis x = chart.ChartAreas["BaseWaveArea"].AxisX;
                var xGrid = UI.Get<DataGridView>(f, "dgvCursorX");
                var yGrid = UI.Get<DataGridView>(f, "dgvCursorY");
                int p1 = Pixel(x, 500.5), p2 = Pixel(x, 1500.5);
                int i1 = (int)x.PixelPositionToValue(p1), i2 = (int)x.PixelPositionToValue(p2);
                Mouse(chart, "OnMouseClick", p1, 100);
                UI.Get<CheckBox>(f, "chkCursor2").Checked = true;
                Mouse(chart, "OnMouseClick", p2, 100);

                Assert.InRange(i1, 499, 502);
                Assert.Equal(i1.ToString("F5"), xGrid[1, 0].Value);
                Assert.Equal(i2.ToString("F5"), xGrid[2, 0].Value);
                Assert.Equal((i1 - i2).ToString("F5"), xGrid[3, 0].Value);
                Assert.False(UI.Get<CheckBox>(f, "chkCursor1").Checked);
                for (int row = 0; row < 24; row++)
                {
                    double y1 = chart.Series[row].Points[i1].YValues[0], y2 = chart.Series[row].Points[i2].YValues[0];
                    Assert.Equal(y1.ToString("F5"), yGrid[1, row].Value);
                    Assert.Equal(y2.ToString("F5"), yGrid[2, row].Value);
                    Assert.Equal((y1 - y2).ToString("F5"), yGrid[3, row].Value);
                }
                Assert.Equal(i1, x.StripLines[0].IntervalOffset);
                Assert.Equal(i2, x.StripLines[1].IntervalOffset);
            });
        }
        #endregion

        #region 006
        /// <summary>006's two forms as its start makes them (1000 samples at 1 kHz), after R02 as 011 sends it.</summary>
        private static void Spectrum(Action<RAFFTChart, RAFrameChart> body)
        {
            var cmd = new RAChkCmd();
            string error = "";
            Assert.True(cmd.Connect("127.0.0.1", StandIns.Device().ToString(), ref error), error);
            Assert.True(cmd.ReadFFTSamplesToGBM(new RAChkCmd.tReadFFTData(0) { uiNumberOfReadSmaple = 1000 }));
            cmd.DisConnect();
            UI.Run(() => Start<RAFFTChart>("RA3100ChkFFT", new[] { "1000", "1000" }), f =>
            {
                Assert.True(UI.WaitFor(() => f.OwnedForms.Length == 1));
                var chart = UI.Get<Chart>(f, "chrFFT");
                Assert.True(UI.WaitFor(() => chart.Series.Count == 24), "no spectrum");
                body(f, (RAFrameChart)f.OwnedForms[0]);
            });
        }

        [Fact]
        public void SpectrumPeaksAtTheInputWithEachWindowAndScale()
        {
            Spectrum((f, frame) =>
            {
                var chart = UI.Get<Chart>(f, "chrFFT");
                var window = UI.Get<ComboBox>(f, "cmbWindowFunc");
                var scale = UI.Get<ComboBox>(f, "cmbFFTSpectrum");
                Func<int, double[]>[] gains = { n => Enumerable.Repeat(1.0, n).ToArray(),
                    MathNet.Numerics.Window.Hamming, MathNet.Numerics.Window.HammingPeriodic, MathNet.Numerics.Window.Hann,
                    MathNet.Numerics.Window.HannPeriodic, MathNet.Numerics.Window.Blackman, MathNet.Numerics.Window.Dirichlet,
                    MathNet.Numerics.Window.Bartlett, MathNet.Numerics.Window.FlatTop, MathNet.Numerics.Window.CosinePeriodic,
                    MathNet.Numerics.Window.LanczosPeriodic };
                Assert.Equal(gains.Length, window.Items.Count);
                double linear = 0;
                for (int i = gains.Length - 1; i >= 0; i--)
                {
                    window.SelectedIndex = i;
                    Series s = NextDraw(chart);
                    DataPoint peak = s.Points.OrderBy(p => p.YValues[0]).Last();
                    // S0 Ch0 is a 10 Hz sine of amplitude a: the window w makes bin 10 + k a |sum w(n) e^(-2 pi i k n / N)| / N.
                    double a = Span(Ys(UI.Get<Chart>(frame, "chrFrame").Series[0])) / 2;
                    double[] w = gains[i](1000);
                    double re = w.Select((v, n) => v * Math.Cos(2 * Math.PI * n / 1000)).Sum();
                    double im = w.Select((v, n) => v * Math.Sin(2 * Math.PI * n / 1000)).Sum();
                    linear = 20 * Math.Log10(a * w.Average());
                    double next = 20 * Math.Log10(a * Math.Sqrt(re * re + im * im) / 1000);
                    Assert.Equal(10, peak.XValue);
                    Assert.InRange(peak.YValues[0], linear - 0.1, linear + 0.1);
                    Assert.InRange(s.Points[11].YValues[0], next > linear - 60 ? next - 0.3 : -1000, next > linear - 60 ? next + 0.3 : linear - 50);
                }
                scale.SelectedIndex = 1;
                Assert.InRange(NextDraw(chart).Points.Max(p => p.YValues[0]), linear - 3.11, linear - 2.91);
                // Power is half the squared magnitude: the RMS level, whatever the phase of each frame.
                scale.SelectedIndex = 2;
                for (int k = 0; k < 3; k++)
                {
                    Assert.InRange(NextDraw(chart).Points.Max(p => p.YValues[0]), linear - 3.11, linear - 2.91);
                }
            });
        }

        [Fact]
        public void CursorReadsTheFrequencyOnLogAndLinearXAxes()
        {
            Spectrum((f, frame) =>
            {
                var chart = UI.Get<Chart>(f, "chrFFT");
                ChartArea area = chart.ChartAreas["BaseWaveArea"];
                Assert.True(area.AxisX.IsLogarithmic);
                Assert.Equal(1, area.AxisX.Minimum);
                Mouse(chart, "OnMouseDown", Pixel(area.AxisX, 1), Pixel(area.AxisY, 20));
                Assert.InRange(double.Parse(UI.Get<TextBox>(f, "txtXCursorPoint").Text), 9.8, 10.2);
                Assert.InRange(double.Parse(UI.Get<TextBox>(f, "txtYCursorPoint").Text), 19.5, 20.5);
                Assert.Equal(double.Parse(UI.Get<TextBox>(f, "txtXCursorPoint").Text), chart.Annotations[0].X, 2);

                UI.Get<CheckBox>(f, "chkXAxisLog").Checked = false;
                NextDraw(chart);
                Assert.False(area.AxisX.IsLogarithmic);
                Assert.Equal(0, area.AxisX.Minimum);
                Mouse(chart, "OnMouseDown", Pixel(area.AxisX, 100), Pixel(area.AxisY, 20));
                Assert.InRange(double.Parse(UI.Get<TextBox>(f, "txtXCursorPoint").Text), 98.5, 101.5);
                Assert.Single(chart.Annotations);
            });
        }

        [Fact]
        public void KeepMaxHoldsEachBinsHighestLevel()
        {
            Spectrum((f, frame) =>
            {
                var chart = UI.Get<Chart>(f, "chrFFT");
                var keepMax = UI.Get<CheckBox>(f, "chkKeepMax");
                keepMax.Checked = true;
                double[] held = Ys(NextDraw(chart));
                // Hanning halves the 10 Hz peak (-6 dB) and widens it: the held levels only rise.
                UI.Get<ComboBox>(f, "cmbWindowFunc").SelectedIndex = 3;
                double[] now = Ys(NextDraw(chart));
                Assert.Equal(held[10], now[10], 6);
                Assert.DoesNotContain(true, held.Zip(now, (a, b) => b < a));
                Assert.Contains(true, held.Zip(now, (a, b) => b > a));
                keepMax.Checked = false;
                Assert.InRange(Ys(NextDraw(chart))[10], held[10] - 6.6, held[10] - 5.5);
            });
        }

        [Fact]
        public void SpectrumFitTakesTheHighestAndLowestLevel()
        {
            // S0 Ch0 silent (its zero code 16 taken off, so it reads 0): its level is minus infinity,
            // so it is drawn nowhere and Fit leaves it out
            File.WriteAllText(StandIns.Inputs, "1 1 -0.000504 0 10\n");
            try
            {
                Spectrum((f, frame) =>
                {
                    var chart = UI.Get<Chart>(f, "chrFFT");
                    Assert.True(UI.WaitFor(() => Ys(chart.Series[0]).All(double.IsNaN)), "silent channel drawn");
                    UI.Click(f, "btnChartFit");
                    NextDraw(chart);
                    double max = double.Parse(UI.Get<TextBox>(f, "txtChartYMax").Text);
                    double min = double.Parse(UI.Get<TextBox>(f, "txtChartYMin").Text);
                    Assert.InRange(max, chart.Series.Max(s => Ys(s).Max()) - 0.05, chart.Series.Max(s => Ys(s).Max()) + 0.05);
                    Assert.True(min < max - 60);
                    Assert.Equal(max, chart.ChartAreas["BaseWaveArea"].AxisY.Maximum);
                    Assert.Equal(min, chart.ChartAreas["BaseWaveArea"].AxisY.Minimum);
                });
            }
            finally { File.WriteAllText(StandIns.Inputs, ""); }
        }

        [Fact]
        public void TimeFrameYRangeAppliesAndAnInvertedRangeIsRefused()
        {
            Spectrum((f, frame) =>
            {
                var chart = UI.Get<Chart>(frame, "chrFrame");
                Assert.Equal(1000, chart.Series[0].Points.Count);
                UI.Set(frame, "txtChartYMax", "20000");
                UI.Set(frame, "txtChartYMin", "-20000");
                Axis y = chart.ChartAreas["BaseWaveArea"].AxisY;
                Assert.True(UI.WaitFor(() => y.Maximum == 20000 && y.Minimum == -20000));
                UI.Set(frame, "txtChartYMin", "30000");
                NextDraw(chart);
                NextDraw(chart);
                Assert.Equal(20000, y.Maximum);
                Assert.Equal(-20000, y.Minimum);
            });
        }

        [Fact]
        public void TimeFrameFitTakesTheRangeOfTheChannels()
        {
            Spectrum((f, frame) =>
            {
                var chart = UI.Get<Chart>(frame, "chrFrame");
                var max = UI.Get<TextBox>(frame, "txtChartYMax");
                UI.Click(frame, "btnChartFit");
                Assert.True(UI.WaitFor(() => max.Text != "1.0"));
                Axis y = chart.ChartAreas["BaseWaveArea"].AxisY;
                Assert.Equal(double.Parse(max.Text), y.Maximum);
                Assert.Equal(double.Parse(UI.Get<TextBox>(frame, "txtChartYMin").Text), y.Minimum);
                // Every frame holds whole periods of each channel, so the fitted range is the shown one.
                Assert.InRange(y.Maximum, chart.Series.Max(s => Ys(s).Max()) - 20, chart.Series.Max(s => Ys(s).Max()) + 20);
                Assert.InRange(y.Minimum, chart.Series.Min(s => Ys(s).Min()) - 20, chart.Series.Min(s => Ys(s).Min()) + 20);
            });
        }

        [Fact]
        public void TimeFrameCursorReadsSampleAndValueAndDrawsCrossLines()
        {
            Spectrum((f, frame) =>
            {
                var chart = UI.Get<Chart>(frame, "chrFrame");
                ChartArea area = chart.ChartAreas["BaseWaveArea"];
                Mouse(chart, "OnMouseDown", Pixel(area.AxisX, 500), Pixel(area.AxisY, 0.5));
                double x = double.Parse(UI.Get<TextBox>(frame, "txtXCursorPoint").Text);
                double y = double.Parse(UI.Get<TextBox>(frame, "txtYCursorPoint").Text);
                Assert.InRange(x, 498, 502);
                Assert.InRange(y, 0.48, 0.52);
                Assert.Equal(2, chart.Annotations.Count);
                Assert.Equal(y, chart.Annotations[0].Y, 3);
                Assert.Equal(1000, chart.Annotations[0].Width);
                Assert.Equal(x, chart.Annotations[1].X, 3);
            });
        }
        #endregion
    }
}
