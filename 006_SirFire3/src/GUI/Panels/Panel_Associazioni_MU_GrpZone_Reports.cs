/*
 * Builds a control whose output-module grid fills an inner panel anchored on all four sides, so
 * the grid grows with the control, while a narrow, tall button stays pinned to the top-right edge.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SirFire3.GUI.Panels
{
    /// <summary>
    /// Tabella in sola lettura dei moduli di uscita del gruppo di zone scelto, aperta e chiusa dal
    /// pulsante sul bordo destro.
    /// </summary>
    public class Panel_Associazioni_MU_GrpZone_Reports : UserControl
    {
        public DataGridView OutputModuleReview_DGV;
        internal Panel Tables_Panel;
        public Button ShowTables_Btn;
        private IContainer components = null;

        public Panel_Associazioni_MU_GrpZone_Reports()
        {
            InitializeComponent();
        }

        /// <summary>
        /// La selezione si annulla a ogni cambio: nessuna riga resta evidenziata.
        /// </summary>
        private void OutputModuleReview_DGV_SelectionChanged(object sender, EventArgs e)
        {
            DataGridView DGV = (DataGridView)sender;
            DGV.ClearSelection();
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
        /// BeginInit and SuspendLayout hold the grid's setup and layout until every property is
        /// set, and the EndInit and ResumeLayout calls at the end release them.
        /// </summary>
        private void InitializeComponent()
        {
            this.ShowTables_Btn = new Button();
            this.OutputModuleReview_DGV = new DataGridView();
            this.Tables_Panel = new Panel();
            ((ISupportInitialize)this.OutputModuleReview_DGV).BeginInit();
            this.Tables_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ShowTables_Btn
            // 
            this.ShowTables_Btn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ShowTables_Btn.Location = new Point(1284, 150);
            this.ShowTables_Btn.Margin = new Padding(4);
            this.ShowTables_Btn.Name = "ShowTables_Btn";
            this.ShowTables_Btn.Size = new Size(29, 518);
            this.ShowTables_Btn.TabIndex = 7;
            this.ShowTables_Btn.Tag = "SmallText";
            this.ShowTables_Btn.UseVisualStyleBackColor = true;
            // 
            // OutputModuleReview_DGV
            // 
            this.OutputModuleReview_DGV.AllowUserToAddRows = false;
            this.OutputModuleReview_DGV.AllowUserToDeleteRows = false;
            this.OutputModuleReview_DGV.AllowUserToResizeColumns = false;
            this.OutputModuleReview_DGV.AllowUserToResizeRows = false;
            this.OutputModuleReview_DGV.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.OutputModuleReview_DGV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.OutputModuleReview_DGV.Dock = DockStyle.Fill;
            this.OutputModuleReview_DGV.MultiSelect = false;
            this.OutputModuleReview_DGV.Name = "OutputModuleReview_DGV";
            this.OutputModuleReview_DGV.ReadOnly = true;
            this.OutputModuleReview_DGV.ScrollBars = ScrollBars.Vertical;
            this.OutputModuleReview_DGV.ShowCellErrors = false;
            this.OutputModuleReview_DGV.ShowCellToolTips = false;
            this.OutputModuleReview_DGV.ShowEditingIcon = false;
            this.OutputModuleReview_DGV.ShowRowErrors = false;
            this.OutputModuleReview_DGV.TabIndex = 7;
            this.OutputModuleReview_DGV.SelectionChanged += new EventHandler(this.OutputModuleReview_DGV_SelectionChanged);
            // 
            // Tables_Panel
            // 
            this.Tables_Panel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Tables_Panel.Controls.Add(this.OutputModuleReview_DGV);
            this.Tables_Panel.Location = new Point(4, 4);
            this.Tables_Panel.Margin = new Padding(4);
            this.Tables_Panel.Name = "Tables_Panel";
            this.Tables_Panel.Size = new Size(1271, 815);
            this.Tables_Panel.TabIndex = 8;
            // 
            // Panel_Associazioni_MU_GrpZone_Reports
            // 
            this.Controls.Add(this.Tables_Panel);
            this.Controls.Add(this.ShowTables_Btn);
            this.Margin = new Padding(4);
            this.Name = "Panel_Associazioni_MU_GrpZone_Reports";
            this.Size = new Size(1317, 822);
            ((ISupportInitialize)this.OutputModuleReview_DGV).EndInit();
            this.Tables_Panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
