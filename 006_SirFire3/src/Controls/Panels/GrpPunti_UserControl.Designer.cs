namespace SirFire3.Controls.Panels
{
    partial class GrpPunti_UserControl
    {
        private System.Windows.Forms.Panel MyPanel;
        private System.Windows.Forms.Label MyLabel;

        private void InitializeComponent()
        {
            this.MyPanel = new System.Windows.Forms.Panel();
            this.MyLabel = new System.Windows.Forms.Label();
            this.MyPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MyPanel
            // 
            this.MyPanel.Controls.Add(this.MyLabel);
            this.MyPanel.Location = new System.Drawing.Point(0, 3);
            this.MyPanel.Name = "MyPanel";
            this.MyPanel.Size = new System.Drawing.Size(40, 30);
            this.MyPanel.TabIndex = 0;
            // 
            // MyLabel
            // 
            this.MyLabel.AutoSize = true;
            this.MyLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MyLabel.Location = new System.Drawing.Point(0, 0);
            this.MyLabel.Name = "MyLabel";
            this.MyLabel.Size = new System.Drawing.Size(47, 13);
            this.MyLabel.TabIndex = 0;
            this.MyLabel.Text = "MyLabel";
            // 
            // GrpPunti_UserControl
            // 
            this.Controls.Add(this.MyPanel);
            this.Name = "GrpPunti_UserControl";
            this.Size = new System.Drawing.Size(45, 35);
            this.MyPanel.ResumeLayout(false);
            this.MyPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
