<%@ Page Language="C#" %>
<%-- Stand-in for the product's download page. --%>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>TCP/UDP测试工具 下载</title></head>
<body>
  <h1>TCP/UDP测试工具</h1>
  <p>最新版本：<%= System.Configuration.ConfigurationManager.AppSettings["MaxVersion"] %></p>
  <p><a href="Help.aspx">使用帮助</a></p>
</body>
</html>
