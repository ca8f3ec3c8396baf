namespace SirFire3.GUI.Communications.RX
{
    partial class RXWindow
    {
        public System.Windows.Forms.SplitContainer SplitContainer;
        public System.Windows.Forms.Button Cancel_Btn;
        public System.Windows.Forms.Button Next_Btn;
        public System.Windows.Forms.Button Prev_Btn;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;

        private void InitializeComponent()
        {
            this.SplitContainer = new System.Windows.Forms.SplitContainer();
            this.Cancel_Btn = new System.Windows.Forms.Button();
            this.Next_Btn = new System.Windows.Forms.Button();
            this.Prev_Btn = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer)).BeginInit();
            this.SplitContainer.Panel2.SuspendLayout();
            this.SplitContainer.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();

            this.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.SplitContainer.IsSplitterFixed = true;
            this.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.SplitContainer.Name = "SplitContainer";
            this.SplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.SplitContainer.Panel2.Controls.Add(this.flowLayoutPanel1);
            this.SplitContainer.Size = new System.Drawing.Size(660, 520);
            this.SplitContainer.SplitterDistance = 456;
            this.SplitContainer.TabIndex = 0;

            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(6);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.Controls.Add(this.Cancel_Btn);
            this.flowLayoutPanel1.Controls.Add(this.Next_Btn);
            this.flowLayoutPanel1.Controls.Add(this.Prev_Btn);

            this.Cancel_Btn.Name = "Cancel_Btn";
            this.Cancel_Btn.Size = new System.Drawing.Size(120, 34);
            this.Cancel_Btn.TabIndex = 3;
            this.Cancel_Btn.Text = "Cancel_Btn";
            this.Cancel_Btn.UseVisualStyleBackColor = true;

            this.Next_Btn.Name = "Next_Btn";
            this.Next_Btn.Size = new System.Drawing.Size(120, 34);
            this.Next_Btn.TabIndex = 2;
            this.Next_Btn.Text = "Next_Btn";
            this.Next_Btn.UseVisualStyleBackColor = true;

            this.Prev_Btn.Name = "Prev_Btn";
            this.Prev_Btn.Size = new System.Drawing.Size(120, 34);
            this.Prev_Btn.TabIndex = 1;
            this.Prev_Btn.Text = "Prev_Btn";
            this.Prev_Btn.UseVisualStyleBackColor = true;

            this.ClientSize = new System.Drawing.Size(660, 520);
            this.Controls.Add(this.SplitContainer);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(480, 400);
            this.Name = "RXWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SirFire3 - RX";
            this.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer)).EndInit();
            this.SplitContainer.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
