/*
 * Exercises the TCP page, the INI reader and writer, and plan loading against real loopback
 * sockets and temporary files. Each test opens pages with Open, drives them through the UI
 * helpers, and pumps messages until results from socket threads appear. FreePort asks the system
 * for an unused port by binding a listener to port 0 and reading the port it got.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using SolutionPlatform.IO;
using TCPUDP;
using Xunit;

namespace Tests
{
    public class TcpTests
    {
        private static Frm_Tcp Open()
        {
            Frm_Tcp frm = new Frm_Tcp();
            // Each page is shown as its own top-level window, outside any dock panel.
            frm.Show();
            return frm;
        }

        private static int FreePort()
        {
            // Port 0 lets the system pick a free port. The listener is stopped at once so the test
            // can bind that port itself.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        [Fact]
        public void ListenerAndTwoClients_ExchangeTextBothWays_AndClosingFreesThePort()
        {
            int port = FreePort();
            // One page listens and two connect, so a send from the listening page can be checked
            // at both clients.
            Frm_Tcp server = Open(), a = Open(), b = Open();
            server.txt_Listen_Port.Text = port.ToString();
            UI.Click(server, "btn_Listen");
            Assert.Equal("停止监听", UI.Text(server, "btn_Listen"));
            foreach (Frm_Tcp client in new[] { a, b })
            {
                client.txt_Connect_IP.Text = "127.0.0.1";
                client.txt_Connect_Port.Text = port.ToString();
                UI.Click(client, "btn_Connect");
                Assert.Equal("断开", UI.Text(client, "btn_Connect"));
            }
            UI.Type(a, "txt_Send", "你好 from a");
            UI.Click(a, "btn_Send");
            // The receiving page prefixes text with its sender's [ip:port], hence the ']' in the
            // match and the check below that the sender is 127.0.0.1.
            Assert.True(UI.Pump(() => UI.Text(server, "txt_Receive").Contains("] 你好 from a")));
            Assert.StartsWith("[127.0.0.1:", UI.Text(server, "txt_Receive"));

            UI.Type(server, "txt_Send", "hello all");
            UI.Click(server, "btn_Send");
            // A send from the listening page must reach every connected client, so both clients
            // must show the text.
            Assert.True(UI.Pump(() => UI.Text(a, "txt_Receive").Contains("] hello all") && UI.Text(b, "txt_Receive").Contains("] hello all")));

            UI.Click(server, "btn_Clear");
            Assert.Equal("", UI.Text(server, "txt_Receive"));

            // Closing the server page must drop the clients, which reset their button to 连接 and
            // log a disconnect line. It must also free the port, or binding a new listener to that
            // port below would throw.
            server.Close();
            Assert.True(UI.Pump(() => UI.Text(a, "btn_Connect") == "连接"));
            Assert.Contains("连接已断开", UI.Text(a, "txt_Receive"));
            TcpListener again = new TcpListener(IPAddress.Any, port);
            again.Start();
            again.Stop();
            a.Close();
            b.Close();
        }

        [Fact]
        public void BadInput_BusyPort_AndRefusedConnection_AreRefusedWithAMessage()
        {
            Frm_Tcp frm = Open();
            // 70000 is above 65535, so the port check rejects it and the button stays on 开始监听.
            frm.txt_Listen_Port.Text = "70000";
            Assert.Contains("端口号必须是1～65535之间的数字", UI.Messages(() => UI.Click(frm, "btn_Listen"))[0]);
            Assert.Equal("开始监听", UI.Text(frm, "btn_Listen"));

            // A listener already holding the port makes the page's own bind fail with a listen
            // error message.
            TcpListener busy = new TcpListener(IPAddress.Any, FreePort());
            busy.Start();
            frm.txt_Listen_Port.Text = ((IPEndPoint)busy.LocalEndpoint).Port.ToString();
            Assert.Contains("监听失败", UI.Messages(() => UI.Click(frm, "btn_Listen"))[0]);
            busy.Stop();

            // 127.0.0.x is not an IP address. The next connect goes to a port nobody listens on,
            // so it is refused, and the send then finds no connection.
            frm.txt_Connect_IP.Text = "127.0.0.x";
            Assert.Contains("IP地址格式不正确", UI.Messages(() => UI.Click(frm, "btn_Connect"))[0]);
            frm.txt_Connect_IP.Text = "127.0.0.1";
            frm.txt_Connect_Port.Text = FreePort().ToString();
            Assert.Contains("连接失败", UI.Messages(() => UI.Click(frm, "btn_Connect"))[0]);
            Assert.Equal("连接", UI.Text(frm, "btn_Connect"));
            Assert.Contains("没有打开的连接", UI.Messages(() => UI.Click(frm, "btn_Send"))[0]);
            frm.Close();
        }

        [Fact]
        public void Ini_ReplacesAKey_KeepsTheRest_AndGivesDefaultsForWhatIsMissing()
        {
            // GetTempFileName creates the file, so it is deleted first to test reading a file that
            // does not exist.
            string file = Path.GetTempFileName();
            File.Delete(file);
            Assert.Equal("d", Ini.ReadString("CONTENT", "LISTEN_PORT", "d", file));
            Ini.WriteString("TYPE", "KEY", "TCP", file);
            Ini.WriteString("CONTENT", "LISTEN_PORT", "1", file);
            Ini.WriteString("CONTENT", "CONNECT_IP", "127.0.0.1", file);
            Ini.WriteString("CONTENT", "LISTEN_PORT", "2", file);
            // The second LISTEN_PORT write replaces its line in place, and CONNECT_IP was added
            // after the last key of its section, which gives exactly this order.
            Assert.Equal(new[] { "[TYPE]", "KEY=TCP", "[CONTENT]", "LISTEN_PORT=2", "CONNECT_IP=127.0.0.1" }, File.ReadAllLines(file));
            // Section and key names match regardless of case.
            Assert.Equal("2", Ini.ReadString("content", "listen_port", "d", file));
            // KEY exists only under TYPE, so reading it from CONTENT gives the default.
            Assert.Equal("d", Ini.ReadString("CONTENT", "KEY", "d", file));
            Assert.Equal("d", Ini.ReadString("OTHER", "KEY", "d", file));
            File.Delete(file);
        }

        [Fact]
        public void SavedPlans_OpenAsPrefilledSessions()
        {
            string tcf = Path.GetTempFileName(), ucf = Path.GetTempFileName();
            // the keys Frm_Main.SaveTcp and SaveUdp write
            foreach (string file in new[] { tcf, ucf })
            {
                Ini.WriteString("CONTENT", "LISTEN_PORT", "6000", file);
                Ini.WriteString("CONTENT", "CONNECT_IP", "127.0.0.2", file);
                Ini.WriteString("CONTENT", "CONNECT_PORT", "6001", file);
            }
            // Only the UDP plan gets CONNECT_TYPE. Index 1 is the one that enables broadcast when
            // sending, while a new page without a file starts at index 0.
            Ini.WriteString("CONTENT", "CONNECT_TYPE", "1", ucf);
            Frm_Tcp tcp = new Frm_Tcp(tcf);
            Assert.Equal(new[] { tcf, "6000", "127.0.0.2", "6001" }, new[] { tcp.FileName, tcp.txt_Listen_Port.Text, tcp.txt_Connect_IP.Text, tcp.txt_Connect_Port.Text });
            Frm_Udp udp = new Frm_Udp(ucf);
            Assert.Equal(new[] { ucf, "6000", "127.0.0.2", "6001" }, new[] { udp.FileName, udp.txt_Listen_Port.Text, udp.txt_Connect_IP.Text, udp.txt_Connect_Port.Text });
            Assert.Equal(1, udp.cb_Connect_Type.SelectedIndex);
            Assert.Equal(0, new Frm_Udp().cb_Connect_Type.SelectedIndex);
        }
    }
}
