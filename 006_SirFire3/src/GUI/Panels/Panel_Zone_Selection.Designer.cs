using System.Windows.Forms;

using SirFire3.GUI.Controls;

namespace SirFire3.GUI.Panels
{
    partial class Panel_Zone_Selection
    {
        private TableLayoutPanel tableLayoutPanel1;
        public Label ZoneForm_ZonaNumero;
        public NumericUpDownNoScrollWheel ZoneForm_ZonaNumero_Num;
        public Label ZoneForm_TipoZona;
        public ComboBoxNoScrollWheel ZoneForm_TipoZona_CB;
        public Label ZoneForm_GroupModo;
        public ComboBoxNoScrollWheel ZoneForm_GroupModo_CB;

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
            this.ZoneForm_ZonaNumero = new System.Windows.Forms.Label();
            this.ZoneForm_ZonaNumero_Num = new SirFire3.GUI.Controls.NumericUpDownNoScrollWheel();
            this.ZoneForm_TipoZona = new System.Windows.Forms.Label();
            this.ZoneForm_TipoZona_CB = new SirFire3.GUI.Controls.ComboBoxNoScrollWheel();
            this.ZoneForm_GroupModo = new System.Windows.Forms.Label();
            this.ZoneForm_GroupModo_CB = new SirFire3.GUI.Controls.ComboBoxNoScrollWheel();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZoneForm_ZonaNumero_Num)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tableLayoutPanel1.Controls.Add(this.ZoneForm_ZonaNumero, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ZoneForm_ZonaNumero_Num, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ZoneForm_TipoZona, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ZoneForm_TipoZona_CB, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.ZoneForm_GroupModo, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ZoneForm_GroupModo_CB, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ZoneForm_ZonaNumero
            // 
            this.ZoneForm_ZonaNumero.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ZoneForm_ZonaNumero.AutoSize = true;
            this.ZoneForm_ZonaNumero.Name = "ZoneForm_ZonaNumero";
            this.ZoneForm_ZonaNumero.Text = "ZoneForm_ZonaNumero";
            // 
            // ZoneForm_TipoZona
            // 
            this.ZoneForm_TipoZona.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ZoneForm_TipoZona.AutoSize = true;
            this.ZoneForm_TipoZona.Name = "ZoneForm_TipoZona";
            this.ZoneForm_TipoZona.Text = "ZoneForm_TipoZona";
            // 
            // ZoneForm_GroupModo
            // 
            this.ZoneForm_GroupModo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ZoneForm_GroupModo.AutoSize = true;
            this.ZoneForm_GroupModo.Name = "ZoneForm_GroupModo";
            this.ZoneForm_GroupModo.Text = "ZoneForm_GroupModo";
            // 
            // ZoneForm_ZonaNumero_Num
            // 
            this.ZoneForm_ZonaNumero_Num.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ZoneForm_ZonaNumero_Num.Maximum = new decimal(new int[] { 480, 0, 0, 0 });
            this.ZoneForm_ZonaNumero_Num.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.ZoneForm_ZonaNumero_Num.Name = "ZoneForm_ZonaNumero_Num";
            this.ZoneForm_ZonaNumero_Num.TabIndex = 1;
            this.ZoneForm_ZonaNumero_Num.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // ZoneForm_TipoZona_CB
            // 
            // Dock fills the row: Mono keeps a combo at its first height when the theme font grows.
            this.ZoneForm_TipoZona_CB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ZoneForm_TipoZona_CB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ZoneForm_TipoZona_CB.Name = "ZoneForm_TipoZona_CB";
            this.ZoneForm_TipoZona_CB.TabIndex = 2;
            // 
            // ZoneForm_GroupModo_CB
            // 
            // Dock fills the row: Mono keeps a combo at its first height when the theme font grows.
            this.ZoneForm_GroupModo_CB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ZoneForm_GroupModo_CB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ZoneForm_GroupModo_CB.Name = "ZoneForm_GroupModo_CB";
            this.ZoneForm_GroupModo_CB.TabIndex = 3;
            // 
            // Panel_Zone_Selection
            // 
            this.Controls.Add(this.tableLayoutPanel1);
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Name = "Panel_Zone_Selection";
            this.Size = new System.Drawing.Size(375, 135);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZoneForm_ZonaNumero_Num)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
