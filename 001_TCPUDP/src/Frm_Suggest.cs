/*
 * Feedback dialog that posts the typed text to the Suggest method of the web service under
 * CommonLib.WebAddress, closing only after a successful call.
 */
using System;
using System.Windows.Forms;
using SolutionPlatform.Web;

namespace TCPUDP
{
    public partial class Frm_Suggest : Form
    {
        public Frm_Suggest()
        {
            InitializeComponent();
        }

        private void btn_Submit_Click(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty, but the text actually sent is untrimmed.
            if (txt_Content.Text.Trim() == "")
            {
                MessageBox.Show("请输入建议内容。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                WebServiceCore service = new WebServiceCore();
                service.CallWebService(CommonLib.WebAddress + @"/TcpUdp/ws.asmx", "Suggest", new object[] { txt_Content.Text });
            }
            catch (Exception ex)
            {
                // Shows the innermost exception's message and keeps the dialog open so the text
                // can be resubmitted.
                CommonLib.ShowError("提交失败：" + ex.GetBaseException().Message);
                return;
            }
            MessageBox.Show("提交成功", "信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
