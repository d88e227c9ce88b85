using System;
using System.Text;
using System.Web;
using System.Web.UI;

namespace SolutionPlatform.Web
{
    #region JavascriptManager类
    /// <summary>
    /// 本文段为系统JavaScript操作类。
    /// </summary>
    public class JavascriptManager
    {
        /// <summary>
        /// 弹出一个提示框。
        /// </summary>
        /// <param name="page">Page对象。例如，在aspx页面Page_Load事件中填this。</param>
        /// <param name="msg">提示框输出的内容。</param>
        public static void Alert(Page page, string msg)
        {
            // Sends null for url and false for isClose, so only the alert is emitted.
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
            StringBuilder sb = new StringBuilder();//声明一个对象 sb
            // Encoding keeps quotes in msg from ending the JavaScript string literal.
            sb.Append("alert(\"" + HttpUtility.JavaScriptStringEncode(msg) + "\");");
            if (!string.IsNullOrEmpty(url))
            {
                sb.Append("window.location.href=\"" + HttpUtility.JavaScriptStringEncode(url) + "\";");
            }
            if (isClose)
            {
                // Appended after the redirect, so it runs only after the alert is dismissed.
                sb.Append("window.close();");
            }
            // Uses Page.ClientScript rather than ScriptManager, so the block is emitted only when
            // the whole page renders. A GUID key makes each call add its own block.
            page.ClientScript.RegisterClientScriptBlock(page.GetType(), "js" + Guid.NewGuid().ToString(), sb.ToString(), true);//用对象直接调用  实现弹出对话框
        }
    }
    #endregion
}
