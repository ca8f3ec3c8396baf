namespace SirFire3.GUI
{
    partial class AboutWindow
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.Info_Lbl = new System.Windows.Forms.Label();
            this.OK_Btn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Info_Lbl
            // 
            this.Info_Lbl.Location = new System.Drawing.Point(12, 12);
            this.Info_Lbl.Name = "Info_Lbl";
            this.Info_Lbl.Size = new System.Drawing.Size(360, 64);
            this.Info_Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // OK_Btn
            // 
            this.OK_Btn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OK_Btn.Location = new System.Drawing.Point(142, 84);
            this.OK_Btn.Name = "OK_Btn";
            this.OK_Btn.Size = new System.Drawing.Size(100, 32);
            this.OK_Btn.TabIndex = 0;
            this.OK_Btn.Text = "OK";
            // 
            // AboutWindow
            // 
            this.AcceptButton = this.OK_Btn;
            this.ClientSize = new System.Drawing.Size(384, 128);
            this.Controls.Add(this.Info_Lbl);
            this.Controls.Add(this.OK_Btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label Info_Lbl;
        public System.Windows.Forms.Button OK_Btn;
    }
}
