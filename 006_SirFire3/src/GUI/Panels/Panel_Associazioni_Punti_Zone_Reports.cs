/*
 * Lays out a read-only review page: a two-column table panel holds two stacked grids on the left,
 * the upper one starting hidden, and one grid on the right, next to a narrow button whose caption
 * is written one letter per line. The right grid and the lower left grid share one selection
 * handler.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace SirFire3.GUI.Panels
{
    public class Panel_Associazioni_Punti_Zone_Reports : UserControl
    {
        private void FullZoneReview_DGV_SelectionChanged(object sender, EventArgs e)
        {
            var grid =(DataGridView)sender;
            

            // Clearing on every change means neither of those grids keeps a highlighted row.
            grid.ClearSelection();
        }
        public Panel_Associazioni_Punti_Zone_Reports()
        {
            InitializeComponent();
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
            this.ShowTables_Btn = new System.Windows.Forms.Button();
            this.OutputModuleReview_DGV = new System.Windows.Forms.DataGridView();
            this.FullZoneReview_DGV = new System.Windows.Forms.DataGridView();
            this.Tables_Panel = new System.Windows.Forms.TableLayoutPanel();
            this.panel_sx = new System.Windows.Forms.Panel();
            this.panel_dx = new System.Windows.Forms.Panel();
            this.SlaveReview_DGV = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.OutputModuleReview_DGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FullZoneReview_DGV)).BeginInit();
            this.Tables_Panel.SuspendLayout();
            this.panel_sx.SuspendLayout();
            this.panel_dx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SlaveReview_DGV)).BeginInit();
            this.SuspendLayout();

            this.ShowTables_Btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ShowTables_Btn.Location = new System.Drawing.Point(1284, 150);
            this.ShowTables_Btn.Margin = new System.Windows.Forms.Padding(4);
            this.ShowTables_Btn.Name = "ShowTables_Btn";
            this.ShowTables_Btn.Size = new System.Drawing.Size(29, 518);
            this.ShowTables_Btn.TabIndex = 7;
            this.ShowTables_Btn.Tag = "SmallText";
            this.ShowTables_Btn.Text = "L\r\ni\r\ns\r\nt\r\na\r\n\r\nA\r\ns\r\ns\r\no\r\nc\r\ni\r\na\r\nz\r\ni\r\no\r\nn\r\ni";
            this.ShowTables_Btn.UseVisualStyleBackColor = true;

            this.OutputModuleReview_DGV.AllowUserToAddRows = false;
            this.OutputModuleReview_DGV.AllowUserToDeleteRows = false;
            this.OutputModuleReview_DGV.AllowUserToResizeColumns = false;
            this.OutputModuleReview_DGV.AllowUserToResizeRows = false;
            this.OutputModuleReview_DGV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.OutputModuleReview_DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.OutputModuleReview_DGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OutputModuleReview_DGV.Location = new System.Drawing.Point(0, 0);
            this.OutputModuleReview_DGV.Margin = new System.Windows.Forms.Padding(2);
            this.OutputModuleReview_DGV.MultiSelect = false;
            this.OutputModuleReview_DGV.Name = "OutputModuleReview_DGV";
            this.OutputModuleReview_DGV.ReadOnly = true;
            this.OutputModuleReview_DGV.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.OutputModuleReview_DGV.ShowCellErrors = false;
            this.OutputModuleReview_DGV.ShowCellToolTips = false;
            this.OutputModuleReview_DGV.ShowEditingIcon = false;
            this.OutputModuleReview_DGV.ShowRowErrors = false;
            this.OutputModuleReview_DGV.Size = new System.Drawing.Size(629, 809);
            this.OutputModuleReview_DGV.TabIndex = 7;
            this.OutputModuleReview_DGV.SelectionChanged += new System.EventHandler(this.FullZoneReview_DGV_SelectionChanged);

            this.FullZoneReview_DGV.AllowUserToAddRows = false;
            this.FullZoneReview_DGV.AllowUserToDeleteRows = false;
            this.FullZoneReview_DGV.AllowUserToResizeColumns = false;
            this.FullZoneReview_DGV.AllowUserToResizeRows = false;
            this.FullZoneReview_DGV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FullZoneReview_DGV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FullZoneReview_DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FullZoneReview_DGV.Cursor = System.Windows.Forms.Cursors.Default;
            this.FullZoneReview_DGV.Location = new System.Drawing.Point(2, 409);
            this.FullZoneReview_DGV.Margin = new System.Windows.Forms.Padding(2);
            this.FullZoneReview_DGV.MultiSelect = false;
            this.FullZoneReview_DGV.Name = "FullZoneReview_DGV";
            this.FullZoneReview_DGV.ReadOnly = true;
            this.FullZoneReview_DGV.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.FullZoneReview_DGV.ShowCellErrors = false;
            this.FullZoneReview_DGV.ShowCellToolTips = false;
            this.FullZoneReview_DGV.ShowEditingIcon = false;
            this.FullZoneReview_DGV.ShowRowErrors = false;
            this.FullZoneReview_DGV.Size = new System.Drawing.Size(624, 400);
            this.FullZoneReview_DGV.TabIndex = 7;
            this.FullZoneReview_DGV.SelectionChanged += new System.EventHandler(this.FullZoneReview_DGV_SelectionChanged);

            this.Tables_Panel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tables_Panel.AutoSize = true;
            this.Tables_Panel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Tables_Panel.ColumnCount = 2;
            this.Tables_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tables_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tables_Panel.Controls.Add(this.panel_sx, 0, 0);
            this.Tables_Panel.Controls.Add(this.panel_dx, 1, 0);
            this.Tables_Panel.Location = new System.Drawing.Point(4, 4);
            this.Tables_Panel.Margin = new System.Windows.Forms.Padding(4);
            this.Tables_Panel.Name = "Tables_Panel";
            this.Tables_Panel.RowCount = 1;
            this.Tables_Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tables_Panel.Size = new System.Drawing.Size(1270, 815);
            this.Tables_Panel.TabIndex = 10;

            this.panel_sx.AutoSize = true;
            this.panel_sx.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel_sx.Controls.Add(this.SlaveReview_DGV);
            this.panel_sx.Controls.Add(this.FullZoneReview_DGV);
            this.panel_sx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_sx.Location = new System.Drawing.Point(3, 3);
            this.panel_sx.Name = "panel_sx";
            this.panel_sx.Size = new System.Drawing.Size(629, 809);
            this.panel_sx.TabIndex = 8;

            this.panel_dx.AutoSize = true;
            this.panel_dx.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel_dx.Controls.Add(this.OutputModuleReview_DGV);
            this.panel_dx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_dx.Location = new System.Drawing.Point(638, 3);
            this.panel_dx.Name = "panel_dx";
            this.panel_dx.Size = new System.Drawing.Size(629, 809);
            this.panel_dx.TabIndex = 9;

            this.SlaveReview_DGV.AllowUserToAddRows = false;
            this.SlaveReview_DGV.AllowUserToDeleteRows = false;
            this.SlaveReview_DGV.AllowUserToResizeColumns = false;
            this.SlaveReview_DGV.AllowUserToResizeRows = false;
            this.SlaveReview_DGV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SlaveReview_DGV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.SlaveReview_DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SlaveReview_DGV.Cursor = System.Windows.Forms.Cursors.Default;
            this.SlaveReview_DGV.Location = new System.Drawing.Point(2, 0);
            this.SlaveReview_DGV.Margin = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.SlaveReview_DGV.MultiSelect = false;
            this.SlaveReview_DGV.Name = "SlaveReview_DGV";
            this.SlaveReview_DGV.ReadOnly = true;
            this.SlaveReview_DGV.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.SlaveReview_DGV.ShowCellErrors = false;
            this.SlaveReview_DGV.ShowCellToolTips = false;
            this.SlaveReview_DGV.ShowEditingIcon = false;
            this.SlaveReview_DGV.ShowRowErrors = false;
            this.SlaveReview_DGV.Size = new System.Drawing.Size(624, 398);
            this.SlaveReview_DGV.TabIndex = 8;
            this.SlaveReview_DGV.Visible = false;

            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ShowTables_Btn);
            this.Controls.Add(this.Tables_Panel);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Panel_Associazioni_Punti_Zone_Reports";
            this.Size = new System.Drawing.Size(1317, 822);
            ((System.ComponentModel.ISupportInitialize)(this.OutputModuleReview_DGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FullZoneReview_DGV)).EndInit();
            this.Tables_Panel.ResumeLayout(false);
            this.Tables_Panel.PerformLayout();
            this.panel_sx.ResumeLayout(false);
            this.panel_dx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SlaveReview_DGV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public DataGridView OutputModuleReview_DGV;
        public DataGridView FullZoneReview_DGV;
        internal TableLayoutPanel Tables_Panel;
        public Button ShowTables_Btn;
        public Panel panel_sx;
        public Panel panel_dx;
        public DataGridView SlaveReview_DGV;
        private System.ComponentModel.IContainer components = null;
    }
}
