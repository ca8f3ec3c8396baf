using System.Windows.Forms;

using SirFire3.GUI.Controls;

namespace SirFire3.GUI.Panels
{
    partial class Panel_GrpZone_T05MultiploConsensoConTimer
    {
        private TableLayoutPanel tableLayoutPanel1;
        public CheckBox GrpZoneForm_Segnalazioni;
        public Label GrpZoneForm_RitardoGruppo;
        public Label GrpZoneForm_SommaPesi;
        public NumericUpDownNoScrollWheel GrpZoneForm_RitardoGruppo_NUD;
        public NumericUpDownNoScrollWheel GrpZoneForm_SommaPesi_NUD;
        public CheckBox GrpZoneForm_Escluso;
        public TextBoxNoSpecialChars GrpZoneForm_Descrizione_TB;
        public Label GrpZoneForm_Descrizione;

        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.GrpZoneForm_Segnalazioni = new System.Windows.Forms.CheckBox();
            this.GrpZoneForm_SommaPesi_NUD = new SirFire3.GUI.Controls.NumericUpDownNoScrollWheel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.GrpZoneForm_RitardoGruppo = new System.Windows.Forms.Label();
            this.GrpZoneForm_RitardoGruppo_NUD = new SirFire3.GUI.Controls.NumericUpDownNoScrollWheel();
            this.GrpZoneForm_SommaPesi = new System.Windows.Forms.Label();
            this.GrpZoneForm_Escluso = new System.Windows.Forms.CheckBox();
            this.GrpZoneForm_Descrizione_TB = new SirFire3.GUI.Controls.TextBoxNoSpecialChars();
            this.GrpZoneForm_Descrizione = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.GrpZoneForm_SommaPesi_NUD)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpZoneForm_RitardoGruppo_NUD)).BeginInit();
            this.SuspendLayout();
            // 
            // GrpZoneForm_Segnalazioni
            // 
            this.GrpZoneForm_Segnalazioni.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.GrpZoneForm_Segnalazioni, 2);
            this.GrpZoneForm_Segnalazioni.Location = new System.Drawing.Point(4, 80);
            this.GrpZoneForm_Segnalazioni.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.GrpZoneForm_Segnalazioni.Name = "GrpZoneForm_Segnalazioni";
            this.GrpZoneForm_Segnalazioni.Size = new System.Drawing.Size(208, 21);
            this.GrpZoneForm_Segnalazioni.TabIndex = 0;
            this.GrpZoneForm_Segnalazioni.Text = "GrpZoneForm_Segnalazioni";
            this.GrpZoneForm_Segnalazioni.UseVisualStyleBackColor = true;
            // 
            // GrpZoneForm_SommaPesi_NUD
            // 
            this.GrpZoneForm_SommaPesi_NUD.Location = new System.Drawing.Point(244, 109);
            this.GrpZoneForm_SommaPesi_NUD.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.GrpZoneForm_SommaPesi_NUD.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.GrpZoneForm_SommaPesi_NUD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.GrpZoneForm_SommaPesi_NUD.Name = "GrpZoneForm_SommaPesi_NUD";
            this.GrpZoneForm_SommaPesi_NUD.ReadOnly = true;
            this.GrpZoneForm_SommaPesi_NUD.Size = new System.Drawing.Size(160, 22);
            this.GrpZoneForm_SommaPesi_NUD.TabIndex = 21;
            this.GrpZoneForm_SommaPesi_NUD.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.GrpZoneForm_RitardoGruppo, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.GrpZoneForm_RitardoGruppo_NUD, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.GrpZoneForm_SommaPesi, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.GrpZoneForm_SommaPesi_NUD, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.GrpZoneForm_Segnalazioni, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.GrpZoneForm_Escluso, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.GrpZoneForm_Descrizione_TB, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.GrpZoneForm_Descrizione, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(480, 763);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // GrpZoneForm_RitardoGruppo
            // 
            this.GrpZoneForm_RitardoGruppo.AutoSize = true;
            this.GrpZoneForm_RitardoGruppo.Location = new System.Drawing.Point(4, 135);
            this.GrpZoneForm_RitardoGruppo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.GrpZoneForm_RitardoGruppo.Name = "GrpZoneForm_RitardoGruppo";
            this.GrpZoneForm_RitardoGruppo.Size = new System.Drawing.Size(183, 17);
            this.GrpZoneForm_RitardoGruppo.TabIndex = 3;
            this.GrpZoneForm_RitardoGruppo.Text = "GrpZoneForm_RitardoSens";
            // 
            // GrpZoneForm_RitardoGruppo_NUD
            // 
            this.GrpZoneForm_RitardoGruppo_NUD.Location = new System.Drawing.Point(244, 139);
            this.GrpZoneForm_RitardoGruppo_NUD.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.GrpZoneForm_RitardoGruppo_NUD.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.GrpZoneForm_RitardoGruppo_NUD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.GrpZoneForm_RitardoGruppo_NUD.Name = "GrpZoneForm_RitardoGruppo_NUD";
            this.GrpZoneForm_RitardoGruppo_NUD.ReadOnly = true;
            this.GrpZoneForm_RitardoGruppo_NUD.Size = new System.Drawing.Size(160, 22);
            this.GrpZoneForm_RitardoGruppo_NUD.TabIndex = 22;
            this.GrpZoneForm_RitardoGruppo_NUD.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // GrpZoneForm_SommaPesi
            // 
            this.GrpZoneForm_SommaPesi.AutoSize = true;
            this.GrpZoneForm_SommaPesi.Location = new System.Drawing.Point(4, 105);
            this.GrpZoneForm_SommaPesi.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.GrpZoneForm_SommaPesi.Name = "GrpZoneForm_SommaPesi";
            this.GrpZoneForm_SommaPesi.Size = new System.Drawing.Size(179, 17);
            this.GrpZoneForm_SommaPesi.TabIndex = 1;
            this.GrpZoneForm_SommaPesi.Text = "GrpZoneForm_SommaPesi";
            // 
            // GrpZoneForm_Escluso
            // 
            this.GrpZoneForm_Escluso.AutoSize = true;
            this.GrpZoneForm_Escluso.Location = new System.Drawing.Point(4, 51);
            this.GrpZoneForm_Escluso.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.GrpZoneForm_Escluso.Name = "GrpZoneForm_Escluso";
            this.GrpZoneForm_Escluso.Size = new System.Drawing.Size(176, 21);
            this.GrpZoneForm_Escluso.TabIndex = 24;
            this.GrpZoneForm_Escluso.Text = "GrpZoneForm_Escluso";
            this.GrpZoneForm_Escluso.UseVisualStyleBackColor = true;
            // 
            // GrpZoneForm_Descrizione_TB
            // 
            this.GrpZoneForm_Descrizione_TB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.GrpZoneForm_Descrizione_TB, 2);
            this.GrpZoneForm_Descrizione_TB.Location = new System.Drawing.Point(4, 21);
            this.GrpZoneForm_Descrizione_TB.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.GrpZoneForm_Descrizione_TB.MaxLength = 32;
            this.GrpZoneForm_Descrizione_TB.Name = "GrpZoneForm_Descrizione_TB";
            this.GrpZoneForm_Descrizione_TB.Size = new System.Drawing.Size(472, 22);
            this.GrpZoneForm_Descrizione_TB.TabIndex = 25;
            // 
            // GrpZoneForm_Descrizione
            // 
            this.GrpZoneForm_Descrizione.AutoSize = true;
            this.GrpZoneForm_Descrizione.Location = new System.Drawing.Point(4, 0);
            this.GrpZoneForm_Descrizione.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.GrpZoneForm_Descrizione.Name = "GrpZoneForm_Descrizione";
            this.GrpZoneForm_Descrizione.Size = new System.Drawing.Size(179, 17);
            this.GrpZoneForm_Descrizione.TabIndex = 26;
            this.GrpZoneForm_Descrizione.Text = "GrpZoneForm_Descrizione";
            // 
            // Panel_GrpZone_T05MultiploConsensoConTimer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "Panel_GrpZone_T05MultiploConsensoConTimer";
            this.Size = new System.Drawing.Size(480, 763);
            ((System.ComponentModel.ISupportInitialize)(this.GrpZoneForm_SommaPesi_NUD)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpZoneForm_RitardoGruppo_NUD)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
