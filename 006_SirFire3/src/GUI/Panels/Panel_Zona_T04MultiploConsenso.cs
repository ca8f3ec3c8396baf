/*
 * A WinForms user control that lays out the settings of one zone in a two-column table: a
 * description box, checkboxes for exclusion, signals, voice and timing, a button beside the timing
 * checkbox, a 1–5 numeric selector and a disabled slave checkbox. Its controls are public so an
 * owning form can read and set them. Call Create_Tooltip before using t_Tip, because the
 * constructor leaves it null.
 */
using SirFire3.GUI.Controls;
using System.Drawing;
using System.Windows.Forms;

namespace SirFire3.GUI.Panels
{
    public class Panel_Zona_T04MultiploConsenso : UserControl
    {
        #region Variables

        public ToolTip t_Tip;

        public CheckBox ZoneForm_Segnalazioni;
        public Label ZoneForm_SommaPesi;
        /// <summary>
        /// Set to a range of 1 to 5 and made read-only, so it changes only through its arrows or
        /// from code.
        /// </summary>
        public NumericUpDownNoScrollWheel ZoneForm_SommaPesi_NUD;
        private TableLayoutPanel tableLayoutPanel2;
        public CheckBox ZoneForm_Esclusa;
        public Label ZoneForm_Descrizione;
        public TextBoxNoSpecialChars Descrizione_TB;
        private TableLayoutPanel tableLayoutPanel1;
        public CheckBox ZoneForm_Temporizzata;
        public Button ZoneForm_Temporizzazioni;
        public CheckBox ZonaForm_Vocale;
        public CheckBox ZoneForm_haveSlave;
        private System.ComponentModel.IContainer components = null;
        #endregion Variables


