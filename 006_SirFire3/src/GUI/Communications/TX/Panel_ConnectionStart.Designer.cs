namespace SirFire3.GUI.Communications.TX
{
    partial class Panel_ConnectionStart
    {
        public System.Windows.Forms.Panel Connected_Panel;
        public System.Windows.Forms.Label ConnectionStatus_Lbl;
        public System.Windows.Forms.Label WarningCom_lbl;
        private System.Windows.Forms.PictureBox Image_PB;

        private void InitializeComponent()
        {
            this.Connected_Panel = new System.Windows.Forms.Panel();
            this.ConnectionStatus_Lbl = new System.Windows.Forms.Label();
            this.WarningCom_lbl = new System.Windows.Forms.Label();
            this.Image_PB = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.Image_PB)).BeginInit();
            this.SuspendLayout();

            this.Connected_Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Connected_Panel.Location = new System.Drawing.Point(12, 12);
            this.Connected_Panel.Name = "Connected_Panel";
            this.Connected_Panel.Size = new System.Drawing.Size(24, 24);
            this.Connected_Panel.TabIndex = 0;

            this.ConnectionStatus_Lbl.AutoSize = true;
            this.ConnectionStatus_Lbl.Location = new System.Drawing.Point(44, 15);
            this.ConnectionStatus_Lbl.Name = "ConnectionStatus_Lbl";
            this.ConnectionStatus_Lbl.Size = new System.Drawing.Size(150, 17);
            this.ConnectionStatus_Lbl.TabIndex = 1;
            this.ConnectionStatus_Lbl.Text = "ConnectionStatus_Lbl";

            this.WarningCom_lbl.AutoSize = true;
            this.WarningCom_lbl.Location = new System.Drawing.Point(12, 48);
            this.WarningCom_lbl.MaximumSize = new System.Drawing.Size(620, 0);
            this.WarningCom_lbl.Name = "WarningCom_lbl";
            this.WarningCom_lbl.Size = new System.Drawing.Size(120, 17);
            this.WarningCom_lbl.TabIndex = 2;
            this.WarningCom_lbl.Text = "WarningCom_lbl";

            this.Image_PB.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Image_PB.Location = new System.Drawing.Point(12, 140);
            this.Image_PB.Name = "Image_PB";
            this.Image_PB.Size = new System.Drawing.Size(620, 300);
            this.Image_PB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.Image_PB.TabIndex = 3;
            this.Image_PB.TabStop = false;

            this.Controls.Add(this.Connected_Panel);
            this.Controls.Add(this.ConnectionStatus_Lbl);
            this.Controls.Add(this.WarningCom_lbl);
            this.Controls.Add(this.Image_PB);
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Name = "Panel_ConnectionStart";
            this.Size = new System.Drawing.Size(644, 452);
            ((System.ComponentModel.ISupportInitialize)(this.Image_PB)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
