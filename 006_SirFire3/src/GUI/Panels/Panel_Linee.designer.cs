using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using SirFire3.GUI;
using SirFire3.GUI.Controls;

namespace SirFire3.GUI.Panels
{
    /// <summary>
    /// Pannello Linee.
    /// </summary>
    public class Panel_Linee : UserControl
    {
        #region Drawing Objects

        #region Checkbox Array

        /// <summary>
        /// Checkboxes for Active/Inactive state.
        /// </summary>
        public CheckBox[] Line_Active_CB;

        /// <summary>
        /// Checkboxes for Excluded/Included state.
        /// </summary>
        public CheckBox[] Line_Excluded_CB;

        /// <summary>
        /// Checkboxes for Open(fault)/Closed state.
        /// </summary>
        public CheckBox[] Line_Open_CB;

        #endregion Checkbox Array

        /// <summary>
        /// Labels for Description
        /// </summary>
        public Label Line_Description;

        /// <summary>
        /// Labels for Open/Closed state.
        /// </summary>
        public Label Line_OpenLoop;

        /// <summary>
        /// Labels for Excluded/Included state.
        /// </summary>
        public Label Line_IncludedExcluded;

        /// <summary>
        /// Labels for Line numbers.
        /// </summary>
        public Label Line_Number;

        /// <summary>
        /// Labels for Active/Inactive state.
        /// </summary>
        public Label Line_PresentAbsent;

        /// <summary>
        /// Labels for Line numbers.
        /// </summary>
        public Label[] Line_Number_Lbl;

        /// <summary>
        /// ComboBox for Line Control Module.
        /// </summary>
        public ComboBoxNoScrollWheel[] Line_Mod_Lin;

        internal System.Windows.Forms.TableLayoutPanel TableLayout;

        /// <summary>
        /// Label for Line Control Module.
        /// </summary>
        public Label Mod_Lin;

        /// <summary>
        /// TextBoxes for Line Descriptions.
        /// </summary>
        public TextBoxNoSpecialChars[] Line_Description_TB;

        #endregion Drawing Objects

        /// <summary>
        /// Gestisce l'evento CheckState di Line_Excluded_CB.
        /// </summary>
        public event EventHandler Line_Excluded_CheckedChanged;

        /// <summary>
        /// Gestisce l'evento CheckState di Line_Active_CB.
        /// </summary>
        public event EventHandler Line_Active_CheckedChanged;

        /// <summary>
        /// Gestisce l'evento CheckState di Line_Open_CB.
        /// </summary>
        public event EventHandler Line_Open_CheckedChanged;

        /// <summary>
        /// Costruttore del pannello.
        /// </summary>
        public Panel_Linee()
        {
            DoubleBuffered = true;
            InitializeComponent();
            InitializeTable();

            MainWindow.BeginResize += (s, e) => { TableLayout.SuspendLayout(); };

            MainWindow.EndResize += (s, e) => { TableLayout.ResumeLayout(); };
        }

