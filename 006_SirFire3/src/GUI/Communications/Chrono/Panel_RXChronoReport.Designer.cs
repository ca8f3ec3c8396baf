namespace SirFire3.GUI.Communications.Chrono
{
    partial class Panel_RXChronoReport
    {
        public System.Windows.Forms.DataGridView ChronoReport_DGV;

        private void InitializeComponent()
        {
            this.ChronoReport_DGV = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.ChronoReport_DGV)).BeginInit();
            this.SuspendLayout();

            this.ChronoReport_DGV.AllowUserToAddRows = false;
            this.ChronoReport_DGV.AllowUserToDeleteRows = false;
            this.ChronoReport_DGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChronoReport_DGV.Location = new System.Drawing.Point(0, 0);
            this.ChronoReport_DGV.Name = "ChronoReport_DGV";
            this.ChronoReport_DGV.Size = new System.Drawing.Size(760, 476);
            this.ChronoReport_DGV.TabIndex = 0;

            this.Controls.Add(this.ChronoReport_DGV);
            this.Name = "panel_RXChronoReport";
            this.Size = new System.Drawing.Size(760, 476);
            ((System.ComponentModel.ISupportInitialize)(this.ChronoReport_DGV)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
