namespace ZalriVel.GUI
{
    partial class MainWindow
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
            this.components = new System.ComponentModel.Container();
            this.OpenAccess_Btn = new System.Windows.Forms.Button();
            this.OpenProject_Btn = new System.Windows.Forms.Button();
            this.Convert_Btn = new System.Windows.Forms.Button();
            this.Log_TB = new System.Windows.Forms.TextBox();
            this.Status_Lbl = new System.Windows.Forms.Label();
            this.Events_Tmr = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // OpenAccess_Btn
            // 
            this.OpenAccess_Btn.Location = new System.Drawing.Point(12, 12);
            this.OpenAccess_Btn.Name = "OpenAccess_Btn";
            this.OpenAccess_Btn.Size = new System.Drawing.Size(240, 36);
            this.OpenAccess_Btn.TabIndex = 0;
            this.OpenAccess_Btn.Text = "Open Access database";
            this.OpenAccess_Btn.Click += new System.EventHandler(this.OpenAccess_Btn_Click);
            // 
            // OpenProject_Btn
            // 
            this.OpenProject_Btn.Location = new System.Drawing.Point(270, 12);
            this.OpenProject_Btn.Name = "OpenProject_Btn";
            this.OpenProject_Btn.Size = new System.Drawing.Size(240, 36);
            this.OpenProject_Btn.TabIndex = 1;
            this.OpenProject_Btn.Text = "Open project file";
            this.OpenProject_Btn.Click += new System.EventHandler(this.OpenProject_Btn_Click);
            // 
            // Convert_Btn
            // 
            this.Convert_Btn.Enabled = false;
            this.Convert_Btn.Location = new System.Drawing.Point(528, 12);
            this.Convert_Btn.Name = "Convert_Btn";
            this.Convert_Btn.Size = new System.Drawing.Size(160, 36);
            this.Convert_Btn.TabIndex = 2;
            this.Convert_Btn.Text = "Convert";
            this.Convert_Btn.Click += new System.EventHandler(this.Convert_Btn_Click);
            // 
            // Log_TB
            // 
            this.Log_TB.Location = new System.Drawing.Point(12, 64);
            this.Log_TB.Multiline = true;
            this.Log_TB.Name = "Log_TB";
            this.Log_TB.ReadOnly = true;
            this.Log_TB.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Log_TB.Size = new System.Drawing.Size(676, 320);
            this.Log_TB.TabIndex = 3;
            this.Log_TB.Tag = "SmallText";
            // 
            // Status_Lbl
            // 
            this.Status_Lbl.Location = new System.Drawing.Point(12, 396);
            this.Status_Lbl.Name = "Status_Lbl";
            this.Status_Lbl.Size = new System.Drawing.Size(676, 24);
            // 
            // Events_Tmr
            // 
            this.Events_Tmr.Interval = 200;
            this.Events_Tmr.Tick += new System.EventHandler(this.Events_Tmr_Tick);
            // 
            // MainWindow
            // 
            this.ClientSize = new System.Drawing.Size(700, 432);
            this.Controls.Add(this.OpenAccess_Btn);
            this.Controls.Add(this.OpenProject_Btn);
            this.Controls.Add(this.Convert_Btn);
            this.Controls.Add(this.Log_TB);
            this.Controls.Add(this.Status_Lbl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ZalriVel - database converter";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.Button OpenAccess_Btn;
        public System.Windows.Forms.Button OpenProject_Btn;
        public System.Windows.Forms.Button Convert_Btn;
        public System.Windows.Forms.TextBox Log_TB;
        public System.Windows.Forms.Label Status_Lbl;
        public System.Windows.Forms.Timer Events_Tmr;
    }
}