        /// <summary>
        /// Inizializza la tabella.
        /// </summary>
        private void InitializeTable()
        {
            Line_Active_CB = new CheckBox[16];
            Line_Excluded_CB = new CheckBox[16];
            Line_Open_CB = new CheckBox[16];
            Line_Description_TB = new TextBoxNoSpecialChars[16];

            Line_Number_Lbl = new Label[16];
            Line_Mod_Lin = new ComboBoxNoScrollWheel[16];

            for (int i = 0; i < 16; i++)
            {
                Line_Number_Lbl[i] = new Label();

                Line_Active_CB[i] = new CheckBox();
                Line_Excluded_CB[i] = new CheckBox();
                Line_Open_CB[i] = new CheckBox();

                Line_Mod_Lin[i] = new ComboBoxNoScrollWheel();

                Line_Description_TB[i] = new TextBoxNoSpecialChars();
            }

            for (int i = 0; i < 16; i++)
            {
                Line_Number_Lbl[i].Anchor = AnchorStyles.None;
                Line_Number_Lbl[i].AutoSize = true;

                Line_Number_Lbl[i].Name = "Number_Lbl_" + i;
                Line_Number_Lbl[i].TabIndex = i;
                Line_Number_Lbl[i].Text = (i + 1).ToString();
                Line_Number_Lbl[i].Visible = true;

                Line_Active_CB[i].Anchor = AnchorStyles.None;
                Line_Active_CB[i].AutoSize = true;

                Line_Active_CB[i].Name = "" + i;
                Line_Active_CB[i].TabIndex = i;
                Line_Active_CB[i].UseVisualStyleBackColor = false;
                Line_Active_CB[i].Visible = true;
                Line_Active_CB[i].Appearance = Appearance.Button;

                Line_Excluded_CB[i].Anchor = AnchorStyles.None;
                Line_Excluded_CB[i].AutoSize = true;

                Line_Excluded_CB[i].Name = "" + i;
                Line_Excluded_CB[i].TabIndex = i;
                Line_Excluded_CB[i].UseVisualStyleBackColor = false;
                Line_Excluded_CB[i].Visible = true;
                Line_Excluded_CB[i].Appearance = Appearance.Button;

                Line_Open_CB[i].Anchor = AnchorStyles.None;
                Line_Open_CB[i].AutoSize = true;

                Line_Open_CB[i].Name = "" + i;
                Line_Open_CB[i].TabIndex = i;
                Line_Open_CB[i].UseVisualStyleBackColor = false;
                Line_Open_CB[i].Visible = true;
                Line_Open_CB[i].Appearance = Appearance.Button;

                Line_Mod_Lin[i].Anchor = AnchorStyles.None;
                Line_Mod_Lin[i].AutoSize = true;

                Line_Mod_Lin[i].Name = "Mod_Lin" + i;
                Line_Mod_Lin[i].TabIndex = i;
                Line_Mod_Lin[i].Visible = true;
                Line_Mod_Lin[i].DropDownStyle = ComboBoxStyle.DropDownList;

                Line_Description_TB[i].Anchor = AnchorStyles.Left | AnchorStyles.Right;
                Line_Description_TB[i].MaxLength = 40;
                Line_Description_TB[i].TabIndex = i;
                Line_Description_TB[i].Visible = true;
            }

            TableLayout.SuspendLayout();
            SuspendLayout();

            for (int i = 1; i < 17; i++)
            {
                TableLayout.Controls.Add(Line_Number_Lbl[i - 1], 0, i);
                TableLayout.Controls.Add(Line_Active_CB[i - 1], 1, i);
                TableLayout.Controls.Add(Line_Excluded_CB[i - 1], 2, i);
                TableLayout.Controls.Add(Line_Open_CB[i - 1], 3, i);
                TableLayout.Controls.Add(Line_Mod_Lin[i - 1], 4, i);
                TableLayout.Controls.Add(Line_Description_TB[i - 1], 5, i);
            }

            for (int i = 0; i < 16; i++)
            {
                // CheckedChanged: Mono raises CheckStateChanged for clicks only, not when the
                // controller sets Checked.
                Line_Active_CB[i].CheckedChanged += OnLine_Active_CheckedChanged;
                Line_Excluded_CB[i].CheckedChanged += OnLine_Excluded_CheckedChanged;
                Line_Open_CB[i].CheckedChanged += OnLine_Open_CheckedChanged;

                OnLine_Active_CheckedChanged(Line_Active_CB[i], new EventArgs());
                OnLine_Excluded_CheckedChanged(Line_Excluded_CB[i], new EventArgs());
                OnLine_Open_CheckedChanged(Line_Open_CB[i], new EventArgs());
            }

            TableLayout.ResumeLayout(true);
            TableLayout.PerformLayout();

            ResumeLayout(true);

            TableLayout.Visible = true;
        }

