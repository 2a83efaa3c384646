using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;

namespace RAManager
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private TCPAsyncServer gclServer;
        private RAMgFunction gclFunc;
        private RAMgFunction.stIniFileParamters gstParamters = new RAMgFunction.stIniFileParamters(0);
        private DispatcherTimer gclTimer = new DispatcherTimer();

        public MainWindow()
        {
            string stErrorMsg = string.Empty;
            int iRet;

            InitializeComponent();

            // The server first: every RAMgFunction constructor empties the message queue.
            gclServer = new TCPAsyncServer();
            gclFunc = new RAMgFunction();

            // The ini file is read from the exe's directory, not the working directory. On
            // failure, startup continues with the defaults from stIniFileParamters(0).
            iRet = gclFunc.GetAppParamtersinIniFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RAManager.ini"), ref gstParamters);
            if (iRet < 0)
            {
                RAMgFunction.StoreDispMsg("Fail to read ini file. Error number is " + iRet.ToString() + ".");
            }
            if (gclFunc.SetFileAccess(gstParamters.stPackageName, ref stErrorMsg) < 0)
            {
                RAMgFunction.StoreDispMsg(stErrorMsg);
            }
            if (gclFunc.LaunchApps(ref stErrorMsg) < 0)
            {
                RAMgFunction.StoreDispMsg(stErrorMsg);
            }

            // StartListening blocks on a worker thread, and any return counts as failure. Invoke
            // stores the message on the UI thread, which is where Timer_Tick drains the queue.
            Task.Run(() =>
            {
                int iListenRet = gclServer.StartListening(gstParamters.iPortNumber);
                Dispatcher.Invoke(() => RAMgFunction.StoreDispMsg("Fail to listen. Error number is " + iListenRet.ToString() + "."));
            });

            // The watchdog is enabled before the timer starts, so the first tick already checks
            // it.
            gclFunc.SetEnableWatchdogSystem(true);
            gclTimer.Interval = TimeSpan.FromSeconds(1);
            gclTimer.Tick += Timer_Tick;
            // DispatcherTimer ticks on the UI thread, so txtDispMsg can be updated directly.
            gclTimer.Start();
        }

        /// <summary>
        /// Method            : Timer_Tick
        /// Description       : Watch the system and show the stored messages.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            if (gclFunc.WatchdogSystem() < 0)
            {
                // The UI error is sent on every tick while the watchdog stays negative.
                if (gclFunc.UIErrorCmdSend(gstParamters) < 0)
                {
                    RAMgFunction.StoreDispMsg("Fail to send UI error.");
                }
            }
            // All stored messages are drained each second, not just one.
            while (RAMgFunction.GetStoredDispMsgNumber() > 0)
            {
                txtDispMsg.AppendText(RAMgFunction.ReadDispMsg() + Environment.NewLine);
            }
        }
    }
}
