using System.Drawing;
using System.Windows.Forms;
using SirFire3.GUI.Controls;

namespace SirFire3.GUI.Panels
{
    partial class Panel_Associazioni_Zone_GrpZone
    {
        /// <summary>
        /// Pannelli, tabella, immagine e report sono internal: il tema guarda solo i campi pubblici
        /// e renderebbe trasparenti i colori della legenda impostati dal controller.
        /// </summary>
        public Label TabAssociaPtiGruppi_SelezionaGruppo;
        public NumericUpDownNoScrollWheel GrpZone_NUD;
        public TextBoxNoSpecialChars AssZoneGrpZone_Descrizione_TB;
        public TextBox AssZoneGrpZone_Tipo_TB;
        public TextBox AssZoneGrpZone_Esclusa_TB;
        internal TableLayoutPanel TableLayout;
        internal PictureBox RightClick_Box;
        public Button ShowFirstGroup_Btn;
        public Button ShowSecondGroup_Btn;
        public Button ShowThirdGroup_Btn;
        public Button ShowFourthGroup_Btn;
        public Button ShowFifthGroup_Btn;
        private Panel Details_Panel;
        public Label AssZoneGrpZone_ZonaSelezionata;
        public Label Zona_NUM;
        public Label AssZoneGrpZone_DescrizioneZona;
        public TextBoxNoSpecialChars AssocDescription_TB;
        public Label AssZoneGrpZone_TipoZona;
        public Label Zona_Tipo_Lbl;
        public Label AssZoneGrpZone_ModoZona;
        public Label Zona_Modo_Lbl;
        public Label AssGrpPunti_GrpAssociati;
        public Label Zona_Associati_Lbl;
        public Button SetZoneToGrpZone;
        public Button DefaultZoneGrpZone;
        private Panel Legend_Panel;
        internal Panel ZCorrente_Panel;
        public Label Associazioni_GruppoCorrente;
        internal Panel ZAltra_Panel;
        public Label Associazioni_AltroGruppo;
        internal Panel ZDefault_Panel;
        public Label Associazioni_GruppoNonAssegnato;
        internal Panel_Associazioni_Zone_GrpZone_Reports panel_Ass_Table_Lines1;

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
            this.GrpZone_NUD = new NumericUpDownNoScrollWheel();
            this.AssZoneGrpZone_Descrizione_TB = new TextBoxNoSpecialChars();
            this.AssZoneGrpZone_Tipo_TB = new TextBox();
            this.AssZoneGrpZone_Esclusa_TB = new TextBox();
            this.TableLayout = new TableLayoutPanel();
            this.RightClick_Box = new PictureBox();
            this.ShowFirstGroup_Btn = new Button();
            this.ShowSecondGroup_Btn = new Button();
            this.ShowThirdGroup_Btn = new Button();
            this.ShowFourthGroup_Btn = new Button();
            this.ShowFifthGroup_Btn = new Button();
            this.Details_Panel = new Panel();
            this.AssZoneGrpZone_ZonaSelezionata = new Label();
            this.Zona_NUM = new Label();
            this.AssZoneGrpZone_DescrizioneZona = new Label();
            this.AssocDescription_TB = new TextBoxNoSpecialChars();
            this.AssZoneGrpZone_TipoZona = new Label();
            this.Zona_Tipo_Lbl = new Label();
            this.AssZoneGrpZone_ModoZona = new Label();
            this.Zona_Modo_Lbl = new Label();
            this.AssGrpPunti_GrpAssociati = new Label();
            this.Zona_Associati_Lbl = new Label();
            this.SetZoneToGrpZone = new Button();
            this.DefaultZoneGrpZone = new Button();
            this.Legend_Panel = new Panel();
            this.ZCorrente_Panel = new Panel();
            this.Associazioni_GruppoCorrente = new Label();
            this.ZAltra_Panel = new Panel();
            this.Associazioni_AltroGruppo = new Label();
            this.ZDefault_Panel = new Panel();
            this.Associazioni_GruppoNonAssegnato = new Label();
            this.panel_Ass_Table_Lines1 = new Panel_Associazioni_Zone_GrpZone_Reports();
            ((System.ComponentModel.ISupportInitialize)(this.GrpZone_NUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightClick_Box)).BeginInit();
            this.TableLayout.SuspendLayout();
            this.Details_Panel.SuspendLayout();
            this.Legend_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Gruppo di zone: selezione e dettagli
            // 
            this.TabAssociaPtiGruppi_SelezionaGruppo.AutoSize = true;
            this.TabAssociaPtiGruppi_SelezionaGruppo.Location = new Point(7, 14);
            this.TabAssociaPtiGruppi_SelezionaGruppo.Name = "TabAssociaPtiGruppi_SelezionaGruppo";
            this.TabAssociaPtiGruppi_SelezionaGruppo.Text = "TabAssociaPtiGruppi_SelezionaGruppo";
            this.GrpZone_NUD.Location = new Point(160, 10);
            this.GrpZone_NUD.Maximum = new decimal(new int[] { 240, 0, 0, 0 });
            this.GrpZone_NUD.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.GrpZone_NUD.Name = "GrpZone_NUD";
            this.GrpZone_NUD.Size = new Size(70, 26);
            this.GrpZone_NUD.TabIndex = 0;
            this.GrpZone_NUD.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.AssZoneGrpZone_Descrizione_TB.Location = new Point(240, 10);
            this.AssZoneGrpZone_Descrizione_TB.Name = "AssZoneGrpZone_Descrizione_TB";
            this.AssZoneGrpZone_Descrizione_TB.ReadOnly = true;
            this.AssZoneGrpZone_Descrizione_TB.Size = new Size(250, 26);
            this.AssZoneGrpZone_Descrizione_TB.TabStop = false;
            this.AssZoneGrpZone_Tipo_TB.Location = new Point(500, 10);
            this.AssZoneGrpZone_Tipo_TB.Name = "AssZoneGrpZone_Tipo_TB";
            this.AssZoneGrpZone_Tipo_TB.ReadOnly = true;
            this.AssZoneGrpZone_Tipo_TB.Size = new Size(150, 26);
            this.AssZoneGrpZone_Tipo_TB.TabStop = false;
            this.AssZoneGrpZone_Esclusa_TB.Location = new Point(660, 10);
            this.AssZoneGrpZone_Esclusa_TB.Name = "AssZoneGrpZone_Esclusa_TB";
            this.AssZoneGrpZone_Esclusa_TB.ReadOnly = true;
            this.AssZoneGrpZone_Esclusa_TB.Size = new Size(170, 26);
            this.AssZoneGrpZone_Esclusa_TB.TabStop = false;
            // 
            // TableLayout: intestazioni nella riga e nella colonna 0, 100 caselle nelle altre
            // 
            this.TableLayout.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.TableLayout.ColumnCount = 11;
            this.TableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 86F));
            for (int c = 0; c < 10; c++)
                this.TableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.TableLayout.RowCount = 11;
            for (int r = 0; r < 11; r++)
                this.TableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.TableLayout.Controls.Add(this.RightClick_Box, 0, 0);
            this.TableLayout.Location = new Point(7, 50);
            this.TableLayout.Name = "TableLayout";
            this.TableLayout.Size = new Size(597, 451);
            this.TableLayout.TabIndex = 1;
            this.RightClick_Box.Anchor = AnchorStyles.None;
            this.RightClick_Box.Name = "RightClick_Box";
            this.RightClick_Box.Size = new Size(35, 24);
            this.RightClick_Box.TabStop = false;
            // 
            // Pagine di zone
            // 
            this.ShowFirstGroup_Btn.Location = new Point(7, 506);
            this.ShowFirstGroup_Btn.Name = "ShowFirstGroup_Btn";
            this.ShowFirstGroup_Btn.Size = new Size(100, 30);
            this.ShowFirstGroup_Btn.TabIndex = 2;
            this.ShowFirstGroup_Btn.Text = "001 - 100";
            this.ShowFirstGroup_Btn.UseVisualStyleBackColor = true;
            this.ShowSecondGroup_Btn.Location = new Point(125, 506);
            this.ShowSecondGroup_Btn.Name = "ShowSecondGroup_Btn";
            this.ShowSecondGroup_Btn.Size = new Size(100, 30);
            this.ShowSecondGroup_Btn.TabIndex = 3;
            this.ShowSecondGroup_Btn.Text = "101 - 200";
            this.ShowSecondGroup_Btn.UseVisualStyleBackColor = true;
            this.ShowThirdGroup_Btn.Location = new Point(243, 506);
            this.ShowThirdGroup_Btn.Name = "ShowThirdGroupZone_Btn";
            this.ShowThirdGroup_Btn.Size = new Size(100, 30);
            this.ShowThirdGroup_Btn.TabIndex = 4;
            this.ShowThirdGroup_Btn.Text = "201 - 300";
            this.ShowThirdGroup_Btn.UseVisualStyleBackColor = true;
            this.ShowFourthGroup_Btn.Location = new Point(361, 506);
            this.ShowFourthGroup_Btn.Name = "ShowFourthGroup_Btn";
            this.ShowFourthGroup_Btn.Size = new Size(100, 30);
            this.ShowFourthGroup_Btn.TabIndex = 5;
            this.ShowFourthGroup_Btn.Text = "301 - 400";
            this.ShowFourthGroup_Btn.UseVisualStyleBackColor = true;
            this.ShowFifthGroup_Btn.Location = new Point(479, 506);
            this.ShowFifthGroup_Btn.Name = "ShowFifthGroup_Btn";
            this.ShowFifthGroup_Btn.Size = new Size(100, 30);
            this.ShowFifthGroup_Btn.TabIndex = 6;
            this.ShowFifthGroup_Btn.Text = "401 - 480";
            this.ShowFifthGroup_Btn.UseVisualStyleBackColor = true;
            // 
            // Details_Panel: zona selezionata e comandi
            // 
            this.Details_Panel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Details_Panel.Location = new Point(612, 50);
            this.Details_Panel.Name = "Details_Panel";
            this.Details_Panel.Size = new Size(380, 330);
            this.Details_Panel.TabIndex = 7;
            this.AssZoneGrpZone_ZonaSelezionata.AutoSize = true;
            this.AssZoneGrpZone_ZonaSelezionata.Location = new Point(0, 0);
            this.AssZoneGrpZone_ZonaSelezionata.Name = "AssZoneGrpZone_ZonaSelezionata";
            this.AssZoneGrpZone_ZonaSelezionata.Text = "AssZoneGrpZone_ZonaSelezionata";
            this.Zona_NUM.AutoSize = true;
            this.Zona_NUM.Location = new Point(200, 0);
            this.Zona_NUM.Name = "Zona_NUM";
            this.AssZoneGrpZone_DescrizioneZona.AutoSize = true;
            this.AssZoneGrpZone_DescrizioneZona.Location = new Point(0, 30);
            this.AssZoneGrpZone_DescrizioneZona.Name = "AssZoneGrpZone_DescrizioneZona";
            this.AssZoneGrpZone_DescrizioneZona.Text = "AssZoneGrpZone_DescrizioneZona";
            this.AssocDescription_TB.Location = new Point(0, 55);
            this.AssocDescription_TB.MaxLength = 32;
            this.AssocDescription_TB.Name = "AssocDescription_TB";
            this.AssocDescription_TB.ReadOnly = true;
            this.AssocDescription_TB.Size = new Size(370, 26);
            this.AssocDescription_TB.TabStop = false;
            this.AssZoneGrpZone_TipoZona.AutoSize = true;
            this.AssZoneGrpZone_TipoZona.Location = new Point(0, 92);
            this.AssZoneGrpZone_TipoZona.Name = "AssZoneGrpZone_TipoZona";
            this.AssZoneGrpZone_TipoZona.Text = "AssZoneGrpZone_TipoZona";
            this.Zona_Tipo_Lbl.AutoSize = true;
            this.Zona_Tipo_Lbl.Location = new Point(200, 92);
            this.Zona_Tipo_Lbl.Name = "Zona_Tipo_Lbl";
            this.AssZoneGrpZone_ModoZona.AutoSize = true;
            this.AssZoneGrpZone_ModoZona.Location = new Point(0, 120);
            this.AssZoneGrpZone_ModoZona.Name = "AssZoneGrpZone_ModoZona";
            this.AssZoneGrpZone_ModoZona.Text = "AssZoneGrpZone_ModoZona";
            this.Zona_Modo_Lbl.AutoSize = true;
            this.Zona_Modo_Lbl.Location = new Point(200, 120);
            this.Zona_Modo_Lbl.MaximumSize = new Size(175, 0);
            this.Zona_Modo_Lbl.Name = "Zona_Modo_Lbl";
            this.AssGrpPunti_GrpAssociati.AutoSize = true;
            this.AssGrpPunti_GrpAssociati.Location = new Point(0, 175);
            this.AssGrpPunti_GrpAssociati.Name = "AssGrpPunti_GrpAssociati";
            this.AssGrpPunti_GrpAssociati.Text = "AssGrpPunti_GrpAssociati";
            this.Zona_Associati_Lbl.AutoSize = true;
            this.Zona_Associati_Lbl.Location = new Point(200, 175);
            this.Zona_Associati_Lbl.MaximumSize = new Size(175, 0);
            this.Zona_Associati_Lbl.Name = "Zona_Associati_Lbl";
            this.SetZoneToGrpZone.Location = new Point(0, 250);
            this.SetZoneToGrpZone.Name = "SetZoneToGrpZone";
            this.SetZoneToGrpZone.Size = new Size(300, 32);
            this.SetZoneToGrpZone.TabIndex = 0;
            this.SetZoneToGrpZone.Text = "SetZoneToGrpZone";
            this.SetZoneToGrpZone.UseVisualStyleBackColor = true;
            this.DefaultZoneGrpZone.Location = new Point(0, 288);
            this.DefaultZoneGrpZone.Name = "DefaultZoneGrpZone";
            this.DefaultZoneGrpZone.Size = new Size(300, 32);
            this.DefaultZoneGrpZone.TabIndex = 1;
            this.DefaultZoneGrpZone.Text = "DefaultZoneGrpZone";
            this.DefaultZoneGrpZone.UseVisualStyleBackColor = true;
            this.Details_Panel.Controls.Add(this.AssZoneGrpZone_ZonaSelezionata);
            this.Details_Panel.Controls.Add(this.Zona_NUM);
            this.Details_Panel.Controls.Add(this.AssZoneGrpZone_DescrizioneZona);
            this.Details_Panel.Controls.Add(this.AssocDescription_TB);
            this.Details_Panel.Controls.Add(this.AssZoneGrpZone_TipoZona);
            this.Details_Panel.Controls.Add(this.Zona_Tipo_Lbl);
            this.Details_Panel.Controls.Add(this.AssZoneGrpZone_ModoZona);
            this.Details_Panel.Controls.Add(this.Zona_Modo_Lbl);
            this.Details_Panel.Controls.Add(this.AssGrpPunti_GrpAssociati);
            this.Details_Panel.Controls.Add(this.Zona_Associati_Lbl);
            this.Details_Panel.Controls.Add(this.SetZoneToGrpZone);
            this.Details_Panel.Controls.Add(this.DefaultZoneGrpZone);
            // 
            // Legend_Panel
            // 
            this.Legend_Panel.Location = new Point(7, 550);
            this.Legend_Panel.Name = "Legend_Panel";
            this.Legend_Panel.Size = new Size(597, 90);
            this.Legend_Panel.TabIndex = 8;
            this.ZCorrente_Panel.BorderStyle = BorderStyle.FixedSingle;
            this.ZCorrente_Panel.Location = new Point(0, 2);
            this.ZCorrente_Panel.Name = "ZCorrente_Panel";
            this.ZCorrente_Panel.Size = new Size(40, 22);
            this.Associazioni_GruppoCorrente.AutoSize = true;
            this.Associazioni_GruppoCorrente.Location = new Point(48, 2);
            this.Associazioni_GruppoCorrente.Name = "Associazioni_GruppoCorrente";
            this.Associazioni_GruppoCorrente.Text = "Associazioni_GruppoCorrente";
            this.ZAltra_Panel.BorderStyle = BorderStyle.FixedSingle;
            this.ZAltra_Panel.Location = new Point(0, 30);
            this.ZAltra_Panel.Name = "ZAltra_Panel";
            this.ZAltra_Panel.Size = new Size(40, 22);
            this.Associazioni_AltroGruppo.AutoSize = true;
            this.Associazioni_AltroGruppo.Location = new Point(48, 30);
            this.Associazioni_AltroGruppo.Name = "Associazioni_AltroGruppo";
            this.Associazioni_AltroGruppo.Text = "Associazioni_AltroGruppo";
            this.ZDefault_Panel.BorderStyle = BorderStyle.FixedSingle;
            this.ZDefault_Panel.Location = new Point(0, 58);
            this.ZDefault_Panel.Name = "ZDefault_Panel";
            this.ZDefault_Panel.Size = new Size(40, 22);
            this.Associazioni_GruppoNonAssegnato.AutoSize = true;
            this.Associazioni_GruppoNonAssegnato.Location = new Point(48, 58);
            this.Associazioni_GruppoNonAssegnato.Name = "Associazioni_GruppoNonAssegnato";
            this.Associazioni_GruppoNonAssegnato.Text = "Associazioni_GruppoNonAssegnato";
            this.Legend_Panel.Controls.Add(this.ZCorrente_Panel);
            this.Legend_Panel.Controls.Add(this.Associazioni_GruppoCorrente);
            this.Legend_Panel.Controls.Add(this.ZAltra_Panel);
            this.Legend_Panel.Controls.Add(this.Associazioni_AltroGruppo);
            this.Legend_Panel.Controls.Add(this.ZDefault_Panel);
            this.Legend_Panel.Controls.Add(this.Associazioni_GruppoNonAssegnato);
            // 
            // panel_Ass_Table_Lines1: tabelle delle associazioni, dietro la pagina finché non si
            // aprono; il pulsante resta sul bordo destro
            // 
            this.panel_Ass_Table_Lines1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel_Ass_Table_Lines1.Location = new Point(0, 46);
            this.panel_Ass_Table_Lines1.Margin = new Padding(0);
            this.panel_Ass_Table_Lines1.Name = "panel_Ass_Table_Lines1";
            this.panel_Ass_Table_Lines1.Size = new Size(1029, 651);
            this.panel_Ass_Table_Lines1.TabIndex = 9;
            // 
            // Panel_Associazioni_Zone_GrpZone
            // 
            this.Controls.Add(this.TabAssociaPtiGruppi_SelezionaGruppo);
            this.Controls.Add(this.GrpZone_NUD);
            this.Controls.Add(this.AssZoneGrpZone_Descrizione_TB);
            this.Controls.Add(this.AssZoneGrpZone_Tipo_TB);
            this.Controls.Add(this.AssZoneGrpZone_Esclusa_TB);
            this.Controls.Add(this.TableLayout);
            this.Controls.Add(this.ShowFirstGroup_Btn);
            this.Controls.Add(this.ShowSecondGroup_Btn);
            this.Controls.Add(this.ShowThirdGroup_Btn);
            this.Controls.Add(this.ShowFourthGroup_Btn);
            this.Controls.Add(this.ShowFifthGroup_Btn);
            this.Controls.Add(this.Details_Panel);
            this.Controls.Add(this.Legend_Panel);
            this.Controls.Add(this.panel_Ass_Table_Lines1);
            this.Name = "Panel_Associazioni_Zone_GrpZone";
            this.Size = new Size(1042, 697);
            ((System.ComponentModel.ISupportInitialize)(this.GrpZone_NUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightClick_Box)).EndInit();
            this.TableLayout.ResumeLayout(false);
            this.Details_Panel.ResumeLayout(false);
            this.Details_Panel.PerformLayout();
            this.Legend_Panel.ResumeLayout(false);
            this.Legend_Panel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