        /// <summary>
        /// Inizializza i componenti.
        /// </summary>
        private void InitializeComponent()
        {
            TableLayout = new System.Windows.Forms.TableLayoutPanel();
            Line_PresentAbsent = new System.Windows.Forms.Label();
            Line_IncludedExcluded = new System.Windows.Forms.Label();
            Line_OpenLoop = new System.Windows.Forms.Label();
            Line_Number = new System.Windows.Forms.Label();
            Line_Description = new System.Windows.Forms.Label();
            Mod_Lin = new System.Windows.Forms.Label();
            TableLayout.SuspendLayout();
            SuspendLayout();
            // 
            // TableLayout
            // 
            TableLayout.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            TableLayout.AutoSize = true;
            TableLayout.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            TableLayout.ColumnCount = 6;
            TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 168F));
            TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 135F));
            TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 132F));
            TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            TableLayout.Controls.Add(Line_PresentAbsent, 1, 0);
            TableLayout.Controls.Add(Line_IncludedExcluded, 2, 0);
            TableLayout.Controls.Add(Line_OpenLoop, 3, 0);
            TableLayout.Controls.Add(Line_Number, 0, 0);
            TableLayout.Controls.Add(Line_Description, 5, 0);
            TableLayout.Controls.Add(Mod_Lin, 4, 0);
            TableLayout.Location = new System.Drawing.Point(3, 3);
            TableLayout.Name = "TableLayout";
            TableLayout.RowCount = 17;
            TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            TableLayout.Size = new System.Drawing.Size(990, 638);
            TableLayout.TabIndex = 0;
            // 
            // Line_PresentAbsent
            // 
            Line_PresentAbsent.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            Line_PresentAbsent.AutoSize = true;
            Line_PresentAbsent.Location = new System.Drawing.Point(68, 22);
            Line_PresentAbsent.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            Line_PresentAbsent.Name = "Line_PresentAbsent";
            Line_PresentAbsent.Size = new System.Drawing.Size(166, 17);
            Line_PresentAbsent.TabIndex = 1;
            Line_PresentAbsent.Text = "Line_ActiveInactive";
            Line_PresentAbsent.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Line_IncludedExcluded
            // 
            Line_IncludedExcluded.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            Line_IncludedExcluded.AutoSize = true;
            Line_IncludedExcluded.Location = new System.Drawing.Point(237, 22);
            Line_IncludedExcluded.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            Line_IncludedExcluded.Name = "Line_IncludedExcluded";
            Line_IncludedExcluded.Size = new System.Drawing.Size(178, 17);
            Line_IncludedExcluded.TabIndex = 1;
            Line_IncludedExcluded.Text = "Line_IncludedExcluded";
            Line_IncludedExcluded.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Line_OpenLoop
            // 
            Line_OpenLoop.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            Line_OpenLoop.AutoSize = true;
            Line_OpenLoop.Location = new System.Drawing.Point(418, 22);
            Line_OpenLoop.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            Line_OpenLoop.Name = "Line_OpenLoop";
            Line_OpenLoop.Size = new System.Drawing.Size(133, 17);
            Line_OpenLoop.TabIndex = 1;
            Line_OpenLoop.Text = "Line_OpenLoop";
            Line_OpenLoop.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Line_Number
            // 
            Line_Number.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            Line_Number.AutoSize = true;
            Line_Number.Location = new System.Drawing.Point(2, 14);
            Line_Number.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            Line_Number.Name = "Line_Number";
            Line_Number.Size = new System.Drawing.Size(63, 34);
            Line_Number.TabIndex = 1;
            Line_Number.Text = "Line_Number";
            Line_Number.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Line_Description
            // 
            Line_Description.Anchor = AnchorStyles.None;
            Line_Description.AutoSize = true;
            Line_Description.Location = new System.Drawing.Point(780, 22);
            Line_Description.Name = "Line_Description";
            Line_Description.Size = new System.Drawing.Size(114, 17);
            Line_Description.TabIndex = 1;
            Line_Description.Text = "Line_Description";
            // 
            // Mod_Lin
            // 
            Mod_Lin.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            Mod_Lin.AutoSize = true;
            Mod_Lin.Location = new System.Drawing.Point(554, 22);
            Mod_Lin.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            Mod_Lin.Name = "Mod_Lin";
            Mod_Lin.Size = new System.Drawing.Size(130, 17);
            Mod_Lin.TabIndex = 2;
            Mod_Lin.Text = "Mod_Lin";
            Mod_Lin.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Panel_Linee
            // 
            AutoSize = true;
            Controls.Add(TableLayout);
            Name = "Panel_Linee";
            Size = new System.Drawing.Size(996, 697);
            TableLayout.ResumeLayout(false);
            TableLayout.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Metodo per aggiornare per le traduzioni.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="text"></param>
        public void CheckBox_SetLabel(CheckBox sender, string text)
        {
            sender.Text = text;
        }

        private void OnLine_Active_CheckedChanged(object sender, EventArgs e)
        {
            if (Line_Active_CheckedChanged != null)
            {
                Line_Active_CheckedChanged(sender, e);
            }
        }

        private void OnLine_Excluded_CheckedChanged(object sender, EventArgs e)
        {
            if (Line_Excluded_CheckedChanged != null)
            {
                Line_Excluded_CheckedChanged(sender, e);
            }
        }

        private void OnLine_Open_CheckedChanged(object sender, EventArgs e)
        {
            if (Line_Open_CheckedChanged != null)
            {
                Line_Open_CheckedChanged(sender, e);
            }
        }
    }
}
