namespace SirFire3.GUI.Panels {
    partial class Panel_Associazioni_Punti_GrpPunti_Reports {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulisce le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent() {
            this.ShowTables_Btn = new System.Windows.Forms.Button();
            this.FullZoneReview_DGV = new System.Windows.Forms.DataGridView();
            this.OutputModuleReview_DGV = new System.Windows.Forms.DataGridView();
            this.Tables_Panel = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.FullZoneReview_DGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutputModuleReview_DGV)).BeginInit();
            this.Tables_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ShowTables_Btn
            // 
            this.ShowTables_Btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ShowTables_Btn.Location = new System.Drawing.Point(1284, 150);
            this.ShowTables_Btn.Margin = new System.Windows.Forms.Padding(4);
            this.ShowTables_Btn.Name = "ShowTables_Btn";
            this.ShowTables_Btn.Size = new System.Drawing.Size(29, 518);
            this.ShowTables_Btn.TabIndex = 7;
            this.ShowTables_Btn.Tag = "SmallText";
            this.ShowTables_Btn.Text = "L\r\ni\r\ns\r\nt\r\na\r\n\r\nA\r\ns\r\ns\r\no\r\nc\r\ni\r\na\r\nz\r\ni\r\no\r\nn\r\ni";
            this.ShowTables_Btn.UseVisualStyleBackColor = true;
            // 
            // FullZoneReview_DGV
            // 
            this.FullZoneReview_DGV.AllowUserToAddRows = false;
            this.FullZoneReview_DGV.AllowUserToDeleteRows = false;
            this.FullZoneReview_DGV.AllowUserToResizeColumns = false;
            this.FullZoneReview_DGV.AllowUserToResizeRows = false;
            this.FullZoneReview_DGV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FullZoneReview_DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FullZoneReview_DGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FullZoneReview_DGV.Location = new System.Drawing.Point(4, 4);
            this.FullZoneReview_DGV.Margin = new System.Windows.Forms.Padding(4);
            this.FullZoneReview_DGV.MultiSelect = false;
            this.FullZoneReview_DGV.Name = "FullZoneReview_DGV";
            this.FullZoneReview_DGV.ReadOnly = true;
            this.FullZoneReview_DGV.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.FullZoneReview_DGV.ShowCellErrors = false;
            this.FullZoneReview_DGV.ShowCellToolTips = false;
            this.FullZoneReview_DGV.ShowEditingIcon = false;
            this.FullZoneReview_DGV.ShowRowErrors = false;
            this.FullZoneReview_DGV.Size = new System.Drawing.Size(626, 807);
            this.FullZoneReview_DGV.TabIndex = 7;
            this.FullZoneReview_DGV.SelectionChanged += new System.EventHandler(this.FullZoneReview_DGV_SelectionChanged);
            // 
            // OutputModuleReview_DGV
            // 
            this.OutputModuleReview_DGV.AllowUserToAddRows = false;
            this.OutputModuleReview_DGV.AllowUserToDeleteRows = false;
            this.OutputModuleReview_DGV.AllowUserToResizeColumns = false;
            this.OutputModuleReview_DGV.AllowUserToResizeRows = false;
            this.OutputModuleReview_DGV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.OutputModuleReview_DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.OutputModuleReview_DGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OutputModuleReview_DGV.Location = new System.Drawing.Point(638, 4);
            this.OutputModuleReview_DGV.Margin = new System.Windows.Forms.Padding(4);
            this.OutputModuleReview_DGV.MultiSelect = false;
            this.OutputModuleReview_DGV.Name = "OutputModuleReview_DGV";
            this.OutputModuleReview_DGV.ReadOnly = true;
            this.OutputModuleReview_DGV.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.OutputModuleReview_DGV.ShowCellErrors = false;
            this.OutputModuleReview_DGV.ShowCellToolTips = false;
            this.OutputModuleReview_DGV.ShowEditingIcon = false;
            this.OutputModuleReview_DGV.ShowRowErrors = false;
            this.OutputModuleReview_DGV.Size = new System.Drawing.Size(627, 807);
            this.OutputModuleReview_DGV.TabIndex = 7;
            this.OutputModuleReview_DGV.SelectionChanged += new System.EventHandler(this.FullZoneReview_DGV_SelectionChanged);
            // 
            // Tables_Panel
            // 
            this.Tables_Panel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tables_Panel.AutoSize = true;
            this.Tables_Panel.ColumnCount = 2;
            this.Tables_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tables_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tables_Panel.Controls.Add(this.FullZoneReview_DGV, 0, 0);
            this.Tables_Panel.Controls.Add(this.OutputModuleReview_DGV, 1, 0);
            this.Tables_Panel.Location = new System.Drawing.Point(4, 4);
            this.Tables_Panel.Margin = new System.Windows.Forms.Padding(4);
            this.Tables_Panel.Name = "Tables_Panel";
            this.Tables_Panel.RowCount = 1;
            this.Tables_Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tables_Panel.Size = new System.Drawing.Size(1269, 815);
            this.Tables_Panel.TabIndex = 8;
            // 
            // Panel_Associazioni_Punti_GrpPunti_Reports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ShowTables_Btn);
            this.Controls.Add(this.Tables_Panel);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Panel_Associazioni_Punti_GrpPunti_Reports";
            this.Size = new System.Drawing.Size(1317, 822);
            ((System.ComponentModel.ISupportInitialize)(this.FullZoneReview_DGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutputModuleReview_DGV)).EndInit();
            this.Tables_Panel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.DataGridView FullZoneReview_DGV;
        public System.Windows.Forms.DataGridView OutputModuleReview_DGV;
        internal System.Windows.Forms.TableLayoutPanel Tables_Panel;
        public System.Windows.Forms.Button ShowTables_Btn;
    }
}
