using System.Windows.Forms;

namespace SirFire3.GUI.Panels
{
    partial class Panel_Centrale_Rele
    {
        /// <summary>
        ///  Metodo necessario per il supporto della finestra di progettazione. Non modificare
        ///  il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            CentraleRele_SirenaCheck = new System.Windows.Forms.CheckBox();
            CentraleRele_GuastoTimer = new System.Windows.Forms.Label();
            CentraleRele_ExcluRete = new System.Windows.Forms.RadioButton();
            CentraleRele_ExcluExclu = new System.Windows.Forms.RadioButton();
            CentraleRele_ExcluTimer = new System.Windows.Forms.Label();
            CentraleRele_ExcluCheck = new System.Windows.Forms.CheckBox();
            UscitaSirena_TLP = new System.Windows.Forms.TableLayoutPanel();
            CentraleRele_SirenaBox = new System.Windows.Forms.Label();
            ReleGuasto_TLP = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            CentraleRele_GuastoTimer_NUD = new Controls.NumericUpDownNoScrollWheel();
            CentraleRele_GuastoBox = new System.Windows.Forms.Label();
            CentraleRele_GuastoCheck = new System.Windows.Forms.CheckBox();
            ReleSirena_TLP = new System.Windows.Forms.TableLayoutPanel();
            CentraleRele_AllarmeBox = new System.Windows.Forms.Label();
            CentraleRele_AllarmeCheck = new System.Windows.Forms.CheckBox();
            tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            CentraleRele_AllarmeTimer = new System.Windows.Forms.Label();
            CentraleRele_AllarmeTimer_NUD = new Controls.NumericUpDownNoScrollWheel();
            ReleEsclusione_TLP = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            CentraleRele_ExcluBox = new System.Windows.Forms.Label();
            tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            CentraleRele_ExcluTimer_NUD = new Controls.NumericUpDownNoScrollWheel();
            line1 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            CentraleRele_InPSCTRL = new System.Windows.Forms.Label();
            CentraleRele_InPSCTRL_TB = new System.Windows.Forms.TextBox();
            UscitaSirena_TLP.SuspendLayout();
            ReleGuasto_TLP.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)CentraleRele_GuastoTimer_NUD).BeginInit();
            ReleSirena_TLP.SuspendLayout();
            tableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)CentraleRele_AllarmeTimer_NUD).BeginInit();
            ReleEsclusione_TLP.SuspendLayout();
            tableLayoutPanel6.SuspendLayout();
            tableLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)CentraleRele_ExcluTimer_NUD).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // CentraleRele_SirenaCheck
            // 
            CentraleRele_SirenaCheck.Anchor = System.Windows.Forms.AnchorStyles.Left;
            CentraleRele_SirenaCheck.AutoSize = true;
            CentraleRele_SirenaCheck.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            CentraleRele_SirenaCheck.Location = new System.Drawing.Point(279, 14);
            CentraleRele_SirenaCheck.Name = "CentraleRele_SirenaCheck";
            CentraleRele_SirenaCheck.Size = new System.Drawing.Size(200, 21);
            CentraleRele_SirenaCheck.TabIndex = 0;
            CentraleRele_SirenaCheck.Text = "CentraleRele_SirenaCheck";
            CentraleRele_SirenaCheck.UseVisualStyleBackColor = true;
            // 
            // CentraleRele_GuastoTimer
            // 
            CentraleRele_GuastoTimer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            CentraleRele_GuastoTimer.AutoSize = true;
            CentraleRele_GuastoTimer.Location = new System.Drawing.Point(3, 5);
            CentraleRele_GuastoTimer.Name = "CentraleRele_GuastoTimer";
            CentraleRele_GuastoTimer.Size = new System.Drawing.Size(153, 34);
            CentraleRele_GuastoTimer.TabIndex = 2;
            CentraleRele_GuastoTimer.Text = "CentraleRele_GuastoTimer";
            // 
            // CentraleRele_ExcluRete
            // 
            CentraleRele_ExcluRete.Anchor = System.Windows.Forms.AnchorStyles.Left;
            CentraleRele_ExcluRete.AutoSize = true;
            CentraleRele_ExcluRete.Location = new System.Drawing.Point(79, 42);
            CentraleRele_ExcluRete.Name = "CentraleRele_ExcluRete";
            CentraleRele_ExcluRete.Size = new System.Drawing.Size(182, 21);
            CentraleRele_ExcluRete.TabIndex = 4;
            CentraleRele_ExcluRete.TabStop = true;
            CentraleRele_ExcluRete.Text = "CentraleRele_ExcluRete";
            CentraleRele_ExcluRete.UseVisualStyleBackColor = true;
            // 
            // CentraleRele_ExcluExclu
            // 
            CentraleRele_ExcluExclu.Anchor = System.Windows.Forms.AnchorStyles.Left;
            CentraleRele_ExcluExclu.AutoSize = true;
            CentraleRele_ExcluExclu.Location = new System.Drawing.Point(79, 77);
            CentraleRele_ExcluExclu.Name = "CentraleRele_ExcluExclu";
            CentraleRele_ExcluExclu.Size = new System.Drawing.Size(185, 21);
            CentraleRele_ExcluExclu.TabIndex = 4;
            CentraleRele_ExcluExclu.TabStop = true;
            CentraleRele_ExcluExclu.Text = "CentraleRele_ExcluExclu";
            CentraleRele_ExcluExclu.UseVisualStyleBackColor = true;
            // 
            // CentraleRele_ExcluTimer
            // 
            CentraleRele_ExcluTimer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            CentraleRele_ExcluTimer.AutoSize = true;
            CentraleRele_ExcluTimer.Location = new System.Drawing.Point(3, 8);
            CentraleRele_ExcluTimer.Name = "CentraleRele_ExcluTimer";
            CentraleRele_ExcluTimer.Size = new System.Drawing.Size(143, 34);
            CentraleRele_ExcluTimer.TabIndex = 2;
            CentraleRele_ExcluTimer.Text = "CentraleRele_ExcluTimer";
            // 
            // CentraleRele_ExcluCheck
            // 
            CentraleRele_ExcluCheck.Anchor = System.Windows.Forms.AnchorStyles.Left;
            CentraleRele_ExcluCheck.AutoSize = true;
            CentraleRele_ExcluCheck.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            tableLayoutPanel6.SetColumnSpan(CentraleRele_ExcluCheck, 2);
            CentraleRele_ExcluCheck.Location = new System.Drawing.Point(3, 7);
            CentraleRele_ExcluCheck.Name = "CentraleRele_ExcluCheck";
            CentraleRele_ExcluCheck.Size = new System.Drawing.Size(192, 21);
            CentraleRele_ExcluCheck.TabIndex = 0;
            CentraleRele_ExcluCheck.Text = "CentraleRele_ExcluCheck";
            CentraleRele_ExcluCheck.UseVisualStyleBackColor = true;
            // 
            // UscitaSirena_TLP
            // 
            UscitaSirena_TLP.ColumnCount = 2;
            UscitaSirena_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 276F));
            UscitaSirena_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 324F));
            UscitaSirena_TLP.Controls.Add(CentraleRele_SirenaCheck, 1, 0);
            UscitaSirena_TLP.Controls.Add(CentraleRele_SirenaBox, 0, 0);
            UscitaSirena_TLP.Location = new System.Drawing.Point(3, 3);
            UscitaSirena_TLP.Name = "UscitaSirena_TLP";
            UscitaSirena_TLP.RowCount = 1;
            UscitaSirena_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            UscitaSirena_TLP.Size = new System.Drawing.Size(600, 50);
            UscitaSirena_TLP.TabIndex = 5;
            // 
            // CentraleRele_SirenaBox
            // 
            CentraleRele_SirenaBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            CentraleRele_SirenaBox.AutoSize = true;
            CentraleRele_SirenaBox.Location = new System.Drawing.Point(3, 16);
            CentraleRele_SirenaBox.Name = "CentraleRele_SirenaBox";
            CentraleRele_SirenaBox.Size = new System.Drawing.Size(162, 17);
            CentraleRele_SirenaBox.TabIndex = 1;
            CentraleRele_SirenaBox.Text = "CentraleRele_SirenaBox";
            // 
            // ReleGuasto_TLP
            // 
            ReleGuasto_TLP.ColumnCount = 2;
            ReleGuasto_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 276F));
            ReleGuasto_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 324F));
            ReleGuasto_TLP.Controls.Add(tableLayoutPanel5, 1, 1);
            ReleGuasto_TLP.Controls.Add(CentraleRele_GuastoBox, 0, 0);
            ReleGuasto_TLP.Controls.Add(CentraleRele_GuastoCheck, 1, 0);
            ReleGuasto_TLP.Location = new System.Drawing.Point(3, 115);
            ReleGuasto_TLP.Name = "ReleGuasto_TLP";
            ReleGuasto_TLP.RowCount = 2;
            ReleGuasto_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            ReleGuasto_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            ReleGuasto_TLP.Size = new System.Drawing.Size(600, 100);
            ReleGuasto_TLP.TabIndex = 6;
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            tableLayoutPanel5.ColumnCount = 2;
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel5.Controls.Add(CentraleRele_GuastoTimer, 0, 0);
            tableLayoutPanel5.Controls.Add(CentraleRele_GuastoTimer_NUD, 1, 0);
            tableLayoutPanel5.Location = new System.Drawing.Point(279, 53);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 1;
            tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel5.Size = new System.Drawing.Size(318, 44);
            tableLayoutPanel5.TabIndex = 8;
            // 
            // CentraleRele_GuastoTimer_NUD
            // 
            CentraleRele_GuastoTimer_NUD.Anchor = System.Windows.Forms.AnchorStyles.Left;
            CentraleRele_GuastoTimer_NUD.Location = new System.Drawing.Point(162, 11);
            CentraleRele_GuastoTimer_NUD.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            CentraleRele_GuastoTimer_NUD.Name = "CentraleRele_GuastoTimer_NUD";
            CentraleRele_GuastoTimer_NUD.Size = new System.Drawing.Size(50, 22);
            CentraleRele_GuastoTimer_NUD.TabIndex = 8;
            CentraleRele_GuastoTimer_NUD.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // CentraleRele_GuastoBox
            // 
            CentraleRele_GuastoBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            CentraleRele_GuastoBox.AutoSize = true;
            CentraleRele_GuastoBox.Location = new System.Drawing.Point(3, 41);
            CentraleRele_GuastoBox.Name = "CentraleRele_GuastoBox";
            ReleGuasto_TLP.SetRowSpan(CentraleRele_GuastoBox, 2);
            CentraleRele_GuastoBox.Size = new System.Drawing.Size(167, 17);
            CentraleRele_GuastoBox.TabIndex = 0;
            CentraleRele_GuastoBox.Text = "CentraleRele_GuastoBox";
            // 
            // CentraleRele_GuastoCheck
            // 
            CentraleRele_GuastoCheck.Anchor = System.Windows.Forms.AnchorStyles.Left;
            CentraleRele_GuastoCheck.AutoSize = true;
            CentraleRele_GuastoCheck.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            CentraleRele_GuastoCheck.Location = new System.Drawing.Point(279, 14);
            CentraleRele_GuastoCheck.Name = "CentraleRele_GuastoCheck";
            CentraleRele_GuastoCheck.Size = new System.Drawing.Size(205, 21);
            CentraleRele_GuastoCheck.TabIndex = 7;
            CentraleRele_GuastoCheck.Text = "CentraleRele_GuastoCheck";
            CentraleRele_GuastoCheck.UseVisualStyleBackColor = true;
            // 
            // ReleSirena_TLP
            // 
            ReleSirena_TLP.ColumnCount = 2;
            ReleSirena_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 276F));
            ReleSirena_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 324F));
            ReleSirena_TLP.Controls.Add(CentraleRele_AllarmeBox, 0, 0);
            ReleSirena_TLP.Controls.Add(CentraleRele_AllarmeCheck, 1, 0);
            ReleSirena_TLP.Location = new System.Drawing.Point(3, 59);
            ReleSirena_TLP.Name = "ReleSirena_TLP";
            ReleSirena_TLP.RowCount = 1;
            ReleSirena_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            ReleSirena_TLP.Size = new System.Drawing.Size(600, 50);
            ReleSirena_TLP.TabIndex = 6;
            // 
            // CentraleRele_AllarmeBox
            // 
            CentraleRele_AllarmeBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            CentraleRele_AllarmeBox.AutoSize = true;
            CentraleRele_AllarmeBox.Location = new System.Drawing.Point(3, 16);
            CentraleRele_AllarmeBox.Name = "CentraleRele_AllarmeBox";
            CentraleRele_AllarmeBox.Size = new System.Drawing.Size(168, 17);
            CentraleRele_AllarmeBox.TabIndex = 0;
            CentraleRele_AllarmeBox.Text = "CentraleRele_AllarmeBox";
            // 
            // CentraleRele_AllarmeCheck
            // 
            CentraleRele_AllarmeCheck.Anchor = System.Windows.Forms.AnchorStyles.Left;
            CentraleRele_AllarmeCheck.AutoSize = true;
            CentraleRele_AllarmeCheck.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            CentraleRele_AllarmeCheck.Location = new System.Drawing.Point(279, 14);
            CentraleRele_AllarmeCheck.Name = "CentraleRele_AllarmeCheck";
            CentraleRele_AllarmeCheck.Size = new System.Drawing.Size(206, 21);
            CentraleRele_AllarmeCheck.TabIndex = 7;
            CentraleRele_AllarmeCheck.Text = "CentraleRele_AllarmeCheck";
            CentraleRele_AllarmeCheck.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel8
            // 
            tableLayoutPanel8.ColumnCount = 2;
            tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel8.Controls.Add(CentraleRele_AllarmeTimer, 0, 0);
            tableLayoutPanel8.Controls.Add(CentraleRele_AllarmeTimer_NUD, 1, 0);
            tableLayoutPanel8.Location = new System.Drawing.Point(285, 472);
            tableLayoutPanel8.Name = "tableLayoutPanel8";
            tableLayoutPanel8.RowCount = 1;
            tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel8.Size = new System.Drawing.Size(318, 44);
            tableLayoutPanel8.TabIndex = 8;
            tableLayoutPanel8.Visible = false;
            // 
            // CentraleRele_AllarmeTimer
            // 
            CentraleRele_AllarmeTimer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            CentraleRele_AllarmeTimer.AutoSize = true;
            CentraleRele_AllarmeTimer.Location = new System.Drawing.Point(3, 5);
            CentraleRele_AllarmeTimer.Name = "CentraleRele_AllarmeTimer";
            CentraleRele_AllarmeTimer.Size = new System.Drawing.Size(145, 34);
            CentraleRele_AllarmeTimer.TabIndex = 0;
            CentraleRele_AllarmeTimer.Text = "CentraleRele_AllarmeTimer";
            // 
            // CentraleRele_AllarmeTimer_NUD
            // 
            CentraleRele_AllarmeTimer_NUD.Anchor = System.Windows.Forms.AnchorStyles.Left;
            CentraleRele_AllarmeTimer_NUD.Location = new System.Drawing.Point(162, 11);
            CentraleRele_AllarmeTimer_NUD.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            CentraleRele_AllarmeTimer_NUD.Name = "CentraleRele_AllarmeTimer_NUD";
            CentraleRele_AllarmeTimer_NUD.Size = new System.Drawing.Size(50, 22);
            CentraleRele_AllarmeTimer_NUD.TabIndex = 8;
            CentraleRele_AllarmeTimer_NUD.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // ReleEsclusione_TLP
            // 
            ReleEsclusione_TLP.ColumnCount = 2;
            ReleEsclusione_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 276F));
            ReleEsclusione_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 324F));
            ReleEsclusione_TLP.Controls.Add(tableLayoutPanel6, 1, 0);
            ReleEsclusione_TLP.Controls.Add(CentraleRele_ExcluBox, 0, 0);
            ReleEsclusione_TLP.Controls.Add(tableLayoutPanel7, 1, 1);
            ReleEsclusione_TLP.Location = new System.Drawing.Point(3, 221);
            ReleEsclusione_TLP.Name = "ReleEsclusione_TLP";
            ReleEsclusione_TLP.RowCount = 2;
            ReleEsclusione_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            ReleEsclusione_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            ReleEsclusione_TLP.Size = new System.Drawing.Size(600, 168);
            ReleEsclusione_TLP.TabIndex = 7;
            // 
            // tableLayoutPanel6
            // 
            tableLayoutPanel6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            tableLayoutPanel6.ColumnCount = 2;
            tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 242F));
            tableLayoutPanel6.Controls.Add(CentraleRele_ExcluCheck, 0, 0);
            tableLayoutPanel6.Controls.Add(CentraleRele_ExcluRete, 1, 1);
            tableLayoutPanel6.Controls.Add(CentraleRele_ExcluExclu, 1, 2);
            tableLayoutPanel6.Location = new System.Drawing.Point(279, 3);
            tableLayoutPanel6.Name = "tableLayoutPanel6";
            tableLayoutPanel6.RowCount = 3;
            tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            tableLayoutPanel6.Size = new System.Drawing.Size(318, 104);
            tableLayoutPanel6.TabIndex = 8;
            // 
            // CentraleRele_ExcluBox
            // 
            CentraleRele_ExcluBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            CentraleRele_ExcluBox.AutoSize = true;
            CentraleRele_ExcluBox.Location = new System.Drawing.Point(3, 75);
            CentraleRele_ExcluBox.Name = "CentraleRele_ExcluBox";
            ReleEsclusione_TLP.SetRowSpan(CentraleRele_ExcluBox, 2);
            CentraleRele_ExcluBox.Size = new System.Drawing.Size(154, 17);
            CentraleRele_ExcluBox.TabIndex = 0;
            CentraleRele_ExcluBox.Text = "CentraleRele_ExcluBox";
            // 
            // tableLayoutPanel7
            // 
            tableLayoutPanel7.ColumnCount = 2;
            tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel7.Controls.Add(CentraleRele_ExcluTimer, 0, 0);
            tableLayoutPanel7.Controls.Add(CentraleRele_ExcluTimer_NUD, 1, 0);
            tableLayoutPanel7.Location = new System.Drawing.Point(279, 113);
            tableLayoutPanel7.Name = "tableLayoutPanel7";
            tableLayoutPanel7.RowCount = 1;
            tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel7.Size = new System.Drawing.Size(318, 50);
            tableLayoutPanel7.TabIndex = 8;
            // 
            // CentraleRele_ExcluTimer_NUD
            // 
            CentraleRele_ExcluTimer_NUD.Anchor = System.Windows.Forms.AnchorStyles.Left;
            CentraleRele_ExcluTimer_NUD.Location = new System.Drawing.Point(162, 14);
            CentraleRele_ExcluTimer_NUD.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            CentraleRele_ExcluTimer_NUD.Name = "CentraleRele_ExcluTimer_NUD";
            CentraleRele_ExcluTimer_NUD.Size = new System.Drawing.Size(50, 22);
            CentraleRele_ExcluTimer_NUD.TabIndex = 5;
            CentraleRele_ExcluTimer_NUD.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // line1
            // 
            line1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            line1.Location = new System.Drawing.Point(3, 54);
            line1.Name = "line1";
            line1.Size = new System.Drawing.Size(600, 2);
            line1.TabIndex = 9;
            // 
            // label1
            // 
            label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label1.Location = new System.Drawing.Point(3, 110);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(600, 2);
            label1.TabIndex = 10;
            // 
            // label2
            // 
            label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label2.Location = new System.Drawing.Point(3, 218);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(600, 2);
            label2.TabIndex = 11;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 276F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 324F));
            tableLayoutPanel1.Controls.Add(CentraleRele_InPSCTRL_TB, 1, 0);
            tableLayoutPanel1.Controls.Add(CentraleRele_InPSCTRL, 0, 0);
            tableLayoutPanel1.Location = new System.Drawing.Point(3, 395);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.Size = new System.Drawing.Size(600, 50);
            tableLayoutPanel1.TabIndex = 12;
            // 
            // CentraleRele_InPSCTRL
            // 
            CentraleRele_InPSCTRL.Anchor = System.Windows.Forms.AnchorStyles.Left;
            CentraleRele_InPSCTRL.AutoSize = true;
            CentraleRele_InPSCTRL.Location = new System.Drawing.Point(3, 16);
            CentraleRele_InPSCTRL.Name = "CentraleRele_InPSCTRL";
            CentraleRele_InPSCTRL.Size = new System.Drawing.Size(163, 17);
            CentraleRele_InPSCTRL.TabIndex = 0;
            CentraleRele_InPSCTRL.Text = "CentraleRele_InPSCTRL";
            // 
            // CentraleRele_InPSCTRL_TB
            // 
            CentraleRele_InPSCTRL_TB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            CentraleRele_InPSCTRL_TB.Location = new System.Drawing.Point(279, 14);
            CentraleRele_InPSCTRL_TB.MaxLength = 25;
            CentraleRele_InPSCTRL_TB.Name = "CentraleRele_InPSCTRL_TB";
            CentraleRele_InPSCTRL_TB.Size = new System.Drawing.Size(277, 22);
            CentraleRele_InPSCTRL_TB.TabIndex = 17;
            CentraleRele_InPSCTRL_TB.Text = "Alimentatori Esterni";
            // 
            // Panel_Centrale_Rele
            // 
            Controls.Add(tableLayoutPanel1);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(line1);
            Controls.Add(tableLayoutPanel8);
            Controls.Add(ReleEsclusione_TLP);
            Controls.Add(ReleSirena_TLP);
            Controls.Add(ReleGuasto_TLP);
            Controls.Add(UscitaSirena_TLP);
            Name = "Panel_Centrale_Rele";
            Size = new System.Drawing.Size(616, 690);
            UscitaSirena_TLP.ResumeLayout(false);
            UscitaSirena_TLP.PerformLayout();
            ReleGuasto_TLP.ResumeLayout(false);
            ReleGuasto_TLP.PerformLayout();
            tableLayoutPanel5.ResumeLayout(false);
            tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)CentraleRele_GuastoTimer_NUD).EndInit();
            ReleSirena_TLP.ResumeLayout(false);
            ReleSirena_TLP.PerformLayout();
            tableLayoutPanel8.ResumeLayout(false);
            tableLayoutPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)CentraleRele_AllarmeTimer_NUD).EndInit();
            ReleEsclusione_TLP.ResumeLayout(false);
            ReleEsclusione_TLP.PerformLayout();
            tableLayoutPanel6.ResumeLayout(false);
            tableLayoutPanel6.PerformLayout();
            tableLayoutPanel7.ResumeLayout(false);
            tableLayoutPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)CentraleRele_ExcluTimer_NUD).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }

        public System.Windows.Forms.CheckBox CentraleRele_AllarmeCheck;
        public System.Windows.Forms.CheckBox CentraleRele_ExcluCheck;
        public System.Windows.Forms.CheckBox CentraleRele_GuastoCheck;
        public System.Windows.Forms.CheckBox CentraleRele_SirenaCheck;
        public System.Windows.Forms.Label CentraleRele_AllarmeBox;
        public System.Windows.Forms.Label CentraleRele_ExcluBox;
        public System.Windows.Forms.Label CentraleRele_ExcluTimer;
        public System.Windows.Forms.Label CentraleRele_GuastoBox;
        public System.Windows.Forms.Label CentraleRele_GuastoTimer;
        public System.Windows.Forms.Label CentraleRele_SirenaBox;
        public Controls.NumericUpDownNoScrollWheel CentraleRele_ExcluTimer_NUD;
        public Controls.NumericUpDownNoScrollWheel CentraleRele_GuastoTimer_NUD;
        public System.Windows.Forms.RadioButton CentraleRele_ExcluExclu;
        public System.Windows.Forms.RadioButton CentraleRele_ExcluRete;
        internal System.Windows.Forms.TableLayoutPanel UscitaSirena_TLP;
        internal System.Windows.Forms.TableLayoutPanel ReleGuasto_TLP;
        internal System.Windows.Forms.TableLayoutPanel ReleSirena_TLP;
        internal System.Windows.Forms.TableLayoutPanel ReleEsclusione_TLP;
        internal System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        public System.Windows.Forms.Label CentraleRele_AllarmeTimer;
        public Controls.NumericUpDownNoScrollWheel CentraleRele_AllarmeTimer_NUD;
        private System.Windows.Forms.Label line1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        internal TableLayoutPanel tableLayoutPanel1;
        public Label CentraleRele_InPSCTRL;
        public TextBox CentraleRele_InPSCTRL_TB;
        internal TableLayoutPanel tableLayoutPanel7;
    }
}
