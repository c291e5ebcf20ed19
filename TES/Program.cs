/*
 * Loads TES.ini from the executable's folder into PublicValue before the main window opens, since
 * that window's Load reads those settings; a missing file throws before any window shows.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace TES
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点
        /// </summary>
        [STAThread]
        static void Main()
        {
            PublicValue.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TES.ini"));
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
