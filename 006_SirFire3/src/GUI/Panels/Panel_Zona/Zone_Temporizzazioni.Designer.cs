using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;


using SirFire3.Lang;
using SirFire3.AppEngine.DataTypes;
using SirFire3.Theme;
using SirFire3.AppEngine;
using SirFire3.GUI.Controls;


namespace SirFire3.GUI.Panels.Panel_Zona
{
    public class Zone_Temporizzazioni : Form
    {
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        public NumericUpDownNoScrollWheel T1_All1_NUD;
        public NumericUpDownNoScrollWheel T2_All1_NUD;
        public System.Windows.Forms.Label Temporizz_Zona;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        public System.Windows.Forms.Label Zona_ID;
        public System.Windows.Forms.Label Zona_Modo;
        public System.Windows.Forms.Label Zona_Tipo;
        public System.Windows.Forms.Label Linea;
        public System.Windows.Forms.Label Punto;
        public System.Windows.Forms.Label DescrizionePunto;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        public System.Windows.Forms.Label T0_0;
        public System.Windows.Forms.Label T1_0;
        public System.Windows.Forms.Label T2_0;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        public System.Windows.Forms.Label Preallarme;
        public System.Windows.Forms.Label Allarme;
        public System.Windows.Forms.Label Zona_Descrizione;
        internal System.Windows.Forms.TableLayoutPanel Punti_TLP;
        public NumericUpDownNoScrollWheel T2_All2_NUD;
        public NumericUpDownNoScrollWheel T1_All2_NUD;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.Label label9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        public System.Windows.Forms.Label Sottotipo;
        public System.Windows.Forms.Label Modo;
        public System.Windows.Forms.Label Tipo;
        public System.Windows.Forms.Label Attivazione;
        public NumericUpDownNoScrollWheel T0_All1_NUD;
        public NumericUpDownNoScrollWheel T0_All2_NUD;

        private System.ComponentModel.IContainer components = null;

        public Zone_Temporizzazioni()
        {

            InitializeComponent();
            this.Shown += (s, e) =>
            {
                this.Location = new System.Drawing.Point(MainWindow.Position.X + 50, MainWindow.Position.Y + 50);
            };
        }

