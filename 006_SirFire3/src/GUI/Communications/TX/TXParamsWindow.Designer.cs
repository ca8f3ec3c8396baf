namespace SirFire3.GUI.Communications.TX
{
    partial class TXParamsWindow
    {
        public System.Windows.Forms.CheckedListBox TxParams_CLB;
        public System.Windows.Forms.Button TXPrmCloseBtn;

        private void InitializeComponent()
        {
            this.TxParams_CLB = new System.Windows.Forms.CheckedListBox();
            this.TXPrmCloseBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();

            this.TxParams_CLB.CheckOnClick = true;
            this.TxParams_CLB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxParams_CLB.FormattingEnabled = true;
            this.TxParams_CLB.Location = new System.Drawing.Point(0, 0);
            this.TxParams_CLB.Name = "TxParams_CLB";
            this.TxParams_CLB.Size = new System.Drawing.Size(420, 386);
            this.TxParams_CLB.TabIndex = 0;

            this.TXPrmCloseBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.TXPrmCloseBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TXPrmCloseBtn.Location = new System.Drawing.Point(0, 386);
            this.TXPrmCloseBtn.Name = "TXPrmCloseBtn";
            this.TXPrmCloseBtn.Size = new System.Drawing.Size(420, 34);
            this.TXPrmCloseBtn.TabIndex = 1;
            this.TXPrmCloseBtn.Text = "TXPrmCloseBtn";
            this.TXPrmCloseBtn.UseVisualStyleBackColor = true;

            this.AcceptButton = this.TXPrmCloseBtn;
            this.ClientSize = new System.Drawing.Size(420, 420);
            this.Controls.Add(this.TxParams_CLB);
            this.Controls.Add(this.TXPrmCloseBtn);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TXParamsWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SirFire3 - TX";
            this.ResumeLayout(false);
        }
    }
}
