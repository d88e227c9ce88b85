namespace TCPUDP
{
    partial class Frm_Tcp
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
            this.pnl_Top = new System.Windows.Forms.Panel();
            this.lbl_Listen_Port = new System.Windows.Forms.Label();
            this.txt_Listen_Port = new System.Windows.Forms.TextBox();
            this.btn_Listen = new System.Windows.Forms.Button();
            this.lbl_Connect_IP = new System.Windows.Forms.Label();
            this.txt_Connect_IP = new System.Windows.Forms.TextBox();
            this.lbl_Connect_Port = new System.Windows.Forms.Label();
            this.txt_Connect_Port = new System.Windows.Forms.TextBox();
            this.btn_Connect = new System.Windows.Forms.Button();
            this.txt_Receive = new System.Windows.Forms.TextBox();
            this.pnl_Bottom = new System.Windows.Forms.Panel();
            this.txt_Send = new System.Windows.Forms.TextBox();
            this.btn_Send = new System.Windows.Forms.Button();
            this.btn_Clear = new System.Windows.Forms.Button();
            this.pnl_Top.SuspendLayout();
            this.pnl_Bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Top
            // 
            this.pnl_Top.Controls.Add(this.lbl_Listen_Port);
            this.pnl_Top.Controls.Add(this.txt_Listen_Port);
            this.pnl_Top.Controls.Add(this.btn_Listen);
            this.pnl_Top.Controls.Add(this.lbl_Connect_IP);
            this.pnl_Top.Controls.Add(this.txt_Connect_IP);
            this.pnl_Top.Controls.Add(this.lbl_Connect_Port);
            this.pnl_Top.Controls.Add(this.txt_Connect_Port);
            this.pnl_Top.Controls.Add(this.btn_Connect);
            this.pnl_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Top.Name = "pnl_Top";
            this.pnl_Top.Size = new System.Drawing.Size(640, 40);
            this.pnl_Top.TabIndex = 0;
            // 
            // lbl_Listen_Port
            // 
            this.lbl_Listen_Port.AutoSize = true;
            this.lbl_Listen_Port.Location = new System.Drawing.Point(10, 13);
            this.lbl_Listen_Port.Name = "lbl_Listen_Port";
            this.lbl_Listen_Port.Text = "监听端口：";
            // 
            // txt_Listen_Port
            // 
            this.txt_Listen_Port.Location = new System.Drawing.Point(80, 10);
            this.txt_Listen_Port.Name = "txt_Listen_Port";
            this.txt_Listen_Port.Size = new System.Drawing.Size(60, 20);
            this.txt_Listen_Port.TabIndex = 0;
            // 
            // btn_Listen
            // 
            this.btn_Listen.Location = new System.Drawing.Point(150, 8);
            this.btn_Listen.Name = "btn_Listen";
            this.btn_Listen.Size = new System.Drawing.Size(75, 23);
            this.btn_Listen.TabIndex = 1;
            this.btn_Listen.Text = "开始监听";
            this.btn_Listen.Click += new System.EventHandler(this.btn_Listen_Click);
            // 
            // lbl_Connect_IP
            // 
            this.lbl_Connect_IP.AutoSize = true;
            this.lbl_Connect_IP.Location = new System.Drawing.Point(250, 13);
            this.lbl_Connect_IP.Name = "lbl_Connect_IP";
            this.lbl_Connect_IP.Text = "服务器IP：";
            // 
            // txt_Connect_IP
            // 
            this.txt_Connect_IP.Location = new System.Drawing.Point(320, 10);
            this.txt_Connect_IP.Name = "txt_Connect_IP";
            this.txt_Connect_IP.Size = new System.Drawing.Size(110, 20);
            this.txt_Connect_IP.TabIndex = 2;
            this.txt_Connect_IP.Text = "127.0.0.1";
            // 
            // lbl_Connect_Port
            // 
            this.lbl_Connect_Port.AutoSize = true;
            this.lbl_Connect_Port.Location = new System.Drawing.Point(440, 13);
            this.lbl_Connect_Port.Name = "lbl_Connect_Port";
            this.lbl_Connect_Port.Text = "端口：";
            // 
            // txt_Connect_Port
            // 
            this.txt_Connect_Port.Location = new System.Drawing.Point(485, 10);
            this.txt_Connect_Port.Name = "txt_Connect_Port";
            this.txt_Connect_Port.Size = new System.Drawing.Size(60, 20);
            this.txt_Connect_Port.TabIndex = 3;
            // 
            // btn_Connect
            // 
            this.btn_Connect.Location = new System.Drawing.Point(555, 8);
            this.btn_Connect.Name = "btn_Connect";
            this.btn_Connect.Size = new System.Drawing.Size(75, 23);
            this.btn_Connect.TabIndex = 4;
            this.btn_Connect.Text = "连接";
            this.btn_Connect.Click += new System.EventHandler(this.btn_Connect_Click);
            // 
            // txt_Receive
            // 
            this.txt_Receive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Receive.Multiline = true;
            this.txt_Receive.Name = "txt_Receive";
            this.txt_Receive.ReadOnly = true;
            this.txt_Receive.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_Receive.TabIndex = 1;
            // 
            // pnl_Bottom
            // 
            this.pnl_Bottom.Controls.Add(this.txt_Send);
            this.pnl_Bottom.Controls.Add(this.btn_Send);
            this.pnl_Bottom.Controls.Add(this.btn_Clear);
            this.pnl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Bottom.Name = "pnl_Bottom";
            this.pnl_Bottom.Size = new System.Drawing.Size(640, 80);
            this.pnl_Bottom.TabIndex = 2;
            // 
            // txt_Send
            // 
            this.txt_Send.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Send.Location = new System.Drawing.Point(10, 5);
            this.txt_Send.Multiline = true;
            this.txt_Send.Name = "txt_Send";
            this.txt_Send.Size = new System.Drawing.Size(535, 70);
            this.txt_Send.TabIndex = 0;
            // 
            // btn_Send
            // 
            this.btn_Send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Send.Location = new System.Drawing.Point(555, 5);
            this.btn_Send.Name = "btn_Send";
            this.btn_Send.Size = new System.Drawing.Size(75, 23);
            this.btn_Send.TabIndex = 1;
            this.btn_Send.Text = "发送";
            this.btn_Send.Click += new System.EventHandler(this.btn_Send_Click);
            // 
            // btn_Clear
            // 
            this.btn_Clear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Clear.Location = new System.Drawing.Point(555, 35);
            this.btn_Clear.Name = "btn_Clear";
            this.btn_Clear.Size = new System.Drawing.Size(75, 23);
            this.btn_Clear.TabIndex = 2;
            this.btn_Clear.Text = "清空";
            this.btn_Clear.Click += new System.EventHandler(this.btn_Clear_Click);
            // 
            // Frm_Tcp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 360);
            this.Controls.Add(this.txt_Receive);
            this.Controls.Add(this.pnl_Bottom);
            this.Controls.Add(this.pnl_Top);
            this.Name = "Frm_Tcp";
            this.TabText = "TCP测试";
            this.Text = "TCP测试";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_Tcp_FormClosed);
            this.pnl_Top.ResumeLayout(false);
            this.pnl_Top.PerformLayout();
            this.pnl_Bottom.ResumeLayout(false);
            this.pnl_Bottom.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel pnl_Top;
        private System.Windows.Forms.Label lbl_Listen_Port;
        public System.Windows.Forms.TextBox txt_Listen_Port;
        private System.Windows.Forms.Button btn_Listen;
        private System.Windows.Forms.Label lbl_Connect_IP;
        public System.Windows.Forms.TextBox txt_Connect_IP;
        private System.Windows.Forms.Label lbl_Connect_Port;
        public System.Windows.Forms.TextBox txt_Connect_Port;
        private System.Windows.Forms.Button btn_Connect;
        private System.Windows.Forms.TextBox txt_Receive;
        private System.Windows.Forms.Panel pnl_Bottom;
        private System.Windows.Forms.TextBox txt_Send;
        private System.Windows.Forms.Button btn_Send;
        private System.Windows.Forms.Button btn_Clear;
    }
}
