using System.Windows.Forms;

using SirFire3.GUI.Controls;

namespace SirFire3.GUI.Panels
{
    partial class Panel_Punto_Selection
    {
        private TableLayoutPanel tableLayoutPanel1;
        public Label PuntiForm_PuntoNumero;
        public Label PuntiForm_PuntoNumero_Num;
        public Label PuntiForm_SelezioneTipo;
        public ComboBoxNoScrollWheel PointType_CB;
        public Label Zone_Lbl;
        public Label ZoneNum_Lbl;
        public Label Position_Lbl;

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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.PuntiForm_PuntoNumero = new System.Windows.Forms.Label();
            this.PuntiForm_PuntoNumero_Num = new System.Windows.Forms.Label();
            this.PuntiForm_SelezioneTipo = new System.Windows.Forms.Label();
            this.PointType_CB = new SirFire3.GUI.Controls.ComboBoxNoScrollWheel();
            this.Zone_Lbl = new System.Windows.Forms.Label();
            this.ZoneNum_Lbl = new System.Windows.Forms.Label();
            this.Position_Lbl = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_PuntoNumero, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_PuntoNumero_Num, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_SelezioneTipo, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.PointType_CB, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.Zone_Lbl, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ZoneNum_Lbl, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.Position_Lbl, 0, 3);
            this.tableLayoutPanel1.SetColumnSpan(this.Position_Lbl, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // PuntiForm_PuntoNumero
            // 
            this.PuntiForm_PuntoNumero.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_PuntoNumero.AutoSize = true;
            this.PuntiForm_PuntoNumero.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.PuntiForm_PuntoNumero.Name = "PuntiForm_PuntoNumero";
            this.PuntiForm_PuntoNumero.Text = "PuntiForm_PuntoNumero";
            // 
            // PuntiForm_PuntoNumero_Num
            // 
            this.PuntiForm_PuntoNumero_Num.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_PuntoNumero_Num.AutoSize = true;
            this.PuntiForm_PuntoNumero_Num.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.PuntiForm_PuntoNumero_Num.Name = "PuntiForm_PuntoNumero_Num";
            this.PuntiForm_PuntoNumero_Num.Text = "PuntiForm_PuntoNumero_Num";
            // 
            // PuntiForm_SelezioneTipo
            // 
            this.PuntiForm_SelezioneTipo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_SelezioneTipo.AutoSize = true;
            this.PuntiForm_SelezioneTipo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.PuntiForm_SelezioneTipo.Name = "PuntiForm_SelezioneTipo";
            this.PuntiForm_SelezioneTipo.Text = "PuntiForm_SelezioneTipo";
            // 
            // PointType_CB
            // 
            // Dock fills the row: Mono keeps a combo at its first height when the theme font grows.
            this.PointType_CB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PointType_CB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PointType_CB.Margin = new System.Windows.Forms.Padding(4);
            this.PointType_CB.Name = "PointType_CB";
            // 
            // Zone_Lbl
            // 
            this.Zone_Lbl.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Zone_Lbl.AutoSize = true;
            this.Zone_Lbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Zone_Lbl.Name = "Zone_Lbl";
            this.Zone_Lbl.Text = "Zone_Lbl";
            // 
            // ZoneNum_Lbl
            // 
            this.ZoneNum_Lbl.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ZoneNum_Lbl.AutoSize = true;
            this.ZoneNum_Lbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ZoneNum_Lbl.Name = "ZoneNum_Lbl";
            this.ZoneNum_Lbl.Text = "ZoneNum_Lbl";
            // 
            // Position_Lbl
            // 
            this.Position_Lbl.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Position_Lbl.AutoSize = true;
            this.Position_Lbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Position_Lbl.Name = "Position_Lbl";
            this.Position_Lbl.Text = "Position_Lbl";
            // 
            // Panel_Punto_Selection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Panel_Punto_Selection";
            this.Size = new System.Drawing.Size(455, 136);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
