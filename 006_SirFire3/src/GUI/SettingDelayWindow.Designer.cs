namespace SirFire3.GUI
{
    partial class SettingDelayWindow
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
            this.DelayTX_Rev14_Lbl = new System.Windows.Forms.Label();
            this.DelayTX_Rev14_NUD = new System.Windows.Forms.NumericUpDown();
            this.DelayRX_Rev14_Lbl = new System.Windows.Forms.Label();
            this.DelayRX_Rev14_NUD = new System.Windows.Forms.NumericUpDown();
            this.DelayTX_Rev20_Lbl = new System.Windows.Forms.Label();
            this.DelayTX_Rev20_NUD = new System.Windows.Forms.NumericUpDown();
            this.DelayRX_Rev20_Lbl = new System.Windows.Forms.Label();
            this.DelayRX_Rev20_NUD = new System.Windows.Forms.NumericUpDown();
            this.OK_Btn = new System.Windows.Forms.Button();
            this.Cancel_Btn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // DelayTX_Rev14_Lbl
            // 
            this.DelayTX_Rev14_Lbl.Location = new System.Drawing.Point(12, 15);
            this.DelayTX_Rev14_Lbl.Name = "DelayTX_Rev14_Lbl";
            this.DelayTX_Rev14_Lbl.Size = new System.Drawing.Size(200, 24);
            this.DelayTX_Rev14_Lbl.Text = "DelayTX_Rev14";
            // 
            // DelayTX_Rev14_NUD
            // 
            this.DelayTX_Rev14_NUD.Location = new System.Drawing.Point(310, 12);
            this.DelayTX_Rev14_NUD.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.DelayTX_Rev14_NUD.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.DelayTX_Rev14_NUD.Name = "DelayTX_Rev14_NUD";
            this.DelayTX_Rev14_NUD.Size = new System.Drawing.Size(120, 26);
            this.DelayTX_Rev14_NUD.TabIndex = 0;
            // 
            // DelayRX_Rev14_Lbl
            // 
            this.DelayRX_Rev14_Lbl.Location = new System.Drawing.Point(12, 51);
            this.DelayRX_Rev14_Lbl.Name = "DelayRX_Rev14_Lbl";
            this.DelayRX_Rev14_Lbl.Size = new System.Drawing.Size(200, 24);
            this.DelayRX_Rev14_Lbl.Text = "DelayRX_Rev14";
            // 
            // DelayRX_Rev14_NUD
            // 
            this.DelayRX_Rev14_NUD.Location = new System.Drawing.Point(310, 48);
            this.DelayRX_Rev14_NUD.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.DelayRX_Rev14_NUD.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.DelayRX_Rev14_NUD.Name = "DelayRX_Rev14_NUD";
            this.DelayRX_Rev14_NUD.Size = new System.Drawing.Size(120, 26);
            this.DelayRX_Rev14_NUD.TabIndex = 1;
            // 
            // DelayTX_Rev20_Lbl
            // 
            this.DelayTX_Rev20_Lbl.Location = new System.Drawing.Point(12, 87);
            this.DelayTX_Rev20_Lbl.Name = "DelayTX_Rev20_Lbl";
            this.DelayTX_Rev20_Lbl.Size = new System.Drawing.Size(200, 24);
            this.DelayTX_Rev20_Lbl.Text = "DelayTX_Rev20";
            // 
            // DelayTX_Rev20_NUD
            // 
            this.DelayTX_Rev20_NUD.Location = new System.Drawing.Point(310, 84);
            this.DelayTX_Rev20_NUD.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.DelayTX_Rev20_NUD.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.DelayTX_Rev20_NUD.Name = "DelayTX_Rev20_NUD";
            this.DelayTX_Rev20_NUD.Size = new System.Drawing.Size(120, 26);
            this.DelayTX_Rev20_NUD.TabIndex = 2;
            // 
            // DelayRX_Rev20_Lbl
            // 
            this.DelayRX_Rev20_Lbl.Location = new System.Drawing.Point(12, 123);
            this.DelayRX_Rev20_Lbl.Name = "DelayRX_Rev20_Lbl";
            this.DelayRX_Rev20_Lbl.Size = new System.Drawing.Size(200, 24);
            this.DelayRX_Rev20_Lbl.Text = "DelayRX_Rev20";
            // 
            // DelayRX_Rev20_NUD
            // 
            this.DelayRX_Rev20_NUD.Location = new System.Drawing.Point(310, 120);
            this.DelayRX_Rev20_NUD.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.DelayRX_Rev20_NUD.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.DelayRX_Rev20_NUD.Name = "DelayRX_Rev20_NUD";
            this.DelayRX_Rev20_NUD.Size = new System.Drawing.Size(120, 26);
            this.DelayRX_Rev20_NUD.TabIndex = 3;
            // 
            // OK_Btn
            // 
            this.OK_Btn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OK_Btn.Location = new System.Drawing.Point(224, 160);
            this.OK_Btn.Name = "OK_Btn";
            this.OK_Btn.Size = new System.Drawing.Size(100, 32);
            this.OK_Btn.TabIndex = 4;
            this.OK_Btn.Text = "OK";
            // 
            // Cancel_Btn
            // 
            this.Cancel_Btn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Btn.Location = new System.Drawing.Point(330, 160);
            this.Cancel_Btn.Name = "Cancel_Btn";
            this.Cancel_Btn.Size = new System.Drawing.Size(100, 32);
            this.Cancel_Btn.TabIndex = 5;
            this.Cancel_Btn.Text = "Cancel";
            // 
            // SettingDelayWindow
            // 
            this.AcceptButton = this.OK_Btn;
            this.CancelButton = this.Cancel_Btn;
            this.ClientSize = new System.Drawing.Size(442, 204);
            this.Controls.Add(this.DelayTX_Rev14_Lbl);
            this.Controls.Add(this.DelayTX_Rev14_NUD);
            this.Controls.Add(this.DelayRX_Rev14_Lbl);
            this.Controls.Add(this.DelayRX_Rev14_NUD);
            this.Controls.Add(this.DelayTX_Rev20_Lbl);
            this.Controls.Add(this.DelayTX_Rev20_NUD);
            this.Controls.Add(this.DelayRX_Rev20_Lbl);
            this.Controls.Add(this.DelayRX_Rev20_NUD);
            this.Controls.Add(this.OK_Btn);
            this.Controls.Add(this.Cancel_Btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingDelayWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.Label DelayTX_Rev14_Lbl;
        public System.Windows.Forms.NumericUpDown DelayTX_Rev14_NUD;
        public System.Windows.Forms.Label DelayRX_Rev14_Lbl;
        public System.Windows.Forms.NumericUpDown DelayRX_Rev14_NUD;
        public System.Windows.Forms.Label DelayTX_Rev20_Lbl;
        public System.Windows.Forms.NumericUpDown DelayTX_Rev20_NUD;
        public System.Windows.Forms.Label DelayRX_Rev20_Lbl;
        public System.Windows.Forms.NumericUpDown DelayRX_Rev20_NUD;
        public System.Windows.Forms.Button OK_Btn;
        public System.Windows.Forms.Button Cancel_Btn;
    }
}
