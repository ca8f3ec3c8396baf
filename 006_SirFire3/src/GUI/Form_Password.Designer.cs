namespace SirFire3.GUI
{
    partial class Form_Password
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
            this.Text_Lbl = new System.Windows.Forms.Label();
            this.Password_TB = new System.Windows.Forms.TextBox();
            this.OK_Btn = new System.Windows.Forms.Button();
            this.Cancel_Btn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Text_Lbl
            // 
            this.Text_Lbl.Location = new System.Drawing.Point(12, 12);
            this.Text_Lbl.Name = "Text_Lbl";
            this.Text_Lbl.Size = new System.Drawing.Size(360, 24);
            // 
            // Password_TB
            // 
            this.Password_TB.Location = new System.Drawing.Point(12, 44);
            this.Password_TB.Name = "Password_TB";
            this.Password_TB.Size = new System.Drawing.Size(360, 26);
            this.Password_TB.TabIndex = 0;
            // 
            // OK_Btn
            // 
            this.OK_Btn.Location = new System.Drawing.Point(166, 84);
            this.OK_Btn.Name = "OK_Btn";
            this.OK_Btn.Size = new System.Drawing.Size(100, 32);
            this.OK_Btn.TabIndex = 1;
            this.OK_Btn.Text = "OK";
            // 
            // Cancel_Btn
            // 
            this.Cancel_Btn.Location = new System.Drawing.Point(272, 84);
            this.Cancel_Btn.Name = "Cancel_Btn";
            this.Cancel_Btn.Size = new System.Drawing.Size(100, 32);
            this.Cancel_Btn.TabIndex = 2;
            this.Cancel_Btn.Text = "Cancel";
            // 
            // Form_Password
            // 
            this.ClientSize = new System.Drawing.Size(384, 128);
            this.Controls.Add(this.Text_Lbl);
            this.Controls.Add(this.Password_TB);
            this.Controls.Add(this.OK_Btn);
            this.Controls.Add(this.Cancel_Btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Password";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.Label Text_Lbl;
        public System.Windows.Forms.TextBox Password_TB;
        public System.Windows.Forms.Button OK_Btn;
        public System.Windows.Forms.Button Cancel_Btn;
    }
}
