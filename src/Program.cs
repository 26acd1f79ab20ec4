/*
 * Runs FrmMain as the application's main window until it closes.
 */
using System;
using System.Windows.Forms;
using Liplis.MainSystem;

namespace Liplis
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
            // Must be called before any window exists, hence before new FrmMain.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmMain());
        }
    }
}
