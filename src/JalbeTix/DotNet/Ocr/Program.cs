/*
 * Starts the application with visual styles and GDI text rendering, running Form1 as the main
 * window until it closes.
 */
using System;
using System.Windows.Forms;

namespace JalbeTix.DotNet.Ocr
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
            Application.Run(new Form1());
        }
    }
}
