/*
 * Dialog that creates a new TCP or UDP test page from the radio choice and docks it as a document
 * tab in the main window.
 */
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace TCPUDP
{
    public partial class Frm_Type : Form
    {
        private Frm_Main _frm_Main;

        public Frm_Type(Frm_Main frm_Main)
        {
            InitializeComponent();
            _frm_Main = frm_Main;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // 在主窗口中打开所选类型的测试
            DockContent frm;
            if (rb_Tcp.Checked)
                frm = new Frm_Tcp();
            else
                frm = new Frm_Udp();
            // The new page is docked into the main window's panel before this dialog closes.
            frm.Show(_frm_Main.dockPanel_Main, DockState.Document);
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
