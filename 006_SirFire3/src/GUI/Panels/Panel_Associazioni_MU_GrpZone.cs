/*
 * Builds a panel with a labelled grid, two header strips for choosing and describing the current
 * selection, a details and command column with add and remove buttons, and a colour legend. The
 * constructor first creates column headers "01" to "10" and row-range headers, then calls
 * InitializeComponent to create and lay out every child control. It then places the headers along
 * the top row and left column of the 11 by 14 grid, whose top-left cell holds a picture box. The
 * fields are exposed so that other code can set texts, colours and values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;




namespace SirFire3.GUI.Panels
{
    public class Panel_Associazioni_MU_GrpZone : UserControl
    {
        internal Panel_Associazioni_MU_GrpZone_Reports panel_Ass_Table_Lines1;
        internal TableLayoutPanel TableLayout;
        public Label Associazioni_GruppoCorrente;
        public Label[] Cols;
        internal Panel ZNonAssegnato_Panel;
        public Label Associazioni_GruppoNonAssegnato;
        private PictureBox RightClick_Box;
        internal TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel10;
        public Label GrpPunti_Descrizione_TB;
        internal TableLayoutPanel tableLayoutPanel4;
        public Label TabAssociaPtiGruppi_SelezionaGruppo;
        /// <summary>
        /// Accepts 1 to 240 and starts at 1.
        /// </summary>
        public GUI.Controls.NumericUpDownNoScrollWheel Punti_NUD;
        internal TableLayoutPanel tableLayoutPanel2;
        public Label ZoneForm_Esclusa;
        public Label GrpPunti_Tipo_TB;
        internal TableLayoutPanel tableLayoutPanel1;
        internal TableLayoutPanel tableLayoutPanel11;
        public Label LineeTab_LineAperta;
        public Label LineeTab_LineEsclusa;
        internal TableLayoutPanel tableLayoutPanel5;
        public Controls.ComboBoxNoScrollWheel Lines_CB;
        public Label TabAssociaPtiZone_SelezioneLinea;
        private TableLayoutPanel tableLayoutPanel6;
        public Label LineeTab_LineDescrizione;
        internal TableLayoutPanel Commands_Panel;
        private TableLayoutPanel tableLayoutPanel9;
        public Label SelectedPointDetails;
        public Label SelectedPointDetails_NUM;
        private TableLayoutPanel tableLayoutPanel7;
        public Label AssGrpPunti_GrpAssociati;
        public Label DetailZone_Lbl;
        public Label DetailPoint_Lbl;
        public Label Associazioni_TipoPunto;
        public Label Associazioni_DescrizionePunto;
        private TableLayoutPanel tableLayoutPanel8;
        public Button Associazioni_RemoveFromCurrentGrpZone;
        public Button Associazioni_AddToCurrentGrpZone;
        internal TableLayoutPanel Legend_Panel;
        internal Panel ZAltri_Panel;
        public Label Associazioni_AltroGruppo;
        internal Panel ZCorrente_Panel;
        /// <summary>
        /// Read-only and limited to 32 characters.
        /// </summary>
        public Controls.TextBoxNoSpecialChars AssocDescription_TB;

 
        /// <summary>
        /// Row-range headers go in column 0, rows 1 to 13, and each covers ten numbers except the
        /// last.
        /// </summary>
        public Label[] Rows;
        public Panel_Associazioni_MU_GrpZone()
        {
            DoubleBuffered = true;
            Cols = new Label[10];
            Rows = new Label[13];
            for (int i = 0; i < Cols.Length; i++)
            {
                Cols[i] = new Label();
                Cols[i].Text = (1 + i).ToString("D2");
            }
            for (int i = 0; i < Rows.Length; i++)
            {
                Rows[i] = new Label();
                // D2 pads to two digits, so i = 0 gives "01-10" and i = 1 gives "11-20".
                Rows[i].Text = (1 + 10 * i).ToString("D2") + "-" + (1 + 10 * i + 9).ToString("D2");
            }
            // The formula would give "121-130" here, so the last range is cut to 128.
            Rows[Rows.Length - 1].Text = "121-128";
            // Must run before the placing loops because TableLayout is only created inside it.
            InitializeComponent();
            // ColumnCount 11 minus the header column gives 10, which matches Cols.Length. Changing
            // either one alone would index past the array or leave cells empty.
            for (int i = 0; i < TableLayout.ColumnCount - 1; i++)
            {
                TableLayout.Controls.Add(Cols[i], i + 1, 0);
                // Anchor None centres each header in its cell.
                Cols[i].Anchor = AnchorStyles.None;
            }
            for (int i = 0; i < TableLayout.RowCount - 1; i++)
            {
                TableLayout.Controls.Add(Rows[i], 0, i + 1);
                Rows[i].Anchor = AnchorStyles.None;
            }
        }

        /// <summary>
        /// Properties are set while layout is suspended. panel_Ass_Table_Lines1 is added to
        /// Controls last, so it sits behind the panels it overlaps.
        /// </summary>
        private void InitializeComponent()
        {
            this.TableLayout = new TableLayoutPanel();
            this.RightClick_Box = new PictureBox();
            this.Associazioni_GruppoCorrente = new Label();
            this.ZNonAssegnato_Panel = new Panel();
            this.Associazioni_GruppoNonAssegnato = new Label();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.tableLayoutPanel10 = new TableLayoutPanel();
            this.GrpPunti_Descrizione_TB = new Label();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.TabAssociaPtiGruppi_SelezionaGruppo = new Label();
            this.Punti_NUD = new GUI.Controls.NumericUpDownNoScrollWheel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.ZoneForm_Esclusa = new Label();
            this.GrpPunti_Tipo_TB = new Label();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel11 = new TableLayoutPanel();
            this.LineeTab_LineAperta = new Label();
            this.LineeTab_LineEsclusa = new Label();
            this.tableLayoutPanel5 = new TableLayoutPanel();
            this.Lines_CB = new Controls.ComboBoxNoScrollWheel();
            this.TabAssociaPtiZone_SelezioneLinea = new Label();
            this.tableLayoutPanel6 = new TableLayoutPanel();
            this.LineeTab_LineDescrizione = new Label();
            this.Commands_Panel = new TableLayoutPanel();
            this.tableLayoutPanel9 = new TableLayoutPanel();
            this.SelectedPointDetails = new Label();
            this.SelectedPointDetails_NUM = new Label();
            this.tableLayoutPanel7 = new TableLayoutPanel();
            this.AssocDescription_TB = new Controls.TextBoxNoSpecialChars();
            this.AssGrpPunti_GrpAssociati = new Label();
            this.DetailZone_Lbl = new Label();
            this.DetailPoint_Lbl = new Label();
            this.Associazioni_TipoPunto = new Label();
            this.Associazioni_DescrizionePunto = new Label();
            this.tableLayoutPanel8 = new TableLayoutPanel();
            this.Associazioni_RemoveFromCurrentGrpZone = new Button();
            this.Associazioni_AddToCurrentGrpZone = new Button();
            this.Legend_Panel = new TableLayoutPanel();
            this.ZAltri_Panel = new Panel();
            this.Associazioni_AltroGruppo = new Label();
            this.ZCorrente_Panel = new Panel();
            this.panel_Ass_Table_Lines1 = new Panel_Associazioni_MU_GrpZone_Reports();
            this.TableLayout.SuspendLayout();
            ((ISupportInitialize)this.RightClick_Box).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((ISupportInitialize)this.Punti_NUD).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.Commands_Panel.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.Legend_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // TableLayout
            // 
            this.TableLayout.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.TableLayout.ColumnCount = 11;
            this.TableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 86F));
            for (int c = 0; c < 10; c++)
                this.TableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.TableLayout.Controls.Add(this.RightClick_Box, 0, 0);
            this.TableLayout.Location = new Point(3, 109);
            this.TableLayout.Name = "TableLayout";
            this.TableLayout.RowCount = 14;
            for (int r = 0; r < 14; r++)
                this.TableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.TableLayout.Size = new Size(597, 580);
            this.TableLayout.TabIndex = 16;
            // 
            // RightClick_Box
            // 
            this.RightClick_Box.Anchor = AnchorStyles.None;
            this.RightClick_Box.Location = new Point(23, 4);
            this.RightClick_Box.Name = "RightClick_Box";
            this.RightClick_Box.Size = new Size(42, 34);
            this.RightClick_Box.SizeMode = PictureBoxSizeMode.StretchImage;
            this.RightClick_Box.TabIndex = 2;
            this.RightClick_Box.TabStop = false;
            // 
            // Associazioni_GruppoCorrente
            // 
            this.Associazioni_GruppoCorrente.AutoSize = true;
            this.Associazioni_GruppoCorrente.Location = new Point(56, 50);
            this.Associazioni_GruppoCorrente.Name = "Associazioni_GruppoCorrente";
            this.Associazioni_GruppoCorrente.Size = new Size(134, 34);
            this.Associazioni_GruppoCorrente.TabIndex = 5;
            this.Associazioni_GruppoCorrente.Text = "Associazioni_GruppoCorrente";
            // 
            // ZNonAssegnato_Panel
            // 
            this.ZNonAssegnato_Panel.BackColor = Color.Black;
            this.ZNonAssegnato_Panel.BorderStyle = BorderStyle.FixedSingle;
            this.ZNonAssegnato_Panel.Location = new Point(3, 3);
            this.ZNonAssegnato_Panel.Name = "ZNonAssegnato_Panel";
            this.ZNonAssegnato_Panel.Size = new Size(44, 44);
            this.ZNonAssegnato_Panel.TabIndex = 1;
            // 
            // Associazioni_GruppoNonAssegnato
            // 
            this.Associazioni_GruppoNonAssegnato.AutoSize = true;
            this.Associazioni_GruppoNonAssegnato.Location = new Point(56, 0);
            this.Associazioni_GruppoNonAssegnato.Name = "Associazioni_GruppoNonAssegnato";
            this.Associazioni_GruppoNonAssegnato.Size = new Size(134, 34);
            this.Associazioni_GruppoNonAssegnato.TabIndex = 5;
            this.Associazioni_GruppoNonAssegnato.Text = "Associazioni_GruppoNonAssegnato";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 21F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 46F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33F));
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel10, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel2, 2, 0);
            this.tableLayoutPanel3.Location = new Point(3, 3);
            this.tableLayoutPanel3.Margin = new Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel3.Size = new Size(597, 50);
            this.tableLayoutPanel3.TabIndex = 22;
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanel10.ColumnCount = 1;
            this.tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel10.Controls.Add(this.GrpPunti_Descrizione_TB, 0, 0);
            this.tableLayoutPanel10.Location = new Point(126, 1);
            this.tableLayoutPanel10.Margin = new Padding(0);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 1;
            this.tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel10.Size = new Size(272, 44);
            this.tableLayoutPanel10.TabIndex = 16;
            // 
            // GrpPunti_Descrizione_TB
            // 
            this.GrpPunti_Descrizione_TB.Anchor = AnchorStyles.Left;
            this.GrpPunti_Descrizione_TB.AutoSize = true;
            this.GrpPunti_Descrizione_TB.Location = new Point(3, 13);
            this.GrpPunti_Descrizione_TB.Name = "GrpPunti_Descrizione_TB";
            this.GrpPunti_Descrizione_TB.Size = new Size(190, 17);
            this.GrpPunti_Descrizione_TB.TabIndex = 0;
            this.GrpPunti_Descrizione_TB.Tag = "SmallText";
            this.GrpPunti_Descrizione_TB.Text = "ZoneForm_ZonaNumero_TB";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 52F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48F));
            this.tableLayoutPanel4.Controls.Add(this.TabAssociaPtiGruppi_SelezionaGruppo, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.Punti_NUD, 1, 0);
            this.tableLayoutPanel4.Dock = DockStyle.Fill;
            this.tableLayoutPanel4.Location = new Point(1, 1);
            this.tableLayoutPanel4.Margin = new Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 48F));
            this.tableLayoutPanel4.Size = new Size(124, 50);
            this.tableLayoutPanel4.TabIndex = 1;
            // 
            // TabAssociaPtiGruppi_SelezionaGruppo
            // 
            this.TabAssociaPtiGruppi_SelezionaGruppo.Anchor = AnchorStyles.Left;
            this.TabAssociaPtiGruppi_SelezionaGruppo.AutoSize = true;
            this.TabAssociaPtiGruppi_SelezionaGruppo.Location = new Point(3, 0);
            this.TabAssociaPtiGruppi_SelezionaGruppo.Name = "TabAssociaPtiGruppi_SelezionaGruppo";
            this.TabAssociaPtiGruppi_SelezionaGruppo.Size = new Size(58, 50);
            this.TabAssociaPtiGruppi_SelezionaGruppo.TabIndex = 0;
            this.TabAssociaPtiGruppi_SelezionaGruppo.Tag = "SmallText";
            this.TabAssociaPtiGruppi_SelezionaGruppo.Text = "TabAssociaPtiZone_SelezionaZona";
            // 
            // Punti_NUD
            // 
            this.Punti_NUD.Anchor = AnchorStyles.Left;
            this.Punti_NUD.Location = new Point(67, 14);
            this.Punti_NUD.Margin = new Padding(3, 0, 3, 0);
            this.Punti_NUD.Maximum = new decimal(new int[] { 240, 0, 0, 0 });
            this.Punti_NUD.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.Punti_NUD.Name = "Punti_NUD";
            this.Punti_NUD.Size = new Size(50, 22);
            this.Punti_NUD.TabIndex = 1;
            this.Punti_NUD.Tag = "SmallText";
            this.Punti_NUD.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60.24096F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 39.75904F));
            this.tableLayoutPanel2.Controls.Add(this.ZoneForm_Esclusa, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.GrpPunti_Tipo_TB, 0, 0);
            this.tableLayoutPanel2.Location = new Point(399, 1);
            this.tableLayoutPanel2.Margin = new Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 48F));
            this.tableLayoutPanel2.Size = new Size(197, 44);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // ZoneForm_Esclusa
            // 
            this.ZoneForm_Esclusa.Anchor = AnchorStyles.Left;
            this.ZoneForm_Esclusa.AutoSize = true;
            this.ZoneForm_Esclusa.Location = new Point(121, 7);
            this.ZoneForm_Esclusa.Name = "ZoneForm_Esclusa";
            this.ZoneForm_Esclusa.Size = new Size(73, 34);
            this.ZoneForm_Esclusa.TabIndex = 2;
            this.ZoneForm_Esclusa.Tag = "SmallText";
            this.ZoneForm_Esclusa.Text = "ZoneForm_Esclusa";
            // 
            // GrpPunti_Tipo_TB
            // 
            this.GrpPunti_Tipo_TB.Anchor = AnchorStyles.Left;
            this.GrpPunti_Tipo_TB.AutoSize = true;
            this.GrpPunti_Tipo_TB.Location = new Point(3, 7);
            this.GrpPunti_Tipo_TB.Name = "GrpPunti_Tipo_TB";
            this.GrpPunti_Tipo_TB.Size = new Size(109, 34);
            this.GrpPunti_Tipo_TB.TabIndex = 3;
            this.GrpPunti_Tipo_TB.Tag = "SmallText";
            this.GrpPunti_Tipo_TB.Text = "ZoneForm_TipoZona_TB";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 21F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 46F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel11, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel5, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel6, 1, 0);
            this.tableLayoutPanel1.Location = new Point(3, 56);
            this.tableLayoutPanel1.Margin = new Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel1.Size = new Size(597, 50);
            this.tableLayoutPanel1.TabIndex = 23;
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.ColumnCount = 2;
            this.tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 58F));
            this.tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 42F));
            this.tableLayoutPanel11.Controls.Add(this.LineeTab_LineAperta, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.LineeTab_LineEsclusa, 1, 0);
            this.tableLayoutPanel11.Location = new Point(399, 1);
            this.tableLayoutPanel11.Margin = new Padding(0);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 1;
            this.tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Absolute, 48F));
            this.tableLayoutPanel11.Size = new Size(197, 50);
            this.tableLayoutPanel11.TabIndex = 16;
            // 
            // LineeTab_LineAperta
            // 
            this.LineeTab_LineAperta.Anchor = AnchorStyles.Left;
            this.LineeTab_LineAperta.AutoSize = true;
            this.LineeTab_LineAperta.Location = new Point(3, 8);
            this.LineeTab_LineAperta.Name = "LineeTab_LineAperta";
            this.LineeTab_LineAperta.Size = new Size(103, 34);
            this.LineeTab_LineAperta.TabIndex = 10;
            this.LineeTab_LineAperta.Tag = "SmallText";
            this.LineeTab_LineAperta.Text = "LineeTab_LineAperta";
            // 
            // LineeTab_LineEsclusa
            // 
            this.LineeTab_LineEsclusa.Anchor = AnchorStyles.Left;
            this.LineeTab_LineEsclusa.AutoSize = true;
            this.LineeTab_LineEsclusa.Location = new Point(117, 0);
            this.LineeTab_LineEsclusa.Name = "LineeTab_LineEsclusa";
            this.LineeTab_LineEsclusa.Size = new Size(76, 50);
            this.LineeTab_LineEsclusa.TabIndex = 9;
            this.LineeTab_LineEsclusa.Tag = "SmallText";
            this.LineeTab_LineEsclusa.Text = "LineeTab_LineEsclusa";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 52F));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48F));
            this.tableLayoutPanel5.Controls.Add(this.Lines_CB, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.TabAssociaPtiZone_SelezioneLinea, 0, 0);
            this.tableLayoutPanel5.Dock = DockStyle.Fill;
            this.tableLayoutPanel5.Location = new Point(1, 1);
            this.tableLayoutPanel5.Margin = new Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 48F));
            this.tableLayoutPanel5.Size = new Size(124, 50);
            this.tableLayoutPanel5.TabIndex = 16;
            // 
            // Lines_CB
            // 
            this.Lines_CB.Anchor = AnchorStyles.Left;
            this.Lines_CB.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Lines_CB.FormattingEnabled = true;
            this.Lines_CB.Location = new Point(67, 13);
            this.Lines_CB.Margin = new Padding(3, 0, 3, 0);
            this.Lines_CB.Name = "Lines_CB";
            this.Lines_CB.Size = new Size(52, 24);
            this.Lines_CB.TabIndex = 2;
            this.Lines_CB.Tag = "SmallText";
            // 
            // TabAssociaPtiZone_SelezioneLinea
            // 
            this.TabAssociaPtiZone_SelezioneLinea.Anchor = AnchorStyles.Left;
            this.TabAssociaPtiZone_SelezioneLinea.AutoSize = true;
            this.TabAssociaPtiZone_SelezioneLinea.Location = new Point(3, 0);
            this.TabAssociaPtiZone_SelezioneLinea.Name = "TabAssociaPtiZone_SelezioneLinea";
            this.TabAssociaPtiZone_SelezioneLinea.Size = new Size(58, 50);
            this.TabAssociaPtiZone_SelezioneLinea.TabIndex = 0;
            this.TabAssociaPtiZone_SelezioneLinea.Tag = "SmallText";
            this.TabAssociaPtiZone_SelezioneLinea.Text = "TabAssociaPtiZone_SelezioneLinea";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.LineeTab_LineDescrizione, 0, 0);
            this.tableLayoutPanel6.Dock = DockStyle.Fill;
            this.tableLayoutPanel6.Location = new Point(126, 1);
            this.tableLayoutPanel6.Margin = new Padding(0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel6.Size = new Size(272, 50);
            this.tableLayoutPanel6.TabIndex = 17;
            // 
            // LineeTab_LineDescrizione
            // 
            this.LineeTab_LineDescrizione.Anchor = AnchorStyles.Left;
            this.LineeTab_LineDescrizione.AutoSize = true;
            this.LineeTab_LineDescrizione.Location = new Point(3, 16);
            this.LineeTab_LineDescrizione.Name = "LineeTab_LineDescrizione";
            this.LineeTab_LineDescrizione.Size = new Size(177, 17);
            this.LineeTab_LineDescrizione.TabIndex = 8;
            this.LineeTab_LineDescrizione.Tag = "SmallText";
            this.LineeTab_LineDescrizione.Text = "LineeTab_LineDescrizione";
            // 
            // Commands_Panel
            // 
            this.Commands_Panel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Commands_Panel.ColumnCount = 1;
            this.Commands_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.Commands_Panel.Controls.Add(this.tableLayoutPanel9, 0, 0);
            this.Commands_Panel.Controls.Add(this.tableLayoutPanel7, 0, 1);
            this.Commands_Panel.Controls.Add(this.tableLayoutPanel8, 0, 2);
            this.Commands_Panel.Location = new Point(606, 3);
            this.Commands_Panel.Name = "Commands_Panel";
            this.Commands_Panel.RowCount = 4;
            this.Commands_Panel.RowStyles.Add(new RowStyle(SizeType.Percent, 8.390411F));
            this.Commands_Panel.RowStyles.Add(new RowStyle(SizeType.Percent, 24.4863F));
            this.Commands_Panel.RowStyles.Add(new RowStyle(SizeType.Percent, 14.89726F));
            this.Commands_Panel.RowStyles.Add(new RowStyle(SizeType.Percent, 52.56849F));
            this.Commands_Panel.Size = new Size(387, 584);
            this.Commands_Panel.TabIndex = 24;
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanel9.ColumnCount = 2;
            this.tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 180F));
            this.tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel9.Controls.Add(this.SelectedPointDetails, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.SelectedPointDetails_NUM, 1, 0);
            this.tableLayoutPanel9.Location = new Point(3, 3);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 1;
            this.tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel9.Size = new Size(381, 42);
            this.tableLayoutPanel9.TabIndex = 16;
            // 
            // SelectedPointDetails
            // 
            this.SelectedPointDetails.AutoSize = true;
            this.SelectedPointDetails.Location = new Point(3, 0);
            this.SelectedPointDetails.Name = "SelectedPointDetails";
            this.SelectedPointDetails.Size = new Size(138, 17);
            this.SelectedPointDetails.TabIndex = 0;
            this.SelectedPointDetails.Text = "SelectedPointDetails";
            // 
            // SelectedPointDetails_NUM
            // 
            this.SelectedPointDetails_NUM.AutoSize = true;
            this.SelectedPointDetails_NUM.Location = new Point(153, 0);
            this.SelectedPointDetails_NUM.Name = "SelectedPointDetails_NUM";
            this.SelectedPointDetails_NUM.Size = new Size(0, 17);
            this.SelectedPointDetails_NUM.TabIndex = 0;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.Anchor = AnchorStyles.Top;
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 180F));
            this.tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel7.Controls.Add(this.AssocDescription_TB, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.AssGrpPunti_GrpAssociati, 0, 3);
            this.tableLayoutPanel7.Controls.Add(this.DetailZone_Lbl, 1, 3);
            this.tableLayoutPanel7.Controls.Add(this.DetailPoint_Lbl, 1, 2);
            this.tableLayoutPanel7.Controls.Add(this.Associazioni_TipoPunto, 0, 2);
            this.tableLayoutPanel7.Controls.Add(this.Associazioni_DescrizionePunto, 0, 0);
            this.tableLayoutPanel7.Location = new Point(3, 51);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 4;
            this.tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 23F));
            this.tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 31F));
            this.tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 23F));
            this.tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 23F));
            this.tableLayoutPanel7.Size = new Size(381, 136);
            this.tableLayoutPanel7.TabIndex = 15;
            // 
            // AssocDescription_TB
            // 
            this.AssocDescription_TB.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanel7.SetColumnSpan(this.AssocDescription_TB, 2);
            this.AssocDescription_TB.Location = new Point(10, 34);
            this.AssocDescription_TB.Margin = new Padding(10, 3, 3, 3);
            this.AssocDescription_TB.MaxLength = 32;
            this.AssocDescription_TB.Name = "AssocDescription_TB";
            this.AssocDescription_TB.ReadOnly = true;
            this.AssocDescription_TB.Size = new Size(368, 22);
            this.AssocDescription_TB.TabIndex = 11;
            this.AssocDescription_TB.WordWrap = false;
            // 
            // AssGrpPunti_GrpAssociati
            // 
            this.AssGrpPunti_GrpAssociati.AutoSize = true;
            this.AssGrpPunti_GrpAssociati.Location = new Point(3, 104);
            this.AssGrpPunti_GrpAssociati.Name = "AssGrpPunti_GrpAssociati";
            this.AssGrpPunti_GrpAssociati.Size = new Size(142, 32);
            this.AssGrpPunti_GrpAssociati.TabIndex = 2;
            this.AssGrpPunti_GrpAssociati.Text = "AssGrpPunti_GrpAssociati";
            // 
            // DetailZone_Lbl
            // 
            this.DetailZone_Lbl.AutoSize = true;
            this.DetailZone_Lbl.Location = new Point(153, 104);
            this.DetailZone_Lbl.Name = "DetailZone_Lbl";
            this.DetailZone_Lbl.Size = new Size(0, 17);
            this.DetailZone_Lbl.TabIndex = 0;
            // 
            // DetailPoint_Lbl
            // 
            this.DetailPoint_Lbl.AutoSize = true;
            this.DetailPoint_Lbl.Location = new Point(153, 73);
            this.DetailPoint_Lbl.Name = "DetailPoint_Lbl";
            this.DetailPoint_Lbl.Size = new Size(0, 17);
            this.DetailPoint_Lbl.TabIndex = 0;
            // 
            // Associazioni_TipoPunto
            // 
            this.Associazioni_TipoPunto.AutoSize = true;
            this.Associazioni_TipoPunto.Location = new Point(3, 73);
            this.Associazioni_TipoPunto.Name = "Associazioni_TipoPunto";
            this.Associazioni_TipoPunto.Size = new Size(139, 31);
            this.Associazioni_TipoPunto.TabIndex = 1;
            this.Associazioni_TipoPunto.Text = "Associazioni_TipoPunto";
            // 
            // Associazioni_DescrizionePunto
            // 
            this.Associazioni_DescrizionePunto.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.Associazioni_DescrizionePunto.AutoSize = true;
            this.Associazioni_DescrizionePunto.Location = new Point(3, 0);
            this.Associazioni_DescrizionePunto.Name = "Associazioni_DescrizionePunto";
            this.Associazioni_DescrizionePunto.Size = new Size(144, 31);
            this.Associazioni_DescrizionePunto.TabIndex = 3;
            this.Associazioni_DescrizionePunto.Text = "Associazioni_DescrizionePunto";
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 2;
            this.tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel8.Controls.Add(this.Associazioni_RemoveFromCurrentGrpZone, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.Associazioni_AddToCurrentGrpZone, 0, 0);
            // The captions of the two buttons need the width of both columns.
            this.tableLayoutPanel8.SetColumnSpan(this.Associazioni_RemoveFromCurrentGrpZone, 2);
            this.tableLayoutPanel8.SetColumnSpan(this.Associazioni_AddToCurrentGrpZone, 2);
            this.tableLayoutPanel8.Location = new Point(3, 193);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 2;
            this.tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel8.Size = new Size(378, 80);
            this.tableLayoutPanel8.TabIndex = 16;
            // 
            // Associazioni_RemoveFromCurrentGrpZone
            // 
            this.Associazioni_RemoveFromCurrentGrpZone.Location = new Point(3, 43);
            this.Associazioni_RemoveFromCurrentGrpZone.Name = "Associazioni_RemoveFromCurrentGrpZone";
            this.Associazioni_RemoveFromCurrentGrpZone.Size = new Size(300, 34);
            this.Associazioni_RemoveFromCurrentGrpZone.TabIndex = 0;
            this.Associazioni_RemoveFromCurrentGrpZone.Text = "Associazioni_RemoveFromCurrentGrpPunti";
            this.Associazioni_RemoveFromCurrentGrpZone.UseVisualStyleBackColor = true;
            // 
            // Associazioni_AddToCurrentGrpZone
            // 
            this.Associazioni_AddToCurrentGrpZone.Location = new Point(3, 3);
            this.Associazioni_AddToCurrentGrpZone.Name = "Associazioni_AddToCurrentGrpZone";
            this.Associazioni_AddToCurrentGrpZone.Size = new Size(300, 34);
            this.Associazioni_AddToCurrentGrpZone.TabIndex = 0;
            this.Associazioni_AddToCurrentGrpZone.Text = "Associazioni_AddToCurrentGrpPunti";
            this.Associazioni_AddToCurrentGrpZone.UseVisualStyleBackColor = true;
            // 
            // Legend_Panel
            // 
            this.Legend_Panel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Legend_Panel.CausesValidation = false;
            this.Legend_Panel.ColumnCount = 4;
            this.Legend_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 53F));
            this.Legend_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
            this.Legend_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 53F));
            this.Legend_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
            this.Legend_Panel.Controls.Add(this.ZAltri_Panel, 2, 1);
            this.Legend_Panel.Controls.Add(this.Associazioni_AltroGruppo, 3, 1);
            this.Legend_Panel.Controls.Add(this.ZNonAssegnato_Panel, 0, 0);
            this.Legend_Panel.Controls.Add(this.Associazioni_GruppoNonAssegnato, 1, 0);
            this.Legend_Panel.Controls.Add(this.Associazioni_GruppoCorrente, 1, 1);
            this.Legend_Panel.Controls.Add(this.ZCorrente_Panel, 0, 1);
            this.Legend_Panel.Location = new Point(606, 590);
            this.Legend_Panel.Name = "Legend_Panel";
            this.Legend_Panel.RowCount = 2;
            this.Legend_Panel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.Legend_Panel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.Legend_Panel.Size = new Size(381, 100);
            this.Legend_Panel.TabIndex = 17;
            // 
            // ZAltri_Panel
            // 
            this.ZAltri_Panel.BackColor = Color.Black;
            this.ZAltri_Panel.Location = new Point(196, 53);
            this.ZAltri_Panel.Name = "ZAltri_Panel";
            this.ZAltri_Panel.Size = new Size(47, 44);
            this.ZAltri_Panel.TabIndex = 3;
            // 
            // Associazioni_AltroGruppo
            // 
            this.Associazioni_AltroGruppo.AutoSize = true;
            this.Associazioni_AltroGruppo.Location = new Point(249, 50);
            this.Associazioni_AltroGruppo.Name = "Associazioni_AltroGruppo";
            this.Associazioni_AltroGruppo.Size = new Size(134, 34);
            this.Associazioni_AltroGruppo.TabIndex = 7;
            this.Associazioni_AltroGruppo.Text = "Associazioni_AltroGrpPunti";
            // 
            // ZCorrente_Panel
            // 
            this.ZCorrente_Panel.BackColor = Color.Black;
            this.ZCorrente_Panel.Location = new Point(3, 53);
            this.ZCorrente_Panel.Name = "ZCorrente_Panel";
            this.ZCorrente_Panel.Size = new Size(44, 44);
            this.ZCorrente_Panel.TabIndex = 8;
            // 
            // panel_Ass_Table_Lines1
            // 
            this.panel_Ass_Table_Lines1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel_Ass_Table_Lines1.Location = new Point(0, 51);
            this.panel_Ass_Table_Lines1.Margin = new Padding(0);
            this.panel_Ass_Table_Lines1.Name = "panel_Ass_Table_Lines1";
            this.panel_Ass_Table_Lines1.Size = new Size(1031, 646);
            this.panel_Ass_Table_Lines1.TabIndex = 21;
            // 
            // Panel_Associazioni_MU_GrpZone
            // 
            this.Controls.Add(this.Legend_Panel);
            this.Controls.Add(this.Commands_Panel);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.TableLayout);
            this.Controls.Add(this.panel_Ass_Table_Lines1);
            this.Name = "Panel_Associazioni_MU_GrpZone";
            this.Size = new Size(1034, 697);
            this.TableLayout.ResumeLayout(false);
            ((ISupportInitialize)this.RightClick_Box).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((ISupportInitialize)this.Punti_NUD).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.Commands_Panel.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.Legend_Panel.ResumeLayout(false);
            this.Legend_Panel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
