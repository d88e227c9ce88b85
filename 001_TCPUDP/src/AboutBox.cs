/*
 * About dialog showing product name, current version and a short description.
 */
using System.Windows.Forms;

namespace TCPUDP
{
    partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            this.lbl_Version.Text = "版本 " + Program.CurrentVersion;
        }
    }
}
