/*
 * Starts the Windows Forms application with visual styles and GDI-based default text rendering,
 * then runs the main window until it closes. CurrentVersion is read from the assembly version.
 */
using System;
using System.Windows.Forms;

namespace TCPUDP
{
    public static class Program
    {
        /// <summary>
        /// 当前程序版本，标题和检查更新都使用它
        /// </summary>
        public static readonly string CurrentVersion = typeof(Program).Assembly.GetName().Version.ToString();

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Frm_Main());
        }
    }
}
