<%@ Page Language="C#" EnableEventValidation="false" %>
<%@ Import Namespace="SolutionPlatform.Web" %>
<script runat="server">
    // 示例数据
    [System.Runtime.Serialization.DataContract]
    public class Item
    {
        [System.Runtime.Serialization.DataMember] public int Id;
        [System.Runtime.Serialization.DataMember] public string Name;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        int n;
        sp_Page.RecCount = int.TryParse(Request.QueryString["n"], out n) ? n : 95;
        lbl_Cookie.Text = Cookies.GetValue("demo") ?? "(无)";
        JSON json = new JSON();
        string s = json.ToJSONString(new Item { Id = 1, Name = "示例" });
        Item item = (Item)json.ToObject(s, typeof(Item));
        lbl_Json.Text = Server.HtmlEncode(s + " → " + item.Id + "," + item.Name);
        JavascriptManager.Alert(this, "欢迎");
    }

    protected void btn_SetCookie_Click(object sender, EventArgs e)
    {
        Cookies.SetValue("demo", "hello", 1);
    }

    protected void btn_DelCookie_Click(object sender, EventArgs e)
    {
        Cookies.DelCookie("demo");
    }

    protected void btn_Alert_Click(object sender, EventArgs e)
    {
        AjaxScriptManager.Alert(this, "Ajax提示");
        AjaxScriptManager.AlertBack(this, "返回上一页");
    }

    protected void btn_Fetch_Click(object sender, EventArgs e)
    {
        string content = new WebContent().GetGeneralContent(txt_Url.Text, Encoding.UTF8);
        lbl_Fetch.Text = content == null ? "抓取失败" : Server.HtmlEncode(content.Length > 200 ? content.Substring(0, 200) : content);
    }
</script>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /><title>SolutionPlatform.Web 示例</title></head>
<body>
<form id="form1" runat="server">
    <asp:ScriptManager ID="sm" runat="server" />
    <p>分页：<sp:SplitPage ID="sp_Page" runat="server" DefaultPageSize="10" /></p>
    <p>默认文本：<sp:TextBoxEx ID="txt_Default" runat="server" EnabledDefaultMsg="true" DefaultMsg="请输入关键字" /></p>
    <p>焦点样式：<sp:TextBoxEx ID="txt_Focus" runat="server" EnabledFocusClass="true" FocusClassName="focus" BlurClassName="blur" /></p>
    <p>
        <sp:ImageButtonEx ID="ib_Hover" runat="server" ImageUrl="~/a.png" HoverImageUrl="~/b.png" EnabledHoverImage="true" />
        <sp:ImageButtonEx ID="ib_Back" runat="server" ImageUrl="back.png" EnabledGoBackScript="true" />
    </p>
    <p>Cookie demo：<asp:Label ID="lbl_Cookie" runat="server" />
        <asp:Button ID="btn_SetCookie" runat="server" Text="写入Cookie" OnClick="btn_SetCookie_Click" />
        <asp:Button ID="btn_DelCookie" runat="server" Text="删除Cookie" OnClick="btn_DelCookie_Click" /></p>
    <p><asp:Button ID="btn_Alert" runat="server" Text="Ajax提示" OnClick="btn_Alert_Click" /></p>
    <p>JSON：<asp:Label ID="lbl_Json" runat="server" /></p>
    <p>抓取网页：<asp:TextBox ID="txt_Url" runat="server" Text="http://127.0.0.1:8081/Default.aspx" />
        <asp:Button ID="btn_Fetch" runat="server" Text="抓取" OnClick="btn_Fetch_Click" /><br />
        <asp:Label ID="lbl_Fetch" runat="server" /></p>
</form>
</body>
</html>
