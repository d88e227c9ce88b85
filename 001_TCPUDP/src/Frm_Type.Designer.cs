namespace TCPUDP
{
    partial class Frm_Type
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
            this.rb_Tcp = new System.Windows.Forms.RadioButton();
            this.rb_Udp = new System.Windows.Forms.RadioButton();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // rb_Tcp
            // 
            this.rb_Tcp.AutoSize = true;
            this.rb_Tcp.Checked = true;
            this.rb_Tcp.Location = new System.Drawing.Point(30, 20);
            this.rb_Tcp.Name = "rb_Tcp";
            this.rb_Tcp.TabIndex = 0;
            this.rb_Tcp.TabStop = true;
            this.rb_Tcp.Text = "TCP测试";
            // 
            // rb_Udp
            // 
            this.rb_Udp.AutoSize = true;
            this.rb_Udp.Location = new System.Drawing.Point(30, 50);
            this.rb_Udp.Name = "rb_Udp";
            this.rb_Udp.TabIndex = 1;
            this.rb_Udp.Text = "UDP测试";
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(30, 90);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 2;
            this.btn_OK.Text = "确定";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(120, 90);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 3;
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // Frm_Type
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(225, 130);
            this.Controls.Add(this.rb_Tcp);
            this.Controls.Add(this.rb_Udp);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Type";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "创建测试";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton rb_Tcp;
        private System.Windows.Forms.RadioButton rb_Udp;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
    }
}
