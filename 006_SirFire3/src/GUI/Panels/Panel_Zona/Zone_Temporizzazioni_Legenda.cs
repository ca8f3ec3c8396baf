/*
 * Shows a pop-up legend of timed activation patterns. The constructor builds the designer layout:
 * a four-column table whose first three 67-pixel columns sit under the T0, T1 and T2 headers, with
 * a fourth column of Seq labels. It then adds eleven activation controls, one per table row from 1
 * to 11, and sets each to one enumeration value. Each control is then locked, and the language is
 * applied last.
 */
using SirFire3.Lang;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SirFire3.GUI.Panels.Panel_Zona
{
    public class Zone_Temporizzazioni_Legenda : Form
    {
        /// <summary>
        /// One display control per legend row; index i sits in table row i + 1, beside label
        /// Seq(i+1).
        /// </summary>
        private AttivazioneTemporizzata_UserControl[] atts;

        public Zone_Temporizzazioni_Legenda()
        {
            InitializeComponent();
            TopMost = true;

            // Eleven entries fill rows 1 to 11 of the 13-row table; row 0 holds the headers and
            // row 12 is a 20-pixel spacer.
            atts = new AttivazioneTemporizzata_UserControl[11];
            for(int i = 0; i < atts.Length; i++)
            {
                atts[i] = new AttivazioneTemporizzata_UserControl();
                Legend_TLP.Controls.Add(atts[i], 0, i + 1);
                // Spanning columns 0 to 2 puts the control under the T0, T1 and T2 headers and
                // leaves column 3 for its Seq label.
                Legend_TLP.SetColumnSpan(atts[i], 3);
            }

            // The order here decides which Seq label each pattern sits beside, so keep it in step
            // with those labels.
            atts[0].SetAttivazione(AppEngine.DataTypes.Punto_03ModuloUscita.AttivazionteTemporizzata_e.EMPTY);
            atts[1].SetAttivazione(AppEngine.DataTypes.Punto_03ModuloUscita.AttivazionteTemporizzata_e.T0_ON);
            atts[2].SetAttivazione(AppEngine.DataTypes.Punto_03ModuloUscita.AttivazionteTemporizzata_e.T1_ON);
            atts[3].SetAttivazione(AppEngine.DataTypes.Punto_03ModuloUscita.AttivazionteTemporizzata_e.T2_ON);
            atts[4].SetAttivazione(AppEngine.DataTypes.Punto_03ModuloUscita.AttivazionteTemporizzata_e.T0_ON_T1_OFF);
            atts[5].SetAttivazione(AppEngine.DataTypes.Punto_03ModuloUscita.AttivazionteTemporizzata_e.T0_ON_T2_OFF);
            atts[6].SetAttivazione(AppEngine.DataTypes.Punto_03ModuloUscita.AttivazionteTemporizzata_e.T1_ON_T2_OFF);
            atts[7].SetAttivazione(AppEngine.DataTypes.Punto_03ModuloUscita.AttivazionteTemporizzata_e.T0_OFF);
            atts[8].SetAttivazione(AppEngine.DataTypes.Punto_03ModuloUscita.AttivazionteTemporizzata_e.T0_OFF_T1_ON);
            atts[9].SetAttivazione(AppEngine.DataTypes.Punto_03ModuloUscita.AttivazionteTemporizzata_e.T0_OFF_T2_ON);
            atts[10].SetAttivazione(AppEngine.DataTypes.Punto_03ModuloUscita.AttivazionteTemporizzata_e.T0_OFF_T1_ON_T2_OFF);

            for (int i = 0; i < atts.Length; i++)
            {
                atts[i].Lock();
            }



            // Runs after every control has been added to the form.
            Language.ApplyLanguage(this);
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout; the constructor relies on Legend_TLP existing when it runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.Legend_TLP = new System.Windows.Forms.TableLayoutPanel();
            this.Seq4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Seq3 = new System.Windows.Forms.Label();
            this.T0 = new System.Windows.Forms.Label();
            this.Seq2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SequenzaAttivazione_Lbl = new System.Windows.Forms.Label();
            this.Seq1 = new System.Windows.Forms.Label();
            this.Seq5 = new System.Windows.Forms.Label();
            this.Seq6 = new System.Windows.Forms.Label();
            this.Seq7 = new System.Windows.Forms.Label();
            this.Seq8 = new System.Windows.Forms.Label();
            this.Seq9 = new System.Windows.Forms.Label();
            this.Seq10 = new System.Windows.Forms.Label();
            this.Seq11 = new System.Windows.Forms.Label();
            this.Legend_TLP.SuspendLayout();
            this.SuspendLayout();
            // 
            // Legend_TLP
            // 
            this.Legend_TLP.ColumnCount = 4;
            this.Legend_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 67F));
            this.Legend_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 67F));
            this.Legend_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 67F));
            this.Legend_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Legend_TLP.Controls.Add(this.Seq4, 3, 4);
            this.Legend_TLP.Controls.Add(this.label2, 2, 0);
            this.Legend_TLP.Controls.Add(this.Seq3, 3, 3);
            this.Legend_TLP.Controls.Add(this.T0, 0, 0);
            this.Legend_TLP.Controls.Add(this.Seq2, 3, 2);
            this.Legend_TLP.Controls.Add(this.label1, 1, 0);
            this.Legend_TLP.Controls.Add(this.SequenzaAttivazione_Lbl, 3, 0);
            this.Legend_TLP.Controls.Add(this.Seq1, 3, 1);
            this.Legend_TLP.Controls.Add(this.Seq5, 3, 5);
            this.Legend_TLP.Controls.Add(this.Seq6, 3, 6);
            this.Legend_TLP.Controls.Add(this.Seq7, 3, 7);
            this.Legend_TLP.Controls.Add(this.Seq8, 3, 8);
            this.Legend_TLP.Controls.Add(this.Seq9, 3, 9);
            this.Legend_TLP.Controls.Add(this.Seq10, 3, 10);
            this.Legend_TLP.Controls.Add(this.Seq11, 3, 11);
            this.Legend_TLP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Legend_TLP.Location = new System.Drawing.Point(0, 0);
            this.Legend_TLP.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Legend_TLP.Name = "Legend_TLP";
            this.Legend_TLP.RowCount = 13;
            this.Legend_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.Legend_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.Legend_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.Legend_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.Legend_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.Legend_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.Legend_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.Legend_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.Legend_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.Legend_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.Legend_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.Legend_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.Legend_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Legend_TLP.Size = new System.Drawing.Size(558, 388);
            this.Legend_TLP.TabIndex = 0;
            // 
            // Seq4
            // 
            this.Seq4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Seq4.Location = new System.Drawing.Point(204, 98);
            this.Seq4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Seq4.Name = "Seq4";
            this.Seq4.Size = new System.Drawing.Size(354, 25);
            this.Seq4.TabIndex = 6;
            this.Seq4.Text = "Seq4";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(155, 0);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(25, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "T2";
            // 
            // Seq3
            // 
            this.Seq3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Seq3.Location = new System.Drawing.Point(204, 74);
            this.Seq3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Seq3.Name = "Seq3";
            this.Seq3.Size = new System.Drawing.Size(354, 25);
            this.Seq3.TabIndex = 5;
            this.Seq3.Text = "Seq3";
            // 
            // T0
            // 
            this.T0.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.T0.AutoSize = true;
            this.T0.Location = new System.Drawing.Point(21, 0);
            this.T0.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.T0.Name = "T0";
            this.T0.Size = new System.Drawing.Size(25, 17);
            this.T0.TabIndex = 1;
            this.T0.Text = "T0";
            // 
            // Seq2
            // 
            this.Seq2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Seq2.Location = new System.Drawing.Point(204, 49);
            this.Seq2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Seq2.Name = "Seq2";
            this.Seq2.Size = new System.Drawing.Size(354, 25);
            this.Seq2.TabIndex = 4;
            this.Seq2.Text = "Seq2";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(88, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "T1";
            // 
            // SequenzaAttivazione_Lbl
            // 
            this.SequenzaAttivazione_Lbl.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.SequenzaAttivazione_Lbl.AutoSize = true;
            this.SequenzaAttivazione_Lbl.Location = new System.Drawing.Point(204, 0);
            this.SequenzaAttivazione_Lbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.SequenzaAttivazione_Lbl.Name = "SequenzaAttivazione_Lbl";
            this.SequenzaAttivazione_Lbl.Size = new System.Drawing.Size(332, 25);
            this.SequenzaAttivazione_Lbl.TabIndex = 2;
            this.SequenzaAttivazione_Lbl.Text = "SequenzaAttivazione_Lbl";
            // 
            // Seq1
            // 
            this.Seq1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Seq1.Location = new System.Drawing.Point(204, 25);
            this.Seq1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Seq1.Name = "Seq1";
            this.Seq1.Size = new System.Drawing.Size(354, 25);
            this.Seq1.TabIndex = 3;
            this.Seq1.Text = "Seq1";
            // 
            // Seq5
            // 
            this.Seq5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Seq5.Location = new System.Drawing.Point(204, 123);
            this.Seq5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Seq5.Name = "Seq5";
            this.Seq5.Size = new System.Drawing.Size(354, 25);
            this.Seq5.TabIndex = 7;
            this.Seq5.Text = "Seq5";
            // 
            // Seq6
            // 
            this.Seq6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Seq6.Location = new System.Drawing.Point(204, 148);
            this.Seq6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Seq6.Name = "Seq6";
            this.Seq6.Size = new System.Drawing.Size(354, 25);
            this.Seq6.TabIndex = 8;
            this.Seq6.Text = "Seq6";
            // 
            // Seq7
            // 
            this.Seq7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Seq7.Location = new System.Drawing.Point(204, 172);
            this.Seq7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Seq7.Name = "Seq7";
            this.Seq7.Size = new System.Drawing.Size(354, 25);
            this.Seq7.TabIndex = 9;
            this.Seq7.Text = "Seq7";
            // 
            // Seq8
            // 
            this.Seq8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Seq8.Location = new System.Drawing.Point(204, 197);
            this.Seq8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Seq8.Name = "Seq8";
            this.Seq8.Size = new System.Drawing.Size(354, 25);
            this.Seq8.TabIndex = 10;
            this.Seq8.Text = "Seq8";
            // 
            // Seq9
            // 
            this.Seq9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Seq9.Location = new System.Drawing.Point(204, 222);
            this.Seq9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Seq9.Name = "Seq9";
            this.Seq9.Size = new System.Drawing.Size(354, 25);
            this.Seq9.TabIndex = 11;
            this.Seq9.Text = "Seq9";
            // 
            // Seq10
            // 
            this.Seq10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Seq10.Location = new System.Drawing.Point(204, 246);
            this.Seq10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Seq10.Name = "Seq10";
            this.Seq10.Size = new System.Drawing.Size(354, 25);
            this.Seq10.TabIndex = 12;
            this.Seq10.Text = "Seq10";
            // 
            // Seq11
            // 
            this.Seq11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Seq11.Location = new System.Drawing.Point(204, 271);
            this.Seq11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Seq11.Name = "Seq11";
            this.Seq11.Size = new System.Drawing.Size(354, 25);
            this.Seq11.TabIndex = 13;
            this.Seq11.Text = "Seq11";
            // 
            // Zone_Temporizzazioni_Legenda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(558, 388);
            this.Controls.Add(this.Legend_TLP);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "Zone_Temporizzazioni_Legenda";
            this.ShowIcon = false;
            this.Text = "Zone_Temporizzazioni_Legenda";
            this.Legend_TLP.ResumeLayout(false);
            this.Legend_TLP.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel Legend_TLP;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label T0;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Public, so code outside the form can set the row descriptions.
        /// </summary>
        public System.Windows.Forms.Label Seq4;
        public System.Windows.Forms.Label Seq3;
        public System.Windows.Forms.Label Seq2;
        public System.Windows.Forms.Label SequenzaAttivazione_Lbl;
        public System.Windows.Forms.Label Seq1;
        public System.Windows.Forms.Label Seq5;
        public System.Windows.Forms.Label Seq6;
        public System.Windows.Forms.Label Seq7;
        public System.Windows.Forms.Label Seq8;
        public System.Windows.Forms.Label Seq9;
        public System.Windows.Forms.Label Seq10;
        public System.Windows.Forms.Label Seq11;
    }
}
