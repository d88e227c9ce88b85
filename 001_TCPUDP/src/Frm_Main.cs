/*
 * Runs the main docking window of the TCP/UDP test tool: menu and toolbar handlers open Frm_Tcp
 * and Frm_Udp tabs in dockPanel_Main, save the active tab's settings to an INI-style file, or
 * reopen such a file by its extension. Load shows a welcome tab, lists the machine's IPv4
 * addresses and starts one background thread that calls the web service in sequence. That thread's
 * reference is kept in _thread_Checkupdate so FormClosing can abort it through AppExit. The Save
 * button is enabled or disabled from ActiveContentChanged, so SaveTcp and SaveUdp can cast
 * ActiveContent without a null check.
 */
using System;
using System.IO;
using System.Net;
using SolutionPlatform.Web;
using System.Threading;
using System.Windows.Forms;
using SolutionPlatform.IO;
using System.Diagnostics;

namespace TCPUDP
{
    public partial class Frm_Main : Form
    {
        /// <summary>
        /// Set once by CheckUpdate on Load and cleared by AppExit; stays null if the form closes
        /// before Load.
        /// </summary>
        private Thread _thread_Checkupdate;

        public Frm_Main()
        {
            InitializeComponent();
            // Appends Program.CurrentVersion to the title; the same value is later sent to RunInfo
            // and compared with GetMaxVersion.
            this.Text = "TCP/UDP测试工具v" + Program.CurrentVersion;
        }
        /// <summary>
        /// 检查更新线程
        /// </summary>
        private void CheckUpdate()
        {
            // The web calls and sleeps take several seconds, so they run off the UI thread to keep
            // Load from blocking.
            _thread_Checkupdate = new Thread(CheckUpdate_Run);
            _thread_Checkupdate.Start();
        }