        public int NuovaRiga(Punto_03ModuloUscita MU, AttivazioneTemporizzata_UserControl Allarme1, AttivazioneTemporizzata_UserControl Allarme2)
        {
            int height = 50;

            Label linea;
            Label id;
            Label gruppo_nome;
            Label stato;
            Label tipo;
            Label attivazione;
            Label desc;

            if (MU == null)
            {
                Punti_TLP.RowCount += 1;
                Punti_TLP.RowStyles.Add(new RowStyle (SizeType.Absolute ,height));
                return Punti_TLP.RowCount - 1;
            }

            linea = new Label() { Text = (MU.Linea + 1).ToString("D2"), Anchor = AnchorStyles.None };
            id = new Label() { Text = (MU.ID).ToString("D2"), Anchor = AnchorStyles.None };
            gruppo_nome = new Label() { Text = FirmwareVersion.PuntoFW.GetDescription(MU.CodiceFirmware), Anchor = AnchorStyles.None };
            stato = new Label() { Text = MU.MUModo.ToString(), Anchor = AnchorStyles.None }; 
            tipo = new Label() { Text = MU.MUTipo.ToString(), Anchor = AnchorStyles.None };
            attivazione = new Label() { Text = MU.MUAttivazione.ToString(), Anchor = AnchorStyles.None }; 
            desc = new Label() { Text = MU.Descrizione, Anchor = AnchorStyles.Left }; 

            if ((MU.MUAttivazione.Value == Punto_03ModuloUscita.Attivazione_e.Allarme1) || (MU.MUAttivazione.Value == Punto_03ModuloUscita.Attivazione_e.Allarme2))
            {                                                                       // Se l'attivazione è relativa ad allarme1 o allarme2
                attivazione.Text = Language.GetString("AllarmeT");                  // vado a mettere questa informazione nella label attivazione"
            }

            Punti_TLP.RowCount += 1;
            Punti_TLP.RowStyles.Add(new RowStyle(SizeType.Absolute, height));
            Punti_TLP.Size = new System.Drawing.Size(Punti_TLP.Size.Width, Punti_TLP.Size.Height + height);


            Punti_TLP.Controls.Add(linea, 0, Punti_TLP.RowCount - 1);           //vado a mettere il tutto nel
            Punti_TLP.Controls.Add(id, 1, Punti_TLP.RowCount - 1);              //TableLayoutPanel
            Punti_TLP.Controls.Add(gruppo_nome, 2, Punti_TLP.RowCount - 1);
            Punti_TLP.Controls.Add(stato, 3, Punti_TLP.RowCount - 1);
            Punti_TLP.Controls.Add(tipo, 4, Punti_TLP.RowCount - 1);
            Punti_TLP.Controls.Add(attivazione, 5, Punti_TLP.RowCount - 1);
            Punti_TLP.Controls.Add(desc, 6, Punti_TLP.RowCount - 1);

            if ((Allarme1 != null) && (Allarme2 != null))
            {
                Allarme1.Dock = DockStyle.Fill;
                Allarme1.Margin = new Padding(8);
                Allarme2.Dock = DockStyle.Fill;
                Allarme2.Margin = new Padding(8);

                Punti_TLP.Controls.Add(Allarme1, 7, Punti_TLP.RowCount - 1);
                Punti_TLP.Controls.Add(Allarme2, 8, Punti_TLP.RowCount - 1);
            }

            SirFireTheme.Apply(linea, false);

            SirFireTheme.Apply(id, false);

            SirFireTheme.Apply(gruppo_nome, false);

            SirFireTheme.Apply(stato, false);

            SirFireTheme.Apply(tipo, false);

            SirFireTheme.Apply(attivazione, false);

            SirFireTheme.Apply(desc, false);

            return Punti_TLP.RowCount - 1;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.T0_All1_NUD = new NumericUpDownNoScrollWheel();
            this.T1_All1_NUD = new NumericUpDownNoScrollWheel();
            this.T2_All1_NUD = new NumericUpDownNoScrollWheel();
            this.Temporizz_Zona = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.Zona_Descrizione = new System.Windows.Forms.Label();
            this.Zona_ID = new System.Windows.Forms.Label();
            this.Zona_Modo = new System.Windows.Forms.Label();
            this.Zona_Tipo = new System.Windows.Forms.Label();
            this.Punti_TLP = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.Allarme = new System.Windows.Forms.Label();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.T0_All2_NUD = new NumericUpDownNoScrollWheel();
            this.T1_All2_NUD = new NumericUpDownNoScrollWheel();
            this.T2_All2_NUD = new NumericUpDownNoScrollWheel();
            this.Linea = new System.Windows.Forms.Label();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.Preallarme = new System.Windows.Forms.Label();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.T1_0 = new System.Windows.Forms.Label();
            this.T2_0 = new System.Windows.Forms.Label();
            this.T0_0 = new System.Windows.Forms.Label();
            this.Punto = new System.Windows.Forms.Label();
            this.DescrizionePunto = new System.Windows.Forms.Label();
            this.Sottotipo = new System.Windows.Forms.Label();
            this.Modo = new System.Windows.Forms.Label();
            this.Tipo = new System.Windows.Forms.Label();
            this.Attivazione = new System.Windows.Forms.Label();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.T0_All1_NUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.T1_All1_NUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.T2_All1_NUD)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.Punti_TLP.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.T0_All2_NUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.T1_All2_NUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.T2_All2_NUD)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.Controls.Add(this.T0_All1_NUD, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.T1_All1_NUD, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.T2_All1_NUD, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 46);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(230, 46);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // T0_All1_NUD
            // 
            this.T0_All1_NUD.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.T0_All1_NUD.Location = new System.Drawing.Point(15, 12);
            this.T0_All1_NUD.Margin = new System.Windows.Forms.Padding(0);
            this.T0_All1_NUD.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.T0_All1_NUD.Name = "T0_All1_NUD";
            this.T0_All1_NUD.Size = new System.Drawing.Size(45, 22);
            this.T0_All1_NUD.TabIndex = 5;
            this.T0_All1_NUD.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // T1_All1_NUD
            // 
            this.T1_All1_NUD.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.T1_All1_NUD.Location = new System.Drawing.Point(91, 12);
            this.T1_All1_NUD.Margin = new System.Windows.Forms.Padding(0);
            this.T1_All1_NUD.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.T1_All1_NUD.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.T1_All1_NUD.Name = "T1_All1_NUD";
            this.T1_All1_NUD.Size = new System.Drawing.Size(45, 22);
            this.T1_All1_NUD.TabIndex = 3;
            this.T1_All1_NUD.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // T2_All1_NUD
            // 
            this.T2_All1_NUD.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.T2_All1_NUD.Location = new System.Drawing.Point(165, 12);
            this.T2_All1_NUD.Margin = new System.Windows.Forms.Padding(0);
            this.T2_All1_NUD.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.T2_All1_NUD.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.T2_All1_NUD.Name = "T2_All1_NUD";
            this.T2_All1_NUD.Size = new System.Drawing.Size(52, 22);
            this.T2_All1_NUD.TabIndex = 4;
            this.T2_All1_NUD.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // Temporizz_Zona
            // 
            this.Temporizz_Zona.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Temporizz_Zona.AutoSize = true;
            this.Temporizz_Zona.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Temporizz_Zona.Location = new System.Drawing.Point(4, 7);
            this.Temporizz_Zona.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Temporizz_Zona.Name = "Temporizz_Zona";
            this.Temporizz_Zona.Size = new System.Drawing.Size(41, 17);
            this.Temporizz_Zona.TabIndex = 7;
            this.Temporizz_Zona.Text = "Zona";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.ColumnCount = 5;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 447F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 340F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.Zona_Descrizione, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.Temporizz_Zona, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.Zona_ID, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.Zona_Modo, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.Zona_Tipo, 3, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(8, 15);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1266, 31);
            this.tableLayoutPanel3.TabIndex = 3;
            // 
            // Zona_Descrizione
            // 
            this.Zona_Descrizione.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Zona_Descrizione.AutoSize = true;
            this.Zona_Descrizione.Location = new System.Drawing.Point(219, 7);
            this.Zona_Descrizione.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Zona_Descrizione.Name = "Zona_Descrizione";
            this.Zona_Descrizione.Size = new System.Drawing.Size(123, 17);
            this.Zona_Descrizione.TabIndex = 11;
            this.Zona_Descrizione.Text = "Zona_Descrizione";
            // 
            // Zona_ID
            // 
            this.Zona_ID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Zona_ID.AutoSize = true;
            this.Zona_ID.Location = new System.Drawing.Point(94, 7);
            this.Zona_ID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Zona_ID.Name = "Zona_ID";
            this.Zona_ID.Size = new System.Drawing.Size(62, 17);
            this.Zona_ID.TabIndex = 8;
            this.Zona_ID.Text = "Zona_ID";
            // 
            // Zona_Modo
            // 
            this.Zona_Modo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Zona_Modo.AutoSize = true;
            this.Zona_Modo.Location = new System.Drawing.Point(1006, 7);
            this.Zona_Modo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Zona_Modo.Name = "Zona_Modo";
            this.Zona_Modo.Size = new System.Drawing.Size(84, 17);
            this.Zona_Modo.TabIndex = 10;
            this.Zona_Modo.Text = "Zona_Modo";
            // 
            // Zona_Tipo
            // 
            this.Zona_Tipo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Zona_Tipo.AutoSize = true;
            this.Zona_Tipo.Location = new System.Drawing.Point(666, 7);
            this.Zona_Tipo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Zona_Tipo.Name = "Zona_Tipo";
            this.Zona_Tipo.Size = new System.Drawing.Size(77, 17);
            this.Zona_Tipo.TabIndex = 9;
            this.Zona_Tipo.Text = "Zona_Tipo";
            // 
            // Punti_TLP
            // 
            this.Punti_TLP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Punti_TLP.AutoSize = true;
            this.Punti_TLP.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.Punti_TLP.ColumnCount = 9;
            this.Punti_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.Punti_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.Punti_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
            this.Punti_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.Punti_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.Punti_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
            this.Punti_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Punti_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.Punti_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 234F));
            this.Punti_TLP.Controls.Add(this.tableLayoutPanel6, 8, 0);
            this.Punti_TLP.Controls.Add(this.Linea, 0, 0);
            this.Punti_TLP.Controls.Add(this.tableLayoutPanel5, 7, 0);
            this.Punti_TLP.Controls.Add(this.Punto, 1, 0);
            this.Punti_TLP.Controls.Add(this.DescrizionePunto, 6, 0);
            this.Punti_TLP.Controls.Add(this.Sottotipo, 2, 0);
            this.Punti_TLP.Controls.Add(this.Modo, 3, 0);
            this.Punti_TLP.Controls.Add(this.Tipo, 4, 0);
            this.Punti_TLP.Controls.Add(this.Attivazione, 5, 0);
            this.Punti_TLP.Location = new System.Drawing.Point(8, 53);
            this.Punti_TLP.Margin = new System.Windows.Forms.Padding(0);
            this.Punti_TLP.Name = "Punti_TLP";
            this.Punti_TLP.RowCount = 1;
            this.Punti_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 139F));
            this.Punti_TLP.Size = new System.Drawing.Size(1266, 141);
            this.Punti_TLP.TabIndex = 4;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 233F));
            this.tableLayoutPanel6.Controls.Add(this.Allarme, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.tableLayoutPanel9, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.tableLayoutPanel10, 0, 1);
            this.tableLayoutPanel6.Location = new System.Drawing.Point(1031, 1);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 3;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(234, 139);
            this.tableLayoutPanel6.TabIndex = 7;
            // 
            // Allarme
            // 
            this.Allarme.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Allarme.AutoSize = true;
            this.Allarme.Location = new System.Drawing.Point(89, 14);
            this.Allarme.Margin = new System.Windows.Forms.Padding(0);
            this.Allarme.Name = "Allarme";
            this.Allarme.Size = new System.Drawing.Size(55, 17);
            this.Allarme.TabIndex = 8;
            this.Allarme.Text = "Allarme";
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 3;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel9.Controls.Add(this.label9, 2, 0);
            this.tableLayoutPanel9.Controls.Add(this.label8, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.label7, 0, 0);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(0, 92);
            this.tableLayoutPanel9.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 1;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(234, 47);
            this.tableLayoutPanel9.TabIndex = 5;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(181, 0);
            this.label9.Margin = new System.Windows.Forms.Padding(0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(25, 17);
            this.label9.TabIndex = 6;
            this.label9.Text = "T2";
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(103, 0);
            this.label8.Margin = new System.Windows.Forms.Padding(0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(25, 17);
            this.label8.TabIndex = 6;
            this.label8.Text = "T1";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(26, 0);
            this.label7.Margin = new System.Windows.Forms.Padding(0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(25, 17);
            this.label7.TabIndex = 6;
            this.label7.Text = "T0";
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.ColumnCount = 3;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel10.Controls.Add(this.T0_All2_NUD, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.T1_All2_NUD, 1, 0);
            this.tableLayoutPanel10.Controls.Add(this.T2_All2_NUD, 2, 0);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(0, 46);
            this.tableLayoutPanel10.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 1;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(234, 46);
            this.tableLayoutPanel10.TabIndex = 2;
            // 
            // T0_All2_NUD
            // 
            this.T0_All2_NUD.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.T0_All2_NUD.Location = new System.Drawing.Point(16, 12);
            this.T0_All2_NUD.Margin = new System.Windows.Forms.Padding(0);
            this.T0_All2_NUD.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.T0_All2_NUD.Name = "T0_All2_NUD";
            this.T0_All2_NUD.Size = new System.Drawing.Size(45, 22);
            this.T0_All2_NUD.TabIndex = 6;
            this.T0_All2_NUD.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // T1_All2_NUD
            // 
            this.T1_All2_NUD.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.T1_All2_NUD.Location = new System.Drawing.Point(93, 12);
            this.T1_All2_NUD.Margin = new System.Windows.Forms.Padding(4);
            this.T1_All2_NUD.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.T1_All2_NUD.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.T1_All2_NUD.Name = "T1_All2_NUD";
            this.T1_All2_NUD.Size = new System.Drawing.Size(45, 22);
            this.T1_All2_NUD.TabIndex = 3;
            this.T1_All2_NUD.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // T2_All2_NUD
            // 
            this.T2_All2_NUD.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.T2_All2_NUD.Location = new System.Drawing.Point(168, 12);
            this.T2_All2_NUD.Margin = new System.Windows.Forms.Padding(4);
            this.T2_All2_NUD.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.T2_All2_NUD.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.T2_All2_NUD.Name = "T2_All2_NUD";
            this.T2_All2_NUD.Size = new System.Drawing.Size(52, 22);
            this.T2_All2_NUD.TabIndex = 4;
            this.T2_All2_NUD.Value = new decimal(new int[] { 2, 0, 0, 0 });
            // 
            // Linea
            // 
            this.Linea.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Linea.AutoSize = true;
            this.Linea.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Linea.Location = new System.Drawing.Point(5, 62);
            this.Linea.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Linea.Name = "Linea";
            this.Linea.Size = new System.Drawing.Size(43, 17);
            this.Linea.TabIndex = 8;
            this.Linea.Text = "Linea";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tableLayoutPanel5.Controls.Add(this.Preallarme, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel4, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(800, 1);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 3;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(230, 139);
            this.tableLayoutPanel5.TabIndex = 6;
            // 
            // Preallarme
            // 
            this.Preallarme.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Preallarme.AutoSize = true;
            this.Preallarme.Location = new System.Drawing.Point(77, 14);
            this.Preallarme.Margin = new System.Windows.Forms.Padding(0);
            this.Preallarme.Name = "Preallarme";
            this.Preallarme.Size = new System.Drawing.Size(76, 17);
            this.Preallarme.TabIndex = 8;
            this.Preallarme.Text = "Preallarme";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel4.Controls.Add(this.T1_0, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.T2_0, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.T0_0, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 92);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(230, 47);
            this.tableLayoutPanel4.TabIndex = 5;
            // 
            // T1_0
            // 
            this.T1_0.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.T1_0.AutoSize = true;
            this.T1_0.Location = new System.Drawing.Point(101, 0);
            this.T1_0.Margin = new System.Windows.Forms.Padding(0);
            this.T1_0.Name = "T1_0";
            this.T1_0.Size = new System.Drawing.Size(25, 17);
            this.T1_0.TabIndex = 6;
            this.T1_0.Text = "T1";
            // 
            // T2_0
            // 
            this.T2_0.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.T2_0.AutoSize = true;
            this.T2_0.Location = new System.Drawing.Point(178, 0);
            this.T2_0.Margin = new System.Windows.Forms.Padding(0);
            this.T2_0.Name = "T2_0";
            this.T2_0.Size = new System.Drawing.Size(25, 17);
            this.T2_0.TabIndex = 6;
            this.T2_0.Text = "T2";
            // 
            // T0_0
            // 
            this.T0_0.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.T0_0.AutoSize = true;
            this.T0_0.Location = new System.Drawing.Point(25, 0);
            this.T0_0.Margin = new System.Windows.Forms.Padding(0);
            this.T0_0.Name = "T0_0";
            this.T0_0.Size = new System.Drawing.Size(25, 17);
            this.T0_0.TabIndex = 6;
            this.T0_0.Text = "T0";
            // 
            // Punto
            // 
            this.Punto.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Punto.AutoSize = true;
            this.Punto.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Punto.Location = new System.Drawing.Point(76, 62);
            this.Punto.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Punto.Name = "Punto";
            this.Punto.Size = new System.Drawing.Size(45, 17);
            this.Punto.TabIndex = 8;
            this.Punto.Text = "Punto";
            // 
            // DescrizionePunto
            // 
            this.DescrizionePunto.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DescrizionePunto.AutoSize = true;
            this.DescrizionePunto.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.DescrizionePunto.Location = new System.Drawing.Point(551, 62);
            this.DescrizionePunto.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.DescrizionePunto.Name = "DescrizionePunto";
            this.DescrizionePunto.Size = new System.Drawing.Size(119, 17);
            this.DescrizionePunto.TabIndex = 8;
            this.DescrizionePunto.Text = "DescrizionePunto";
            // 
            // Sottotipo
            // 
            this.Sottotipo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Sottotipo.AutoSize = true;
            this.Sottotipo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Sottotipo.Location = new System.Drawing.Point(177, 45);
            this.Sottotipo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Sottotipo.Name = "Sottotipo";
            this.Sottotipo.Size = new System.Drawing.Size(96, 51);
            this.Sottotipo.TabIndex = 8;
            this.Sottotipo.Text = "PuntiForm_GruppoComune_Nome";
            // 
            // Modo
            // 
            this.Modo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Modo.AutoSize = true;
            this.Modo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Modo.Location = new System.Drawing.Point(283, 62);
            this.Modo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Modo.Name = "Modo";
            this.Modo.Size = new System.Drawing.Size(43, 17);
            this.Modo.TabIndex = 8;
            this.Modo.Text = "Modo";
            // 
            // Tipo
            // 
            this.Tipo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Tipo.AutoSize = true;
            this.Tipo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Tipo.Location = new System.Drawing.Point(349, 62);
            this.Tipo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Tipo.Name = "Tipo";
            this.Tipo.Size = new System.Drawing.Size(36, 17);
            this.Tipo.TabIndex = 8;
            this.Tipo.Text = "Tipo";
            // 
            // Attivazione
            // 
            this.Attivazione.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Attivazione.AutoSize = true;
            this.Attivazione.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Attivazione.Location = new System.Drawing.Point(445, 62);
            this.Attivazione.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Attivazione.Name = "Attivazione";
            this.Attivazione.Size = new System.Drawing.Size(77, 17);
            this.Attivazione.TabIndex = 8;
            this.Attivazione.Text = "Attivazione";
            // 
            // Zone_Temporizzazioni
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1282, 757);
            this.Controls.Add(this.Punti_TLP);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Zone_Temporizzazioni";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zone_Temporizzazioni";
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.T0_All1_NUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.T1_All1_NUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.T2_All1_NUD)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.Punti_TLP.ResumeLayout(false);
            this.Punti_TLP.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.tableLayoutPanel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.T0_All2_NUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.T1_All2_NUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.T2_All2_NUD)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
