using System.Drawing;
using System.Windows.Forms;
using SirFire3.GUI.Controls;

namespace SirFire3.GUI.Panels
{
    partial class Panel_Associazioni_Punti_Zone
    {
        /// <summary>
        /// Pannelli, tabella e report sono internal: il tema guarda solo i campi pubblici e
        /// renderebbe trasparenti i colori della legenda impostati dal controller.
        /// </summary>
        public Label TabAssociaPtiZone_SelezionaZona;
        public NumericUpDownNoScrollWheel TabAssociaPtiZone_SelezionaZona_NUD;
        public TextBox ZoneForm_ZonaNumero_TB;
        public TextBox ZoneForm_TipoZona_TB;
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
        public Label Associazioni_ZonePunto;
        public Label DetailZone_Lbl;
        public Button SetToCurrentZone_Btn;
        public Button SetToDefaultZone_Btn;
        public Button SetToPreviousZone_Btn;
        public Label Associazioni_LineeAssociate;
        public CheckBox[] LineeAssociate;
        internal Panel Legend_Panel;
        internal Panel ZCorrente_Panel;
        public Label Associazioni_ZonaCorrente;
        internal Panel ZDefault_Panel;
        public Label Associazioni_ZonaPredefinita;
        internal Panel ZAltra_Panel;
        public Label Associazioni_AltraZona;
        internal Panel TAttuatore_Panel;
        public Label Associazioni_ModuloPiuZone;
        internal Panel_Associazioni_Punti_Zone_Reports panel_Ass_Table_Lines1;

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
            this.TabAssociaPtiZone_SelezionaZona = new Label();
            this.TabAssociaPtiZone_SelezionaZona_NUD = new NumericUpDownNoScrollWheel();
            this.ZoneForm_ZonaNumero_TB = new TextBox();
            this.ZoneForm_TipoZona_TB = new TextBox();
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
            this.Associazioni_ZonePunto = new Label();
            this.DetailZone_Lbl = new Label();
            this.SetToCurrentZone_Btn = new Button();
            this.SetToDefaultZone_Btn = new Button();
            this.SetToPreviousZone_Btn = new Button();
            this.Associazioni_LineeAssociate = new Label();
            this.LineeAssociate = new CheckBox[16];
            this.Legend_Panel = new Panel();
            this.ZCorrente_Panel = new Panel();
            this.Associazioni_ZonaCorrente = new Label();
            this.ZDefault_Panel = new Panel();
            this.Associazioni_ZonaPredefinita = new Label();
            this.ZAltra_Panel = new Panel();
            this.Associazioni_AltraZona = new Label();
            this.TAttuatore_Panel = new Panel();
            this.Associazioni_ModuloPiuZone = new Label();
            this.panel_Ass_Table_Lines1 = new Panel_Associazioni_Punti_Zone_Reports();
            ((System.ComponentModel.ISupportInitialize)(this.TabAssociaPtiZone_SelezionaZona_NUD)).BeginInit();
            this.TableLayout.SuspendLayout();
            this.Commands_Panel.SuspendLayout();
            this.Legend_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Zona: selezione e dettagli
            // 
            this.TabAssociaPtiZone_SelezionaZona.AutoSize = true;
            this.TabAssociaPtiZone_SelezionaZona.Location = new Point(7, 14);
            this.TabAssociaPtiZone_SelezionaZona.Name = "TabAssociaPtiZone_SelezionaZona";
            this.TabAssociaPtiZone_SelezionaZona.Text = "TabAssociaPtiZone_SelezionaZona";
            this.TabAssociaPtiZone_SelezionaZona_NUD.Location = new Point(160, 10);
            this.TabAssociaPtiZone_SelezionaZona_NUD.Maximum = new decimal(new int[] { 480, 0, 0, 0 });
            this.TabAssociaPtiZone_SelezionaZona_NUD.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.TabAssociaPtiZone_SelezionaZona_NUD.Name = "TabAssociaPtiZone_SelezionaZona_NUD";
            this.TabAssociaPtiZone_SelezionaZona_NUD.Size = new Size(70, 26);
            this.TabAssociaPtiZone_SelezionaZona_NUD.TabIndex = 0;
            this.TabAssociaPtiZone_SelezionaZona_NUD.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.ZoneForm_ZonaNumero_TB.Location = new Point(240, 10);
            this.ZoneForm_ZonaNumero_TB.Name = "ZoneForm_ZonaNumero_TB";
            this.ZoneForm_ZonaNumero_TB.ReadOnly = true;
            this.ZoneForm_ZonaNumero_TB.Size = new Size(250, 26);
            this.ZoneForm_ZonaNumero_TB.TabStop = false;
            this.ZoneForm_TipoZona_TB.Location = new Point(500, 10);
            this.ZoneForm_TipoZona_TB.Name = "ZoneForm_TipoZona_TB";
            this.ZoneForm_TipoZona_TB.ReadOnly = true;
            this.ZoneForm_TipoZona_TB.Size = new Size(150, 26);
            this.ZoneForm_TipoZona_TB.TabStop = false;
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
            this.Commands_Panel.Size = new Size(380, 360);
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
            this.Associazioni_ZonePunto.AutoSize = true;
            this.Associazioni_ZonePunto.Location = new Point(0, 120);
            this.Associazioni_ZonePunto.Name = "Associazioni_ZonePunto";
            this.Associazioni_ZonePunto.Text = "Associazioni_ZonePunto";
            this.DetailZone_Lbl.AutoSize = true;
            this.DetailZone_Lbl.Location = new Point(200, 120);
            this.DetailZone_Lbl.MaximumSize = new Size(175, 0);
            this.DetailZone_Lbl.Name = "DetailZone_Lbl";
            this.SetToCurrentZone_Btn.Location = new Point(0, 175);
            this.SetToCurrentZone_Btn.Name = "SetToCurrentZone_Btn";
            this.SetToCurrentZone_Btn.Size = new Size(300, 32);
            this.SetToCurrentZone_Btn.TabIndex = 0;
            this.SetToCurrentZone_Btn.Text = "SetToCurrentZone_Btn";
            this.SetToCurrentZone_Btn.UseVisualStyleBackColor = true;
            this.SetToDefaultZone_Btn.Location = new Point(0, 213);
            this.SetToDefaultZone_Btn.Name = "SetToDefaultZone_Btn";
            this.SetToDefaultZone_Btn.Size = new Size(300, 32);
            this.SetToDefaultZone_Btn.TabIndex = 1;
            this.SetToDefaultZone_Btn.Text = "SetToDefaultZone_Btn";
            this.SetToDefaultZone_Btn.UseVisualStyleBackColor = true;
            this.SetToPreviousZone_Btn.Location = new Point(0, 251);
            this.SetToPreviousZone_Btn.Name = "SetToPreviousZone_Btn";
            this.SetToPreviousZone_Btn.Size = new Size(300, 32);
            this.SetToPreviousZone_Btn.TabIndex = 2;
            this.SetToPreviousZone_Btn.Text = "SetToPreviousZone_Btn";
            this.SetToPreviousZone_Btn.UseVisualStyleBackColor = true;
            this.Associazioni_LineeAssociate.AutoSize = true;
            this.Associazioni_LineeAssociate.Location = new Point(0, 295);
            this.Associazioni_LineeAssociate.Name = "Associazioni_LineeAssociate";
            this.Associazioni_LineeAssociate.Text = "Associazioni_LineeAssociate";
            // Solo indicazione: le linee con dispositivi nella zona scelta, spuntate dal controller.
            for (int i = 0; i < this.LineeAssociate.Length; i++)
            {
                this.LineeAssociate[i] = new CheckBox();
                this.LineeAssociate[i].AutoCheck = false;
                this.LineeAssociate[i].Location = new Point(47 * (i % 8), 318 + 22 * (i / 8));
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
            this.Commands_Panel.Controls.Add(this.Associazioni_ZonePunto);
            this.Commands_Panel.Controls.Add(this.DetailZone_Lbl);
            this.Commands_Panel.Controls.Add(this.SetToCurrentZone_Btn);
            this.Commands_Panel.Controls.Add(this.SetToDefaultZone_Btn);
            this.Commands_Panel.Controls.Add(this.SetToPreviousZone_Btn);
            this.Commands_Panel.Controls.Add(this.Associazioni_LineeAssociate);
            // 
            // Legend_Panel
            // 
            this.Legend_Panel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Legend_Panel.Location = new Point(612, 540);
            this.Legend_Panel.Name = "Legend_Panel";
            this.Legend_Panel.Size = new Size(380, 115);
            this.Legend_Panel.TabIndex = 4;
            this.ZCorrente_Panel.BorderStyle = BorderStyle.FixedSingle;
            this.ZCorrente_Panel.Location = new Point(0, 2);
            this.ZCorrente_Panel.Name = "ZCorrente_Panel";
            this.ZCorrente_Panel.Size = new Size(40, 22);
            this.Associazioni_ZonaCorrente.AutoSize = true;
            this.Associazioni_ZonaCorrente.Location = new Point(48, 2);
            this.Associazioni_ZonaCorrente.Name = "Associazioni_ZonaCorrente";
            this.Associazioni_ZonaCorrente.Text = "Associazioni_ZonaCorrente";
            this.ZDefault_Panel.BorderStyle = BorderStyle.FixedSingle;
            this.ZDefault_Panel.Location = new Point(0, 30);
            this.ZDefault_Panel.Name = "ZDefault_Panel";
            this.ZDefault_Panel.Size = new Size(40, 22);
            this.Associazioni_ZonaPredefinita.AutoSize = true;
            this.Associazioni_ZonaPredefinita.Location = new Point(48, 30);
            this.Associazioni_ZonaPredefinita.Name = "Associazioni_ZonaPredefinita";
            this.Associazioni_ZonaPredefinita.Text = "Associazioni_ZonaPredefinita";
            this.ZAltra_Panel.BorderStyle = BorderStyle.FixedSingle;
            this.ZAltra_Panel.Location = new Point(0, 58);
            this.ZAltra_Panel.Name = "ZAltra_Panel";
            this.ZAltra_Panel.Size = new Size(40, 22);
            this.Associazioni_AltraZona.AutoSize = true;
            this.Associazioni_AltraZona.Location = new Point(48, 58);
            this.Associazioni_AltraZona.Name = "Associazioni_AltraZona";
            this.Associazioni_AltraZona.Text = "Associazioni_AltraZona";
            this.TAttuatore_Panel.BorderStyle = BorderStyle.FixedSingle;
            this.TAttuatore_Panel.Location = new Point(0, 86);
            this.TAttuatore_Panel.Name = "TAttuatore_Panel";
            this.TAttuatore_Panel.Size = new Size(40, 22);
            this.Associazioni_ModuloPiuZone.AutoSize = true;
            this.Associazioni_ModuloPiuZone.Location = new Point(48, 86);
            this.Associazioni_ModuloPiuZone.Name = "Associazioni_ModuloPiuZone";
            this.Associazioni_ModuloPiuZone.Text = "Associazioni_ModuloPiuZone";
            this.Legend_Panel.Controls.Add(this.ZCorrente_Panel);
            this.Legend_Panel.Controls.Add(this.Associazioni_ZonaCorrente);
            this.Legend_Panel.Controls.Add(this.ZDefault_Panel);
            this.Legend_Panel.Controls.Add(this.Associazioni_ZonaPredefinita);
            this.Legend_Panel.Controls.Add(this.ZAltra_Panel);
            this.Legend_Panel.Controls.Add(this.Associazioni_AltraZona);
            this.Legend_Panel.Controls.Add(this.TAttuatore_Panel);
            this.Legend_Panel.Controls.Add(this.Associazioni_ModuloPiuZone);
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
            // Panel_Associazioni_Punti_Zone
            // 
            this.Controls.Add(this.TabAssociaPtiZone_SelezionaZona);
            this.Controls.Add(this.TabAssociaPtiZone_SelezionaZona_NUD);
            this.Controls.Add(this.ZoneForm_ZonaNumero_TB);
            this.Controls.Add(this.ZoneForm_TipoZona_TB);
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
            this.Name = "Panel_Associazioni_Punti_Zone";
            this.Size = new Size(1042, 697);
            ((System.ComponentModel.ISupportInitialize)(this.TabAssociaPtiZone_SelezionaZona_NUD)).EndInit();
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
