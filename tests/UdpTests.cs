/*
 * Checks UDP datagram exchange by driving Frm_Udp windows through their controls. Listening opens
 * a form on a free port and starts it listening. SendTo points one form at another form's listen
 * port and sends text. Each test then waits on UI.Pump until the expected line appears in the
 * receiving form's txt_Receive box.
 */
using System.Net;
using System.Net.Sockets;
using TCPUDP;
using Xunit;

namespace Tests
{
    public class UdpTests
    {
        private static Frm_Udp Listening()
        {
            Frm_Udp frm = new Frm_Udp();
            frm.Show();
            // Binding to port 0 makes the OS pick a free port. The probe is closed before the form
            // binds that port itself.
            UdpClient probe = new UdpClient(0);
            frm.txt_Listen_Port.Text = ((IPEndPoint)probe.Client.LocalEndPoint).Port.ToString();
            probe.Close();
            UI.Click(frm, "btn_Listen");
            // The button caption switching to 停止监听 is how the test confirms that listening
            // actually started.
            Assert.Equal("停止监听", UI.Text(frm, "btn_Listen"));
            return frm;
        }

        private static void SendTo(Frm_Udp from, string ip, Frm_Udp to, string text)
        {
            from.txt_Connect_IP.Text = ip;
            from.txt_Connect_Port.Text = to.txt_Listen_Port.Text;
            UI.Type(from, "txt_Send", text);
            UI.Click(from, "btn_Send");
        }

        [Fact]
        public void TwoSessions_ExchangeDatagramsBothWays()
        {
            Frm_Udp a = Listening(), b = Listening();
            SendTo(a, "127.0.0.1", b, "ping");
            // The received line is prefixed with "[ip:port]" of the sender. The test expects that
            // port to be a's listen port, so a's datagram must leave from its listening socket.
            Assert.True(UI.Pump(() => UI.Text(b, "txt_Receive").Contains("[127.0.0.1:" + a.txt_Listen_Port.Text + "] ping")));
            SendTo(b, "127.0.0.1", a, "pong");
            Assert.True(UI.Pump(() => UI.Text(a, "txt_Receive").Contains("] pong")));
            a.Close();
            b.Close();
        }

        [Fact]
        public void Broadcast_Arrives_ButTheSameAddressAsUnicastIsRefused()
        {
            Frm_Udp listener = Listening();
            Frm_Udp sender = new Frm_Udp();
            sender.Show();
            Assert.Contains("发送失败", UI.Messages(() => SendTo(sender, "127.255.255.255", listener, "unicast"))[0]);
            // Index 1 of the connect type switches the sender to broadcast, which is expected to
            // succeed with no message.
            sender.cb_Connect_Type.SelectedIndex = 1;
            Assert.Empty(UI.Messages(() => SendTo(sender, "127.255.255.255", listener, "broadcast")));
            Assert.True(UI.Pump(() => UI.Text(listener, "txt_Receive").Contains("] broadcast")));
            // The refused unicast attempt must never have reached the listener.
            Assert.DoesNotContain("unicast", UI.Text(listener, "txt_Receive"));
            listener.Close();
            sender.Close();
        }
    }
}
