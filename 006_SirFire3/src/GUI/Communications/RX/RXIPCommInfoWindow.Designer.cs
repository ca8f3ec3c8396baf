namespace SirFire3.GUI.Communications.RX
{
    partial class RXIPCommInfoWindow
    {
        public System.Windows.Forms.TextBox IPCommInfo_TB;
        public System.Windows.Forms.Button Close_Btn;
        public System.Windows.Forms.Button SaveBtn;
        public System.Windows.Forms.Button Cancel_Btn;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;

        private void InitializeComponent()
        {
            this.IPCommInfo_TB = new System.Windows.Forms.TextBox();
            this.Close_Btn = new System.Windows.Forms.Button();
            this.SaveBtn = new System.Windows.Forms.Button();
            this.Cancel_Btn = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();

            this.IPCommInfo_TB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IPCommInfo_TB.Location = new System.Drawing.Point(0, 0);
            this.IPCommInfo_TB.Multiline = true;
            this.IPCommInfo_TB.Name = "IPCommInfo_TB";
            this.IPCommInfo_TB.ReadOnly = true;
            this.IPCommInfo_TB.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.IPCommInfo_TB.Size = new System.Drawing.Size(560, 374);
            this.IPCommInfo_TB.TabIndex = 0;
            this.IPCommInfo_TB.WordWrap = false;

            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.Close_Btn);
            this.flowLayoutPanel1.Controls.Add(this.SaveBtn);
            this.flowLayoutPanel1.Controls.Add(this.Cancel_Btn);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 374);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(6);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(560, 46);
            this.flowLayoutPanel1.TabIndex = 1;

            this.Close_Btn.Name = "Close_Btn";
            this.Close_Btn.Size = new System.Drawing.Size(120, 34);
            this.Close_Btn.TabIndex = 3;
            this.Close_Btn.Text = "Close_Btn";
            this.Close_Btn.UseVisualStyleBackColor = true;

            this.SaveBtn.Enabled = false;
            this.SaveBtn.Name = "SaveBtn";
            this.SaveBtn.Size = new System.Drawing.Size(120, 34);
            this.SaveBtn.TabIndex = 2;
            this.SaveBtn.Text = "SaveBtn";
            this.SaveBtn.UseVisualStyleBackColor = true;

            this.Cancel_Btn.Name = "Cancel_Btn";
            this.Cancel_Btn.Size = new System.Drawing.Size(120, 34);
            this.Cancel_Btn.TabIndex = 1;
            this.Cancel_Btn.Text = "Cancel_Btn";
            this.Cancel_Btn.UseVisualStyleBackColor = true;
            this.Cancel_Btn.Visible = false;

            this.ClientSize = new System.Drawing.Size(560, 420);
            this.Controls.Add(this.IPCommInfo_TB);
            this.Controls.Add(this.flowLayoutPanel1);
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "RXIPCommInfoWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "RXIPCommInfoWindow";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
