using System.Windows.Forms;

using SirFire3.GUI.Controls;

namespace SirFire3.GUI.Panels
{
    partial class Panel_Punto_06RivelatoreGas
    {
        private TableLayoutPanel tableLayoutPanel1;
        public Label PuntiForm_GruppoComune_Nome;
        public ComboBoxNoScrollWheel NomeCommerciale_CB;
        public Label PuntiForm_NomePunto;
        public TextBoxNoSpecialChars PointDescription_TB;
        public CheckBox PuntiForm_Vocale;
        public CheckBox GrpPuntiForm_Escluso;
        public CheckBox PuntiForm_GruppoB_LedLampeggiante;
        public CheckBox PuntiForm_GruppoB_LedLampeggioFrequente;
        public CheckBox PuntiForm_GruppoE_DipSwitch1;
        public CheckBox PuntiForm_GruppoE_DipSwitch2;
        public CheckBox PuntiForm_GruppoE_DipSwitch3;
        public Label PuntiForm_GruppoE_Soglia1;
        public NumericUpDownNoScrollWheel PuntiForm_GruppoE_Soglia1_NUD;
        public Label PuntiForm_GruppoE_Soglia2;
        public NumericUpDownNoScrollWheel PuntiForm_GruppoE_Soglia2_NUD;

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
            this.PuntiForm_GruppoComune_Nome = new System.Windows.Forms.Label();
            this.NomeCommerciale_CB = new SirFire3.GUI.Controls.ComboBoxNoScrollWheel();
            this.PuntiForm_NomePunto = new System.Windows.Forms.Label();
            this.PointDescription_TB = new SirFire3.GUI.Controls.TextBoxNoSpecialChars();
            this.PuntiForm_Vocale = new System.Windows.Forms.CheckBox();
            this.GrpPuntiForm_Escluso = new System.Windows.Forms.CheckBox();
            this.PuntiForm_GruppoB_LedLampeggiante = new System.Windows.Forms.CheckBox();
            this.PuntiForm_GruppoB_LedLampeggioFrequente = new System.Windows.Forms.CheckBox();
            this.PuntiForm_GruppoE_DipSwitch1 = new System.Windows.Forms.CheckBox();
            this.PuntiForm_GruppoE_DipSwitch2 = new System.Windows.Forms.CheckBox();
            this.PuntiForm_GruppoE_DipSwitch3 = new System.Windows.Forms.CheckBox();
            this.PuntiForm_GruppoE_Soglia1 = new System.Windows.Forms.Label();
            this.PuntiForm_GruppoE_Soglia1_NUD = new SirFire3.GUI.Controls.NumericUpDownNoScrollWheel();
            this.PuntiForm_GruppoE_Soglia2 = new System.Windows.Forms.Label();
            this.PuntiForm_GruppoE_Soglia2_NUD = new SirFire3.GUI.Controls.NumericUpDownNoScrollWheel();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PuntiForm_GruppoE_Soglia1_NUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PuntiForm_GruppoE_Soglia2_NUD)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoComune_Nome, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.NomeCommerciale_CB, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_NomePunto, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.PointDescription_TB, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_Vocale, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.GrpPuntiForm_Escluso, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoB_LedLampeggiante, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoB_LedLampeggioFrequente, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoE_DipSwitch1, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoE_DipSwitch2, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoE_DipSwitch3, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoE_Soglia1, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoE_Soglia1_NUD, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoE_Soglia2, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoE_Soglia2_NUD, 1, 10);
            this.tableLayoutPanel1.SetColumnSpan(this.PuntiForm_Vocale, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.GrpPuntiForm_Escluso, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.PuntiForm_GruppoB_LedLampeggiante, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.PuntiForm_GruppoB_LedLampeggioFrequente, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.PuntiForm_GruppoE_DipSwitch1, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.PuntiForm_GruppoE_DipSwitch2, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.PuntiForm_GruppoE_DipSwitch3, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 12;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // PuntiForm_GruppoComune_Nome
            // 
            this.PuntiForm_GruppoComune_Nome.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_GruppoComune_Nome.AutoSize = true;
            this.PuntiForm_GruppoComune_Nome.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.PuntiForm_GruppoComune_Nome.Name = "PuntiForm_GruppoComune_Nome";
            this.PuntiForm_GruppoComune_Nome.Text = "PuntiForm_GruppoComune_Nome";
            // 
            // NomeCommerciale_CB
            // 
            // Dock fills the row: Mono keeps a combo at its first height when the theme font grows.
            this.NomeCommerciale_CB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NomeCommerciale_CB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.NomeCommerciale_CB.Margin = new System.Windows.Forms.Padding(4);
            this.NomeCommerciale_CB.Name = "NomeCommerciale_CB";
            // 
            // PuntiForm_NomePunto
            // 
            this.PuntiForm_NomePunto.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_NomePunto.AutoSize = true;
            this.PuntiForm_NomePunto.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.PuntiForm_NomePunto.Name = "PuntiForm_NomePunto";
            this.PuntiForm_NomePunto.Text = "PuntiForm_NomePunto";
            // 
            // PointDescription_TB
            // 
            this.PointDescription_TB.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.PointDescription_TB.Margin = new System.Windows.Forms.Padding(4);
            this.PointDescription_TB.MaxLength = 32;
            this.PointDescription_TB.Name = "PointDescription_TB";
            // 
            // PuntiForm_Vocale
            // 
            this.PuntiForm_Vocale.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_Vocale.AutoSize = true;
            this.PuntiForm_Vocale.Margin = new System.Windows.Forms.Padding(4);
            this.PuntiForm_Vocale.Name = "PuntiForm_Vocale";
            this.PuntiForm_Vocale.Text = "PuntiForm_Vocale";
            this.PuntiForm_Vocale.UseVisualStyleBackColor = true;
            // 
            // GrpPuntiForm_Escluso
            // 
            this.GrpPuntiForm_Escluso.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.GrpPuntiForm_Escluso.AutoSize = true;
            this.GrpPuntiForm_Escluso.Margin = new System.Windows.Forms.Padding(4);
            this.GrpPuntiForm_Escluso.Name = "GrpPuntiForm_Escluso";
            this.GrpPuntiForm_Escluso.Text = "GrpPuntiForm_Escluso";
            this.GrpPuntiForm_Escluso.UseVisualStyleBackColor = true;
            // 
            // PuntiForm_GruppoB_LedLampeggiante
            // 
            this.PuntiForm_GruppoB_LedLampeggiante.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_GruppoB_LedLampeggiante.AutoSize = true;
            this.PuntiForm_GruppoB_LedLampeggiante.Margin = new System.Windows.Forms.Padding(4);
            this.PuntiForm_GruppoB_LedLampeggiante.Name = "PuntiForm_GruppoB_LedLampeggiante";
            this.PuntiForm_GruppoB_LedLampeggiante.Text = "PuntiForm_GruppoB_LedLampeggiante";
            this.PuntiForm_GruppoB_LedLampeggiante.UseVisualStyleBackColor = true;
            // 
            // PuntiForm_GruppoB_LedLampeggioFrequente
            // 
            this.PuntiForm_GruppoB_LedLampeggioFrequente.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_GruppoB_LedLampeggioFrequente.AutoSize = true;
            this.PuntiForm_GruppoB_LedLampeggioFrequente.Margin = new System.Windows.Forms.Padding(4);
            this.PuntiForm_GruppoB_LedLampeggioFrequente.Name = "PuntiForm_GruppoB_LedLampeggioFrequente";
            this.PuntiForm_GruppoB_LedLampeggioFrequente.Text = "PuntiForm_GruppoB_LedLampeggioFrequente";
            this.PuntiForm_GruppoB_LedLampeggioFrequente.UseVisualStyleBackColor = true;
            // 
            // PuntiForm_GruppoE_DipSwitch1
            // 
            this.PuntiForm_GruppoE_DipSwitch1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_GruppoE_DipSwitch1.AutoSize = true;
            this.PuntiForm_GruppoE_DipSwitch1.Margin = new System.Windows.Forms.Padding(4);
            this.PuntiForm_GruppoE_DipSwitch1.Name = "PuntiForm_GruppoE_DipSwitch1";
            this.PuntiForm_GruppoE_DipSwitch1.Text = "PuntiForm_GruppoE_DipSwitch1";
            this.PuntiForm_GruppoE_DipSwitch1.UseVisualStyleBackColor = true;
            // 
            // PuntiForm_GruppoE_DipSwitch2
            // 
            this.PuntiForm_GruppoE_DipSwitch2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_GruppoE_DipSwitch2.AutoSize = true;
            this.PuntiForm_GruppoE_DipSwitch2.Margin = new System.Windows.Forms.Padding(4);
            this.PuntiForm_GruppoE_DipSwitch2.Name = "PuntiForm_GruppoE_DipSwitch2";
            this.PuntiForm_GruppoE_DipSwitch2.Text = "PuntiForm_GruppoE_DipSwitch2";
            this.PuntiForm_GruppoE_DipSwitch2.UseVisualStyleBackColor = true;
            // 
            // PuntiForm_GruppoE_DipSwitch3
            // 
            this.PuntiForm_GruppoE_DipSwitch3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_GruppoE_DipSwitch3.AutoSize = true;
            this.PuntiForm_GruppoE_DipSwitch3.Margin = new System.Windows.Forms.Padding(4);
            this.PuntiForm_GruppoE_DipSwitch3.Name = "PuntiForm_GruppoE_DipSwitch3";
            this.PuntiForm_GruppoE_DipSwitch3.Text = "PuntiForm_GruppoE_DipSwitch3";
            this.PuntiForm_GruppoE_DipSwitch3.UseVisualStyleBackColor = true;
            // 
            // PuntiForm_GruppoE_Soglia1
            // 
            this.PuntiForm_GruppoE_Soglia1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_GruppoE_Soglia1.AutoSize = true;
            this.PuntiForm_GruppoE_Soglia1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.PuntiForm_GruppoE_Soglia1.Name = "PuntiForm_GruppoE_Soglia1";
            this.PuntiForm_GruppoE_Soglia1.Text = "PuntiForm_GruppoE_Soglia1";
            // 
            // PuntiForm_GruppoE_Soglia1_NUD
            // 
            this.PuntiForm_GruppoE_Soglia1_NUD.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_GruppoE_Soglia1_NUD.DecimalPlaces = 1;
            this.PuntiForm_GruppoE_Soglia1_NUD.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.PuntiForm_GruppoE_Soglia1_NUD.Margin = new System.Windows.Forms.Padding(4);
            this.PuntiForm_GruppoE_Soglia1_NUD.Maximum = new decimal(new int[] { 255, 0, 0, 65536 });
            this.PuntiForm_GruppoE_Soglia1_NUD.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.PuntiForm_GruppoE_Soglia1_NUD.Name = "PuntiForm_GruppoE_Soglia1_NUD";
            this.PuntiForm_GruppoE_Soglia1_NUD.Size = new System.Drawing.Size(120, 22);
            // 
            // PuntiForm_GruppoE_Soglia2
            // 
            this.PuntiForm_GruppoE_Soglia2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_GruppoE_Soglia2.AutoSize = true;
            this.PuntiForm_GruppoE_Soglia2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.PuntiForm_GruppoE_Soglia2.Name = "PuntiForm_GruppoE_Soglia2";
            this.PuntiForm_GruppoE_Soglia2.Text = "PuntiForm_GruppoE_Soglia2";
            // 
            // PuntiForm_GruppoE_Soglia2_NUD
            // 
            this.PuntiForm_GruppoE_Soglia2_NUD.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_GruppoE_Soglia2_NUD.DecimalPlaces = 1;
            this.PuntiForm_GruppoE_Soglia2_NUD.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.PuntiForm_GruppoE_Soglia2_NUD.Margin = new System.Windows.Forms.Padding(4);
            this.PuntiForm_GruppoE_Soglia2_NUD.Maximum = new decimal(new int[] { 255, 0, 0, 65536 });
            this.PuntiForm_GruppoE_Soglia2_NUD.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.PuntiForm_GruppoE_Soglia2_NUD.Name = "PuntiForm_GruppoE_Soglia2_NUD";
            this.PuntiForm_GruppoE_Soglia2_NUD.Size = new System.Drawing.Size(120, 22);
            // 
            // Panel_Punto_06RivelatoreGas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Panel_Punto_06RivelatoreGas";
            this.Size = new System.Drawing.Size(700, 560);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PuntiForm_GruppoE_Soglia1_NUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PuntiForm_GruppoE_Soglia2_NUD)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
