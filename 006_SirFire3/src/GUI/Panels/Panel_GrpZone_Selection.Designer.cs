using System.Windows.Forms;

using SirFire3.GUI.Controls;

namespace SirFire3.GUI.Panels
{
    partial class Panel_GrpZone_Selection
    {
        private TableLayoutPanel tableLayoutPanel1;
        public Label GrpZoneForm_Numero;
        public NumericUpDownNoScrollWheel GrpZoneForm_Numero_Num;
        public Label GrpZoneForm_Tipo;
        public ComboBoxNoScrollWheel GrpZoneForm_Tipo_CB;
        public Label GrpZoneForm_Modo;
        public ComboBoxNoScrollWheel GrpZoneForm_Modo_CB;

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
            this.GrpZoneForm_Numero = new System.Windows.Forms.Label();
            this.GrpZoneForm_Numero_Num = new SirFire3.GUI.Controls.NumericUpDownNoScrollWheel();
            this.GrpZoneForm_Tipo = new System.Windows.Forms.Label();
            this.GrpZoneForm_Tipo_CB = new SirFire3.GUI.Controls.ComboBoxNoScrollWheel();
            this.GrpZoneForm_Modo = new System.Windows.Forms.Label();
            this.GrpZoneForm_Modo_CB = new SirFire3.GUI.Controls.ComboBoxNoScrollWheel();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpZoneForm_Numero_Num)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tableLayoutPanel1.Controls.Add(this.GrpZoneForm_Numero, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.GrpZoneForm_Numero_Num, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.GrpZoneForm_Tipo, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.GrpZoneForm_Tipo_CB, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.GrpZoneForm_Modo, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.GrpZoneForm_Modo_CB, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // GrpZoneForm_Numero
            // 
            this.GrpZoneForm_Numero.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.GrpZoneForm_Numero.AutoSize = true;
            this.GrpZoneForm_Numero.Name = "GrpZoneForm_Numero";
            this.GrpZoneForm_Numero.Text = "GrpZoneForm_Numero";
            // 
            // GrpZoneForm_Tipo
            // 
            this.GrpZoneForm_Tipo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.GrpZoneForm_Tipo.AutoSize = true;
            this.GrpZoneForm_Tipo.Name = "GrpZoneForm_Tipo";
            this.GrpZoneForm_Tipo.Text = "GrpZoneForm_Tipo";
            // 
            // GrpZoneForm_Modo
            // 
            this.GrpZoneForm_Modo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.GrpZoneForm_Modo.AutoSize = true;
            this.GrpZoneForm_Modo.Name = "GrpZoneForm_Modo";
            this.GrpZoneForm_Modo.Text = "GrpZoneForm_Modo";
            // 
            // GrpZoneForm_Numero_Num
            // 
            this.GrpZoneForm_Numero_Num.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GrpZoneForm_Numero_Num.Maximum = new decimal(new int[] { 240, 0, 0, 0 });
            this.GrpZoneForm_Numero_Num.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.GrpZoneForm_Numero_Num.Name = "GrpZoneForm_Numero_Num";
            this.GrpZoneForm_Numero_Num.TabIndex = 1;
            this.GrpZoneForm_Numero_Num.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // GrpZoneForm_Tipo_CB
            // 
            // Dock fills the row: Mono keeps a combo at its first height when the theme font grows.
            this.GrpZoneForm_Tipo_CB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrpZoneForm_Tipo_CB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GrpZoneForm_Tipo_CB.Name = "GrpZoneForm_Tipo_CB";
            this.GrpZoneForm_Tipo_CB.TabIndex = 2;
            // 
            // GrpZoneForm_Modo_CB
            // 
            // Dock fills the row: Mono keeps a combo at its first height when the theme font grows.
            this.GrpZoneForm_Modo_CB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrpZoneForm_Modo_CB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GrpZoneForm_Modo_CB.Name = "GrpZoneForm_Modo_CB";
            this.GrpZoneForm_Modo_CB.TabIndex = 3;
            // 
            // Panel_GrpZone_Selection
            // 
            this.Controls.Add(this.tableLayoutPanel1);
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Name = "Panel_GrpZone_Selection";
            this.Size = new System.Drawing.Size(355, 135);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpZoneForm_Numero_Num)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
