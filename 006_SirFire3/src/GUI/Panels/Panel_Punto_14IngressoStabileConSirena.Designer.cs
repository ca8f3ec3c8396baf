using System.Windows.Forms;

using SirFire3.GUI.Controls;

namespace SirFire3.GUI.Panels
{
    partial class Panel_Punto_14IngressoStabileConSirena
    {
        private TableLayoutPanel tableLayoutPanel1;
        public Label PuntiForm_GruppoComune_Nome;
        public ComboBoxNoScrollWheel NomeCommerciale_CB;
        public Label PuntiForm_NomePunto;
        public TextBoxNoSpecialChars PointDescription_TB;
        public CheckBox PuntiForm_Vocale;
        public CheckBox GrpPuntiForm_Escluso;
        public Label PuntiForm_GruppoComune_Peso;
        public NumericUpDownNoScrollWheel PuntiForm_GruppoComune_Peso_NUD;
        public CheckBox PuntiForm_GruppoB_LedLampeggiante;
        public CheckBox PuntiForm_GruppoB_LedLampeggioFrequente;
        public CheckBox PuntiForm_GruppoC_MasterAlarm;
        public RadioButton PuntiForm_GruppoC_SingolaSoglia;
        public RadioButton PuntiForm_GruppoC_MultiSoglia;
        public CheckBox PuntiForm_GruppoC_ResetTimer;
        public CheckBox PuntiForm_GruppoC_UscitaReset;
        public CheckBox PuntiForm_GruppoF_TipoC;
        public Label PuntiForm_GruppoC_TempoDiReset;
        public NumericUpDownNoScrollWheel PuntiForm_GruppoC_TempoDiReset_NUD;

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
            this.PuntiForm_GruppoComune_Peso = new System.Windows.Forms.Label();
            this.PuntiForm_GruppoComune_Peso_NUD = new SirFire3.GUI.Controls.NumericUpDownNoScrollWheel();
            this.PuntiForm_GruppoB_LedLampeggiante = new System.Windows.Forms.CheckBox();
            this.PuntiForm_GruppoB_LedLampeggioFrequente = new System.Windows.Forms.CheckBox();
            this.PuntiForm_GruppoC_MasterAlarm = new System.Windows.Forms.CheckBox();
            this.PuntiForm_GruppoC_SingolaSoglia = new System.Windows.Forms.RadioButton();
            this.PuntiForm_GruppoC_MultiSoglia = new System.Windows.Forms.RadioButton();
            this.PuntiForm_GruppoC_ResetTimer = new System.Windows.Forms.CheckBox();
            this.PuntiForm_GruppoC_UscitaReset = new System.Windows.Forms.CheckBox();
            this.PuntiForm_GruppoF_TipoC = new System.Windows.Forms.CheckBox();
            this.PuntiForm_GruppoC_TempoDiReset = new System.Windows.Forms.Label();
            this.PuntiForm_GruppoC_TempoDiReset_NUD = new SirFire3.GUI.Controls.NumericUpDownNoScrollWheel();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PuntiForm_GruppoComune_Peso_NUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PuntiForm_GruppoC_TempoDiReset_NUD)).BeginInit();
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
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoComune_Peso, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoComune_Peso_NUD, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoB_LedLampeggiante, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoB_LedLampeggioFrequente, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoC_MasterAlarm, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoC_SingolaSoglia, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoC_MultiSoglia, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoC_ResetTimer, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoC_UscitaReset, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoF_TipoC, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoC_TempoDiReset, 0, 13);
            this.tableLayoutPanel1.Controls.Add(this.PuntiForm_GruppoC_TempoDiReset_NUD, 1, 13);
            this.tableLayoutPanel1.SetColumnSpan(this.PuntiForm_Vocale, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.GrpPuntiForm_Escluso, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.PuntiForm_GruppoB_LedLampeggiante, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.PuntiForm_GruppoB_LedLampeggioFrequente, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.PuntiForm_GruppoC_MasterAlarm, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.PuntiForm_GruppoC_SingolaSoglia, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.PuntiForm_GruppoC_MultiSoglia, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.PuntiForm_GruppoC_ResetTimer, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.PuntiForm_GruppoC_UscitaReset, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.PuntiForm_GruppoF_TipoC, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 15;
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
            // PuntiForm_GruppoComune_Peso
            // 
            this.PuntiForm_GruppoComune_Peso.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_GruppoComune_Peso.AutoSize = true;
            this.PuntiForm_GruppoComune_Peso.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.PuntiForm_GruppoComune_Peso.Name = "PuntiForm_GruppoComune_Peso";
            this.PuntiForm_GruppoComune_Peso.Text = "PuntiForm_GruppoComune_Peso";
            // 
            // PuntiForm_GruppoComune_Peso_NUD
            // 
            this.PuntiForm_GruppoComune_Peso_NUD.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_GruppoComune_Peso_NUD.Margin = new System.Windows.Forms.Padding(4);
            this.PuntiForm_GruppoComune_Peso_NUD.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.PuntiForm_GruppoComune_Peso_NUD.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.PuntiForm_GruppoComune_Peso_NUD.Name = "PuntiForm_GruppoComune_Peso_NUD";
            this.PuntiForm_GruppoComune_Peso_NUD.Size = new System.Drawing.Size(120, 22);
            this.PuntiForm_GruppoComune_Peso_NUD.Value = new decimal(new int[] { 1, 0, 0, 0 });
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
            // PuntiForm_GruppoC_MasterAlarm
            // 
            this.PuntiForm_GruppoC_MasterAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_GruppoC_MasterAlarm.AutoSize = true;
            this.PuntiForm_GruppoC_MasterAlarm.Margin = new System.Windows.Forms.Padding(4);
            this.PuntiForm_GruppoC_MasterAlarm.Name = "PuntiForm_GruppoC_MasterAlarm";
            this.PuntiForm_GruppoC_MasterAlarm.Text = "PuntiForm_GruppoC_MasterAlarm";
            this.PuntiForm_GruppoC_MasterAlarm.UseVisualStyleBackColor = true;
            // 
            // PuntiForm_GruppoC_SingolaSoglia
            // 
            this.PuntiForm_GruppoC_SingolaSoglia.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_GruppoC_SingolaSoglia.AutoSize = true;
            this.PuntiForm_GruppoC_SingolaSoglia.Margin = new System.Windows.Forms.Padding(4);
            this.PuntiForm_GruppoC_SingolaSoglia.Name = "PuntiForm_GruppoC_SingolaSoglia";
            this.PuntiForm_GruppoC_SingolaSoglia.Text = "PuntiForm_GruppoC_SingolaSoglia";
            this.PuntiForm_GruppoC_SingolaSoglia.UseVisualStyleBackColor = true;
            // 
            // PuntiForm_GruppoC_MultiSoglia
            // 
            this.PuntiForm_GruppoC_MultiSoglia.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_GruppoC_MultiSoglia.AutoSize = true;
            this.PuntiForm_GruppoC_MultiSoglia.Margin = new System.Windows.Forms.Padding(4);
            this.PuntiForm_GruppoC_MultiSoglia.Name = "PuntiForm_GruppoC_MultiSoglia";
            this.PuntiForm_GruppoC_MultiSoglia.Text = "PuntiForm_GruppoC_MultiSoglia";
            this.PuntiForm_GruppoC_MultiSoglia.UseVisualStyleBackColor = true;
            // 
            // PuntiForm_GruppoC_ResetTimer
            // 
            this.PuntiForm_GruppoC_ResetTimer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_GruppoC_ResetTimer.AutoSize = true;
            this.PuntiForm_GruppoC_ResetTimer.Margin = new System.Windows.Forms.Padding(4);
            this.PuntiForm_GruppoC_ResetTimer.Name = "PuntiForm_GruppoC_ResetTimer";
            this.PuntiForm_GruppoC_ResetTimer.Text = "PuntiForm_GruppoC_ResetTimer";
            this.PuntiForm_GruppoC_ResetTimer.UseVisualStyleBackColor = true;
            // 
            // PuntiForm_GruppoC_UscitaReset
            // 
            this.PuntiForm_GruppoC_UscitaReset.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_GruppoC_UscitaReset.AutoSize = true;
            this.PuntiForm_GruppoC_UscitaReset.Margin = new System.Windows.Forms.Padding(4);
            this.PuntiForm_GruppoC_UscitaReset.Name = "PuntiForm_GruppoC_UscitaReset";
            this.PuntiForm_GruppoC_UscitaReset.Text = "PuntiForm_GruppoC_UscitaReset";
            this.PuntiForm_GruppoC_UscitaReset.UseVisualStyleBackColor = true;
            // 
            // PuntiForm_GruppoF_TipoC
            // 
            this.PuntiForm_GruppoF_TipoC.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_GruppoF_TipoC.AutoSize = true;
            this.PuntiForm_GruppoF_TipoC.Margin = new System.Windows.Forms.Padding(4);
            this.PuntiForm_GruppoF_TipoC.Name = "PuntiForm_GruppoF_TipoC";
            this.PuntiForm_GruppoF_TipoC.Text = "PuntiForm_GruppoF_TipoC";
            this.PuntiForm_GruppoF_TipoC.UseVisualStyleBackColor = true;
            // 
            // PuntiForm_GruppoC_TempoDiReset
            // 
            this.PuntiForm_GruppoC_TempoDiReset.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_GruppoC_TempoDiReset.AutoSize = true;
            this.PuntiForm_GruppoC_TempoDiReset.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.PuntiForm_GruppoC_TempoDiReset.Name = "PuntiForm_GruppoC_TempoDiReset";
            this.PuntiForm_GruppoC_TempoDiReset.Text = "PuntiForm_GruppoC_TempoDiReset";
            // 
            // PuntiForm_GruppoC_TempoDiReset_NUD
            // 
            this.PuntiForm_GruppoC_TempoDiReset_NUD.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.PuntiForm_GruppoC_TempoDiReset_NUD.Margin = new System.Windows.Forms.Padding(4);
            this.PuntiForm_GruppoC_TempoDiReset_NUD.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.PuntiForm_GruppoC_TempoDiReset_NUD.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.PuntiForm_GruppoC_TempoDiReset_NUD.Name = "PuntiForm_GruppoC_TempoDiReset_NUD";
            this.PuntiForm_GruppoC_TempoDiReset_NUD.Size = new System.Drawing.Size(120, 22);
            // 
            // Panel_Punto_14IngressoStabileConSirena
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Panel_Punto_14IngressoStabileConSirena";
            this.Size = new System.Drawing.Size(700, 560);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PuntiForm_GruppoComune_Peso_NUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PuntiForm_GruppoC_TempoDiReset_NUD)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
