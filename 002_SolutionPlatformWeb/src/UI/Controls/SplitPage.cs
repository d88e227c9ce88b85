/*
 * Renders a pager that moves between pages through links carrying page index and page size in the
 * query string. It does not raise postback events. PageIndex and PageSize are re-read from the
 * current request on every access. Render calls LoadData first, which works out the page count and
 * builds the base URL in _url from the other query parameters. It then builds the paging links,
 * and the GO buttons reuse that URL. LoadData appends to _url on each call, so it must run once
 * per render, before the button scripts are built.
 */
using System;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using System.Web.UI.HtmlControls;
using System.Collections.Specialized;
namespace SolutionPlatform.Web.UI.Controls
{
    [ToolboxData("<{0}:SplitPage runat=server />")]
    public class SplitPage : WebControl, INamingContainer
    {
        /// <summary>
        /// Used when the query string has no usable page size.
        /// </summary>
        private int _defaultPageSize = 30;//默认分页数
        /// <summary>
        /// Query string keys for the page number and page size; they are compared
        /// case-insensitively when copying the other parameters.
        /// </summary>
        private string _pageIndexString = "PageIndex";//分页字符串
        private string _pageSizeString = "PageSize";//分页字符串
        private string _gotoImageUrl = "";
        private bool _showGotoButton = true;

        /// <summary>
        /// Must be set by the page before rendering; the page count is derived from it.
        /// </summary>
        private int _recCount = 0;//总记录数
        private int _pageCount = 0;//总页数
        /// <summary>
        /// 跳转按钮
        /// </summary>
        [DefaultValue(true)]
        public bool ShowGotoButton
        {
            get
            {
                return _showGotoButton;
            }
            set
            {
                _showGotoButton = value;
            }
        }
        private bool _showGotoImageButton = false;
        /// <summary>
        /// 图片跳转按钮
        /// </summary>
        [DefaultValue(false)]
        public bool ShowGotoImageButton
        {
            get
            {
                return _showGotoImageButton;
            }
            set
            {
                _showGotoImageButton = value;
            }
        }
        /// <summary>
        /// 每页的默认记录数
        /// </summary>
        [DefaultValue("30")]
        public int DefaultPageSize
        {
            get
            {
                return _defaultPageSize;
            }
            set
            {
                _defaultPageSize = value;
            }
        }
        /// <summary>
        /// 跳转按钮的图片Url
        /// </summary>
        [DefaultValue("")]
        public string GotoImageUrl
        {
            get
            {
                return _gotoImageUrl;
            }
            set
            {
                _gotoImageUrl = value;
            }
        }
        /// <summary>
        /// 记录数目
        /// </summary>
        [DefaultValue("0")]
        public int RecCount
        {
            get
            {
                return _recCount;
            }
            set
            {
                _recCount = value;
                // Negative counts are clamped to 0, which later yields a single page.
                if (_recCount < 0)
                {
                    _recCount = 0;
                }
            }
        }
        /// <summary>
        /// 页码，对象内置属性
        /// </summary>
        [DefaultValue("1")]
        public int PageIndex
        {
            get
            {
                // A missing key leaves 1. Text that cannot be parsed makes TryParse write 0, which
                // the check below turns back into 1.
                int pageIndex = 1;
                if (Context != null && Context.Request != null && Context.Request.QueryString[_pageIndexString] != null)
                {
                    // The value is not capped at the page count, so a large index in the URL is
                    // returned unchanged.
                    int.TryParse(Context.Request.QueryString[_pageIndexString], out pageIndex);
                }

                if (pageIndex <= 0)
                {
                    pageIndex = 1;
                }
                return pageIndex;
            }
        }
        /// <summary>
        /// 每页的记录数
        /// </summary>
        [DefaultValue("30")]
        public int PageSize
        {
            get
            {
                int pageSize = _defaultPageSize;
                if (Context != null && Context.Request != null && Context.Request.QueryString[_pageSizeString] != null)
                {
                    // A failed parse sets pageSize to 0, so the fallback below restores the
                    // default; for example, PageSize=abc gives 30.
                    int.TryParse(Context.Request.QueryString[_pageSizeString], out pageSize);
                }

                if (pageSize <= 0)
                {
                    pageSize = _defaultPageSize;
                }
                return pageSize;
            }
        }

