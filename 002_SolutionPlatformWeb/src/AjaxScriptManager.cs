using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Text;

namespace SolutionPlatform.Web
{
    #region AjaxScriptManager类
    /// <summary>
    /// 本文段为系统Ajax JavaScript操作类。
    /// </summary>
    public class AjaxScriptManager
    {
        /// <summary>
        /// 运行指定的JavaScript脚本。
        /// </summary>
        /// <param name="page">Page对象。例如，在aspx页面Page_Load事件中填this。</param>
        /// <param name="script">JavaScript脚本。</param>
        public static void RunScript(Page page, string script)
        {
            // A new GUID in the key makes every call register its own block; a fixed key would
            // make later scripts with the same type and key be skipped. Going through
            // ScriptManager lets the block also reach the browser during UpdatePanel partial
            // postbacks.
            ScriptManager.RegisterClientScriptBlock(page, page.GetType(), "AjaxJs" + Guid.NewGuid().ToString(), script, true);
        }

        /// <summary>
        /// 弹出一个提示框。
        /// </summary>
        /// <param name="page">Page对象。例如，在aspx页面Page_Load事件中填this。</param>
        /// <param name="msg">提示框输出的内容。</param>
        public static void Alert(Page page, string msg)
        {
            Alert(page, msg, null, false);
        }

        /// <summary>
        /// 弹出一个提示框，并跳转指定页面。
        /// </summary>
        /// <param name="page">Page对象。例如，在aspx页面Page_Load事件中填this。</param>
        /// <param name="msg">提示框输出的内容。</param>
        /// <param name="url">要跳转的页面地址。</param>
        public static void Alert(Page page, string msg, string url)
        {
            Alert(page, msg, url, false);
        }

        /// <summary>
        /// 弹出一个提示框，是否关闭当前页面。
        /// </summary>
        /// <param name="page">Page对象。例如，在aspx页面Page_Load事件中填this。</param>
        /// <param name="msg">提示框输出的内容。</param>
        /// <param name="isClose">是否关闭当前网页：true为关闭，false为不关闭。</param>
        public static void Alert(Page page, string msg, bool isClose)
        {
            Alert(page, msg, null, isClose);
        }

        /// <summary>
        /// 弹出一个提示框，是否关闭当前页面，并跳转指定页面。
        /// </summary>
        /// <param name="page">Page对象。例如，在aspx页面Page_Load事件中填this。</param>
        /// <param name="msg">提示框输出的内容。</param>
        /// <param name="url">要跳转的页面地址。</param>
        /// <param name="isClose">是否关闭当前网页：true为关闭，false为不关闭。</param>
        public static void Alert(Page page, string msg, string url, bool isClose)
        {
            Alert(page, msg, url, isClose, null);
        }
        /// <summary>
        /// 弹出一个提示框，是否关闭当前页面，并跳转指定页面。
        /// </summary>
        /// <param name="page">Page对象。例如，在aspx页面Page_Load事件中填this。</param>
        /// <param name="msg">提示框输出的内容。</param>
        /// <param name="url">要跳转的页面地址。</param>
        /// <param name="isClose">是否关闭当前网页：true为关闭，false为不关闭。</param>
        /// <param name="javaScript">要运行的脚本。</param>
        public static void Alert(Page page, string msg, string url, bool isClose,string javaScript)
        {
            // Statements run in the order they are appended: alert first, then the extra script,
            // then the redirect, then the close. Because alert blocks, the later steps wait until
            // the box is dismissed.
            StringBuilder sb = new StringBuilder();//声明一个对象 sb
            // JavaScriptStringEncode escapes quotes and backslashes so msg cannot end the string
            // literal. The last argument true makes the block get wrapped in script tags, so only
            // bare statements go in here.
            sb.Append("alert(\"" + HttpUtility.JavaScriptStringEncode(msg) + "\");");//表示警示框  msg为警示框显示的信息
            if (!string.IsNullOrEmpty(javaScript))
            {
                // The extra script is appended as given, without encoding, and the next statement
                // follows it directly, so it must end with a semicolon.
                sb.Append(javaScript);
            }
            if (!string.IsNullOrEmpty(url))
            {
                sb.Append("window.location.href=\"" + HttpUtility.JavaScriptStringEncode(url) + "\";");//窗口跳转到指定的URL
            }
            if (isClose)
            {
                sb.Append("window.close();");//关闭窗口
            }
            ScriptManager.RegisterClientScriptBlock(page, page.GetType(), "AjaxJs" + Guid.NewGuid().ToString(), sb.ToString(), true);//用对象直接调用  实现弹出对话框
        }
        /// <summary>
        /// 输出提示信息并回退到上一页
        /// </summary>
        /// <param name="page"></param>
        /// <param name="msg"></param>
        public static void AlertBack(Page page, string msg)
        {
            StringBuilder sb = new StringBuilder();//声明一个对象 sb
            sb.Append("alert(\"" + HttpUtility.JavaScriptStringEncode(msg) + "\");");//表示警示框  msg为警示框显示的信息
            // Goes back one entry in the browser history after the alert is closed.
            sb.Append("history.go(-1);");
            ScriptManager.RegisterClientScriptBlock(page, page.GetType(), "AjaxJs" + Guid.NewGuid().ToString(), sb.ToString(), true);//用对象直接调用  实现弹出对话框
        }
    }
    #endregion
}