        /// <summary>
        /// 检查更新
        /// </summary>
        private void CheckUpdate_Run()
        {
            WebServiceCore service = new WebServiceCore();
            string serviceAddress = CommonLib.WebAddress + @"/TcpUdp/ws.asmx";
            // Each of the three service calls has its own try/catch, so a failed IP lookup or
            // usage record still lets the version check run.
            try
            {
                //获取外网ip
                string ipaddress = service.CallWebService(serviceAddress, "GetInternetIPv4", null).ToString();
                //显示外网IP
                CommonLib.RunOnUI(this, delegate { tslbl_NetIpv4.Text = "外网IP：" + ipaddress; });
            }
            catch { }
            // Sleeps on the worker thread only; total delay before the version check is at least 5
            // seconds plus call time.
            Thread.Sleep(2000);
            try
            {
                //记录使用次数
                service.CallWebService(serviceAddress, "RunInfo", new object[] { Program.CurrentVersion });
            }
            catch
            {
            }
            Thread.Sleep(3000);
            try
            {
                //检查是否有新版本
                object result = service.CallWebService(serviceAddress, "GetMaxVersion", null);
                // Any case-insensitive mismatch prompts, not only a newer server version: "1.3" vs
                // "1.2" prompts, "1.2A" vs "1.2a" does not. A null result throws inside the try
                // and is swallowed.
                if (!result.ToString().ToLower().Equals(Program.CurrentVersion.ToLower()))
                {
                    // The message box is raised through CommonLib.RunOnUI with this form as owner
                    // rather than from the worker thread directly.
                    CommonLib.RunOnUI(this, delegate
                    {
                        if (MessageBox.Show(this, "发现新版本程序，是否立即下载？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            GotoWebSite();
                    });
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 转到网站
        /// </summary>
        private void GotoWebSite()
        {
            string path = CommonLib.WebAddress + "/TcpUdp/Index.aspx";
            try
            {
                // Process.Start receives a web address; any launch failure is ignored silently.
                System.Diagnostics.Process.Start(path);
            }
            catch { }
        }
        /// <summary>
        /// 转到帮助页
        /// </summary>
        private void GotoHelp()
        {
            string path = CommonLib.WebAddress + "/TcpUdp/Help.aspx";
            try
            {
                System.Diagnostics.Process.Start(path);
            }
            catch { }
        }
        /// <summary>
        /// Called from FormClosing; stops the update thread before the window goes away.
        /// </summary>
        private void AppExit()
        {
            if (_thread_Checkupdate != null)
            {
                _thread_Checkupdate.Abort();
                // Waits at most 1000 ms for the aborted thread to end, then drops the reference
                // whether or not it finished.
                _thread_Checkupdate.Join(1000);
                _thread_Checkupdate = null;
            }
            GC.Collect();
        }
        private void tsBtn_CreateConnect_Click(object sender, EventArgs e)
        {
            // Opens the same Frm_Type dialog as menu_Operator_Create, passing this form as its
            // argument.
            Frm_Type frm = new Frm_Type(this);
            frm.ShowDialog();
        }

        private void Frm_Main_Load(object sender, EventArgs e)
        {
            Frm_Welcome frm = new Frm_Welcome();
            frm.Show(dockPanel_Main, WeifenLuo.WinFormsUI.Docking.DockState.Document);
            IPAddress[] ipAddresses = Dns.GetHostAddresses(Dns.GetHostName());
            tslbl_LocalIPAddress.Text = "本机IP：" + string.Join<IPAddress>(",", Array.FindAll(ipAddresses, ip => ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork));
            CheckUpdate();
        }

        private void menu_View_StatusBar_Click(object sender, EventArgs e)
        {
            // CheckOnClick has already flipped Checked before Click fires, so the new check state
            // is copied straight to visibility.
            statusStrip_Main.Visible = menu_View_StatusBar.Checked;
        }

        private void menu_View_Tools_Click(object sender, EventArgs e)
        {
            toolStrip_Main.Visible = menu_View_Tools.Checked;
        }

        private void menu_Operator_Create_Click(object sender, EventArgs e)
        {
            Frm_Type frm = new Frm_Type(this);
            frm.ShowDialog();
        }

        private void menu_Operator_TCP_Click(object sender, EventArgs e)
        {
            Frm_Tcp frm = new Frm_Tcp();
            frm.Show(dockPanel_Main, WeifenLuo.WinFormsUI.Docking.DockState.Document);
        }

        private void tsBtn_TCP_Click(object sender, EventArgs e)
        {
            Frm_Tcp frm = new Frm_Tcp();
            frm.Show(dockPanel_Main, WeifenLuo.WinFormsUI.Docking.DockState.Document);
        }

        private void tsBtn_UDP_Click(object sender, EventArgs e)
        {
            Frm_Udp frm = new Frm_Udp();
            frm.Show(dockPanel_Main, WeifenLuo.WinFormsUI.Docking.DockState.Document);
        }

        private void menu_Operator_UDP_Click(object sender, EventArgs e)
        {
            Frm_Udp frm = new Frm_Udp();
            frm.Show(dockPanel_Main, WeifenLuo.WinFormsUI.Docking.DockState.Document);
        }

        private void menu_About_About_Click(object sender, EventArgs e)
        {
            AboutBox frm = new AboutBox();
            frm.ShowDialog();
        }

        private void tsBtn_WebSite_Click(object sender, EventArgs e)
        {
            GotoWebSite();
        }

        private void tsBtn_Help_Click(object sender, EventArgs e)
        {
            GotoHelp();
        }

        private void menu_Operator_Exit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void menu_About_CheckUpdate_Click(object sender, EventArgs e)
        {
            // Opens the website rather than querying the service; the automatic check runs only
            // from Load.
            GotoWebSite();
        }

        private void Frm_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            AppExit();
        }

        private void menu_About_Suggest_Click(object sender, EventArgs e)
        {
            Frm_Suggest frm = new Frm_Suggest();
            frm.ShowDialog();
        }

        private void dockPanel_Main_ActiveContentChanged(object sender, EventArgs e)
        {
            // Save is enabled for any non-null active content except the welcome tab, which is
            // what SaveTcp and SaveUdp rely on before casting.
            if (dockPanel_Main.ActiveContent != null && dockPanel_Main.ActiveContent.GetType() != typeof(Frm_Welcome))
                tsBtn_SaveTest.Enabled = true;
            else
                tsBtn_SaveTest.Enabled = false;
        }

        private void tsBtn_SaveTest_Click(object sender, EventArgs e)
        {
            // Two independent type tests; content that is neither Frm_Tcp nor Frm_Udp does
            // nothing.
            if (dockPanel_Main.ActiveContent is Frm_Tcp)
                SaveTcp();
            if (dockPanel_Main.ActiveContent is Frm_Udp)
                SaveUdp();
        }
        private void SaveTcp()
        {
            Frm_Tcp frm_Tcp = (Frm_Tcp)dockPanel_Main.ActiveContent;
            saveFileDialog_Main.DefaultExt = "tcf";
            // Reuses the tab's own FileName if it has one; otherwise proposes a name with an
            // HHmmss stamp, e.g. 14:05:09 gives a name ending 140509.tcf.
            if (frm_Tcp.FileName != null)
                saveFileDialog_Main.FileName = frm_Tcp.FileName;
            else
                saveFileDialog_Main.FileName = "TCP方案" + DateTime.Now.ToString("HHmmss") + ".tcf";
            if (saveFileDialog_Main.ShowDialog() == DialogResult.OK)
            {
                string filename = saveFileDialog_Main.FileName;
                // TYPE/KEY records the protocol so the file can be recognised; the CONTENT keys
                // copy the three text boxes verbatim, unvalidated.
                Ini.WriteString("TYPE", "KEY", "TCP", filename);
                Ini.WriteString("CONTENT", "LISTEN_PORT", frm_Tcp.txt_Listen_Port.Text, filename);
                Ini.WriteString("CONTENT", "CONNECT_IP", frm_Tcp.txt_Connect_IP.Text, filename);
                Ini.WriteString("CONTENT", "CONNECT_PORT", frm_Tcp.txt_Connect_Port.Text, filename);
                MessageBox.Show("保存成功", "信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void SaveUdp()
        {
            Frm_Udp frm_Udp = (Frm_Udp)dockPanel_Main.ActiveContent;
            saveFileDialog_Main.DefaultExt = "ucf";
            if (frm_Udp.FileName != null)
                saveFileDialog_Main.FileName = frm_Udp.FileName;
            else
                saveFileDialog_Main.FileName = "UDP方案" + DateTime.Now.ToString("HHmmss") + ".ucf";
            if (saveFileDialog_Main.ShowDialog() == DialogResult.OK)
            {
                string filename = saveFileDialog_Main.FileName;
                // Same layout as SaveTcp with TYPE set to UDP.
                Ini.WriteString("TYPE", "KEY", "UDP", filename);
                Ini.WriteString("CONTENT", "LISTEN_PORT", frm_Udp.txt_Listen_Port.Text, filename);
                Ini.WriteString("CONTENT", "CONNECT_IP", frm_Udp.txt_Connect_IP.Text, filename);
                Ini.WriteString("CONTENT", "CONNECT_PORT", frm_Udp.txt_Connect_Port.Text, filename);
                // Stores the combo box index as text; with no selection this writes -1.
                Ini.WriteString("CONTENT", "CONNECT_TYPE", frm_Udp.cb_Connect_Type.SelectedIndex.ToString(),filename);
                MessageBox.Show("保存成功", "信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 打开文件按钮
        /// </summary>
        private void tsBtn_OpenFile_Click(object sender, EventArgs e)
        {
            if (openFileDialog_Main.ShowDialog() == DialogResult.OK)
            {
                FileInfo fileInfo = new FileInfo(openFileDialog_Main.FileName); 
                // Extension is lowercased, so .TCF and .tcf both open as TCP; dispatch uses only
                // the extension, not the TYPE key in the file.
                if (fileInfo.Extension.ToLower() == ".tcf")
                {
                    Frm_Tcp frm = new Frm_Tcp(fileInfo.FullName);
                    frm.Show(dockPanel_Main, WeifenLuo.WinFormsUI.Docking.DockState.Document);
                    // Title and tab text are set after Show, replacing whatever the form set, with
                    // the file name including its extension.
                    frm.TabText = frm.Text = fileInfo.Name;
                    return;
                }
                if (fileInfo.Extension.ToLower() == ".ucf")
                {
                    Frm_Udp frm = new Frm_Udp(fileInfo.FullName);
                    frm.Show(dockPanel_Main, WeifenLuo.WinFormsUI.Docking.DockState.Document);
                    frm.TabText = frm.Text = fileInfo.Name;
                    return;
                }
                // Reached only when the chosen file has neither extension, since both branches
                // return.
                MessageBox.Show("打开文件错误。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
