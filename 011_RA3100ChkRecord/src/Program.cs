using System;
using System.Windows.Forms;

namespace RA3100ChkRecord
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, or it throws.
            Application.SetCompatibleTextRenderingDefault(false);

            Application.Run(new RAChkRecord());
        }
    }
}
