/*
 * A docked welcome page whose content is built entirely by InitializeComponent.
 */
using WeifenLuo.WinFormsUI.Docking;

namespace TCPUDP
{
    public partial class Frm_Welcome : DockContent
    {
        public Frm_Welcome()
        {
            InitializeComponent();
        }
    }
}
