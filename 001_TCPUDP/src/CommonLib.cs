/*
 * Shared helpers for the forms: port and IP address checks that show an error box and return false
 * on bad input, and a helper that moves work from network threads onto a control's UI thread.
 */
using System;
using System.Configuration;
using System.Net;
using System.Windows.Forms;

namespace TCPUDP
{
    /// <summary>
    /// 公共设置和方法
    /// </summary>
    public static class CommonLib
    {
        /// <summary>
        /// 产品网站地址，取自App.config的appSettings项WebAddress
        /// </summary>
        public static readonly string WebAddress = ConfigurationManager.AppSettings["WebAddress"];

        /// <summary>
        /// 显示错误信息
        /// </summary>
        public static void ShowError(string msg)
        {
            MessageBox.Show(msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 检查端口号（1～65535），不正确时提示
        /// </summary>
        public static bool CheckPort(string text, out int port)
        {
            // Surrounding spaces are ignored, so " 8080 " passes, while "0", "65536" or
            // non-numeric text shows the error.
            if (int.TryParse(text.Trim(), out port) && port >= 1 && port <= 65535)
                return true;
            ShowError("端口号必须是1～65535之间的数字。");
            return false;
        }

        /// <summary>
        /// 检查IP地址，不正确时提示
        /// </summary>
        public static bool CheckIP(string text, out IPAddress ip)
        {
            // Both IPv4 and IPv6 text are accepted after trimming.
            if (IPAddress.TryParse(text.Trim(), out ip))
                return true;
            ShowError("IP地址格式不正确。");
            return false;
        }

        /// <summary>
        /// 在控件的界面线程中执行（供网络线程调用），窗口已关闭时不执行
        /// </summary>
        public static void RunOnUI(Control control, MethodInvoker action)
        {
            // BeginInvoke on a control whose window is gone throws InvalidOperationException,
            // which is swallowed so a receive thread outliving its form does not crash.
            try
            {
                // On the UI thread the action runs at once; otherwise BeginInvoke queues it
                // without blocking the caller.
                if (control.InvokeRequired)
                    control.BeginInvoke(action);
                else
                    action();
            }
            catch (InvalidOperationException)
            {
            }
        }
    }
}
