/*
 * Runs the FFT viewer. It parses the sample count and sampling frequency (both default to 1000),
 * connects the GBMIF status, module parameter and frame data buffers, and takes the sample layout
 * of the memory monitor from ChartInfoReader. Every 200 ms it reads one block into unmanaged
 * memory and unpacks the active channels into a slot×channel by sample array. That same array goes
 * to the spectrum chart and to a time-waveform window placed to its right. The buffer is freed
 * when the main form closes.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using RA3100ChkChart;
using RAUtilCS;

namespace RA3100ChkFFT
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// 引数: サンプル数 (R02 で指定した数、省略時 1000)、サンプリング周波数 Hz (省略時 1000)
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(Create(args));
        }

        /// <summary>
        /// FFTサンプルバッファに接続し、スペクトルと時間波形を並べて200msごとに描画します。
        /// </summary>
        static RAFFTChart Create(string[] args)
        {
            // The sample count is parsed with the current culture, while the frequency is parsed
            // invariantly, so "1000.5" always uses a dot.
            uint uiSampleNumber = args.Length > 0 ? uint.Parse(args[0]) : 1000;
            double dSamplingFreq = args.Length > 1 ? double.Parse(args[1], CultureInfo.InvariantCulture) : 1000;
            GBMIF gbmIF = new GBMIF();
            gbmIF.ConnectToStatusBuffer(false, "", "");
            gbmIF.ConnectToModuleParameterBuffer(false, "", "");
            gbmIF.ConnectToFrameData(false, "", "");
            // FFTサンプルはメモリモニタと同じ並び
            clChartInfomation chartInfo = ChartInfoReader.Read(gbmIF, enMonitorDataType.MemoryFrame);

            RAFFTChart fftChart = new RAFFTChart();
            RAFrameChart frameChart = new RAFrameChart { StartPosition = FormStartPosition.Manual };
            double[,] dData = new double[RA3100Const.uiMaxSlot * RA3100Const.uiMaxPhyCh, uiSampleNumber];
            int iTimeSize = Marshal.SizeOf(typeof(GBMIF.GBMTime_t));
            // One read is a GBMTime_t header followed by uiSampleNumber samples; for example, 1000
            // samples of 12 bytes need the header size plus 12000 bytes.
            int iReadSize = iTimeSize + chartInfo.iSampleSize * (int)uiSampleNumber;
            // Allocated once, reused on every tick, and freed only in FormClosed.
            IntPtr frame_p = Marshal.AllocCoTaskMem(iReadSize);
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                if (!gbmIF.ReadFrameData((uint)iReadSize, frame_p))
                {
                    // A failed read skips drawing for this tick, and dData keeps its last values.
                    return;
                }
                // スロット・CH順に有効CHの値が並ぶ (005 のフレーム表示と同じ)
                IntPtr p = IntPtr.Add(frame_p, iTimeSize);
                for (int cnt = 0; cnt < uiSampleNumber; ++cnt)
                {
                    for (int slot = 0; slot < RA3100Const.uiMaxSlot; ++slot)
                    {
                        clChartSlotInfo chartSlot = chartInfo.clSlot[slot];
                        for (int ch = 0; ch < RA3100Const.uiMaxPhyCh; ++ch)
                        {
                            if (chartSlot.chkChActive[ch].Enabled)
                            {
                                // Two-byte values are read as signed 16-bit and all others as
                                // signed 32-bit. p then advances by the slot's data size, so this
                                // order must match ChartInfoReader's layout. Entries for inactive
                                // channels are never written and stay 0.
                                dData[slot * RA3100Const.uiMaxPhyCh + ch, cnt] = chartSlot.iDataByteSize == 2 ? Marshal.ReadInt16(p) : Marshal.ReadInt32(p);
                                p = IntPtr.Add(p, chartSlot.iDataByteSize);
                            }
                        }
                    }
                }
                fftChart.DrawChart(ref chartInfo, ref dData, uiSampleNumber, dSamplingFreq);
                frameChart.DrawChart(ref chartInfo, ref dData, uiSampleNumber);
            };
            fftChart.Shown += (sender, e) =>
            {
                // Positioning on Shown uses the main form's final bounds. Show(fftChart) makes the
                // waveform window owned by the main form, so it closes along with it.
                frameChart.Location = new Point(fftChart.Right, fftChart.Top);
                frameChart.Show(fftChart);
                timer.Start();
            };
            fftChart.FormClosed += (sender, e) =>
            {
                timer.Dispose();
                // The timer is disposed first so that no tick reads into freed memory.
                Marshal.FreeCoTaskMem(frame_p);
            };
            return fftChart;
        }
    }
}
