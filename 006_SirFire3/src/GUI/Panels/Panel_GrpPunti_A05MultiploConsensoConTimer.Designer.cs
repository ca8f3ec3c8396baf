using System.Windows.Forms;

using SirFire3.GUI.Controls;

namespace SirFire3.GUI.Panels
{
    partial class Panel_GrpPunti_A05MultiploConsensoConTimer
    {
        private TableLayoutPanel tableLayoutPanel1;
        public Label GrpPuntiForm_Descrizione;
        public TextBoxNoSpecialChars Descrizione_TB;
        public CheckBox GrpPuntiForm_Esclusa;
        public CheckBox GrpPuntiForm_MasterAlarm;
        public Label GrpPuntiForm_SommaPesi;
        public NumericUpDownNoScrollWheel GrpPuntiForm_SommaPesi_NUD;
        public Label GrpPuntiForm_RitardoSens;
        public NumericUpDownNoScrollWheel GrpPuntiForm_RitardoSens_NUD;
        public Label GrpPuntiForm_RitardoPuls;
        public NumericUpDownNoScrollWheel GrpPuntiForm_RitardoPuls_NUD;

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
            this.GrpPuntiForm_Descrizione = new System.Windows.Forms.Label();
            this.Descrizione_TB = new SirFire3.GUI.Controls.TextBoxNoSpecialChars();
            this.GrpPuntiForm_Esclusa = new System.Windows.Forms.CheckBox();
            this.GrpPuntiForm_MasterAlarm = new System.Windows.Forms.CheckBox();
            this.GrpPuntiForm_SommaPesi = new System.Windows.Forms.Label();
            this.GrpPuntiForm_SommaPesi_NUD = new SirFire3.GUI.Controls.NumericUpDownNoScrollWheel();
            this.GrpPuntiForm_RitardoSens = new System.Windows.Forms.Label();
            this.GrpPuntiForm_RitardoSens_NUD = new SirFire3.GUI.Controls.NumericUpDownNoScrollWheel();
            this.GrpPuntiForm_RitardoPuls = new System.Windows.Forms.Label();
            this.GrpPuntiForm_RitardoPuls_NUD = new SirFire3.GUI.Controls.NumericUpDownNoScrollWheel();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpPuntiForm_SommaPesi_NUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpPuntiForm_RitardoSens_NUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpPuntiForm_RitardoPuls_NUD)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.GrpPuntiForm_Descrizione, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.Descrizione_TB, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.GrpPuntiForm_Esclusa, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.GrpPuntiForm_MasterAlarm, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.GrpPuntiForm_SommaPesi, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.GrpPuntiForm_SommaPesi_NUD, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.GrpPuntiForm_RitardoSens, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.GrpPuntiForm_RitardoSens_NUD, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.GrpPuntiForm_RitardoPuls, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.GrpPuntiForm_RitardoPuls_NUD, 1, 6);
            this.tableLayoutPanel1.SetColumnSpan(this.Descrizione_TB, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.GrpPuntiForm_Esclusa, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.GrpPuntiForm_MasterAlarm, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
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
            // GrpPuntiForm_Descrizione
            // 
            this.GrpPuntiForm_Descrizione.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.GrpPuntiForm_Descrizione.AutoSize = true;
            this.GrpPuntiForm_Descrizione.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.GrpPuntiForm_Descrizione.Name = "GrpPuntiForm_Descrizione";
            this.GrpPuntiForm_Descrizione.Text = "GrpPuntiForm_Descrizione";
            // 
            // Descrizione_TB
            // 
            this.Descrizione_TB.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Descrizione_TB.Margin = new System.Windows.Forms.Padding(4);
            this.Descrizione_TB.MaxLength = 32;
            this.Descrizione_TB.Name = "Descrizione_TB";
            // 
            // GrpPuntiForm_Esclusa
            // 
            this.GrpPuntiForm_Esclusa.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.GrpPuntiForm_Esclusa.AutoSize = true;
            this.GrpPuntiForm_Esclusa.Margin = new System.Windows.Forms.Padding(4);
            this.GrpPuntiForm_Esclusa.Name = "GrpPuntiForm_Esclusa";
            this.GrpPuntiForm_Esclusa.Text = "GrpPuntiForm_Esclusa";
            this.GrpPuntiForm_Esclusa.UseVisualStyleBackColor = true;
            // 
            // GrpPuntiForm_MasterAlarm
            // 
            this.GrpPuntiForm_MasterAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.GrpPuntiForm_MasterAlarm.AutoSize = true;
            this.GrpPuntiForm_MasterAlarm.Margin = new System.Windows.Forms.Padding(4);
            this.GrpPuntiForm_MasterAlarm.Name = "GrpPuntiForm_MasterAlarm";
            this.GrpPuntiForm_MasterAlarm.Text = "GrpPuntiForm_MasterAlarm";
            this.GrpPuntiForm_MasterAlarm.UseVisualStyleBackColor = true;
            // 
            // GrpPuntiForm_SommaPesi
            // 
            this.GrpPuntiForm_SommaPesi.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.GrpPuntiForm_SommaPesi.AutoSize = true;
            this.GrpPuntiForm_SommaPesi.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.GrpPuntiForm_SommaPesi.Name = "GrpPuntiForm_SommaPesi";
            this.GrpPuntiForm_SommaPesi.Text = "GrpPuntiForm_SommaPesi";
            // 
            // GrpPuntiForm_SommaPesi_NUD
            // 
            this.GrpPuntiForm_SommaPesi_NUD.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GrpPuntiForm_SommaPesi_NUD.Margin = new System.Windows.Forms.Padding(4);
            this.GrpPuntiForm_SommaPesi_NUD.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.GrpPuntiForm_SommaPesi_NUD.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.GrpPuntiForm_SommaPesi_NUD.Name = "GrpPuntiForm_SommaPesi_NUD";
            this.GrpPuntiForm_SommaPesi_NUD.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // GrpPuntiForm_RitardoSens
            // 
            this.GrpPuntiForm_RitardoSens.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.GrpPuntiForm_RitardoSens.AutoSize = true;
            this.GrpPuntiForm_RitardoSens.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.GrpPuntiForm_RitardoSens.Name = "GrpPuntiForm_RitardoSens";
            this.GrpPuntiForm_RitardoSens.Text = "GrpPuntiForm_RitardoSens";
            // 
            // GrpPuntiForm_RitardoSens_NUD
            // 
            this.GrpPuntiForm_RitardoSens_NUD.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GrpPuntiForm_RitardoSens_NUD.Margin = new System.Windows.Forms.Padding(4);
            this.GrpPuntiForm_RitardoSens_NUD.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.GrpPuntiForm_RitardoSens_NUD.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.GrpPuntiForm_RitardoSens_NUD.Name = "GrpPuntiForm_RitardoSens_NUD";
            this.GrpPuntiForm_RitardoSens_NUD.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // GrpPuntiForm_RitardoPuls
            // 
            this.GrpPuntiForm_RitardoPuls.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.GrpPuntiForm_RitardoPuls.AutoSize = true;
            this.GrpPuntiForm_RitardoPuls.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.GrpPuntiForm_RitardoPuls.Name = "GrpPuntiForm_RitardoPuls";
            this.GrpPuntiForm_RitardoPuls.Text = "GrpPuntiForm_RitardoPuls";
            // 
            // GrpPuntiForm_RitardoPuls_NUD
            // 
            this.GrpPuntiForm_RitardoPuls_NUD.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GrpPuntiForm_RitardoPuls_NUD.Margin = new System.Windows.Forms.Padding(4);
            this.GrpPuntiForm_RitardoPuls_NUD.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.GrpPuntiForm_RitardoPuls_NUD.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.GrpPuntiForm_RitardoPuls_NUD.Name = "GrpPuntiForm_RitardoPuls_NUD";
            this.GrpPuntiForm_RitardoPuls_NUD.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // Panel_GrpPunti_A05MultiploConsensoConTimer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Panel_GrpPunti_A05MultiploConsensoConTimer";
            this.Size = new System.Drawing.Size(480, 400);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrpPuntiForm_SommaPesi_NUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpPuntiForm_RitardoSens_NUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpPuntiForm_RitardoPuls_NUD)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
