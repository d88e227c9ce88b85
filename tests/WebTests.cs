/*
 * Runs the SolutionPlatform.Web library and the tool's web forms against local HTTP sites. The web
 * service and help page live under the site on port 8080, and an example page lives on port 8081.
 * Results are checked two ways: through returned values, and through log files the site writes
 * under App_Data. Posts go through a WebClient configured for UTF-8 and form encoding, so the
 * example page handles them as ordinary postbacks carrying __EVENTTARGET and a button field.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using SolutionPlatform.Web;
using TCPUDP;
using Xunit;

namespace Tests
{
    /// <summary>The tool's web calls against the stand-in site (port 8080), and the library's rules.</summary>
    public class WebTests
    {
        private static readonly string Service = CommonLib.WebAddress + "/TcpUdp/ws.asmx";

        /// <summary>
        /// When a log file is missing this returns an empty string, so the tests also work before
        /// the site has written anything.
        /// </summary>
        private static string Log(string name)
        {
            string file = UI.Repo("stubs/TcpUdpSite/App_Data/" + name);
            return File.Exists(file) ? File.ReadAllText(file) : "";
        }

        [Fact]
        public void WebServiceCore_CallsTheSite()
        {
            WebServiceCore service = new WebServiceCore();
            // The same call is checked in two forms, without and with the extra "ws" argument.
            Assert.Equal("127.0.0.1", service.CallWebService(Service, "GetInternetIPv4", null));
            Assert.Equal("1.0.1.0", service.CallWebService(Service, "ws", "GetMaxVersion", null));
            // A fresh GUID makes the log assertion match this run's entry and not an older line.
            string version = "test-" + Guid.NewGuid();
            service.CallWebService(Service, "RunInfo", new object[] { version });
            // Log lines are tab-separated, with the caller's IP just before the sent value.
            Assert.Contains("\t127.0.0.1\t" + version, Log("RunInfo.log"));
        }

        [Fact]
        public void Suggest_SendsTheText_AndRefusesAnEmptyOne()
        {
            // The log is captured before the empty submit so the test can prove nothing was
            // written for it.
            string before = Log("Suggest.log");
            Frm_Suggest empty = new Frm_Suggest();
            empty.Show();
            Assert.Contains("请输入建议内容", UI.Messages(() => UI.Click(empty, "btn_Submit"))[0]);
            // An empty submit only shows the 请输入建议内容 prompt and leaves the form open.
            Assert.False(empty.IsDisposed);
            Assert.Equal(before, Log("Suggest.log"));

            string text = "建议-" + Guid.NewGuid();
            Frm_Suggest frm = new Frm_Suggest();
            frm.Show();
            UI.Type(frm, "txt_Content", text);
            Assert.Contains("提交成功", UI.Messages(() => UI.Click(frm, "btn_Submit"))[0]);
            // A successful submit shows 提交成功 and then disposes the form.
            Assert.True(frm.IsDisposed);
            Assert.Contains("\t127.0.0.1\t" + text, Log("Suggest.log"));
            empty.Close();
        }

        private static WebClient Client()
        {
            WebClient web = new WebClient();
            web.Encoding = Encoding.UTF8;
            // This content type makes UploadString bodies arrive at the page as posted form
            // fields.
            web.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
            return web;
        }

        private static string Example(string query)
        {
            return Client().DownloadString("http://127.0.0.1:8081/Default.aspx?" + query);
        }

        [Fact]
        public void SplitPage_CountsPages_ShowsAWindowOfLinks_AndKeepsTheQuery()
        {
            // 100 records at 10 per page give 10 pages, and 95 records round up to 10 pages. With
            // n=0 the count still reads 1/1, so the page count never drops below one.
            Assert.Contains("10/10页", Example("n=100&PageIndex=10&PageSize=10"));
            Assert.Contains("3/10页", Example("n=95&PageIndex=3&PageSize=10"));
            Assert.Contains("1/1页", Example("n=0"));

            string html = Example("q=x&n=200&PageIndex=8&PageSize=10");
            // Cuts out the pager, from its first link up to the 记录总数 total label.
            string pager = html.Substring(html.IndexOf("<a href='"), html.IndexOf("记录总数") - html.IndexOf("<a href='"));
            // 200 records at 10 per page give 20 pages. On page 8 the window spans 4 through 12,
            // four pages on each side, between the << and >> links. Splitting on "'>" leaves each
            // link's text at the start of every piece.
            Assert.Equal(new[] { "<<", "4", "5", "6", "7", "8", "9", "10", "11", "12", ">>" },
                pager.Split(new[] { "'>" }, StringSplitOptions.None).Skip(1).Select(s => s.Substring(0, s.IndexOf("</a>"))));
            // Links keep the other query parameters (q, n) and put PageIndex and PageSize after
            // them.
            Assert.Contains("href='/Default.aspx?q=x&n=200&PageIndex=4&PageSize=10'", pager);
            Assert.Contains("PageIndex=20&PageSize=10'>>></a>", pager);

            // A non-numeric PageSize falls back to 10, so the pager still renders.
            Assert.Contains("PageIndex=1&PageSize=10'>1</a>", Example("PageSize=abc"));
        }

        [Fact]
        public void TextBoxAndImageButton_AddScriptsByTheirFlags()
        {
            string html = Example("");
            // The default-text box carries its text in a dtext attribute and clears it on focus.
            // The quotes in the script come out HTML-encoded as &#39;.
            Assert.Contains("<input dtext=\"请输入关键字\" onfocus=\"if(this.value==this.getAttribute(&#39;dtext&#39;))", html);
            Assert.Contains("value=\"请输入关键字\" name=\"txt_Default\"", html);
            // A posted value replaces the default text in the rendered box.
            Assert.Contains("value=\"abc\" name=\"txt_Default\"", Client().UploadString("http://127.0.0.1:8081/Default.aspx", "__EVENTTARGET=&txt_Default=abc"));
            Assert.Contains("<input onfocus=\"this.className=&#39;focus&#39;;\" onblur=\"this.className=&#39;blur&#39;;\" type=\"text\" name=\"txt_Focus\"", html);
            Assert.Contains("<input onmouseover=\"this.src=&#39;b.png&#39;;\" onmouseout=\"this.src=&#39;a.png&#39;;\" type=\"image\" name=\"ib_Hover\"", html);
            // The back button returns false after history.go(-1), which stops the image input from
            // submitting the form.
            Assert.Contains("<input onclick=\"history.go(-1);return false;\" type=\"image\" name=\"ib_Back\"", html);
        }

        [Fact]
        public void Json_AndWebContent_GiveNullOnFailure()
        {
            JSON json = new JSON();
            Assert.Equal("[1,2]", json.ToJSONString(new[] { 1, 2 }));
            Assert.Equal(new[] { 1, 2 }, json.ToObject("[1,2]", typeof(int[])));
            // Malformed JSON yields null instead of an exception. Likewise an unreachable port
            // yields null from GetGeneralContent.
            Assert.Null(json.ToObject("{bad", typeof(int[])));
            Assert.Null(new WebContent().GetGeneralContent("http://127.0.0.1:1/", Encoding.UTF8));
            Assert.Contains("使用帮助", new WebContent().GetGeneralContent("http://127.0.0.1:8080/TcpUdp/Help.aspx", Encoding.UTF8));
        }

        [Fact]
        public void ExamplePage_SetsReadsAndDeletesTheCookie_AndRunsTheAlerts()
        {
            WebClient web = Client();
            string page = web.UploadString("http://127.0.0.1:8081/Default.aspx?PageIndex=3&PageSize=10&q=x", "__EVENTTARGET=&btn_SetCookie=x");
            // The next-page link keeps q even though q came last in the request query.
            Assert.Contains("href='/Default.aspx?q=x&PageIndex=4&PageSize=10'", page);
            Assert.Contains("alert(\"欢迎\");", page);
            Assert.Contains("demo=hello; path=/; expires=", web.ResponseHeaders["Set-Cookie"]);

            web = Client();
            web.Headers.Add("Cookie", "demo=hello");
            Assert.Contains("<span id=\"lbl_Cookie\">hello</span>", web.UploadString("http://127.0.0.1:8081/Default.aspx", "__EVENTTARGET=&btn_DelCookie=x"));
            // 29 characters is the length of an RFC 1123 date, the format used for expires.
            string expires = web.ResponseHeaders["Set-Cookie"].Split(new[] { "demo=; path=/; expires=" }, StringSplitOptions.None)[1].Substring(0, 29);
            // DateTime.Parse turns the GMT date into local time. An expiry in the past is what
            // deletes the cookie.
            Assert.True(DateTime.Parse(expires) < DateTime.Now);

            // The page emits the scripts in order: both alerts first, then the history step.
            Assert.Contains("alert(\"Ajax提示\");alert(\"返回上一页\");history.go(-1);", Client().UploadString("http://127.0.0.1:8081/Default.aspx", "__EVENTTARGET=&btn_Alert=x"));
        }
    }
}
