using System.Windows.Forms;

using SirFire3.GUI.Controls;

namespace SirFire3.GUI.Panels
{
    partial class Panel_Zona_A07Hotel
    {
        private TableLayoutPanel tableLayoutPanel1;
        public Label ZoneForm_Descrizione;
        public CheckBox ZonaForm_Vocale;
        public TextBoxNoSpecialChars Descrizione_TB;
        public CheckBox ZoneForm_Esclusa;
        public CheckBox ZoneForm_MasterAlarm;
        public CheckBox ZoneForm_ConfermaAllarme;
        public Label ZoneForm_RitardoSens;
        public NumericUpDownNoScrollWheel ZoneForm_RitardoSens_NUD;
        public Label ZoneForm_RitardoPuls;
        public NumericUpDownNoScrollWheel ZoneForm_RitardoPuls_NUD;
        public CheckBox ZoneForm_Temporizzata;
        public Button ZoneForm_Temporizzazioni;
        public CheckBox ZoneForm_haveSlave;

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
            this.ZoneForm_Descrizione = new System.Windows.Forms.Label();
            this.ZonaForm_Vocale = new System.Windows.Forms.CheckBox();
            this.Descrizione_TB = new SirFire3.GUI.Controls.TextBoxNoSpecialChars();
            this.ZoneForm_Esclusa = new System.Windows.Forms.CheckBox();
            this.ZoneForm_MasterAlarm = new System.Windows.Forms.CheckBox();
            this.ZoneForm_ConfermaAllarme = new System.Windows.Forms.CheckBox();
            this.ZoneForm_RitardoSens = new System.Windows.Forms.Label();
            this.ZoneForm_RitardoSens_NUD = new SirFire3.GUI.Controls.NumericUpDownNoScrollWheel();
            this.ZoneForm_RitardoPuls = new System.Windows.Forms.Label();
            this.ZoneForm_RitardoPuls_NUD = new SirFire3.GUI.Controls.NumericUpDownNoScrollWheel();
            this.ZoneForm_Temporizzata = new System.Windows.Forms.CheckBox();
            this.ZoneForm_Temporizzazioni = new System.Windows.Forms.Button();
            this.ZoneForm_haveSlave = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZoneForm_RitardoSens_NUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZoneForm_RitardoPuls_NUD)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.ZoneForm_Descrizione, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ZonaForm_Vocale, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.Descrizione_TB, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ZoneForm_Esclusa, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ZoneForm_MasterAlarm, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ZoneForm_ConfermaAllarme, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ZoneForm_RitardoSens, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.ZoneForm_RitardoSens_NUD, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.ZoneForm_RitardoPuls, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.ZoneForm_RitardoPuls_NUD, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.ZoneForm_Temporizzata, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.ZoneForm_Temporizzazioni, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.ZoneForm_haveSlave, 0, 8);
            this.tableLayoutPanel1.SetColumnSpan(this.Descrizione_TB, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.ZoneForm_Esclusa, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.ZoneForm_MasterAlarm, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.ZoneForm_ConfermaAllarme, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.ZoneForm_haveSlave, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 10;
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
            // ZoneForm_Descrizione
            // 
            this.ZoneForm_Descrizione.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ZoneForm_Descrizione.AutoSize = true;
            this.ZoneForm_Descrizione.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ZoneForm_Descrizione.Name = "ZoneForm_Descrizione";
            this.ZoneForm_Descrizione.Text = "ZoneForm_Descrizione";
            // 
            // ZonaForm_Vocale
            // 
            this.ZonaForm_Vocale.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ZonaForm_Vocale.AutoSize = true;
            this.ZonaForm_Vocale.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ZonaForm_Vocale.Margin = new System.Windows.Forms.Padding(4);
            this.ZonaForm_Vocale.Name = "ZonaForm_Vocale";
            this.ZonaForm_Vocale.Text = "ZonaForm_Vocale";
            this.ZonaForm_Vocale.UseVisualStyleBackColor = true;
            // 
            // Descrizione_TB
            // 
            this.Descrizione_TB.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Descrizione_TB.Margin = new System.Windows.Forms.Padding(4);
            this.Descrizione_TB.MaxLength = 32;
            this.Descrizione_TB.Name = "Descrizione_TB";
            // 
            // ZoneForm_Esclusa
            // 
            this.ZoneForm_Esclusa.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ZoneForm_Esclusa.AutoSize = true;
            this.ZoneForm_Esclusa.Margin = new System.Windows.Forms.Padding(4);
            this.ZoneForm_Esclusa.Name = "ZoneForm_Esclusa";
            this.ZoneForm_Esclusa.Text = "ZoneForm_Esclusa";
            this.ZoneForm_Esclusa.UseVisualStyleBackColor = true;
            // 
            // ZoneForm_MasterAlarm
            // 
            this.ZoneForm_MasterAlarm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ZoneForm_MasterAlarm.AutoSize = true;
            this.ZoneForm_MasterAlarm.Margin = new System.Windows.Forms.Padding(4);
            this.ZoneForm_MasterAlarm.Name = "ZoneForm_MasterAlarm";
            this.ZoneForm_MasterAlarm.Text = "ZoneForm_MasterAlarm";
            this.ZoneForm_MasterAlarm.UseVisualStyleBackColor = true;
            // 
            // ZoneForm_ConfermaAllarme
            // 
            this.ZoneForm_ConfermaAllarme.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ZoneForm_ConfermaAllarme.AutoSize = true;
            this.ZoneForm_ConfermaAllarme.Margin = new System.Windows.Forms.Padding(4);
            this.ZoneForm_ConfermaAllarme.Name = "ZoneForm_ConfermaAllarme";
            this.ZoneForm_ConfermaAllarme.Text = "ZoneForm_ConfermaAllarme";
            this.ZoneForm_ConfermaAllarme.UseVisualStyleBackColor = true;
            // 
            // ZoneForm_RitardoSens
            // 
            this.ZoneForm_RitardoSens.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ZoneForm_RitardoSens.AutoSize = true;
            this.ZoneForm_RitardoSens.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ZoneForm_RitardoSens.Name = "ZoneForm_RitardoSens";
            this.ZoneForm_RitardoSens.Text = "ZoneForm_RitardoSens";
            // 
            // ZoneForm_RitardoSens_NUD
            // 
            this.ZoneForm_RitardoSens_NUD.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ZoneForm_RitardoSens_NUD.Margin = new System.Windows.Forms.Padding(4);
            this.ZoneForm_RitardoSens_NUD.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.ZoneForm_RitardoSens_NUD.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.ZoneForm_RitardoSens_NUD.Name = "ZoneForm_RitardoSens_NUD";
            this.ZoneForm_RitardoSens_NUD.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // ZoneForm_RitardoPuls
            // 
            this.ZoneForm_RitardoPuls.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ZoneForm_RitardoPuls.AutoSize = true;
            this.ZoneForm_RitardoPuls.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ZoneForm_RitardoPuls.Name = "ZoneForm_RitardoPuls";
            this.ZoneForm_RitardoPuls.Text = "ZoneForm_RitardoPuls";
            // 
            // ZoneForm_RitardoPuls_NUD
            // 
            this.ZoneForm_RitardoPuls_NUD.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ZoneForm_RitardoPuls_NUD.Margin = new System.Windows.Forms.Padding(4);
            this.ZoneForm_RitardoPuls_NUD.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.ZoneForm_RitardoPuls_NUD.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.ZoneForm_RitardoPuls_NUD.Name = "ZoneForm_RitardoPuls_NUD";
            this.ZoneForm_RitardoPuls_NUD.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // ZoneForm_Temporizzata
            // 
            this.ZoneForm_Temporizzata.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ZoneForm_Temporizzata.AutoSize = true;
            this.ZoneForm_Temporizzata.Margin = new System.Windows.Forms.Padding(4);
            this.ZoneForm_Temporizzata.Name = "ZoneForm_Temporizzata";
            this.ZoneForm_Temporizzata.Text = "ZoneForm_Temporizzata";
            this.ZoneForm_Temporizzata.UseVisualStyleBackColor = true;
            // 
            // ZoneForm_Temporizzazioni
            // 
            this.ZoneForm_Temporizzazioni.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ZoneForm_Temporizzazioni.AutoSize = true;
            this.ZoneForm_Temporizzazioni.Margin = new System.Windows.Forms.Padding(4);
            this.ZoneForm_Temporizzazioni.Name = "ZoneForm_Temporizzazioni";
            this.ZoneForm_Temporizzazioni.Text = "ZoneForm_Temporizzazioni";
            this.ZoneForm_Temporizzazioni.UseVisualStyleBackColor = true;
            // 
            // ZoneForm_haveSlave
            // 
            this.ZoneForm_haveSlave.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ZoneForm_haveSlave.AutoSize = true;
            this.ZoneForm_haveSlave.Enabled = false;
            this.ZoneForm_haveSlave.Margin = new System.Windows.Forms.Padding(4);
            this.ZoneForm_haveSlave.Name = "ZoneForm_haveSlave";
            this.ZoneForm_haveSlave.Text = "ZoneForm_haveSlave";
            this.ZoneForm_haveSlave.UseVisualStyleBackColor = true;
            // 
            // Panel_Zona_A07Hotel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Panel_Zona_A07Hotel";
            this.Size = new System.Drawing.Size(480, 400);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZoneForm_RitardoSens_NUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZoneForm_RitardoPuls_NUD)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
