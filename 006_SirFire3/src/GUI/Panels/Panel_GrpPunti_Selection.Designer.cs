using System.Windows.Forms;

using SirFire3.GUI.Controls;

namespace SirFire3.GUI.Panels
{
    partial class Panel_GrpPunti_Selection
    {
        private TableLayoutPanel tableLayoutPanel1;
        public Label GrpPuntiForm_Numero;
        public NumericUpDownNoScrollWheel GrpPuntiForm_Numero_Num;
        public Label GrpPuntiForm_Tipo;
        public ComboBoxNoScrollWheel GrpPuntiForm_Tipo_CB;
        public Label GrpPuntiForm_Modo;
        public ComboBoxNoScrollWheel GrpPuntiForm_Modo_CB;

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
            this.GrpPuntiForm_Numero = new System.Windows.Forms.Label();
            this.GrpPuntiForm_Numero_Num = new SirFire3.GUI.Controls.NumericUpDownNoScrollWheel();
            this.GrpPuntiForm_Tipo = new System.Windows.Forms.Label();
            this.GrpPuntiForm_Tipo_CB = new SirFire3.GUI.Controls.ComboBoxNoScrollWheel();
            this.GrpPuntiForm_Modo = new System.Windows.Forms.Label();
            this.GrpPuntiForm_Modo_CB = new SirFire3.GUI.Controls.ComboBoxNoScrollWheel();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpPuntiForm_Numero_Num)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tableLayoutPanel1.Controls.Add(this.GrpPuntiForm_Numero, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.GrpPuntiForm_Numero_Num, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.GrpPuntiForm_Tipo, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.GrpPuntiForm_Tipo_CB, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.GrpPuntiForm_Modo, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.GrpPuntiForm_Modo_CB, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // GrpPuntiForm_Numero
            // 
            this.GrpPuntiForm_Numero.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.GrpPuntiForm_Numero.AutoSize = true;
            this.GrpPuntiForm_Numero.Name = "GrpPuntiForm_Numero";
            this.GrpPuntiForm_Numero.Text = "GrpPuntiForm_Numero";
            // 
            // GrpPuntiForm_Tipo
            // 
            this.GrpPuntiForm_Tipo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.GrpPuntiForm_Tipo.AutoSize = true;
            this.GrpPuntiForm_Tipo.Name = "GrpPuntiForm_Tipo";
            this.GrpPuntiForm_Tipo.Text = "GrpPuntiForm_Tipo";
            // 
            // GrpPuntiForm_Modo
            // 
            this.GrpPuntiForm_Modo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.GrpPuntiForm_Modo.AutoSize = true;
            this.GrpPuntiForm_Modo.Name = "GrpPuntiForm_Modo";
            this.GrpPuntiForm_Modo.Text = "GrpPuntiForm_Modo";
            // 
            // GrpPuntiForm_Numero_Num
            // 
            this.GrpPuntiForm_Numero_Num.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GrpPuntiForm_Numero_Num.Maximum = new decimal(new int[] { 240, 0, 0, 0 });
            this.GrpPuntiForm_Numero_Num.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.GrpPuntiForm_Numero_Num.Name = "GrpPuntiForm_Numero_Num";
            this.GrpPuntiForm_Numero_Num.TabIndex = 1;
            this.GrpPuntiForm_Numero_Num.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // GrpPuntiForm_Tipo_CB
            // 
            // Dock fills the row: Mono keeps a combo at its first height when the theme font grows.
            this.GrpPuntiForm_Tipo_CB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrpPuntiForm_Tipo_CB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GrpPuntiForm_Tipo_CB.Name = "GrpPuntiForm_Tipo_CB";
            this.GrpPuntiForm_Tipo_CB.TabIndex = 2;
            // 
            // GrpPuntiForm_Modo_CB
            // 
            // Dock fills the row: Mono keeps a combo at its first height when the theme font grows.
            this.GrpPuntiForm_Modo_CB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrpPuntiForm_Modo_CB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GrpPuntiForm_Modo_CB.Name = "GrpPuntiForm_Modo_CB";
            this.GrpPuntiForm_Modo_CB.TabIndex = 3;
            // 
            // Panel_GrpPunti_Selection
            // 
            this.Controls.Add(this.tableLayoutPanel1);
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Name = "Panel_GrpPunti_Selection";
            this.Size = new System.Drawing.Size(355, 135);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpPuntiForm_Numero_Num)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