        public Panel_Zona_T04MultiploConsenso()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each call replaces t_Tip with a new balloon tooltip carrying the given title.
        /// </summary>
        public void Create_Tooltip(string title)
        {
            t_Tip = new ToolTip();
            ///Setto il titolo e attivo il tooltip
            t_Tip.ToolTipTitle = title;
            t_Tip.Active = true;
            t_Tip.UseFading = true;
            t_Tip.UseAnimation = true;
            t_Tip.IsBalloon = true;


        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls are placed by column and row in seven auto-sized rows; rows 1, 5 and 6 span
        /// both columns.
        /// </summary>
        private void InitializeComponent()
        {
            ZoneForm_Segnalazioni = new CheckBox();
            ZoneForm_SommaPesi = new Label();
            ZoneForm_SommaPesi_NUD = new NumericUpDownNoScrollWheel();
            tableLayoutPanel2 = new TableLayoutPanel();
            ZonaForm_Vocale = new CheckBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            ZoneForm_Temporizzata = new CheckBox();
            ZoneForm_Temporizzazioni = new Button();
            ZoneForm_Esclusa = new CheckBox();
            ZoneForm_Descrizione = new Label();
            Descrizione_TB = new TextBoxNoSpecialChars();
            ZoneForm_haveSlave = new CheckBox();
            ((System.ComponentModel.ISupportInitialize)ZoneForm_SommaPesi_NUD).BeginInit();
            tableLayoutPanel2.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // ZoneForm_Segnalazioni
            // 
            ZoneForm_Segnalazioni.Anchor = AnchorStyles.Left;
            ZoneForm_Segnalazioni.AutoSize = true;
            ZoneForm_Segnalazioni.Location = new Point(4, 92);
            ZoneForm_Segnalazioni.Margin = new Padding(4);
            ZoneForm_Segnalazioni.Name = "ZoneForm_Segnalazioni";
            ZoneForm_Segnalazioni.Size = new Size(184, 21);
            ZoneForm_Segnalazioni.TabIndex = 20;
            ZoneForm_Segnalazioni.Text = "ZoneForm_Segnalazioni";
            ZoneForm_Segnalazioni.UseVisualStyleBackColor = true;
            // 
            // ZoneForm_SommaPesi
            // 
            ZoneForm_SommaPesi.Anchor = AnchorStyles.Left;
            ZoneForm_SommaPesi.AutoSize = true;
            ZoneForm_SommaPesi.Location = new Point(4, 123);
            ZoneForm_SommaPesi.Margin = new Padding(4, 0, 4, 0);
            ZoneForm_SommaPesi.Name = "ZoneForm_SommaPesi";
            ZoneForm_SommaPesi.Size = new Size(155, 17);
            ZoneForm_SommaPesi.TabIndex = 1;
            ZoneForm_SommaPesi.Text = "ZoneForm_SommaPesi";
            // 
            // ZoneForm_SommaPesi_NUD
            // 
            ZoneForm_SommaPesi_NUD.Anchor = AnchorStyles.Right;
            ZoneForm_SommaPesi_NUD.Location = new Point(316, 121);
            ZoneForm_SommaPesi_NUD.Margin = new Padding(4);
            ZoneForm_SommaPesi_NUD.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            ZoneForm_SommaPesi_NUD.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            ZoneForm_SommaPesi_NUD.Name = "ZoneForm_SommaPesi_NUD";
            ZoneForm_SommaPesi_NUD.ReadOnly = true;
            ZoneForm_SommaPesi_NUD.Size = new Size(160, 22);
            ZoneForm_SommaPesi_NUD.TabIndex = 21;
            ZoneForm_SommaPesi_NUD.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.Controls.Add(ZoneForm_haveSlave, 0, 6);
            tableLayoutPanel2.Controls.Add(ZonaForm_Vocale, 1, 0);
            tableLayoutPanel2.Controls.Add(tableLayoutPanel1, 0, 5);
            tableLayoutPanel2.Controls.Add(ZoneForm_SommaPesi_NUD, 1, 4);
            tableLayoutPanel2.Controls.Add(ZoneForm_SommaPesi, 0, 4);
            tableLayoutPanel2.Controls.Add(ZoneForm_Esclusa, 0, 2);
            tableLayoutPanel2.Controls.Add(ZoneForm_Descrizione, 0, 0);
            tableLayoutPanel2.Controls.Add(Descrizione_TB, 0, 1);
            tableLayoutPanel2.Controls.Add(ZoneForm_Segnalazioni, 0, 3);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point(0, 0);
            tableLayoutPanel2.Margin = new Padding(4);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 7;
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.Size = new Size(480, 763);
            tableLayoutPanel2.TabIndex = 5;
            // 
            // ZonaForm_Vocale
            // 
            ZonaForm_Vocale.Anchor = AnchorStyles.Right;
            ZonaForm_Vocale.AutoSize = true;
            ZonaForm_Vocale.CheckAlign = ContentAlignment.MiddleRight;
            ZonaForm_Vocale.Location = new Point(330, 4);
            ZonaForm_Vocale.Margin = new Padding(4);
            ZonaForm_Vocale.Name = "ZonaForm_Vocale";
            ZonaForm_Vocale.Size = new Size(146, 21);
            ZonaForm_Vocale.TabIndex = 60;
            ZonaForm_Vocale.Text = "ZonaForm_Vocale";
            ZonaForm_Vocale.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel2.SetColumnSpan(tableLayoutPanel1, 2);
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(ZoneForm_Temporizzata, 0, 0);
            tableLayoutPanel1.Controls.Add(ZoneForm_Temporizzazioni, 1, 0);
            tableLayoutPanel1.Location = new Point(4, 151);
            tableLayoutPanel1.Margin = new Padding(4);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new Size(472, 63);
            tableLayoutPanel1.TabIndex = 26;
            // 
            // ZoneForm_Temporizzata
            // 
            ZoneForm_Temporizzata.AutoSize = true;
            ZoneForm_Temporizzata.Location = new Point(4, 4);
            ZoneForm_Temporizzata.Margin = new Padding(4);
            ZoneForm_Temporizzata.Name = "ZoneForm_Temporizzata";
            ZoneForm_Temporizzata.Size = new Size(189, 21);
            ZoneForm_Temporizzata.TabIndex = 0;
            ZoneForm_Temporizzata.Text = "ZoneForm_Temporizzata";
            ZoneForm_Temporizzata.UseVisualStyleBackColor = true;
            // 
            // ZoneForm_Temporizzazioni
            // 
            ZoneForm_Temporizzazioni.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ZoneForm_Temporizzazioni.Location = new Point(295, 4);
            ZoneForm_Temporizzazioni.Margin = new Padding(4);
            ZoneForm_Temporizzazioni.Name = "ZoneForm_Temporizzazioni";
            ZoneForm_Temporizzazioni.Size = new Size(173, 28);
            ZoneForm_Temporizzazioni.TabIndex = 1;
            ZoneForm_Temporizzazioni.Text = "ZoneForm_Temporizzazioni";
            ZoneForm_Temporizzazioni.UseVisualStyleBackColor = true;
            // 
            // ZoneForm_Esclusa
            // 
            ZoneForm_Esclusa.Anchor = AnchorStyles.Left;
            ZoneForm_Esclusa.AutoSize = true;
            ZoneForm_Esclusa.ImeMode = ImeMode.NoControl;
            ZoneForm_Esclusa.Location = new Point(4, 63);
            ZoneForm_Esclusa.Margin = new Padding(4);
            ZoneForm_Esclusa.Name = "ZoneForm_Esclusa";
            ZoneForm_Esclusa.Size = new Size(152, 21);
            ZoneForm_Esclusa.TabIndex = 25;
            ZoneForm_Esclusa.Text = "ZoneForm_Esclusa";
            ZoneForm_Esclusa.UseVisualStyleBackColor = true;
            // 
            // ZoneForm_Descrizione
            // 
            ZoneForm_Descrizione.Anchor = AnchorStyles.Left;
            ZoneForm_Descrizione.AutoSize = true;
            ZoneForm_Descrizione.Location = new Point(4, 6);
            ZoneForm_Descrizione.Margin = new Padding(4, 0, 4, 0);
            ZoneForm_Descrizione.Name = "ZoneForm_Descrizione";
            ZoneForm_Descrizione.Size = new Size(155, 17);
            ZoneForm_Descrizione.TabIndex = 3;
            ZoneForm_Descrizione.Text = "ZoneForm_Descrizione";
            // 
            // Descrizione_TB
            // 
            Descrizione_TB.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel2.SetColumnSpan(Descrizione_TB, 2);
            Descrizione_TB.Location = new Point(4, 33);
            Descrizione_TB.Margin = new Padding(4);
            Descrizione_TB.MaxLength = 32;
            Descrizione_TB.Name = "Descrizione_TB";
            Descrizione_TB.Size = new Size(472, 22);
            Descrizione_TB.TabIndex = 24;
            // 
            // ZoneForm_haveSlave
            // 
            ZoneForm_haveSlave.AutoSize = true;
            tableLayoutPanel2.SetColumnSpan(ZoneForm_haveSlave, 2);
            ZoneForm_haveSlave.Enabled = false;
            ZoneForm_haveSlave.Location = new Point(4, 222);
            ZoneForm_haveSlave.Margin = new Padding(4);
            ZoneForm_haveSlave.Name = "ZoneForm_haveSlave";
            ZoneForm_haveSlave.Size = new Size(169, 21);
            ZoneForm_haveSlave.TabIndex = 2;
            ZoneForm_haveSlave.Text = "ZoneForm_haveSlave";
            ZoneForm_haveSlave.UseVisualStyleBackColor = true;
            // 
            // Panel_Zona_T04MultiploConsenso
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel2);
            Margin = new Padding(4);
            Name = "Panel_Zona_T04MultiploConsenso";
            Size = new Size(480, 763);
            ((System.ComponentModel.ISupportInitialize)ZoneForm_SommaPesi_NUD).EndInit();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }
    }

}
