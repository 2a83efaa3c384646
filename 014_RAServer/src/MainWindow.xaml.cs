using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;

namespace RAServer
{
    /// <summary>
    /// MainWindow
    /// </summary>
    public partial class MainWindow : Window
    {
        private DispatcherTimer timer = new DispatcherTimer();

        // 読込に失敗したときは前回の項目を残す
        private GBM.Item[] status = new GBM.Item[0];
        private GBM.Item[] osInfo = new GBM.Item[0];
        private GBM.Item[] uifParameter = new GBM.Item[0];
        private GBM.Item[] uifChar = new GBM.Item[0];

        public MainWindow()
        {
            InitializeComponent();
            Connect();
        }

        /// <summary>
        /// GBM接続（最大約1分リトライ）はUIスレッド外で行い、
        /// 全バッファに接続できたときだけ周期読込を始める（失敗時はサンプルデータ領域がnull）
        /// </summary>
        private async void Connect()
        {
            txtStatus.Text = "Connecting to GBM...";
            if (await Task.Run(() => GBM.GBMConnect()))
            {
                txtStatus.Text = "Connected to GBM.";
                timer.Interval = TimeSpan.FromSeconds(1);
                timer.Tick += Timer_Tick;
                timer.Start();
            }
            else
            {
                txtStatus.Text = "Fail to connect to GBM.";
            }
        }

        /// <summary>
        /// 4バッファを読込み、項目（名前、値）を表示
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            GBM.GBMGetRA3100Status(ref status);
            GBM.GBMGetRA3100OSInfo(ref osInfo);
            GBM.GBMGetRA3100UIFParameter(ref uifParameter);
            GBM.GBMGetRA3100UIFChar(ref uifChar);
            dgItems.ItemsSource = status.Concat(osInfo).Concat(uifParameter).Concat(uifChar).ToArray();
        }
    }
}
