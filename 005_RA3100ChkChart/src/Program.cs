/*
 * Starts the waveform monitor for the monitor data type named by the first argument, or
 * MemoryFrame if there is none. Create connects the GBMIF status and module parameter buffers plus
 * the monitor buffer for that type, and builds the chart layout from ChartInfoReader. A timer then
 * redraws every 200 ms; it starts when the form is shown and is disposed when the form closes.
 */
using System;
using System.Windows.Forms;
using RAUtilCS;

namespace RA3100ChkChart
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// 引数: モニタ種別 (enMonitorDataType の名前、省略時 MemoryFrame)
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(Create(args.Length > 0 ? args[0] : enMonitorDataType.MemoryFrame.ToString()));
        }

        /// <summary>
        /// モニタバッファ・状態通知に接続し、波形表示を作成して200msごとに描画します。
        /// </summary>
        static RAChkChart Create(string instDataType)
        {
            // Enum.Parse is case-sensitive here and throws for a name that is not an
            // enMonitorDataType member, so a bad argument stops startup.
            enMonitorDataType enDataType = (enMonitorDataType)Enum.Parse(typeof(enMonitorDataType), instDataType);
            GBMIF gbmIF = new GBMIF();
            gbmIF.ConnectToStatusBuffer(false, "", "");
            gbmIF.ConnectToModuleParameterBuffer(false, "", "");
            // The Normal and PP variants of SSD share one connection; the variant only changes how
            // ChartInfoReader sizes each sample.
            switch (enDataType)
            {
                case enMonitorDataType.MemoryFrame: gbmIF.ConnectToMemMonitorFrame(false, "", ""); break;
                case enMonitorDataType.MemoryScroll: gbmIF.ConnectToMemMonitorScroll(false, "", ""); break;
                case enMonitorDataType.SSDFrameNormal:
                case enMonitorDataType.SSDFramePP: gbmIF.ConnectToSSDMonitorFrame(false, "", ""); break;
                case enMonitorDataType.SSDScrollNormal:
                case enMonitorDataType.SSDScrollPP: gbmIF.ConnectToSSDMonitorScroll(false, "", ""); break;
                case enMonitorDataType.PrinterScroll: gbmIF.ConnectToPrtMonitorScroll(false, "", ""); break;
            }

            // One CalcInfo with scale 1 for each of the nine slots that ChartInfoReader fills.
            CalcInfo[] calcInfo = new CalcInfo[9];
            for (int i = 0; i < 9; ++i)
            {
                calcInfo[i] = new CalcInfo { Scale = 1 };
            }
            RAChkChart chart = new RAChkChart(ChartInfoReader.Read(gbmIF, enDataType), gbmIF, calcInfo);
            chart.PrepareChart();
            chart.UpdateYTable();

            // This Forms timer ticks on the UI thread, so DrawChart needs no cross-thread calls.
            // Starting the timer on Shown avoids drawing before the form is visible.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) => chart.DrawChart();
            chart.Shown += (sender, e) => timer.Start();
            chart.FormClosed += (sender, e) => timer.Dispose();
            return chart;
        }
    }
}
