/*
 * Starts the Windows Forms message loop on a single-threaded apartment, with the RAUIFGBMBuffer
 * form as the main window.
 */
using System;
using System.Windows.Forms;

namespace RA3100RAUIFGBMBuffer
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
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new RAUIFGBMBuffer());
        }
    }
}
