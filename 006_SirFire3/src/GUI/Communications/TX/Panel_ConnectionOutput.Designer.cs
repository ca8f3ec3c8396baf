namespace SirFire3.GUI.Communications.TX
{
    partial class Panel_ConnectionOutput
    {
        public System.Windows.Forms.RichTextBox OutputTB;

        private void InitializeComponent()
        {
            this.OutputTB = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();

            this.OutputTB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OutputTB.Location = new System.Drawing.Point(0, 0);
            this.OutputTB.Name = "OutputTB";
            this.OutputTB.ReadOnly = true;
            this.OutputTB.Size = new System.Drawing.Size(644, 452);
            this.OutputTB.TabIndex = 0;
            this.OutputTB.Text = "";

            this.Controls.Add(this.OutputTB);
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Name = "Panel_ConnectionOutput";
            this.Size = new System.Drawing.Size(644, 452);
            this.ResumeLayout(false);
        }
    }
}
