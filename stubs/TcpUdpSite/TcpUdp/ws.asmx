<%@ WebService Language="C#" Class="ws" %>
// Stand-in for the product's web service: the update check, usage report and suggestions.
using System;
using System.Configuration;
using System.IO;
using System.Web.Services;

[WebService(Namespace = "http://tempuri.org/")]
public class ws : WebService
{
    [WebMethod]
    public string GetInternetIPv4()
    {
        return Context.Request.UserHostAddress;
    }

    [WebMethod]
    public void RunInfo(string version)
    {
        Log("RunInfo.log", version);
    }

    [WebMethod]
    public string GetMaxVersion()
    {
        return ConfigurationManager.AppSettings["MaxVersion"];
    }

    [WebMethod]
    public void Suggest(string content)
    {
        Log("Suggest.log", content);
    }

    // 追加一行：时间、来访地址、内容
    private void Log(string fileName, string text)
    {
        string dir = Server.MapPath("~/App_Data");
        Directory.CreateDirectory(dir);
        File.AppendAllText(Path.Combine(dir, fileName), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + Context.Request.UserHostAddress + "\t" + text + Environment.NewLine);
    }
}
