/*
 * A docked UDP test page. The listen button binds a UdpClient to the chosen port on all local
 * addresses and starts a background thread that appends each received datagram, prefixed with the
 * sender's endpoint, to the receive box. Pressing the button again closes the socket, which ends
 * that thread. Sending uses the listening socket when there is one, so replies come back to it,
 * and otherwise a temporary client that is closed after the send. A page opened from a plan file
 * is prefilled from the CONTENT section of that file.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using SolutionPlatform.IO;
using WeifenLuo.WinFormsUI.Docking;

namespace TCPUDP
{
    public partial class Frm_Udp : DockContent
    {
        //监听的套接字
        private UdpClient _udp;

        /// <summary>
        /// 方案文件名，新建的测试为null
        /// </summary>
        public string FileName { get; private set; }

        public Frm_Udp()
        {
            InitializeComponent();
            cb_Connect_Type.SelectedIndex = 0;
        }

        /// <summary>
        /// 从方案文件打开测试
        /// </summary>
        public Frm_Udp(string fileName)
            : this()
        {
            FileName = fileName;
            txt_Listen_Port.Text = Ini.ReadString("CONTENT", "LISTEN_PORT", "", fileName);
            txt_Connect_IP.Text = Ini.ReadString("CONTENT", "CONNECT_IP", "", fileName);
            txt_Connect_Port.Text = Ini.ReadString("CONTENT", "CONNECT_PORT", "", fileName);
            int type;
            // The saved type is used only if it parses as a number from -1 to Items.Count-1, and
            // -1 clears the selection. Any other value leaves index 0, which the default
            // constructor set.
            if (int.TryParse(Ini.ReadString("CONTENT", "CONNECT_TYPE", "0", fileName), out type) && type >= -1 && type < cb_Connect_Type.Items.Count)
                cb_Connect_Type.SelectedIndex = type;
        }

        private void btn_Listen_Click(object sender, EventArgs e)
        {
            // The button toggles, so a live socket means this click stops listening.
            if (_udp != null)
            {
                StopListen();
                return;
            }
            int port;
            if (!CommonLib.CheckPort(txt_Listen_Port.Text, out port))
                return;
            UdpClient udp;
            try
            {
                // A port that is already in use fails here with a SocketException, and the page
                // stays in the stopped state.
                udp = new UdpClient(new IPEndPoint(IPAddress.Any, port));
            }
            catch (SocketException ex)
            {
                CommonLib.ShowError("监听失败：" + ex.Message);
                return;
            }
            // _udp is set only after binding succeeds, so a failed attempt leaves nothing to
            // close.
            _udp = udp;
            btn_Listen.Text = "停止监听";
            //接收线程：收到的数据显示为 [ip:port] 文字
            Thread thread = new Thread(delegate ()
            {
                try
                {
                    // The loop reads the captured local udp, not _udp. Close in StopListen makes
                    // Receive throw, and the empty catch then ends the thread.
                    while (true)
                    {
                        IPEndPoint remote = null;
                        byte[] data = udp.Receive(ref remote);
                        // Encoding.Default uses the system code page, the same encoding the send
                        // path uses to produce bytes.
                        string text = "[" + remote + "] " + Encoding.Default.GetString(data);
                        // This runs off the UI thread, so the append is handed to
                        // CommonLib.RunOnUI with txt_Receive instead of touching the box directly.
                        CommonLib.RunOnUI(txt_Receive, delegate { txt_Receive.AppendText(text + Environment.NewLine); });
                    }
                }
                catch
                {
                    //停止监听
                }
            });
            // A background thread, so a blocked Receive does not keep the process alive.
            thread.IsBackground = true;
            thread.Start();
        }

        private void StopListen()
        {
            if (_udp == null)
                return;
            _udp.Close();
            _udp = null;
            btn_Listen.Text = "开始监听";
        }

        private void btn_Send_Click(object sender, EventArgs e)
        {
            IPAddress ip;
            int port;
            if (!CommonLib.CheckIP(txt_Connect_IP.Text, out ip) || !CommonLib.CheckPort(txt_Connect_Port.Text, out port))
                return;
            //有监听的套接字时用它发送，对方的回复可以收到
            UdpClient udp = _udp ?? new UdpClient(ip.AddressFamily);
            try
            {
                // Broadcast is enabled only for connect type index 1 and is set again on every
                // send.
                udp.EnableBroadcast = cb_Connect_Type.SelectedIndex == 1;
                byte[] data = Encoding.Default.GetBytes(txt_Send.Text);
                udp.Send(data, data.Length, new IPEndPoint(ip, port));
            }
            catch (SocketException ex)
            {
                CommonLib.ShowError("发送失败：" + ex.Message);
            }
            finally
            {
                // Only a temporary client is closed here; the listening socket stays open for
                // receiving.
                if (udp != _udp)
                    udp.Close();
            }
        }

        private void btn_Clear_Click(object sender, EventArgs e)
        {
            txt_Receive.Clear();
        }

        private void Frm_Udp_FormClosed(object sender, FormClosedEventArgs e)
        {
            StopListen();
        }
    }
}
