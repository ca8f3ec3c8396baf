namespace SirFire3.GUI
{
    partial class MainWindow_FileNew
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
            this.FileNew_FileName_Lbl = new System.Windows.Forms.Label();
            this.FileName = new System.Windows.Forms.TextBox();
            this.FileNew_Model_Lbl = new System.Windows.Forms.Label();
            this.CentralModel_CB = new System.Windows.Forms.ComboBox();
            this.FileNew_Rev_Lbl = new System.Windows.Forms.Label();
            this.CentralRev_CB = new System.Windows.Forms.ComboBox();
            this.OK_Btn = new System.Windows.Forms.Button();
            this.Cancel_Btn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // FileNew_FileName_Lbl
            // 
            this.FileNew_FileName_Lbl.Location = new System.Drawing.Point(12, 15);
            this.FileNew_FileName_Lbl.Name = "FileNew_FileName_Lbl";
            this.FileNew_FileName_Lbl.Size = new System.Drawing.Size(170, 24);
            // 
            // FileName
            // 
            this.FileName.Location = new System.Drawing.Point(190, 12);
            this.FileName.Name = "FileName";
            this.FileName.Size = new System.Drawing.Size(240, 26);
            this.FileName.TabIndex = 0;
            // 
            // FileNew_Model_Lbl
            // 
            this.FileNew_Model_Lbl.Location = new System.Drawing.Point(12, 51);
            this.FileNew_Model_Lbl.Name = "FileNew_Model_Lbl";
            this.FileNew_Model_Lbl.Size = new System.Drawing.Size(170, 24);
            // 
            // CentralModel_CB
            // 
            this.CentralModel_CB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CentralModel_CB.Location = new System.Drawing.Point(190, 48);
            this.CentralModel_CB.Name = "CentralModel_CB";
            this.CentralModel_CB.Size = new System.Drawing.Size(240, 28);
            this.CentralModel_CB.TabIndex = 1;
            // 
            // FileNew_Rev_Lbl
            // 
            this.FileNew_Rev_Lbl.Location = new System.Drawing.Point(12, 87);
            this.FileNew_Rev_Lbl.Name = "FileNew_Rev_Lbl";
            this.FileNew_Rev_Lbl.Size = new System.Drawing.Size(170, 24);
            // 
            // CentralRev_CB
            // 
            this.CentralRev_CB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CentralRev_CB.Location = new System.Drawing.Point(190, 84);
            this.CentralRev_CB.Name = "CentralRev_CB";
            this.CentralRev_CB.Size = new System.Drawing.Size(240, 28);
            this.CentralRev_CB.TabIndex = 2;
            // 
            // OK_Btn
            // 
            this.OK_Btn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OK_Btn.Location = new System.Drawing.Point(224, 128);
            this.OK_Btn.Name = "OK_Btn";
            this.OK_Btn.Size = new System.Drawing.Size(100, 32);
            this.OK_Btn.TabIndex = 3;
            this.OK_Btn.Text = "OK";
            // 
            // Cancel_Btn
            // 
            this.Cancel_Btn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Btn.Location = new System.Drawing.Point(330, 128);
            this.Cancel_Btn.Name = "Cancel_Btn";
            this.Cancel_Btn.Size = new System.Drawing.Size(100, 32);
            this.Cancel_Btn.TabIndex = 4;
            this.Cancel_Btn.Text = "Cancel";
            // 
            // MainWindow_FileNew
            // 
            this.AcceptButton = this.OK_Btn;
            this.CancelButton = this.Cancel_Btn;
            this.ClientSize = new System.Drawing.Size(442, 172);
            this.Controls.Add(this.FileNew_FileName_Lbl);
            this.Controls.Add(this.FileName);
            this.Controls.Add(this.FileNew_Model_Lbl);
            this.Controls.Add(this.CentralModel_CB);
            this.Controls.Add(this.FileNew_Rev_Lbl);
            this.Controls.Add(this.CentralRev_CB);
            this.Controls.Add(this.OK_Btn);
            this.Controls.Add(this.Cancel_Btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainWindow_FileNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.Label FileNew_FileName_Lbl;
        public System.Windows.Forms.TextBox FileName;
        public System.Windows.Forms.Label FileNew_Model_Lbl;
        public System.Windows.Forms.ComboBox CentralModel_CB;
        public System.Windows.Forms.Label FileNew_Rev_Lbl;
        public System.Windows.Forms.ComboBox CentralRev_CB;
        public System.Windows.Forms.Button OK_Btn;
        public System.Windows.Forms.Button Cancel_Btn;
    }
}
