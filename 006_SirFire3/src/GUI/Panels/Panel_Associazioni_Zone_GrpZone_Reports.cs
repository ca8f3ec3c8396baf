/*
 * Builds a control with two read-only grids sharing a two-column table at equal widths, plus a
 * narrow button anchored top-right. Each grid's selection-change handler clears its selection, so
 * cells cannot stay selected.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SirFire3.GUI.Panels {
    public class Panel_Associazioni_Zone_GrpZone_Reports : UserControl {
        public DataGridView FullZoneReview_DGV;
        public DataGridView OutputModuleReview_DGV;
        internal TableLayoutPanel Tables_Panel;
        public Button ShowTables_Btn;
        private IContainer components = null;

        public Panel_Associazioni_Zone_GrpZone_Reports() {
            InitializeComponent();
        }

        private void FullZoneReview_DGV_SelectionChanged(object sender, EventArgs e) {
            DataGridView DGV = (DataGridView)sender;
            // This undoes any click or keyboard selection as soon as it happens.
            DGV.ClearSelection();
        }

        private void OutputModuleReview_DGV_SelectionChanged(object sender, EventArgs e) {
            DataGridView DGV = (DataGridView)sender;
            DGV.ClearSelection();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid initialisation and layout stay suspended until the end, so all properties apply in
        /// one pass.
        /// </summary>
        private void InitializeComponent() {
            this.ShowTables_Btn = new Button();
            this.OutputModuleReview_DGV = new DataGridView();
            this.FullZoneReview_DGV = new DataGridView();
            this.Tables_Panel = new TableLayoutPanel();
            ((ISupportInitialize)this.OutputModuleReview_DGV).BeginInit();
            ((ISupportInitialize)this.FullZoneReview_DGV).BeginInit();
            this.Tables_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ShowTables_Btn
            // 
            this.ShowTables_Btn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ShowTables_Btn.Location = new Point(1283, 150);
            this.ShowTables_Btn.Margin = new Padding(4, 4, 4, 4);
            this.ShowTables_Btn.Name = "ShowTables_Btn";
            this.ShowTables_Btn.Size = new Size(29, 518);
            this.ShowTables_Btn.TabIndex = 7;
            this.ShowTables_Btn.Tag = "SmallText";
            this.ShowTables_Btn.Text = "Tab l es";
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
            this.OutputModuleReview_DGV.Location = new Point(639, 4);
            this.OutputModuleReview_DGV.Margin = new Padding(4, 4, 4, 4);
            this.OutputModuleReview_DGV.MultiSelect = false;
            this.OutputModuleReview_DGV.Name = "OutputModuleReview_DGV";
            this.OutputModuleReview_DGV.ReadOnly = true;
            this.OutputModuleReview_DGV.ScrollBars = ScrollBars.Vertical;
            this.OutputModuleReview_DGV.ShowCellErrors = false;
            this.OutputModuleReview_DGV.ShowCellToolTips = false;
            this.OutputModuleReview_DGV.ShowEditingIcon = false;
            this.OutputModuleReview_DGV.ShowRowErrors = false;
            this.OutputModuleReview_DGV.Size = new Size(628, 807);
            this.OutputModuleReview_DGV.TabIndex = 7;
            this.OutputModuleReview_DGV.SelectionChanged += new EventHandler(this.OutputModuleReview_DGV_SelectionChanged);
            // 
            // FullZoneReview_DGV
            // 
            this.FullZoneReview_DGV.AllowUserToAddRows = false;
            this.FullZoneReview_DGV.AllowUserToDeleteRows = false;
            this.FullZoneReview_DGV.AllowUserToResizeColumns = false;
            this.FullZoneReview_DGV.AllowUserToResizeRows = false;
            this.FullZoneReview_DGV.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.FullZoneReview_DGV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FullZoneReview_DGV.Dock = DockStyle.Fill;
            this.FullZoneReview_DGV.Location = new Point(4, 4);
            this.FullZoneReview_DGV.Margin = new Padding(4, 4, 4, 4);
            this.FullZoneReview_DGV.MultiSelect = false;
            this.FullZoneReview_DGV.Name = "FullZoneReview_DGV";
            this.FullZoneReview_DGV.ReadOnly = true;
            this.FullZoneReview_DGV.ScrollBars = ScrollBars.Vertical;
            this.FullZoneReview_DGV.ShowCellErrors = false;
            this.FullZoneReview_DGV.ShowCellToolTips = false;
            this.FullZoneReview_DGV.ShowEditingIcon = false;
            this.FullZoneReview_DGV.ShowRowErrors = false;
            this.FullZoneReview_DGV.Size = new Size(627, 807);
            this.FullZoneReview_DGV.TabIndex = 7;
            this.FullZoneReview_DGV.SelectionChanged += new EventHandler(this.FullZoneReview_DGV_SelectionChanged);
            // 
            // Tables_Panel
            // 
            this.Tables_Panel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Tables_Panel.ColumnCount = 2;
            this.Tables_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.Tables_Panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.Tables_Panel.Controls.Add(this.FullZoneReview_DGV, 0, 0);
            this.Tables_Panel.Controls.Add(this.OutputModuleReview_DGV, 1, 0);
            this.Tables_Panel.Location = new Point(4, 4);
            this.Tables_Panel.Margin = new Padding(4, 4, 4, 4);
            this.Tables_Panel.Name = "Tables_Panel";
            this.Tables_Panel.RowCount = 1;
            this.Tables_Panel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.Tables_Panel.Size = new Size(1271, 815);
            this.Tables_Panel.TabIndex = 8;
            // 
            // Panel_Associazioni_Zone_GrpZone_Reports
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.Tables_Panel);
            this.Controls.Add(this.ShowTables_Btn);
            this.Margin = new Padding(4, 4, 4, 4);
            this.Name = "Panel_Associazioni_Zone_GrpZone_Reports";
            this.Size = new Size(1317, 822);
            ((ISupportInitialize)this.OutputModuleReview_DGV).EndInit();
            ((ISupportInitialize)this.FullZoneReview_DGV).EndInit();
            this.Tables_Panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
