using System.Drawing;
using System.Windows.Forms;
using SirFire3.GUI.Controls;

namespace SirFire3.GUI.Panels
{
    partial class Panel_Associazioni_Punti_GrpPunti
    {
        /// <summary>
        /// Pannelli, tabella e report sono internal: il tema guarda solo i campi pubblici e
        /// renderebbe trasparenti i colori della legenda impostati dal controller.
        /// </summary>
        public Label TabAssociaPtiGruppi_SelezionaGruppo;
        public NumericUpDownNoScrollWheel GrpPunti_NUD;
        public TextBoxNoSpecialChars GrpPunti_Descrizione_TB;
        public TextBox GrpPunti_Tipo_TB;
        public Label ZoneForm_Esclusa;
        public Label TabAssociaPtiZone_SelezioneLinea;
        public ComboBoxNoScrollWheel Lines_CB;
        public Label LineeTab_LineDescrizione;
        public Label LineeTab_LineAperta;
        public Label LineeTab_LineEsclusa;
        internal TableLayoutPanel TableLayout;
        internal Panel Commands_Panel;
        public Label SelectedPointDetails;
        public Label SelectedPointDetails_NUM;
        public Label Associazioni_DescrizionePunto;
        public TextBoxNoSpecialChars AssocDescription_TB;
        public Label Associazioni_TipoPunto;
        public Label DetailPoint_Lbl;
        public Label AssGrpPunti_GrpAssociati;
        public Label DetailZone_Lbl;
        public Button Associazioni_AddToCurrentGrpPunti;
        public Button Associazioni_RemoveFromCurrentGrpPunti;
        public Label Associazioni_LineeAssociate;
        public CheckBox[] LineeAssociate;
        internal Panel Legend_Panel;
        internal Panel GCorrente_Panel;
        public Label Associazioni_GruppoCorrente;
        internal Panel GAltri_Panel;
        public Label Associazioni_AltroGruppo;
        internal Panel GNonAssociato_Panel;
        public Label Associazioni_GruppoNonAssegnato;
        internal Panel_Associazioni_Punti_GrpPunti_Reports panel_Ass_Table_Lines1;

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
            this.TabAssociaPtiGruppi_SelezionaGruppo = new Label();
            this.GrpPunti_NUD = new NumericUpDownNoScrollWheel();
            this.GrpPunti_Descrizione_TB = new TextBoxNoSpecialChars();
            this.GrpPunti_Tipo_TB = new TextBox();
            this.ZoneForm_Esclusa = new Label();
            this.TabAssociaPtiZone_SelezioneLinea = new Label();
            this.Lines_CB = new ComboBoxNoScrollWheel();
            this.LineeTab_LineDescrizione = new Label();
            this.LineeTab_LineAperta = new Label();
            this.LineeTab_LineEsclusa = new Label();
            this.TableLayout = new TableLayoutPanel();
            this.Commands_Panel = new Panel();
            this.SelectedPointDetails = new Label();
            this.SelectedPointDetails_NUM = new Label();
            this.Associazioni_DescrizionePunto = new Label();
            this.AssocDescription_TB = new TextBoxNoSpecialChars();
            this.Associazioni_TipoPunto = new Label();
            this.DetailPoint_Lbl = new Label();
            this.AssGrpPunti_GrpAssociati = new Label();
            this.DetailZone_Lbl = new Label();
            this.Associazioni_AddToCurrentGrpPunti = new Button();
            this.Associazioni_RemoveFromCurrentGrpPunti = new Button();
            this.Associazioni_LineeAssociate = new Label();
            this.LineeAssociate = new CheckBox[16];
            this.Legend_Panel = new Panel();
            this.GCorrente_Panel = new Panel();
            this.Associazioni_GruppoCorrente = new Label();
            this.GAltri_Panel = new Panel();
            this.Associazioni_AltroGruppo = new Label();
            this.GNonAssociato_Panel = new Panel();
            this.Associazioni_GruppoNonAssegnato = new Label();
            this.panel_Ass_Table_Lines1 = new Panel_Associazioni_Punti_GrpPunti_Reports();
            ((System.ComponentModel.ISupportInitialize)(this.GrpPunti_NUD)).BeginInit();
            this.TableLayout.SuspendLayout();
            this.Commands_Panel.SuspendLayout();
            this.Legend_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Gruppo: selezione e dettagli
            // 
            this.TabAssociaPtiGruppi_SelezionaGruppo.AutoSize = true;
            this.TabAssociaPtiGruppi_SelezionaGruppo.Location = new Point(7, 14);
            this.TabAssociaPtiGruppi_SelezionaGruppo.Name = "TabAssociaPtiGruppi_SelezionaGruppo";
            this.TabAssociaPtiGruppi_SelezionaGruppo.Text = "TabAssociaPtiGruppi_SelezionaGruppo";
            this.GrpPunti_NUD.Location = new Point(160, 10);
            this.GrpPunti_NUD.Maximum = new decimal(new int[] { 240, 0, 0, 0 });
            this.GrpPunti_NUD.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.GrpPunti_NUD.Name = "GrpPunti_NUD";
            this.GrpPunti_NUD.Size = new Size(70, 26);
            this.GrpPunti_NUD.TabIndex = 0;
            this.GrpPunti_NUD.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.GrpPunti_Descrizione_TB.Location = new Point(240, 10);
            this.GrpPunti_Descrizione_TB.Name = "GrpPunti_Descrizione_TB";
            this.GrpPunti_Descrizione_TB.ReadOnly = true;
            this.GrpPunti_Descrizione_TB.Size = new Size(250, 26);
            this.GrpPunti_Descrizione_TB.TabStop = false;
            this.GrpPunti_Tipo_TB.Location = new Point(500, 10);
            this.GrpPunti_Tipo_TB.Name = "GrpPunti_Tipo_TB";
            this.GrpPunti_Tipo_TB.ReadOnly = true;
            this.GrpPunti_Tipo_TB.Size = new Size(150, 26);
            this.GrpPunti_Tipo_TB.TabStop = false;
            this.ZoneForm_Esclusa.AutoSize = true;
            this.ZoneForm_Esclusa.Location = new Point(660, 14);
            this.ZoneForm_Esclusa.Name = "ZoneForm_Esclusa";
            // 
            // Linea: selezione e dettagli
            // 
            this.TabAssociaPtiZone_SelezioneLinea.AutoSize = true;
            this.TabAssociaPtiZone_SelezioneLinea.Location = new Point(7, 58);
            this.TabAssociaPtiZone_SelezioneLinea.Name = "TabAssociaPtiZone_SelezioneLinea";
            this.TabAssociaPtiZone_SelezioneLinea.Text = "TabAssociaPtiZone_SelezioneLinea";
            this.Lines_CB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Lines_CB.Location = new Point(160, 54);
            this.Lines_CB.Name = "Lines_CB";
            this.Lines_CB.Size = new Size(70, 26);
            this.Lines_CB.TabIndex = 1;
            this.LineeTab_LineDescrizione.AutoSize = true;
            this.LineeTab_LineDescrizione.Location = new Point(240, 58);
            this.LineeTab_LineDescrizione.Name = "LineeTab_LineDescrizione";
            this.LineeTab_LineAperta.AutoSize = true;
            this.LineeTab_LineAperta.Location = new Point(500, 58);
            this.LineeTab_LineAperta.Name = "LineeTab_LineAperta";
            this.LineeTab_LineEsclusa.AutoSize = true;
            this.LineeTab_LineEsclusa.Location = new Point(580, 58);
            this.LineeTab_LineEsclusa.Name = "LineeTab_LineEsclusa";
            // 
            // TableLayout: intestazioni nella riga e nella colonna 0, 128 caselle nelle altre
            // 
            this.TableLayout.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.TableLayout.ColumnCount = 11;
            this.TableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 86F));
            for (int c = 0; c < 10; c++)
                this.TableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.TableLayout.RowCount = 14;
            for (int r = 0; r < 14; r++)
                this.TableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.TableLayout.Location = new Point(7, 95);
            this.TableLayout.Name = "TableLayout";
            this.TableLayout.Size = new Size(597, 575);
            this.TableLayout.TabIndex = 2;
            // 
            // Commands_Panel: dispositivo selezionato e comandi
            // 
            this.Commands_Panel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Commands_Panel.Location = new Point(612, 95);
            this.Commands_Panel.Name = "Commands_Panel";
            this.Commands_Panel.Size = new Size(380, 330);
            this.Commands_Panel.TabIndex = 3;
            this.SelectedPointDetails.AutoSize = true;
            this.SelectedPointDetails.Location = new Point(0, 0);
            this.SelectedPointDetails.Name = "SelectedPointDetails";
            this.SelectedPointDetails.Text = "SelectedPointDetails";
            this.SelectedPointDetails_NUM.AutoSize = true;
            this.SelectedPointDetails_NUM.Location = new Point(200, 0);
            this.SelectedPointDetails_NUM.Name = "SelectedPointDetails_NUM";
            this.Associazioni_DescrizionePunto.AutoSize = true;
            this.Associazioni_DescrizionePunto.Location = new Point(0, 30);
            this.Associazioni_DescrizionePunto.Name = "Associazioni_DescrizionePunto";
            this.Associazioni_DescrizionePunto.Text = "Associazioni_DescrizionePunto";
            this.AssocDescription_TB.Location = new Point(0, 55);
            this.AssocDescription_TB.MaxLength = 32;
            this.AssocDescription_TB.Name = "AssocDescription_TB";
            this.AssocDescription_TB.ReadOnly = true;
            this.AssocDescription_TB.Size = new Size(370, 26);
            this.AssocDescription_TB.TabStop = false;
            this.Associazioni_TipoPunto.AutoSize = true;
            this.Associazioni_TipoPunto.Location = new Point(0, 92);
            this.Associazioni_TipoPunto.Name = "Associazioni_TipoPunto";
            this.Associazioni_TipoPunto.Text = "Associazioni_TipoPunto";
            this.DetailPoint_Lbl.AutoSize = true;
            this.DetailPoint_Lbl.Location = new Point(200, 92);
            this.DetailPoint_Lbl.Name = "DetailPoint_Lbl";
            this.AssGrpPunti_GrpAssociati.AutoSize = true;
            this.AssGrpPunti_GrpAssociati.Location = new Point(0, 120);
            this.AssGrpPunti_GrpAssociati.Name = "AssGrpPunti_GrpAssociati";
            this.AssGrpPunti_GrpAssociati.Text = "AssGrpPunti_GrpAssociati";
            this.DetailZone_Lbl.AutoSize = true;
            this.DetailZone_Lbl.Location = new Point(200, 120);
            this.DetailZone_Lbl.MaximumSize = new Size(175, 0);
            this.DetailZone_Lbl.Name = "DetailZone_Lbl";
            this.Associazioni_AddToCurrentGrpPunti.Location = new Point(0, 175);
            this.Associazioni_AddToCurrentGrpPunti.Name = "Associazioni_AddToCurrentGrpPunti";
            this.Associazioni_AddToCurrentGrpPunti.Size = new Size(300, 32);
            this.Associazioni_AddToCurrentGrpPunti.TabIndex = 0;
            this.Associazioni_AddToCurrentGrpPunti.Text = "Associazioni_AddToCurrentGrpPunti";
            this.Associazioni_AddToCurrentGrpPunti.UseVisualStyleBackColor = true;
            this.Associazioni_RemoveFromCurrentGrpPunti.Location = new Point(0, 213);
            this.Associazioni_RemoveFromCurrentGrpPunti.Name = "Associazioni_RemoveFromCurrentGrpPunti";
            this.Associazioni_RemoveFromCurrentGrpPunti.Size = new Size(300, 32);
            this.Associazioni_RemoveFromCurrentGrpPunti.TabIndex = 1;
            this.Associazioni_RemoveFromCurrentGrpPunti.Text = "Associazioni_RemoveFromCurrentGrpPunti";
            this.Associazioni_RemoveFromCurrentGrpPunti.UseVisualStyleBackColor = true;
            this.Associazioni_LineeAssociate.AutoSize = true;
            this.Associazioni_LineeAssociate.Location = new Point(0, 260);
            this.Associazioni_LineeAssociate.Name = "Associazioni_LineeAssociate";
            this.Associazioni_LineeAssociate.Text = "Associazioni_LineeAssociate";
            // Solo indicazione: le linee con dispositivi nel gruppo scelto, spuntate dal controller.
            for (int i = 0; i < this.LineeAssociate.Length; i++)
            {
                this.LineeAssociate[i] = new CheckBox();
                this.LineeAssociate[i].AutoCheck = false;
                this.LineeAssociate[i].Location = new Point(47 * (i % 8), 283 + 22 * (i / 8));
                this.LineeAssociate[i].Name = "LineeAssociate" + (i + 1);
                this.LineeAssociate[i].Size = new Size(47, 22);
                this.LineeAssociate[i].TabStop = false;
                this.LineeAssociate[i].Text = (i + 1).ToString("D2");
                this.Commands_Panel.Controls.Add(this.LineeAssociate[i]);
            }
            this.Commands_Panel.Controls.Add(this.SelectedPointDetails);
            this.Commands_Panel.Controls.Add(this.SelectedPointDetails_NUM);
            this.Commands_Panel.Controls.Add(this.Associazioni_DescrizionePunto);
            this.Commands_Panel.Controls.Add(this.AssocDescription_TB);
            this.Commands_Panel.Controls.Add(this.Associazioni_TipoPunto);
            this.Commands_Panel.Controls.Add(this.DetailPoint_Lbl);
            this.Commands_Panel.Controls.Add(this.AssGrpPunti_GrpAssociati);
            this.Commands_Panel.Controls.Add(this.DetailZone_Lbl);
            this.Commands_Panel.Controls.Add(this.Associazioni_AddToCurrentGrpPunti);
            this.Commands_Panel.Controls.Add(this.Associazioni_RemoveFromCurrentGrpPunti);
            this.Commands_Panel.Controls.Add(this.Associazioni_LineeAssociate);
            // 
            // Legend_Panel
            // 
            this.Legend_Panel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Legend_Panel.Location = new Point(612, 540);
            this.Legend_Panel.Name = "Legend_Panel";
            this.Legend_Panel.Size = new Size(380, 90);
            this.Legend_Panel.TabIndex = 4;
            this.GCorrente_Panel.BorderStyle = BorderStyle.FixedSingle;
            this.GCorrente_Panel.Location = new Point(0, 2);
            this.GCorrente_Panel.Name = "GCorrente_Panel";
            this.GCorrente_Panel.Size = new Size(40, 22);
            this.Associazioni_GruppoCorrente.AutoSize = true;
            this.Associazioni_GruppoCorrente.Location = new Point(48, 2);
            this.Associazioni_GruppoCorrente.Name = "Associazioni_GruppoCorrente";
            this.Associazioni_GruppoCorrente.Text = "Associazioni_GruppoCorrente";
            this.GAltri_Panel.BorderStyle = BorderStyle.FixedSingle;
            this.GAltri_Panel.Location = new Point(0, 30);
            this.GAltri_Panel.Name = "GAltri_Panel";
            this.GAltri_Panel.Size = new Size(40, 22);
            this.Associazioni_AltroGruppo.AutoSize = true;
            this.Associazioni_AltroGruppo.Location = new Point(48, 30);
            this.Associazioni_AltroGruppo.Name = "Associazioni_AltroGruppo";
            this.Associazioni_AltroGruppo.Text = "Associazioni_AltroGruppo";
            this.GNonAssociato_Panel.BorderStyle = BorderStyle.FixedSingle;
            this.GNonAssociato_Panel.Location = new Point(0, 58);
            this.GNonAssociato_Panel.Name = "GNonAssociato_Panel";
            this.GNonAssociato_Panel.Size = new Size(40, 22);
            this.Associazioni_GruppoNonAssegnato.AutoSize = true;
            this.Associazioni_GruppoNonAssegnato.Location = new Point(48, 58);
            this.Associazioni_GruppoNonAssegnato.Name = "Associazioni_GruppoNonAssegnato";
            this.Associazioni_GruppoNonAssegnato.Text = "Associazioni_GruppoNonAssegnato";
            this.Legend_Panel.Controls.Add(this.GCorrente_Panel);
            this.Legend_Panel.Controls.Add(this.Associazioni_GruppoCorrente);
            this.Legend_Panel.Controls.Add(this.GAltri_Panel);
            this.Legend_Panel.Controls.Add(this.Associazioni_AltroGruppo);
            this.Legend_Panel.Controls.Add(this.GNonAssociato_Panel);
            this.Legend_Panel.Controls.Add(this.Associazioni_GruppoNonAssegnato);
            // 
            // panel_Ass_Table_Lines1: tabelle delle associazioni, sotto le righe di zona/gruppo e
            // linea, dietro la pagina finché non si aprono; il pulsante resta sul bordo destro
            // 
            this.panel_Ass_Table_Lines1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel_Ass_Table_Lines1.Location = new Point(0, 92);
            this.panel_Ass_Table_Lines1.Margin = new Padding(0);
            this.panel_Ass_Table_Lines1.Name = "panel_Ass_Table_Lines1";
            this.panel_Ass_Table_Lines1.Size = new Size(1029, 605);
            this.panel_Ass_Table_Lines1.TabIndex = 5;
            // 
            // Panel_Associazioni_Punti_GrpPunti
            // 
            this.Controls.Add(this.TabAssociaPtiGruppi_SelezionaGruppo);
            this.Controls.Add(this.GrpPunti_NUD);
            this.Controls.Add(this.GrpPunti_Descrizione_TB);
            this.Controls.Add(this.GrpPunti_Tipo_TB);
            this.Controls.Add(this.ZoneForm_Esclusa);
            this.Controls.Add(this.TabAssociaPtiZone_SelezioneLinea);
            this.Controls.Add(this.Lines_CB);
            this.Controls.Add(this.LineeTab_LineDescrizione);
            this.Controls.Add(this.LineeTab_LineAperta);
            this.Controls.Add(this.LineeTab_LineEsclusa);
            this.Controls.Add(this.TableLayout);
            this.Controls.Add(this.Commands_Panel);
            this.Controls.Add(this.Legend_Panel);
            this.Controls.Add(this.panel_Ass_Table_Lines1);
            this.Name = "Panel_Associazioni_Punti_GrpPunti";
            this.Size = new Size(1042, 697);
            ((System.ComponentModel.ISupportInitialize)(this.GrpPunti_NUD)).EndInit();
            this.TableLayout.ResumeLayout(false);
            this.Commands_Panel.ResumeLayout(false);
            this.Commands_Panel.PerformLayout();
            this.Legend_Panel.ResumeLayout(false);
            this.Legend_Panel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
