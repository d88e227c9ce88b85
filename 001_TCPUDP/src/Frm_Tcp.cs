/*
 * A docked TCP test page that can be a server and a client at the same time. Listening starts a
 * background accept thread that adds each incoming client to _clients and gives it a receive
 * thread; connecting opens one outgoing _client with its own receive thread. Receive threads
 * append to the log through CommonLib.RunOnUI and clean up on disconnect. Sending writes the same
 * bytes to every accepted client and the outgoing one, and closing the page stops listening and
 * closes all sockets.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using SolutionPlatform.IO;
using WeifenLuo.WinFormsUI.Docking;

namespace TCPUDP
{
    public partial class Frm_Tcp : DockContent
    {
        /// <summary>
        /// Non-null exactly while listening; btn_Listen_Click uses it as the toggle state.
        /// </summary>
        private TcpListener _listener;
        //监听时接入的客户端
        private List<TcpClient> _clients = new List<TcpClient>();
        //连接到服务器的客户端
        private TcpClient _client;

        /// <summary>
        /// 方案文件名，新建的测试为null
        /// </summary>
        public string FileName { get; private set; }

        public Frm_Tcp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 从方案文件打开测试
        /// </summary>
        public Frm_Tcp(string fileName)
            : this()
        {
            FileName = fileName;
            txt_Listen_Port.Text = Ini.ReadString("CONTENT", "LISTEN_PORT", "", fileName);
            txt_Connect_IP.Text = Ini.ReadString("CONTENT", "CONNECT_IP", "", fileName);
            txt_Connect_Port.Text = Ini.ReadString("CONTENT", "CONNECT_PORT", "", fileName);
        }

        private void AppendReceive(string text)
        {
            // Called from receive threads, so the append is marshalled to the UI thread; each
            // entry ends with a newline.
            CommonLib.RunOnUI(txt_Receive, delegate { txt_Receive.AppendText(text + Environment.NewLine); });
        }

        private void btn_Listen_Click(object sender, EventArgs e)
        {
            // A second click while listening stops it.
            if (_listener != null)
            {
                StopListen();
                return;
            }
            int port;
            if (!CommonLib.CheckPort(txt_Listen_Port.Text, out port))
                return;
            // IPAddress.Any accepts connections on every local IPv4 interface.
            TcpListener listener = new TcpListener(IPAddress.Any, port);
            try
            {
                listener.Start();
            }
            catch (SocketException ex)
            {
                CommonLib.ShowError("监听失败：" + ex.Message);
                return;
            }
            _listener = listener;
            btn_Listen.Text = "停止监听";
            // The loop uses the local listener, not _listener, which StopListen sets to null; Stop
            // makes AcceptTcpClient throw, and the catch ends the thread.
            Thread thread = new Thread(delegate ()
            {
                try
                {
                    while (true)
                    {
                        TcpClient client = listener.AcceptTcpClient();
                        lock (_clients)
                            _clients.Add(client);
                        StartReceive(client);
                    }
                }
                catch
                {
                    //停止监听
                }
            });
            // Background threads do not keep the process alive after the main window exits.
            thread.IsBackground = true;
            thread.Start();
        }

        private void StopListen()
        {
            if (_listener == null)
                return;
            _listener.Stop();
            _listener = null;
            // Closing each accepted socket makes its blocked Read fail, so its receive thread logs
            // the disconnect; that thread's Remove waits on this lock until the list is cleared.
            lock (_clients)
            {
                foreach (TcpClient client in _clients)
                    client.Close();
                _clients.Clear();
            }
            btn_Listen.Text = "开始监听";
        }

        /// <summary>
        /// 接收线程：收到的数据显示为 [ip:port] 文字
        /// </summary>
        private void StartReceive(TcpClient client)
        {
            Thread thread = new Thread(delegate ()
            {
                // Taken up front because the endpoint can no longer be read once the socket is
                // closed.
                string remote = client.Client.RemoteEndPoint.ToString();
                byte[] buffer = new byte[4096];
                try
                {
                    NetworkStream stream = client.GetStream();
                    int count;
                    while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
                        AppendReceive("[" + remote + "] " + Encoding.Default.GetString(buffer, 0, count));
                }
                catch
                {
                }
                // Reached alike on a graceful close, a read error or a local close.
                AppendReceive("[" + remote + "] 连接已断开");
                client.Close();
                // No effect for the outgoing client, which is never in the list.
                lock (_clients)
                    _clients.Remove(client);
                CommonLib.RunOnUI(btn_Connect, delegate
                {
                    // Runs on the UI thread and resets the button only if this thread belongs to
                    // the current outgoing client; one already closed by btn_Connect_Click no
                    // longer matches.
                    if (_client == client)
                    {
                        _client = null;
                        btn_Connect.Text = "连接";
                    }
                });
            });
            thread.IsBackground = true;
            thread.Start();
        }

        private void btn_Connect_Click(object sender, EventArgs e)
        {
            // Disconnect click: the receive thread then ends, finds _client no longer equal to its
            // client and leaves the button alone.
            if (_client != null)
            {
                _client.Close();
                _client = null;
                btn_Connect.Text = "连接";
                return;
            }
            IPAddress ip;
            int port;
            if (!CommonLib.CheckIP(txt_Connect_IP.Text, out ip) || !CommonLib.CheckPort(txt_Connect_Port.Text, out port))
                return;
            // The socket family follows the parsed address, so IPv6 targets work as well.
            TcpClient client = new TcpClient(ip.AddressFamily);
            try
            {
                client.Connect(ip, port);
            }
            catch (SocketException ex)
            {
                client.Close();
                CommonLib.ShowError("连接失败：" + ex.Message);
                return;
            }
            _client = client;
            btn_Connect.Text = "断开";
            StartReceive(client);
        }

        private void btn_Send_Click(object sender, EventArgs e)
        {
            List<TcpClient> targets;
            // A snapshot taken under the lock, so blocking writes do not hold it while receive
            // threads remove clients.
            lock (_clients)
                targets = new List<TcpClient>(_clients);
            if (_client != null)
                targets.Add(_client);
            if (targets.Count == 0)
            {
                MessageBox.Show("没有打开的连接，请先连接服务器或等待客户端接入。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Encoded once for all targets; an empty box sends zero bytes.
            byte[] data = Encoding.Default.GetBytes(txt_Send.Text);
            foreach (TcpClient client in targets)
            {
                // A failure on one target is reported and the remaining targets still get the
                // data.
                try
                {
                    client.GetStream().Write(data, 0, data.Length);
                }
                catch (Exception ex)
                {
                    CommonLib.ShowError("发送失败：" + ex.Message);
                }
            }
        }

        private void btn_Clear_Click(object sender, EventArgs e)
        {
            txt_Receive.Clear();
        }

        private void Frm_Tcp_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops listening and closes accepted clients, then the outgoing one; their receive
            // threads end on the failed reads.
            StopListen();
            if (_client != null)
                _client.Close();
        }
    }
}
