/*
 * A TextBox that adds client-side focus and blur scripts at render time. The scripts can show a
 * placeholder text that clears on focus and comes back when the box is empty. They can also swap
 * CSS classes as focus changes. Both features are assembled into one pair of onfocus and onblur
 * attributes in Render. Because the placeholder is written into the real value, it posts back like
 * typed text.
 */
using System.ComponentModel;
using System.Web.UI.WebControls;
using System.Web.UI;

namespace SolutionPlatform.Web.UI.Controls
{
    [ToolboxData("<{0}:TextBoxEx runat=server></{0}:TextBoxEx>")]
    public class TextBoxEx : TextBox
    {
        private string _defaultMsg = "";
        /// <summary>
        /// 默认文本值
        /// </summary>
        [DefaultValue("")]
        public string DefaultMsg
        {
            get
            {
                return _defaultMsg;
            }
            set
            {
                _defaultMsg = value;
            }
        }
        /// <summary>
        /// Turns on the placeholder behaviour that uses DefaultMsg.
        /// </summary>
        private bool _enabledDefaultMsg = false;
        /// <summary>
        /// 优先IDE属性设置
        /// </summary>
        [DefaultValue(false)]
        public bool EnabledDefaultMsg
        {
            get
            {
                return _enabledDefaultMsg;
            }
            set
            {
                _enabledDefaultMsg = value;
            }
        }
        
        /// <summary>
        /// EnabledFocusBorder and EnabledFocusClass both read and write this one field, so setting
        /// either one switches the same class-swapping behaviour.
        /// </summary>
        private bool _enabledFocusBorder = false;
        /// <summary>
        ///  优先IDE属性设置
        /// </summary>
        [Description("已过时，建议使用EnabledFocusClass")]
        [DefaultValue(false)]
        public bool EnabledFocusBorder
        {
            get
            {
                return _enabledFocusBorder;
            }
            set
            {
                _enabledFocusBorder = value;
            }
        }
          [Description("允许焦点切换时切换Class")]
        [DefaultValue(false)]
        public bool EnabledFocusClass
        {
            get
            {
                return _enabledFocusBorder;
            }
            set
            {
                _enabledFocusBorder = value;
            }
        }
        private string _focusClassName = "";
        /// <summary>
        /// 获得焦点时切换的CSS类名
        /// </summary>
        [DefaultValue("")]
        public string FocusClassName
        {
            get
            {
                return _focusClassName;
            }
            set
            {
                _focusClassName = value;
            }
        }
        private string _blurClassName = "";
        /// <summary>
        /// 失去焦点时切换的CSS类名
        /// </summary>
        [DefaultValue("")]
        public string BlurClassName
        {
            get
            {
                return _blurClassName;
            }
            set
            {
                _blurClassName = value;
            }
        }

        protected override void Render(System.Web.UI.HtmlTextWriter writer)
        {
            string onfocus = "", onblur = "";
            if (_enabledDefaultMsg)
            {
                // The placeholder is stored in a custom dtext attribute so the client script can
                // compare the box's value with it.
                writer.AddAttribute("dtext", _defaultMsg);
                // Only an empty Text is replaced. An untouched box therefore posts back DefaultMsg
                // as its Text, and a value already in Text is kept.
                if (this.Text == "")
                    this.Text = _defaultMsg;
                // Focus clears the box only while it still shows the placeholder, and blur puts
                // the placeholder back when the box is left empty.
                onfocus = "if(this.value==this.getAttribute('dtext')){this.value='';}";
                onblur = "if(this.value==''){this.value=this.getAttribute('dtext');}";
            }
            if (_enabledFocusBorder)
            {
                // Appended after the placeholder script, so when both features are on, each event
                // runs both pieces.
                onfocus += "this.className='" + _focusClassName + "';";
                onblur += "this.className='" + _blurClassName + "';";
            }
            // onblur is non-empty whenever onfocus is, so both attributes are added together, and
            // neither is added when both features are off.
            if (onfocus != "")
            {
                writer.AddAttribute("onfocus", onfocus);
                writer.AddAttribute("onblur", onblur);
            }
            base.Render(writer);
           
        }
    }
}
