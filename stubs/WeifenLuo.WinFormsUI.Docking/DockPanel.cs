// Stand-in for DockPanelSuite (WeifenLuo.WinFormsUI.Docking), whose only served version shows no
// content without a theme package that is not served here. It holds just the members the program
// calls: documents are shown as tabs; double-clicking a tab header closes that document.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    /// <summary>
    /// Only the Document state exists in this stub, unlike DockPanelSuite, whose DockState also has
    /// floating, side-docked, auto-hide and hidden states.
    /// </summary>
    public enum DockState { Document }

    public class DockPanel : Panel
    {
        private readonly TabControl _tabs = new TabControl();
        private DockContent _activeContent;

        public DockPanel()
        {
            _tabs.Dock = DockStyle.Fill;
            _tabs.SelectedIndexChanged += delegate { OnActiveChanged(); };
            _tabs.MouseDoubleClick += delegate (object sender, MouseEventArgs e)
            {
                for (int i = 0; i < _tabs.TabCount; i++)
                    if (_tabs.GetTabRect(i).Contains(e.Location))
                        ((DockContent)_tabs.TabPages[i].Tag).Close();
            };
            Controls.Add(_tabs);
        }

        /// <summary>
        /// This stub only stores ShowDocumentIcon and never reads it, so tabs get no icon. In
        /// DockPanelSuite, this property makes document tabs show the form's icon.
        /// </summary>
        public bool ShowDocumentIcon { get; set; }
        public DockPanelSkin Skin { get; set; }
        public DockContent ActiveContent { get { return _activeContent; } }
        public event EventHandler ActiveContentChanged;

        internal void AddDocument(DockContent content)
        {
            TabPage page = new TabPage(content.TabText);
            page.Tag = content;
            content.TopLevel = false;
            content.FormBorderStyle = FormBorderStyle.None;
            content.Dock = DockStyle.Fill;
            page.Controls.Add(content);
            content.Visible = true;
            _tabs.TabPages.Add(page);
            _tabs.SelectedTab = page;
            OnActiveChanged();
        }

        internal void RemoveDocument(TabPage page)
        {
            _tabs.TabPages.Remove(page);
            OnActiveChanged();
        }

        private void OnActiveChanged()
        {
            DockContent active = _tabs.SelectedTab == null ? null : (DockContent)_tabs.SelectedTab.Tag;
            if (active == _activeContent)
                return;
            _activeContent = active;
            if (ActiveContentChanged != null)
                ActiveContentChanged(this, EventArgs.Empty);
        }
    }

    public class DockContent : Form
    {
        private string _tabText;
        private TabPage _page;

        public string TabText
        {
            get { return _tabText ?? Text; }
            set
            {
                _tabText = value;
                if (_page != null)
                    _page.Text = value;
            }
        }

        /// <summary>
        /// dockState is ignored in this stub and every content becomes a tab, unlike
        /// DockPanelSuite, which places the content according to the requested state.
        /// </summary>
        public void Show(DockPanel dockPanel, DockState dockState)
        {
            dockPanel.AddDocument(this);
            _page = (TabPage)Parent;
            FormClosed += delegate { dockPanel.RemoveDocument(_page); };
        }
    }

    // The skin classes only carry what the designer sets; the tabs are drawn by the system.
    public class DockPanelSkin
    {
        public AutoHideStripSkin AutoHideStripSkin { get; set; }
        public DockPaneStripSkin DockPaneStripSkin { get; set; }
    }

    public class AutoHideStripSkin
    {
        public DockPanelGradient DockStripGradient { get; set; }
        public TabGradient TabGradient { get; set; }
        public Font TextFont { get; set; }
    }

    public class DockPaneStripSkin
    {
        public DockPaneStripGradient DocumentGradient { get; set; }
        public DockPaneStripToolWindowGradient ToolWindowGradient { get; set; }
        public Font TextFont { get; set; }
    }

    public class DockPanelGradient
    {
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public LinearGradientMode LinearGradientMode { get; set; }
    }

    public class TabGradient : DockPanelGradient
    {
        public Color TextColor { get; set; }
    }

    public class DockPaneStripGradient
    {
        public DockPanelGradient DockStripGradient { get; set; }
        public TabGradient ActiveTabGradient { get; set; }
        public TabGradient InactiveTabGradient { get; set; }
    }

    public class DockPaneStripToolWindowGradient : DockPaneStripGradient
    {
        public TabGradient ActiveCaptionGradient { get; set; }
        public TabGradient InactiveCaptionGradient { get; set; }
    }
}
