using System.Windows.Forms;

using SirFire3.GUI.Controls;

namespace SirFire3.GUI.Panels
{
    partial class Panel_GrpPunti_T01Alarm1
    {
        private TableLayoutPanel tableLayoutPanel1;
        public Label GrpPuntiForm_Descrizione;
        public TextBoxNoSpecialChars Descrizione_TB;
        public CheckBox GrpPuntiForm_Esclusa;
        public CheckBox GrpPuntiForm_Segnalazioni;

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
            this.GrpPuntiForm_Segnalazioni = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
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
            this.tableLayoutPanel1.Controls.Add(this.GrpPuntiForm_Segnalazioni, 0, 3);
            this.tableLayoutPanel1.SetColumnSpan(this.Descrizione_TB, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.GrpPuntiForm_Esclusa, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.GrpPuntiForm_Segnalazioni, 2);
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
            // GrpPuntiForm_Segnalazioni
            // 
            this.GrpPuntiForm_Segnalazioni.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.GrpPuntiForm_Segnalazioni.AutoSize = true;
            this.GrpPuntiForm_Segnalazioni.Margin = new System.Windows.Forms.Padding(4);
            this.GrpPuntiForm_Segnalazioni.Name = "GrpPuntiForm_Segnalazioni";
            this.GrpPuntiForm_Segnalazioni.Text = "GrpPuntiForm_Segnalazioni";
            this.GrpPuntiForm_Segnalazioni.UseVisualStyleBackColor = true;
            // 
            // Panel_GrpPunti_T01Alarm1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Panel_GrpPunti_T01Alarm1";
            this.Size = new System.Drawing.Size(480, 400);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
