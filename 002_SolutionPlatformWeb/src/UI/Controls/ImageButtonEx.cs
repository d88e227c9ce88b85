/*
 * An ImageButton that can add client-side script at render time. One option swaps the image while
 * the mouse is over the button. Another makes a click go back one page in browser history instead
 * of posting the form.
 */
using System.Web.UI.WebControls;
using System.ComponentModel;
using System.Web.UI;

namespace SolutionPlatform.Web.UI.Controls
{
    [ToolboxData("<{0}:ImageButtonEx runat=server></{0}:ImageButtonEx>")]
   public class ImageButtonEx :ImageButton
    {
       #region 属性
       private string _hoverImageUrl = "";
       /// <summary>
       /// 获取或设置鼠标悬停时显示的图片。
       /// </summary>
       [Editor("System.Web.UI.Design.ImageUrlEditor", "System.Web.UI.Design.ImageUrlEditor")]
       public string HoverImageUrl
       {
           get { return _hoverImageUrl; }
           set { _hoverImageUrl = value; }
       }
       private bool _enabledHoverImage=false;
       /// <summary>
       /// 获取或设置是否用鼠标悬停图片。
       /// </summary>
       [DefaultValue(false)]
       public bool EnabledHoverImage
       {
           get { return _enabledHoverImage; }
           set { _enabledHoverImage = value; }
       }
       private bool _enabledGoBackScript = false;
       /// <summary>
       /// 获取或设置是否把HistoryGo(-1)脚本加入到按钮上。
       /// </summary>
       [DefaultValue(false)]
       public bool EnabledGoBackScript
       {
           get { return _enabledGoBackScript; }
           set { _enabledGoBackScript = value; }
       }
       #endregion

       protected override void Render(HtmlTextWriter writer)
       {
           // Attributes queued on the writer before base.Render are attached to the next tag it
           // opens, which is the button's own element.
           if (_enabledHoverImage)
           {
               writer.AddAttribute("onmouseover", "this.src='" + ResolveClientUrl(_hoverImageUrl) + "';");
               // On mouseout the image goes back to ImageUrl, which is resolved the same way as
               // the hover image.
               writer.AddAttribute("onmouseout", "this.src='" + ResolveClientUrl(this.ImageUrl) + "';");
           }
           if (_enabledGoBackScript)
           {
               // The return false cancels the image button's normal form submission, so the click
               // only goes back in history.
               writer.AddAttribute("onclick", "history.go(-1);return false;");
           }
           base.Render(writer);
       }
    }
}
