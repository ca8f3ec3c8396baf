using System.Windows.Forms;

namespace SirFire3.GUI.Panels
{
    partial class Panel_GrpPunti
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
        private TableLayoutPanel tableLayoutPanel1;
        internal Panel GrpPunti_NoAss_Pnl;
        public Label GrpPunti_NoAss;
        private TableLayoutPanel tableLayoutPanel2;
        internal Panel GrpPunti_AntincendioAss_Pnl;
        public Label GrpPunti_AntincendioAss;
        private TableLayoutPanel tableLayoutPanel3;
        internal Panel GrpPunti_TecnologicaAss_Pnl;
        public Label GrpPunti_TecnologicaAss;
        private TableLayoutPanel tableLayoutPanel4;
        internal Panel GrpPunti_Escluso_Pnl;
        public Label GrpPunti_Escluso;
        internal Panel panel_GrpPuntiSelection;
        internal Panel panel_GrpPuntiConfiguration;
        internal Panel_Associazioni_Punti_GrpPunti_Reports panel_Ass_Table_Lines1;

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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.GrpPunti_NoAss_Pnl = new System.Windows.Forms.Panel();
            this.GrpPunti_NoAss = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.GrpPunti_AntincendioAss_Pnl = new System.Windows.Forms.Panel();
            this.GrpPunti_AntincendioAss = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.GrpPunti_TecnologicaAss_Pnl = new System.Windows.Forms.Panel();
            this.GrpPunti_TecnologicaAss = new System.Windows.Forms.Label();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.GrpPunti_Escluso_Pnl = new System.Windows.Forms.Panel();
            this.GrpPunti_Escluso = new System.Windows.Forms.Label();
            this.panel_GrpPuntiSelection = new System.Windows.Forms.Panel();
            this.panel_GrpPuntiConfiguration = new System.Windows.Forms.Panel();
            this.panel_Ass_Table_Lines1 = new SirFire3.GUI.Panels.Panel_Associazioni_Punti_GrpPunti_Reports();
            this.TableLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RightClick_Box)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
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
            this.ShowFirstGroup_Btn.Size = new System.Drawing.Size(110, 30);
            this.ShowFirstGroup_Btn.TabIndex = 1;
            this.ShowFirstGroup_Btn.Text = "001 - 100";
            this.ShowFirstGroup_Btn.UseVisualStyleBackColor = true;
            // 
            // ShowSecondGroup_Btn
            // 
            this.ShowSecondGroup_Btn.Location = new System.Drawing.Point(135, 466);
            this.ShowSecondGroup_Btn.Name = "ShowSecondGroup_Btn";
            this.ShowSecondGroup_Btn.Size = new System.Drawing.Size(110, 30);
            this.ShowSecondGroup_Btn.TabIndex = 2;
            this.ShowSecondGroup_Btn.Text = "101 - 200";
            this.ShowSecondGroup_Btn.UseVisualStyleBackColor = true;
            // 
            // ShowThirdGroup_Btn
            // 
            this.ShowThirdGroup_Btn.Location = new System.Drawing.Point(263, 466);
            this.ShowThirdGroup_Btn.Name = "ShowThirdGroup_Btn";
            this.ShowThirdGroup_Btn.Size = new System.Drawing.Size(110, 30);
            this.ShowThirdGroup_Btn.TabIndex = 3;
            this.ShowThirdGroup_Btn.Text = "201 - 240";
            this.ShowThirdGroup_Btn.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.GrpPunti_NoAss_Pnl, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.GrpPunti_NoAss, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(7, 510);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(499, 25);
            this.tableLayoutPanel1.TabIndex = 10;
            // 
            // GrpPunti_NoAss_Pnl
            // 
            this.GrpPunti_NoAss_Pnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GrpPunti_NoAss_Pnl.Name = "GrpPunti_NoAss_Pnl";
            this.GrpPunti_NoAss_Pnl.Size = new System.Drawing.Size(47, 19);
            // 
            // GrpPunti_NoAss
            // 
            this.GrpPunti_NoAss.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.GrpPunti_NoAss.AutoSize = true;
            this.GrpPunti_NoAss.Name = "GrpPunti_NoAss";
            this.GrpPunti_NoAss.Text = "GrpPunti_NoAss";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.GrpPunti_AntincendioAss_Pnl, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.GrpPunti_AntincendioAss, 1, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(7, 540);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(499, 25);
            this.tableLayoutPanel2.TabIndex = 11;
            // 
            // GrpPunti_AntincendioAss_Pnl
            // 
            this.GrpPunti_AntincendioAss_Pnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GrpPunti_AntincendioAss_Pnl.Name = "GrpPunti_AntincendioAss_Pnl";
            this.GrpPunti_AntincendioAss_Pnl.Size = new System.Drawing.Size(47, 19);
            // 
            // GrpPunti_AntincendioAss
            // 
            this.GrpPunti_AntincendioAss.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.GrpPunti_AntincendioAss.AutoSize = true;
            this.GrpPunti_AntincendioAss.Name = "GrpPunti_AntincendioAss";
            this.GrpPunti_AntincendioAss.Text = "GrpPunti_AntincendioAss";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.GrpPunti_TecnologicaAss_Pnl, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.GrpPunti_TecnologicaAss, 1, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(7, 570);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(499, 25);
            this.tableLayoutPanel3.TabIndex = 12;
            // 
            // GrpPunti_TecnologicaAss_Pnl
            // 
            this.GrpPunti_TecnologicaAss_Pnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GrpPunti_TecnologicaAss_Pnl.Name = "GrpPunti_TecnologicaAss_Pnl";
            this.GrpPunti_TecnologicaAss_Pnl.Size = new System.Drawing.Size(47, 19);
            // 
            // GrpPunti_TecnologicaAss
            // 
            this.GrpPunti_TecnologicaAss.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.GrpPunti_TecnologicaAss.AutoSize = true;
            this.GrpPunti_TecnologicaAss.Name = "GrpPunti_TecnologicaAss";
            this.GrpPunti_TecnologicaAss.Text = "GrpPunti_TecnologicaAss";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.GrpPunti_Escluso_Pnl, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.GrpPunti_Escluso, 1, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(7, 600);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(499, 25);
            this.tableLayoutPanel4.TabIndex = 13;
            // 
            // GrpPunti_Escluso_Pnl
            // 
            this.GrpPunti_Escluso_Pnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GrpPunti_Escluso_Pnl.Name = "GrpPunti_Escluso_Pnl";
            this.GrpPunti_Escluso_Pnl.Size = new System.Drawing.Size(47, 19);
            // 
            // GrpPunti_Escluso
            // 
            this.GrpPunti_Escluso.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.GrpPunti_Escluso.AutoSize = true;
            this.GrpPunti_Escluso.Name = "GrpPunti_Escluso";
            this.GrpPunti_Escluso.Text = "GrpPunti_Escluso";
            // 
            // panel_GrpPuntiSelection
            // 
            this.panel_GrpPuntiSelection.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.panel_GrpPuntiSelection.Location = new System.Drawing.Point(625, 7);
            this.panel_GrpPuntiSelection.Name = "panel_GrpPuntiSelection";
            this.panel_GrpPuntiSelection.Size = new System.Drawing.Size(360, 142);
            this.panel_GrpPuntiSelection.TabIndex = 20;
            // 
            // panel_GrpPuntiConfiguration
            // 
            this.panel_GrpPuntiConfiguration.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.panel_GrpPuntiConfiguration.Location = new System.Drawing.Point(625, 155);
            this.panel_GrpPuntiConfiguration.Name = "panel_GrpPuntiConfiguration";
            this.panel_GrpPuntiConfiguration.Size = new System.Drawing.Size(360, 400);
            this.panel_GrpPuntiConfiguration.TabIndex = 21;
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
            // Panel_GrpPunti
            // 
            this.Controls.Add(this.panel_GrpPuntiSelection);
            this.Controls.Add(this.panel_GrpPuntiConfiguration);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.tableLayoutPanel4);
            this.Controls.Add(this.ShowFirstGroup_Btn);
            this.Controls.Add(this.ShowSecondGroup_Btn);
            this.Controls.Add(this.ShowThirdGroup_Btn);
            this.Controls.Add(this.TableLayout);
            this.Controls.Add(this.panel_Ass_Table_Lines1);
            this.Name = "Panel_GrpPunti";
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
            this.ResumeLayout(false);
        }

        #endregion
    }
}