        private StringBuilder _url = new StringBuilder();//url地址
        /// <summary>
        /// Builds the paging HTML. For example, 95 records with 30 per page gives 95 % 30 = 5, so
        /// 95 / 30 + 1 = 4 pages, and 0 records gives 0 pages, which is raised to 1.
        /// </summary>
        private string LoadData()
        {
            //计算总页数
            if (_recCount % PageSize == 0)
            {
                _pageCount = _recCount / PageSize;
            }
            else
            {
                _pageCount = _recCount / PageSize + 1;
            }

            if (_pageCount <= 0)
            {
                _pageCount = 1;
            }
            // _url becomes the current path plus '?', followed by each other query parameter as
            // key=value&, so page parameters can be appended directly.
            if (Context != null)
                _url.Append(Context.Request.Url.AbsolutePath + "?");


            if (Context != null)
            {

                NameValueCollection query = Context.Request.QueryString;
                String[] keys = query.AllKeys;

                for (int i = 0; i < keys.Length; i++)
                {
                    // Null keys, which come from query values without names, and the two paging
                    // keys are skipped, so the paging keys are not duplicated in the links.
                    if (keys[i] != null && !keys[i].ToLower().Equals(_pageIndexString.ToLower()) && !keys[i].ToLower().Equals(_pageSizeString.ToLower()))
                    {
                        // Only the first value of a repeated key is kept, and both key and value
                        // are URL-encoded.
                        _url.Append(string.Format("{0}={1}&", HttpUtility.UrlEncode(keys[i]), HttpUtility.UrlEncode(query.GetValues(keys[i])[0])));
                    }
                }
            }

            StringBuilder pageString = new StringBuilder();

            // The first-page link always uses page 1 and the current page size.
            String p = string.Format(_pageIndexString + "={0}" + "&" + _pageSizeString + "={1}", 1, PageSize);
            pageString.Append(string.Format("<a href='{0}{1}'>{2}</a>&nbsp;&nbsp;", _url.ToString(), p, "<<"));

            // Shows up to four pages on either side of the current one. When j drops below 1 it is
            // set to 0, and the loop's j++ moves it to 1; for example, with PageIndex 2 the links
            // run 1 to 6, and the loop stops at the page count.
            for (int j = PageIndex - 4; j <= PageIndex + 4; j++)
            {
                if (j < 1)
                {
                    j = 0;
                }
                else
                {
                    if (j > _pageCount)
                    {
                        break;
                    }
                    string p1 = string.Format(_pageIndexString + "={0}" + "&" + _pageSizeString + "={1}", j, PageSize);
                    pageString.Append(string.Format("<a href='{0}{1}'>{2}</a>&nbsp;&nbsp;", _url.ToString(), p1, j));
                }


            }

            // The last-page link points at the computed page count.
            String pLast = _pageIndexString + "=" + _pageCount.ToString() + "&" + _pageSizeString + "=" + PageSize.ToString();
            pageString.Append(string.Format("<a href='{0}{1}'>{2}</a>&nbsp;&nbsp;", _url.ToString(), pLast, ">>"));

            // The summary shows the record count, PageIndex as read from the query string and the
            // page count.
            pageString.Append(string.Format("&nbsp;记录总数：{0}&nbsp;&nbsp;{1}/{2}页&nbsp;&nbsp;", _recCount, PageIndex, _pageCount));
            return pageString.ToString();
        }
        /// <summary>
        /// 呈现控件
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            // The pager is built as a one-cell table and rendered directly to the writer, not
            // added to the control tree.
            HtmlTable ht = new HtmlTable();
            HtmlTableRow htr = new HtmlTableRow();
            HtmlTableCell htd = new HtmlTableCell();
            ht.Controls.Add(htr);
            htr.Controls.Add(htd);

            Literal ltPage = new Literal();
            ltPage.Text = LoadData();
            htd.Controls.Add(ltPage);

            // The text box is filled with the current page size, and the client scripts below read
            // its value.
            TextBox txtPageSize = new TextBox();
            txtPageSize.ID = "txt_PageSize";
            txtPageSize.Width = 20;
            txtPageSize.Text = PageSize.ToString();
            htd.Controls.Add(txtPageSize);

            if (_showGotoImageButton)
            {
                Literal ltImgSpace = new Literal();
                ltImgSpace.Text = "&nbsp;&nbsp;";
                htd.Controls.Add(ltImgSpace);

                ImageButton ibGo = new ImageButton();
                ibGo.ImageAlign = ImageAlign.AbsMiddle;
                ibGo.ImageUrl = _gotoImageUrl;
                // The client script stays on the current page index and navigates with the page
                // size typed in the box; return false stops the form from posting.
                ibGo.OnClientClick = "var s=document.getElementById('" + txtPageSize.ClientID + "').value;window.location.href='" + _url.ToString() + _pageIndexString + "=" + PageIndex.ToString() + "&" + _pageSizeString + "='+s;return false;";
                htd.Controls.Add(ibGo);
            }
            if (_showGotoButton)
            {
                Literal ltBtnSpace = new Literal();
                ltBtnSpace.Text = "&nbsp;&nbsp;";
                htd.Controls.Add(ltBtnSpace);

                Button btnGo = new Button();
                btnGo.Text = "GO";
                // Same navigation script as the image button, so either button changes only the
                // page size.
                btnGo.OnClientClick = "var s=document.getElementById('" + txtPageSize.ClientID + "').value;window.location.href='" + _url.ToString() + _pageIndexString + "=" + PageIndex.ToString() + "&" + _pageSizeString + "='+s;return false;";
                htd.Controls.Add(btnGo);
            }

            // The table is written first, then base.Render writes the control's own outer tag
            // after it.
            ht.RenderControl(writer);
            base.Render(writer);

        }

    }
}
