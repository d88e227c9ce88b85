<%@ Page Language="C#" %>
<%-- Stand-in for the product's help page. --%>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>TCP/UDP测试工具 帮助</title></head>
<body>
  <h1>使用帮助</h1>
  <ol>
    <li>工具栏“TCP测试”或“UDP测试”创建一个测试页。</li>
    <li>填写监听端口，点“开始监听”接收数据；填写对方IP和端口，TCP点“连接”。</li>
    <li>在下方输入文字，点“发送”；UDP可选择单播或广播。</li>
    <li>工具栏的保存按钮把测试保存为方案文件（.tcf/.ucf），“打开方案”再次打开。</li>
  </ol>
</body>
</html>
