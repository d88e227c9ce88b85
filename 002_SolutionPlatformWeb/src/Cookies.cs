/*
 * Wraps ASP.NET request and response cookies for the current request in static helpers. Each
 * method reaches the request through HttpContext.Current. Any exception is swallowed and reported
 * as false or null instead of being thrown. The methods keep no state between calls.
 */
using System;
using System.Web;

namespace SolutionPlatform.Web
{
    /// <summary>
    /// 本文段为系统cookie操作类。
    /// </summary>
    public class Cookies
    {
        #region 写入Cookie
        /// <summary>
        /// 写入Cookie值
        /// </summary>
        /// <param name="name">Cookie名</param>
        /// <param name="value">Cookie值</param>
        /// <returns>是否成功</returns>
        public static bool SetValue(string name, string value)
        {
            // Outside a request HttpContext.Current is null, so the Response access throws; the
            // catch turns that, and any other failure, into a false return.
            try
            {
                HttpCookie newCookie = new HttpCookie(name);
                newCookie.Value = value;
                // No Expires is set here, so the browser keeps this as a session cookie that is
                // dropped when the browser closes.
                HttpContext.Current.Response.Cookies.Add(newCookie);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 写入Cookie值，并指定有效时间
        /// </summary>
        /// <param name="name">Cookie名</param>
        /// <param name="value">Cookie值</param>
        /// <param name="days">有效天数</param>
        /// <returns>是否成功</returns>
        public static bool SetValue(string name, string value, int days)
        {
            try
            {
                HttpCookie newCookie = new HttpCookie(name);
                newCookie.Value = value;
                HttpContext.Current.Response.Cookies.Add(newCookie);
                // DateTime.Now.AddDays(days) uses server local time; for example, days = 7 gives
                // an expiry seven days from now, and days = 0 gives an expiry of the current
                // moment.
                newCookie.Expires = DateTime.Now.AddDays(days);//天
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #region 读取Cookie
        /// <summary>
        /// 读取Cookie值
        /// </summary>
        /// <param name="name">Cookie名</param>
        /// <returns>Cookie值</returns>
        public static string GetValue(string name)
        {
            try
            {
                // Reads from the incoming Request, so it sees the cookies the browser sent with
                // this request.
                HttpCookie theCookie = HttpContext.Current.Request.Cookies[name];
                if (theCookie != null)
                {
                    return theCookie.Value;
                }
                else
                {
                    // A missing cookie and a failure in the catch both return null, so callers
                    // cannot tell the two cases apart.
                    return null;
                }

            }
            catch
            {
                return null;
            }
        }
        #endregion 读取Cookie

        #region 删除Cookie
        /// <summary>
        /// 删除Cookie
        /// </summary>
        /// <param name="name">Cookie名</param>
        /// <returns>是否成功</returns>
        public static bool DelCookie(string name)
        {
            try
            {
                HttpCookie myCookie = new HttpCookie(name);
                // Deletion works by sending a cookie with the same name and an expiry one day in
                // the past, which tells the browser to drop it.
                myCookie.Expires = DateTime.Now.AddDays(-1);//减一天 
                HttpContext.Current.Response.Cookies.Add(myCookie);
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion
    }
} 
