/*
 * Starts the Windows Forms message loop on a single-threaded apartment thread, with visual styles
 * on, and runs Form1 until it closes.
 */
using System;
using System.Windows.Forms;

namespace Valbefen.MediaConverter
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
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
