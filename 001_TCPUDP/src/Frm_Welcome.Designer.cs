namespace TCPUDP
{
    partial class Frm_Welcome
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbl_Welcome = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_Welcome
            // 
            this.lbl_Welcome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Welcome.Font = new System.Drawing.Font("宋体", 12F);
            this.lbl_Welcome.Name = "lbl_Welcome";
            this.lbl_Welcome.Padding = new System.Windows.Forms.Padding(20);
            this.lbl_Welcome.TabIndex = 0;
            this.lbl_Welcome.Text = "欢迎使用TCP/UDP测试工具！\r\n\r\n点击工具栏的“TCP测试”或“UDP测试”（或菜单“操作”）创建一个测试，\r\n在测试页中填写端口开始监听，或填写IP和端口连接对方，然后发送数据。\r\n\r\n测试方案可以保存，下次用工具栏的“打开方案”打开。";
            // 
            // Frm_Welcome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 300);
            this.Controls.Add(this.lbl_Welcome);
            this.Name = "Frm_Welcome";
            this.TabText = "欢迎";
            this.Text = "欢迎";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbl_Welcome;
    }
}
