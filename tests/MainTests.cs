/*
 * Drives the main window through the UI helpers. The first test checks that start-up shows the
 * welcome tab and puts the version in the title. It also checks that the save button follows the
 * active tab: enabled for a test page and disabled again once the welcome tab returns. The second
 * test confirms that the type dialog opens a UDP page and disposes itself.
 */
using System.Windows.Forms;
using TCPUDP;
using Xunit;

namespace Tests
{
    public class MainTests
    {
        [Fact]
        public void Start_ShowsWelcomeTab_AndSessionTabsFollowTheActiveContent()
        {
            using (Frm_Main main = new Frm_Main())
            {
                main.Show();
                ToolStripButton save = UI.Get<ToolStripButton>(main, "tsBtn_SaveTest");
                // The first tab may appear only after pending window messages run, so the test
                // pumps until ActiveContent is set.
                Assert.True(UI.Pump(() => main.dockPanel_Main.ActiveContent != null));
                Assert.IsType<Frm_Welcome>(main.dockPanel_Main.ActiveContent);
                Assert.Equal("欢迎", main.dockPanel_Main.ActiveContent.TabText);
                Assert.Equal("TCP/UDP测试工具v" + Program.CurrentVersion, main.Text);
                Assert.False(save.Enabled);

                UI.Click(main, "tsBtn_TCP");
                Frm_Tcp tcp = Assert.IsType<Frm_Tcp>(main.dockPanel_Main.ActiveContent);
                Assert.True(save.Enabled);
                tcp.Close();
                Assert.IsType<Frm_Welcome>(main.dockPanel_Main.ActiveContent);
                Assert.False(save.Enabled);
                main.Close();
            }
        }

        [Fact]
        public void TypeDialog_OpensTheChosenSession()
        {
            using (Frm_Main main = new Frm_Main())
            {
                main.Show();
                Frm_Type type = new Frm_Type(main);
                UI.Get<RadioButton>(type, "rb_Udp").Checked = true;
                UI.Click(type, "btn_OK");
                Assert.IsType<Frm_Udp>(main.dockPanel_Main.ActiveContent);
                Assert.True(type.IsDisposed);
                main.Close();
            }
        }
    }
}
