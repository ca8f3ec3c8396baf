namespace SirFire3.GUI.Panels
{
    partial class PanelAssociazioniPuntiReport
    {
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
            this.Header_Panel = new System.Windows.Forms.FlowLayoutPanel();
            this.PuntiReport_Linea_Lbl = new System.Windows.Forms.Label();
            this.PuntiFormReportLN_label = new System.Windows.Forms.Label();
            this.Line_Details = new System.Windows.Forms.Label();
            this.PuntiReport_Punto_Lbl = new System.Windows.Forms.Label();
            this.PuntiForm_PuntoNumero_Num = new System.Windows.Forms.Label();
            this.PuntiReportDescription_label = new System.Windows.Forms.Label();
            this.Tables_Panel = new System.Windows.Forms.TableLayoutPanel();
            this.FullZoneReview_DGV = new System.Windows.Forms.DataGridView();
            this.FullGrpPointReview_DGV = new System.Windows.Forms.DataGridView();
            this.FullGrpZoneReview_DGV = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.FullZoneReview_DGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FullGrpPointReview_DGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FullGrpZoneReview_DGV)).BeginInit();
            this.Header_Panel.SuspendLayout();
            this.Tables_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Header_Panel
            // 
            this.Header_Panel.AutoSize = true;
            this.Header_Panel.Controls.Add(this.PuntiReport_Linea_Lbl);
            this.Header_Panel.Controls.Add(this.PuntiFormReportLN_label);
            this.Header_Panel.Controls.Add(this.Line_Details);
            this.Header_Panel.Controls.Add(this.PuntiReport_Punto_Lbl);
            this.Header_Panel.Controls.Add(this.PuntiForm_PuntoNumero_Num);
            this.Header_Panel.Controls.Add(this.PuntiReportDescription_label);
            this.Header_Panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.Header_Panel.Name = "Header_Panel";
            this.Header_Panel.Padding = new System.Windows.Forms.Padding(4);
            this.Header_Panel.TabIndex = 0;
            // 
            // PuntiReport_Linea_Lbl
            // 
            this.PuntiReport_Linea_Lbl.AutoSize = true;
            this.PuntiReport_Linea_Lbl.Margin = new System.Windows.Forms.Padding(4, 4, 0, 4);
            this.PuntiReport_Linea_Lbl.Name = "PuntiReport_Linea_Lbl";
            this.PuntiReport_Linea_Lbl.Text = "Linea";
            // 
            // PuntiFormReportLN_label
            // 
            this.PuntiFormReportLN_label.AutoSize = true;
            this.PuntiFormReportLN_label.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.PuntiFormReportLN_label.Name = "PuntiFormReportLN_label";
            this.PuntiFormReportLN_label.Text = "1";
            // 
            // Line_Details
            // 
            this.Line_Details.AutoSize = true;
            this.Line_Details.Margin = new System.Windows.Forms.Padding(4, 4, 24, 4);
            this.Line_Details.Name = "Line_Details";
            this.Line_Details.Text = "";
            // 
            // PuntiReport_Punto_Lbl
            // 
            this.PuntiReport_Punto_Lbl.AutoSize = true;
            this.PuntiReport_Punto_Lbl.Margin = new System.Windows.Forms.Padding(4, 4, 0, 4);
            this.PuntiReport_Punto_Lbl.Name = "PuntiReport_Punto_Lbl";
            this.PuntiReport_Punto_Lbl.Text = "Dispositivo";
            // 
            // PuntiForm_PuntoNumero_Num
            // 
            this.PuntiForm_PuntoNumero_Num.AutoSize = true;
            this.PuntiForm_PuntoNumero_Num.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.PuntiForm_PuntoNumero_Num.Name = "PuntiForm_PuntoNumero_Num";
            this.PuntiForm_PuntoNumero_Num.Text = "1";
            // 
            // PuntiReportDescription_label
            // 
            this.PuntiReportDescription_label.AutoSize = true;
            this.PuntiReportDescription_label.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.PuntiReportDescription_label.Name = "PuntiReportDescription_label";
            this.PuntiReportDescription_label.Text = "";
            // 
            // Tables_Panel
            // 
            this.Tables_Panel.ColumnCount = 3;
            this.Tables_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.Tables_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.Tables_Panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.Tables_Panel.Controls.Add(this.FullZoneReview_DGV, 0, 0);
            this.Tables_Panel.Controls.Add(this.FullGrpPointReview_DGV, 1, 0);
            this.Tables_Panel.Controls.Add(this.FullGrpZoneReview_DGV, 2, 0);
            this.Tables_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tables_Panel.Name = "Tables_Panel";
            this.Tables_Panel.RowCount = 1;
            this.Tables_Panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tables_Panel.TabIndex = 1;
            // 
            // FullZoneReview_DGV
            // 
            this.FullZoneReview_DGV.AllowUserToAddRows = false;
            this.FullZoneReview_DGV.AllowUserToDeleteRows = false;
            this.FullZoneReview_DGV.AllowUserToResizeRows = false;
            this.FullZoneReview_DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FullZoneReview_DGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FullZoneReview_DGV.MultiSelect = false;
            this.FullZoneReview_DGV.Name = "FullZoneReview_DGV";
            this.FullZoneReview_DGV.ReadOnly = true;
            this.FullZoneReview_DGV.TabIndex = 0;
            this.FullZoneReview_DGV.SelectionChanged += new System.EventHandler(this.ReviewDGV_SelectionChanged);
            // 
            // FullGrpPointReview_DGV
            // 
            this.FullGrpPointReview_DGV.AllowUserToAddRows = false;
            this.FullGrpPointReview_DGV.AllowUserToDeleteRows = false;
            this.FullGrpPointReview_DGV.AllowUserToResizeRows = false;
            this.FullGrpPointReview_DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FullGrpPointReview_DGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FullGrpPointReview_DGV.MultiSelect = false;
            this.FullGrpPointReview_DGV.Name = "FullGrpPointReview_DGV";
            this.FullGrpPointReview_DGV.ReadOnly = true;
            this.FullGrpPointReview_DGV.TabIndex = 1;
            this.FullGrpPointReview_DGV.SelectionChanged += new System.EventHandler(this.ReviewDGV_SelectionChanged);
            // 
            // FullGrpZoneReview_DGV
            // 
            this.FullGrpZoneReview_DGV.AllowUserToAddRows = false;
            this.FullGrpZoneReview_DGV.AllowUserToDeleteRows = false;
            this.FullGrpZoneReview_DGV.AllowUserToResizeRows = false;
            this.FullGrpZoneReview_DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FullGrpZoneReview_DGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FullGrpZoneReview_DGV.MultiSelect = false;
            this.FullGrpZoneReview_DGV.Name = "FullGrpZoneReview_DGV";
            this.FullGrpZoneReview_DGV.ReadOnly = true;
            this.FullGrpZoneReview_DGV.TabIndex = 2;
            this.FullGrpZoneReview_DGV.SelectionChanged += new System.EventHandler(this.ReviewDGV_SelectionChanged);
            // 
            // PanelAssociazioniPuntiReport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.Tables_Panel);
            this.Controls.Add(this.Header_Panel);
            this.Name = "PanelAssociazioniPuntiReport";
            this.Size = new System.Drawing.Size(1293, 700);
            ((System.ComponentModel.ISupportInitialize)(this.FullZoneReview_DGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FullGrpPointReview_DGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FullGrpZoneReview_DGV)).EndInit();
            this.Header_Panel.ResumeLayout(false);
            this.Header_Panel.PerformLayout();
            this.Tables_Panel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel Header_Panel;
        public System.Windows.Forms.Label PuntiReport_Linea_Lbl;
        public System.Windows.Forms.Label PuntiFormReportLN_label;
        public System.Windows.Forms.Label Line_Details;
        public System.Windows.Forms.Label PuntiReport_Punto_Lbl;
        public System.Windows.Forms.Label PuntiForm_PuntoNumero_Num;
        public System.Windows.Forms.Label PuntiReportDescription_label;
        private System.Windows.Forms.TableLayoutPanel Tables_Panel;
        public System.Windows.Forms.DataGridView FullZoneReview_DGV;
        public System.Windows.Forms.DataGridView FullGrpPointReview_DGV;
        public System.Windows.Forms.DataGridView FullGrpZoneReview_DGV;
    }
}
