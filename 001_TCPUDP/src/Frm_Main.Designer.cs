namespace TCPUDP
{
    partial class Frm_Main
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Main));
            WeifenLuo.WinFormsUI.Docking.DockPanelSkin dockPanelSkin1 = new WeifenLuo.WinFormsUI.Docking.DockPanelSkin();
            WeifenLuo.WinFormsUI.Docking.AutoHideStripSkin autoHideStripSkin1 = new WeifenLuo.WinFormsUI.Docking.AutoHideStripSkin();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient1 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripSkin dockPaneStripSkin1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripSkin();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripGradient dockPaneStripGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient2 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient2 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient3 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripToolWindowGradient dockPaneStripToolWindowGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripToolWindowGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient4 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient5 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient3 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient6 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient7 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            this.statusStrip_Main = new System.Windows.Forms.StatusStrip();
            this.tslbl_LocalIPAddress = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslbl_NetIpv4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip_Main = new System.Windows.Forms.ToolStrip();
            this.tsBtn_OpenFile = new System.Windows.Forms.ToolStripButton();
            this.tsBtn_SaveTest = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtn_CreateConnect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator_Line_01 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtn_TCP = new System.Windows.Forms.ToolStripButton();
            this.tsBtn_UDP = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator_Line_02 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtn_WebSite = new System.Windows.Forms.ToolStripButton();
            this.tsBtn_Help = new System.Windows.Forms.ToolStripButton();
            this.menuStrip_Main = new System.Windows.Forms.MenuStrip();
            this.menu_Operator = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Operator_Create = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Operator_Line_02 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_Operator_TCP = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Operator_UDP = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Operator_Line_01 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_Operator_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_View = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_View_Tools = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_View_StatusBar = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_About = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_About_CheckUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_About_Suggest = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_About_About = new System.Windows.Forms.ToolStripMenuItem();
            this.dockPanel_Main = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.saveFileDialog_Main = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog_Main = new System.Windows.Forms.OpenFileDialog();
            this.statusStrip_Main.SuspendLayout();
            this.toolStrip_Main.SuspendLayout();
            this.menuStrip_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip_Main
            // 
            this.statusStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslbl_LocalIPAddress,
            this.tslbl_NetIpv4});
            this.statusStrip_Main.Location = new System.Drawing.Point(0, 333);
            this.statusStrip_Main.Name = "statusStrip_Main";
            this.statusStrip_Main.Size = new System.Drawing.Size(837, 22);
            this.statusStrip_Main.TabIndex = 2;
            // 
            // tslbl_LocalIPAddress
            // 
            this.tslbl_LocalIPAddress.Name = "tslbl_LocalIPAddress";
            this.tslbl_LocalIPAddress.Size = new System.Drawing.Size(0, 17);
            // 
            // tslbl_NetIpv4
            // 
            this.tslbl_NetIpv4.Name = "tslbl_NetIpv4";
            this.tslbl_NetIpv4.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStrip_Main
            // 
            this.toolStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtn_OpenFile,
            this.tsBtn_SaveTest,
            this.toolStripSeparator1,
            this.tsBtn_CreateConnect,
            this.toolStripSeparator_Line_01,
            this.tsBtn_TCP,
            this.tsBtn_UDP,
            this.toolStripSeparator_Line_02,
            this.tsBtn_WebSite,
            this.tsBtn_Help});
            this.toolStrip_Main.Location = new System.Drawing.Point(0, 24);
            this.toolStrip_Main.Name = "toolStrip_Main";
            this.toolStrip_Main.Size = new System.Drawing.Size(837, 25);
            this.toolStrip_Main.TabIndex = 3;
            // 
            // tsBtn_OpenFile
            // 
            this.tsBtn_OpenFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtn_OpenFile.Image = global::TCPUDP.Properties.Resources.open;
            this.tsBtn_OpenFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtn_OpenFile.Name = "tsBtn_OpenFile";
            this.tsBtn_OpenFile.Size = new System.Drawing.Size(23, 22);
            this.tsBtn_OpenFile.Text = "打开方案";
            this.tsBtn_OpenFile.Click += new System.EventHandler(this.tsBtn_OpenFile_Click);
            // 
            // tsBtn_SaveTest
            // 
            this.tsBtn_SaveTest.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtn_SaveTest.Enabled = false;
            this.tsBtn_SaveTest.Image = global::TCPUDP.Properties.Resources.save;
            this.tsBtn_SaveTest.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtn_SaveTest.Name = "tsBtn_SaveTest";
            this.tsBtn_SaveTest.Size = new System.Drawing.Size(23, 22);
            this.tsBtn_SaveTest.Text = "保存测试方案";
            this.tsBtn_SaveTest.Click += new System.EventHandler(this.tsBtn_SaveTest_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsBtn_CreateConnect
            // 
            this.tsBtn_CreateConnect.Image = global::TCPUDP.Properties.Resources.New;
            this.tsBtn_CreateConnect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtn_CreateConnect.Name = "tsBtn_CreateConnect";
            this.tsBtn_CreateConnect.Size = new System.Drawing.Size(84, 22);
            this.tsBtn_CreateConnect.Text = "创建测试...";
            this.tsBtn_CreateConnect.Visible = false;
            this.tsBtn_CreateConnect.Click += new System.EventHandler(this.tsBtn_CreateConnect_Click);
            // 
            // toolStripSeparator_Line_01
            // 
            this.toolStripSeparator_Line_01.Name = "toolStripSeparator_Line_01";
            this.toolStripSeparator_Line_01.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator_Line_01.Visible = false;
            // 
            // tsBtn_TCP
            // 
            this.tsBtn_TCP.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtn_TCP.Image = ((System.Drawing.Image)(resources.GetObject("tsBtn_TCP.Image")));
            this.tsBtn_TCP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtn_TCP.Name = "tsBtn_TCP";
            this.tsBtn_TCP.Size = new System.Drawing.Size(57, 22);
            this.tsBtn_TCP.Text = "TCP测试";
            this.tsBtn_TCP.Click += new System.EventHandler(this.tsBtn_TCP_Click);
            // 
            // tsBtn_UDP
            // 
            this.tsBtn_UDP.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtn_UDP.Image = ((System.Drawing.Image)(resources.GetObject("tsBtn_UDP.Image")));
            this.tsBtn_UDP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtn_UDP.Name = "tsBtn_UDP";
            this.tsBtn_UDP.Size = new System.Drawing.Size(58, 22);
            this.tsBtn_UDP.Text = "UDP测试";
            this.tsBtn_UDP.Click += new System.EventHandler(this.tsBtn_UDP_Click);
            // 
            // toolStripSeparator_Line_02
            // 
            this.toolStripSeparator_Line_02.Name = "toolStripSeparator_Line_02";
            this.toolStripSeparator_Line_02.Size = new System.Drawing.Size(6, 25);
            // 
            // tsBtn_WebSite
            // 
            this.tsBtn_WebSite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtn_WebSite.Image = global::TCPUDP.Properties.Resources.WebSite;
            this.tsBtn_WebSite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtn_WebSite.Name = "tsBtn_WebSite";
            this.tsBtn_WebSite.Size = new System.Drawing.Size(23, 22);
            this.tsBtn_WebSite.Text = "Website";
            this.tsBtn_WebSite.Click += new System.EventHandler(this.tsBtn_WebSite_Click);
            // 
            // tsBtn_Help
            // 
            this.tsBtn_Help.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtn_Help.Image = global::TCPUDP.Properties.Resources.Help;
            this.tsBtn_Help.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtn_Help.Name = "tsBtn_Help";
            this.tsBtn_Help.Size = new System.Drawing.Size(23, 22);
            this.tsBtn_Help.Text = "帮助";
            this.tsBtn_Help.Click += new System.EventHandler(this.tsBtn_Help_Click);
            // 
            // menuStrip_Main
            // 
            this.menuStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_Operator,
            this.menu_View,
            this.menu_About});
            this.menuStrip_Main.Location = new System.Drawing.Point(0, 0);
            this.menuStrip_Main.Name = "menuStrip_Main";
            this.menuStrip_Main.Size = new System.Drawing.Size(837, 24);
            this.menuStrip_Main.TabIndex = 4;
            // 
            // menu_Operator
            // 
            this.menu_Operator.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_Operator_Create,
            this.menu_Operator_Line_02,
            this.menu_Operator_TCP,
            this.menu_Operator_UDP,
            this.menu_Operator_Line_01,
            this.menu_Operator_Exit});
            this.menu_Operator.Name = "menu_Operator";
            this.menu_Operator.Size = new System.Drawing.Size(60, 20);
            this.menu_Operator.Text = "操作(&O)";
            // 
            // menu_Operator_Create
            // 
            this.menu_Operator_Create.Name = "menu_Operator_Create";
            this.menu_Operator_Create.Size = new System.Drawing.Size(235, 22);
            this.menu_Operator_Create.Text = "创建测接...";
            this.menu_Operator_Create.Click += new System.EventHandler(this.menu_Operator_Create_Click);
            // 
            // menu_Operator_Line_02
            // 
            this.menu_Operator_Line_02.Name = "menu_Operator_Line_02";
            this.menu_Operator_Line_02.Size = new System.Drawing.Size(232, 6);
            // 
            // menu_Operator_TCP
            // 
            this.menu_Operator_TCP.Name = "menu_Operator_TCP";
            this.menu_Operator_TCP.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.T)));
            this.menu_Operator_TCP.Size = new System.Drawing.Size(235, 22);
            this.menu_Operator_TCP.Text = "创建TCP测试(&T)";
            this.menu_Operator_TCP.Click += new System.EventHandler(this.menu_Operator_TCP_Click);
            // 
            // menu_Operator_UDP
            // 
            this.menu_Operator_UDP.Name = "menu_Operator_UDP";
            this.menu_Operator_UDP.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.U)));
            this.menu_Operator_UDP.Size = new System.Drawing.Size(235, 22);
            this.menu_Operator_UDP.Text = "创建UDP测试(&U)";
            this.menu_Operator_UDP.Click += new System.EventHandler(this.menu_Operator_UDP_Click);
            // 
            // menu_Operator_Line_01
            // 
            this.menu_Operator_Line_01.Name = "menu_Operator_Line_01";
            this.menu_Operator_Line_01.Size = new System.Drawing.Size(232, 6);
            // 
            // menu_Operator_Exit
            // 
            this.menu_Operator_Exit.Name = "menu_Operator_Exit";
            this.menu_Operator_Exit.Size = new System.Drawing.Size(235, 22);
            this.menu_Operator_Exit.Text = "退出(&X)";
            this.menu_Operator_Exit.Click += new System.EventHandler(this.menu_Operator_Exit_Click);
            // 
            // menu_View
            // 
            this.menu_View.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_View_Tools,
            this.menu_View_StatusBar});
            this.menu_View.Name = "menu_View";
            this.menu_View.Size = new System.Drawing.Size(58, 20);
            this.menu_View.Text = "视图(&V)";
            // 
            // menu_View_Tools
            // 
            this.menu_View_Tools.Checked = true;
            this.menu_View_Tools.CheckOnClick = true;
            this.menu_View_Tools.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menu_View_Tools.Name = "menu_View_Tools";
            this.menu_View_Tools.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.B)));
            this.menu_View_Tools.Size = new System.Drawing.Size(198, 22);
            this.menu_View_Tools.Text = "工具栏(&T)";
            this.menu_View_Tools.Click += new System.EventHandler(this.menu_View_Tools_Click);
            // 
            // menu_View_StatusBar
            // 
            this.menu_View_StatusBar.Checked = true;
            this.menu_View_StatusBar.CheckOnClick = true;
            this.menu_View_StatusBar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.menu_View_StatusBar.Name = "menu_View_StatusBar";
            this.menu_View_StatusBar.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.S)));
            this.menu_View_StatusBar.Size = new System.Drawing.Size(198, 22);
            this.menu_View_StatusBar.Text = "状态栏(&S)";
            this.menu_View_StatusBar.Click += new System.EventHandler(this.menu_View_StatusBar_Click);
            // 
            // menu_About
            // 
            this.menu_About.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_About_CheckUpdate,
            this.menu_About_Suggest,
            this.toolStripMenuItem1,
            this.menu_About_About});
            this.menu_About.Name = "menu_About";
            this.menu_About.Size = new System.Drawing.Size(59, 20);
            this.menu_About.Text = "关于(&A)";
            // 
            // menu_About_CheckUpdate
            // 
            this.menu_About_CheckUpdate.Name = "menu_About_CheckUpdate";
            this.menu_About_CheckUpdate.Size = new System.Drawing.Size(131, 22);
            this.menu_About_CheckUpdate.Text = "检查更新...";
            this.menu_About_CheckUpdate.Click += new System.EventHandler(this.menu_About_CheckUpdate_Click);
            // 
            // menu_About_Suggest
            // 
            this.menu_About_Suggest.Name = "menu_About_Suggest";
            this.menu_About_Suggest.Size = new System.Drawing.Size(131, 22);
            this.menu_About_Suggest.Text = "提出建议";
            this.menu_About_Suggest.Click += new System.EventHandler(this.menu_About_Suggest_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(128, 6);
            // 
            // menu_About_About
            // 
            this.menu_About_About.Name = "menu_About_About";
            this.menu_About_About.Size = new System.Drawing.Size(131, 22);
            this.menu_About_About.Text = "关于...(&A)";
            this.menu_About_About.Click += new System.EventHandler(this.menu_About_About_Click);
            // 
            // dockPanel_Main
            // 
            this.dockPanel_Main.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.dockPanel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel_Main.Location = new System.Drawing.Point(0, 49);
            this.dockPanel_Main.Name = "dockPanel_Main";
            this.dockPanel_Main.ShowDocumentIcon = true;
            this.dockPanel_Main.Size = new System.Drawing.Size(837, 284);
            dockPanelGradient1.EndColor = System.Drawing.SystemColors.ControlLight;
            dockPanelGradient1.StartColor = System.Drawing.SystemColors.ControlLight;
            autoHideStripSkin1.DockStripGradient = dockPanelGradient1;
            tabGradient1.EndColor = System.Drawing.SystemColors.Control;
            tabGradient1.StartColor = System.Drawing.SystemColors.Control;
            tabGradient1.TextColor = System.Drawing.SystemColors.ControlDarkDark;
            autoHideStripSkin1.TabGradient = tabGradient1;
            autoHideStripSkin1.TextFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dockPanelSkin1.AutoHideStripSkin = autoHideStripSkin1;
            tabGradient2.EndColor = System.Drawing.SystemColors.ControlLightLight;
            tabGradient2.StartColor = System.Drawing.SystemColors.ControlLightLight;
            tabGradient2.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripGradient1.ActiveTabGradient = tabGradient2;
            dockPanelGradient2.EndColor = System.Drawing.SystemColors.Control;
            dockPanelGradient2.StartColor = System.Drawing.SystemColors.Control;
            dockPaneStripGradient1.DockStripGradient = dockPanelGradient2;
            tabGradient3.EndColor = System.Drawing.SystemColors.ControlLight;
            tabGradient3.StartColor = System.Drawing.SystemColors.ControlLight;
            tabGradient3.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripGradient1.InactiveTabGradient = tabGradient3;
            dockPaneStripSkin1.DocumentGradient = dockPaneStripGradient1;
            dockPaneStripSkin1.TextFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            tabGradient4.EndColor = System.Drawing.SystemColors.ActiveCaption;
            tabGradient4.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabGradient4.StartColor = System.Drawing.SystemColors.GradientActiveCaption;
            tabGradient4.TextColor = System.Drawing.SystemColors.ActiveCaptionText;
            dockPaneStripToolWindowGradient1.ActiveCaptionGradient = tabGradient4;
            tabGradient5.EndColor = System.Drawing.SystemColors.Control;
            tabGradient5.StartColor = System.Drawing.SystemColors.Control;
            tabGradient5.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripToolWindowGradient1.ActiveTabGradient = tabGradient5;
            dockPanelGradient3.EndColor = System.Drawing.SystemColors.ControlLight;
            dockPanelGradient3.StartColor = System.Drawing.SystemColors.ControlLight;
            dockPaneStripToolWindowGradient1.DockStripGradient = dockPanelGradient3;
            tabGradient6.EndColor = System.Drawing.SystemColors.InactiveCaption;
            tabGradient6.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabGradient6.StartColor = System.Drawing.SystemColors.GradientInactiveCaption;
            tabGradient6.TextColor = System.Drawing.SystemColors.InactiveCaptionText;
            dockPaneStripToolWindowGradient1.InactiveCaptionGradient = tabGradient6;
            tabGradient7.EndColor = System.Drawing.Color.Transparent;
            tabGradient7.StartColor = System.Drawing.Color.Transparent;
            tabGradient7.TextColor = System.Drawing.SystemColors.ControlDarkDark;
            dockPaneStripToolWindowGradient1.InactiveTabGradient = tabGradient7;
            dockPaneStripSkin1.ToolWindowGradient = dockPaneStripToolWindowGradient1;
            dockPanelSkin1.DockPaneStripSkin = dockPaneStripSkin1;
            this.dockPanel_Main.Skin = dockPanelSkin1;
            this.dockPanel_Main.TabIndex = 6;
            this.dockPanel_Main.ActiveContentChanged += new System.EventHandler(this.dockPanel_Main_ActiveContentChanged);
            // 
            // saveFileDialog_Main
            // 
            this.saveFileDialog_Main.Filter = "TCP测试方案|*.tcf|UDP测试方案|*.ucf|所有文件|*.*";
            // 
            // openFileDialog_Main
            // 
            this.openFileDialog_Main.Filter = "TCP测试方案|*.tcf|UDP测试方案|*.ucf|所有文件|*.*";
            // 
            // Frm_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(837, 355);
            this.Controls.Add(this.dockPanel_Main);
            this.Controls.Add(this.toolStrip_Main);
            this.Controls.Add(this.statusStrip_Main);
            this.Controls.Add(this.menuStrip_Main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip_Main;
            this.Name = "Frm_Main";
            this.Text = "TCP/UDP测试工具";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Frm_Main_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Main_FormClosing);
            this.statusStrip_Main.ResumeLayout(false);
            this.statusStrip_Main.PerformLayout();
            this.toolStrip_Main.ResumeLayout(false);
            this.toolStrip_Main.PerformLayout();
            this.menuStrip_Main.ResumeLayout(false);
            this.menuStrip_Main.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.StatusStrip statusStrip_Main;
        private System.Windows.Forms.ToolStrip toolStrip_Main;
        private System.Windows.Forms.MenuStrip menuStrip_Main;
        private System.Windows.Forms.ToolStripButton tsBtn_CreateConnect;
        private System.Windows.Forms.ToolStripStatusLabel tslbl_LocalIPAddress;
        private System.Windows.Forms.ToolStripMenuItem menu_Operator;
        private System.Windows.Forms.ToolStripMenuItem menu_Operator_TCP;
        private System.Windows.Forms.ToolStripMenuItem menu_Operator_UDP;
        private System.Windows.Forms.ToolStripSeparator menu_Operator_Line_01;
        private System.Windows.Forms.ToolStripMenuItem menu_Operator_Exit;
        private System.Windows.Forms.ToolStripMenuItem menu_View;
        private System.Windows.Forms.ToolStripMenuItem menu_View_Tools;
        private System.Windows.Forms.ToolStripMenuItem menu_View_StatusBar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator_Line_01;
        private System.Windows.Forms.ToolStripButton tsBtn_TCP;
        private System.Windows.Forms.ToolStripButton tsBtn_UDP;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator_Line_02;
        private System.Windows.Forms.ToolStripButton tsBtn_WebSite;
        private System.Windows.Forms.ToolStripButton tsBtn_Help;
        private System.Windows.Forms.ToolStripSeparator menu_Operator_Line_02;
        private System.Windows.Forms.ToolStripMenuItem menu_Operator_Create;
        private System.Windows.Forms.ToolStripMenuItem menu_About;
        private System.Windows.Forms.ToolStripMenuItem menu_About_About;
        public WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel_Main;
        private System.Windows.Forms.ToolStripMenuItem menu_About_CheckUpdate;
        private System.Windows.Forms.ToolStripStatusLabel tslbl_NetIpv4;
        private System.Windows.Forms.ToolStripMenuItem menu_About_Suggest;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripButton tsBtn_SaveTest;
        private System.Windows.Forms.SaveFileDialog saveFileDialog_Main;
        private System.Windows.Forms.ToolStripButton tsBtn_OpenFile;
        private System.Windows.Forms.OpenFileDialog openFileDialog_Main;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    }
}
