using System.Windows.Forms;

namespace SirFire3.GUI.Panels
{
    partial class Panel_Zone
    {
        /// <summary>
        /// Panels, table and picture box are internal: the theme reflects over public fields only and
        /// would make the legend colours set by the controller transparent.
        /// </summary>
        internal TableLayoutPanel TableLayout;
        internal PictureBox RightClick_Box;
        public Button ShowFirstGroup_Btn;
        public Button ShowSecondGroup_Btn;
        public Button ShowThirdGroup_Btn;
        public Button ShowFourthGroup_Btn;
        public Button ShowFifthGroup_Btn;
        private TableLayoutPanel tableLayoutPanel1;
        internal Panel Zone_NoAss_Pnl;
        public Label Zone_NoAss;
        private TableLayoutPanel tableLayoutPanel2;
        internal Panel Zone_AntincendioAss_Pnl;
        public Label Zone_AntincendioAss;
        private TableLayoutPanel tableLayoutPanel3;
        internal Panel Zone_TecnologicaAss_Pnl;
        public Label Zone_TecnologicaAss;
        private TableLayoutPanel tableLayoutPanel4;
        internal Panel Zone_Esclusa_Pnl;
        public Label Zone_Esclusa;
        internal TableLayoutPanel tableLayoutPanel5;
        private Panel Zone_Slave_Pnl;
        public Label Zone_Slave;
        internal Panel panel_ZoneSelection;
        internal Panel panel_ZoneConfiguration;
        internal Panel_Associazioni_Punti_Zone_Reports panel_Ass_Table_Lines1;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        private void InitializeComponent()
        {
            this.TableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.RightClick_Box = new System.Windows.Forms.PictureBox();
            this.ShowFirstGroup_Btn = new System.Windows.Forms.Button();
            this.ShowSecondGroup_Btn = new System.Windows.Forms.Button();
            this.ShowThirdGroup_Btn = new System.Windows.Forms.Button();
            this.ShowFourthGroup_Btn = new System.Windows.Forms.Button();
            this.ShowFifthGroup_Btn = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.Zone_NoAss_Pnl = new System.Windows.Forms.Panel();
            this.Zone_NoAss = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.Zone_AntincendioAss_Pnl = new System.Windows.Forms.Panel();
            this.Zone_AntincendioAss = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.Zone_TecnologicaAss_Pnl = new System.Windows.Forms.Panel();
            this.Zone_TecnologicaAss = new System.Windows.Forms.Label();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.Zone_Esclusa_Pnl = new System.Windows.Forms.Panel();
            this.Zone_Esclusa = new System.Windows.Forms.Label();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.Zone_Slave_Pnl = new System.Windows.Forms.Panel();
            this.Zone_Slave = new System.Windows.Forms.Label();
            this.panel_ZoneSelection = new System.Windows.Forms.Panel();
            this.panel_ZoneConfiguration = new System.Windows.Forms.Panel();
            this.panel_Ass_Table_Lines1 = new SirFire3.GUI.Panels.Panel_Associazioni_Punti_Zone_Reports();
            this.TableLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RightClick_Box)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // TableLayout
            // 
            this.TableLayout.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.TableLayout.ColumnCount = 11;
            this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 86F));
            this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.TableLayout.Controls.Add(this.RightClick_Box, 0, 0);
            this.TableLayout.Location = new System.Drawing.Point(7, 7);
            this.TableLayout.Name = "TableLayout";
            this.TableLayout.RowCount = 11;
            this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TableLayout.Size = new System.Drawing.Size(597, 451);
            this.TableLayout.TabIndex = 0;
            // 
            // RightClick_Box
            // 
            this.RightClick_Box.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.RightClick_Box.Name = "RightClick_Box";
            this.RightClick_Box.Size = new System.Drawing.Size(35, 24);
            this.RightClick_Box.TabStop = false;
            // 
            // ShowFirstGroup_Btn
            // 
            this.ShowFirstGroup_Btn.Location = new System.Drawing.Point(7, 466);
            this.ShowFirstGroup_Btn.Name = "ShowFirstGroup_Btn";
            this.ShowFirstGroup_Btn.Size = new System.Drawing.Size(100, 30);
            this.ShowFirstGroup_Btn.TabIndex = 1;
            this.ShowFirstGroup_Btn.Text = "001 - 100";
            this.ShowFirstGroup_Btn.UseVisualStyleBackColor = true;
            // 
            // ShowSecondGroup_Btn
            // 
            this.ShowSecondGroup_Btn.Location = new System.Drawing.Point(125, 466);
            this.ShowSecondGroup_Btn.Name = "ShowSecondGroup_Btn";
            this.ShowSecondGroup_Btn.Size = new System.Drawing.Size(100, 30);
            this.ShowSecondGroup_Btn.TabIndex = 2;
            this.ShowSecondGroup_Btn.Text = "101 - 200";
            this.ShowSecondGroup_Btn.UseVisualStyleBackColor = true;
            // 
            // ShowThirdGroup_Btn
            // 
            this.ShowThirdGroup_Btn.Location = new System.Drawing.Point(243, 466);
            this.ShowThirdGroup_Btn.Name = "ShowThirdGroupZone_Btn";
            this.ShowThirdGroup_Btn.Size = new System.Drawing.Size(100, 30);
            this.ShowThirdGroup_Btn.TabIndex = 3;
            this.ShowThirdGroup_Btn.Text = "201 - 300";
            this.ShowThirdGroup_Btn.UseVisualStyleBackColor = true;
            // 
            // ShowFourthGroup_Btn
            // 
            this.ShowFourthGroup_Btn.Location = new System.Drawing.Point(361, 466);
            this.ShowFourthGroup_Btn.Name = "ShowFourthGroup_Btn";
            this.ShowFourthGroup_Btn.Size = new System.Drawing.Size(100, 30);
            this.ShowFourthGroup_Btn.TabIndex = 4;
            this.ShowFourthGroup_Btn.Text = "301 - 400";
            this.ShowFourthGroup_Btn.UseVisualStyleBackColor = true;
            // 
            // ShowFifthGroup_Btn
            // 
            this.ShowFifthGroup_Btn.Location = new System.Drawing.Point(479, 466);
            this.ShowFifthGroup_Btn.Name = "ShowFifthGroup_Btn";
            this.ShowFifthGroup_Btn.Size = new System.Drawing.Size(100, 30);
            this.ShowFifthGroup_Btn.TabIndex = 5;
            this.ShowFifthGroup_Btn.Text = "401 - 480";
            this.ShowFifthGroup_Btn.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.Zone_NoAss_Pnl, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.Zone_NoAss, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(7, 510);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(499, 25);
            this.tableLayoutPanel1.TabIndex = 10;
            // 
            // Zone_NoAss_Pnl
            // 
            this.Zone_NoAss_Pnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Zone_NoAss_Pnl.Name = "Zone_NoAss_Pnl";
            this.Zone_NoAss_Pnl.Size = new System.Drawing.Size(47, 19);
            // 
            // Zone_NoAss
            // 
            this.Zone_NoAss.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Zone_NoAss.AutoSize = true;
            this.Zone_NoAss.Name = "Zone_NoAss";
            this.Zone_NoAss.Text = "Zone_NoAss";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.Zone_AntincendioAss_Pnl, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.Zone_AntincendioAss, 1, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(7, 540);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(499, 25);
            this.tableLayoutPanel2.TabIndex = 11;
            // 
            // Zone_AntincendioAss_Pnl
            // 
            this.Zone_AntincendioAss_Pnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Zone_AntincendioAss_Pnl.Name = "Zone_AntincendioAss_Pnl";
            this.Zone_AntincendioAss_Pnl.Size = new System.Drawing.Size(47, 19);
            // 
            // Zone_AntincendioAss
            // 
            this.Zone_AntincendioAss.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Zone_AntincendioAss.AutoSize = true;
            this.Zone_AntincendioAss.Name = "Zone_AntincendioAss";
            this.Zone_AntincendioAss.Text = "Zone_AntincendioAss";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.Zone_TecnologicaAss_Pnl, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.Zone_TecnologicaAss, 1, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(7, 570);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(499, 25);
            this.tableLayoutPanel3.TabIndex = 12;
            // 
            // Zone_TecnologicaAss_Pnl
            // 
            this.Zone_TecnologicaAss_Pnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Zone_TecnologicaAss_Pnl.Name = "Zone_TecnologicaAss_Pnl";
            this.Zone_TecnologicaAss_Pnl.Size = new System.Drawing.Size(47, 19);
            // 
            // Zone_TecnologicaAss
            // 
            this.Zone_TecnologicaAss.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Zone_TecnologicaAss.AutoSize = true;
            this.Zone_TecnologicaAss.Name = "Zone_TecnologicaAss";
            this.Zone_TecnologicaAss.Text = "Zone_TecnologicaAss";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.Zone_Esclusa_Pnl, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.Zone_Esclusa, 1, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(7, 600);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(499, 25);
            this.tableLayoutPanel4.TabIndex = 13;
            // 
            // Zone_Esclusa_Pnl
            // 
            this.Zone_Esclusa_Pnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Zone_Esclusa_Pnl.Name = "Zone_Esclusa_Pnl";
            this.Zone_Esclusa_Pnl.Size = new System.Drawing.Size(47, 19);
            // 
            // Zone_Esclusa
            // 
            this.Zone_Esclusa.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Zone_Esclusa.AutoSize = true;
            this.Zone_Esclusa.Name = "Zone_Esclusa";
            this.Zone_Esclusa.Text = "Zone_Esclusa";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.Zone_Slave_Pnl, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.Zone_Slave, 1, 0);
            this.tableLayoutPanel5.Location = new System.Drawing.Point(7, 630);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(499, 25);
            this.tableLayoutPanel5.TabIndex = 14;
            // 
            // Zone_Slave_Pnl
            // 
            this.Zone_Slave_Pnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Zone_Slave_Pnl.BackColor = System.Drawing.Color.MediumPurple;
            this.Zone_Slave_Pnl.Name = "Zone_Slave_Pnl";
            this.Zone_Slave_Pnl.Size = new System.Drawing.Size(47, 19);
            // 
            // Zone_Slave
            // 
            this.Zone_Slave.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Zone_Slave.AutoSize = true;
            this.Zone_Slave.Name = "Zone_Slave";
            this.Zone_Slave.Text = "Zone_Slave";
            // 
            // panel_ZoneSelection
            // 
            this.panel_ZoneSelection.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.panel_ZoneSelection.Location = new System.Drawing.Point(612, 7);
            this.panel_ZoneSelection.Name = "panel_ZoneSelection";
            this.panel_ZoneSelection.Size = new System.Drawing.Size(380, 142);
            this.panel_ZoneSelection.TabIndex = 20;
            // 
            // panel_ZoneConfiguration
            // 
            this.panel_ZoneConfiguration.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.panel_ZoneConfiguration.Location = new System.Drawing.Point(612, 155);
            this.panel_ZoneConfiguration.Name = "panel_ZoneConfiguration";
            this.panel_ZoneConfiguration.Size = new System.Drawing.Size(380, 530);
            this.panel_ZoneConfiguration.TabIndex = 21;
            // 
            // panel_Ass_Table_Lines1
            // 
            this.panel_Ass_Table_Lines1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel_Ass_Table_Lines1.Location = new System.Drawing.Point(0, 46);
            this.panel_Ass_Table_Lines1.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Ass_Table_Lines1.Name = "panel_Ass_Table_Lines1";
            this.panel_Ass_Table_Lines1.Size = new System.Drawing.Size(1029, 651);
            this.panel_Ass_Table_Lines1.TabIndex = 22;
            // 
            // Panel_Zone
            // 
            this.Controls.Add(this.panel_ZoneSelection);
            this.Controls.Add(this.panel_ZoneConfiguration);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.tableLayoutPanel4);
            this.Controls.Add(this.tableLayoutPanel5);
            this.Controls.Add(this.ShowFirstGroup_Btn);
            this.Controls.Add(this.ShowSecondGroup_Btn);
            this.Controls.Add(this.ShowThirdGroup_Btn);
            this.Controls.Add(this.ShowFourthGroup_Btn);
            this.Controls.Add(this.ShowFifthGroup_Btn);
            this.Controls.Add(this.TableLayout);
            this.Controls.Add(this.panel_Ass_Table_Lines1);
            this.Name = "Panel_Zone";
            this.Size = new System.Drawing.Size(1042, 697);
            this.TableLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RightClick_Box)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
