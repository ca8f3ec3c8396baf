using System.Windows.Forms;

using SirFire3.GUI.Controls;

namespace SirFire3.GUI.Panels
{
    partial class Panel_GrpZone_A05MultiploConsensoConTimer
    {
        private TableLayoutPanel tableLayoutPanel1;
        public Label GrpZoneForm_Descrizione;
        public TextBoxNoSpecialChars GrpZoneForm_Descrizione_TB;
        public CheckBox GrpZoneForm_Escluso;
        public CheckBox GrpZoneForm_MasterAlarm;
        public Label GrpZoneForm_SommaPesi;
        public NumericUpDownNoScrollWheel GrpZoneForm_SommaPesi_NUD;
        public Label GrpZoneForm_RitardoGruppo;
        public NumericUpDownNoScrollWheel GrpZoneForm_RitardoGruppo_NUD;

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
            this.GrpZoneForm_Descrizione = new System.Windows.Forms.Label();
            this.GrpZoneForm_Descrizione_TB = new SirFire3.GUI.Controls.TextBoxNoSpecialChars();
            this.GrpZoneForm_Escluso = new System.Windows.Forms.CheckBox();
            this.GrpZoneForm_MasterAlarm = new System.Windows.Forms.CheckBox();
            this.GrpZoneForm_SommaPesi = new System.Windows.Forms.Label();
            this.GrpZoneForm_SommaPesi_NUD = new SirFire3.GUI.Controls.NumericUpDownNoScrollWheel();
            this.GrpZoneForm_RitardoGruppo = new System.Windows.Forms.Label();
            this.GrpZoneForm_RitardoGruppo_NUD = new SirFire3.GUI.Controls.NumericUpDownNoScrollWheel();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpZoneForm_SommaPesi_NUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpZoneForm_RitardoGruppo_NUD)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.GrpZoneForm_Descrizione, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.GrpZoneForm_Descrizione_TB, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.GrpZoneForm_Escluso, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.GrpZoneForm_MasterAlarm, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.GrpZoneForm_SommaPesi, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.GrpZoneForm_SommaPesi_NUD, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.GrpZoneForm_RitardoGruppo, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.GrpZoneForm_RitardoGruppo_NUD, 1, 5);
            this.tableLayoutPanel1.SetColumnSpan(this.GrpZoneForm_Descrizione_TB, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.GrpZoneForm_Escluso, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.GrpZoneForm_MasterAlarm, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // GrpZoneForm_Descrizione
            // 
            this.GrpZoneForm_Descrizione.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.GrpZoneForm_Descrizione.AutoSize = true;
            this.GrpZoneForm_Descrizione.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.GrpZoneForm_Descrizione.Name = "GrpZoneForm_Descrizione";
            this.GrpZoneForm_Descrizione.Text = "GrpZoneForm_Descrizione";
            // 
            // GrpZoneForm_Descrizione_TB
            // 
            this.GrpZoneForm_Descrizione_TB.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GrpZoneForm_Descrizione_TB.Margin = new System.Windows.Forms.Padding(4);
            this.GrpZoneForm_Descrizione_TB.MaxLength = 32;
            this.GrpZoneForm_Descrizione_TB.Name = "GrpZoneForm_Descrizione_TB";
            // 
            // GrpZoneForm_Escluso
            // 
            this.GrpZoneForm_Escluso.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.GrpZoneForm_Escluso.AutoSize = true;
            this.GrpZoneForm_Escluso.Margin = new System.Windows.Forms.Padding(4);
            this.GrpZoneForm_Escluso.Name = "GrpZoneForm_Escluso";
            this.GrpZoneForm_Escluso.Text = "GrpZoneForm_Escluso";
            this.GrpZoneForm_Escluso.UseVisualStyleBackColor = true;
            // 
            // GrpZoneForm_MasterAlarm
            // 
            this.GrpZoneForm_MasterAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.GrpZoneForm_MasterAlarm.AutoSize = true;
            this.GrpZoneForm_MasterAlarm.Margin = new System.Windows.Forms.Padding(4);
            this.GrpZoneForm_MasterAlarm.Name = "GrpZoneForm_MasterAlarm";
            this.GrpZoneForm_MasterAlarm.Text = "GrpZoneForm_MasterAlarm";
            this.GrpZoneForm_MasterAlarm.UseVisualStyleBackColor = true;
            // 
            // GrpZoneForm_SommaPesi
            // 
            this.GrpZoneForm_SommaPesi.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.GrpZoneForm_SommaPesi.AutoSize = true;
            this.GrpZoneForm_SommaPesi.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.GrpZoneForm_SommaPesi.Name = "GrpZoneForm_SommaPesi";
            this.GrpZoneForm_SommaPesi.Text = "GrpZoneForm_SommaPesi";
            // 
            // GrpZoneForm_SommaPesi_NUD
            // 
            this.GrpZoneForm_SommaPesi_NUD.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GrpZoneForm_SommaPesi_NUD.Margin = new System.Windows.Forms.Padding(4);
            this.GrpZoneForm_SommaPesi_NUD.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.GrpZoneForm_SommaPesi_NUD.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.GrpZoneForm_SommaPesi_NUD.Name = "GrpZoneForm_SommaPesi_NUD";
            this.GrpZoneForm_SommaPesi_NUD.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // GrpZoneForm_RitardoGruppo
            // 
            this.GrpZoneForm_RitardoGruppo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.GrpZoneForm_RitardoGruppo.AutoSize = true;
            this.GrpZoneForm_RitardoGruppo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.GrpZoneForm_RitardoGruppo.Name = "GrpZoneForm_RitardoGruppo";
            this.GrpZoneForm_RitardoGruppo.Text = "GrpZoneForm_RitardoGruppo";
            // 
            // GrpZoneForm_RitardoGruppo_NUD
            // 
            this.GrpZoneForm_RitardoGruppo_NUD.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GrpZoneForm_RitardoGruppo_NUD.Margin = new System.Windows.Forms.Padding(4);
            this.GrpZoneForm_RitardoGruppo_NUD.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.GrpZoneForm_RitardoGruppo_NUD.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.GrpZoneForm_RitardoGruppo_NUD.Name = "GrpZoneForm_RitardoGruppo_NUD";
            this.GrpZoneForm_RitardoGruppo_NUD.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // Panel_GrpZone_A05MultiploConsensoConTimer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Panel_GrpZone_A05MultiploConsensoConTimer";
            this.Size = new System.Drawing.Size(480, 400);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpZoneForm_SommaPesi_NUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpZoneForm_RitardoGruppo_NUD)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
