namespace SirFire3.GUI.Communications.Chrono
{
    partial class ChronoWindow
    {
        public Panel_RXChronoTypeSelection panel_RXChronoTypeSelection;
        public Panel_RXChronoReport panel_RXChronoReport;

        private void InitializeComponent()
        {
            this.panel_RXChronoTypeSelection = new Panel_RXChronoTypeSelection();
            this.panel_RXChronoReport = new Panel_RXChronoReport();
            this.SuspendLayout();

            this.panel_RXChronoTypeSelection.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_RXChronoTypeSelection.Location = new System.Drawing.Point(0, 0);
            this.panel_RXChronoTypeSelection.Name = "panel_RXChronoTypeSelection";
            this.panel_RXChronoTypeSelection.Size = new System.Drawing.Size(760, 44);
            this.panel_RXChronoTypeSelection.TabIndex = 0;

            this.panel_RXChronoReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_RXChronoReport.Location = new System.Drawing.Point(0, 44);
            this.panel_RXChronoReport.Name = "panel_RXChronoReport";
            this.panel_RXChronoReport.Size = new System.Drawing.Size(760, 476);
            this.panel_RXChronoReport.TabIndex = 1;

            this.ClientSize = new System.Drawing.Size(760, 520);
            this.Controls.Add(this.panel_RXChronoReport);
            this.Controls.Add(this.panel_RXChronoTypeSelection);
            this.MinimumSize = new System.Drawing.Size(480, 300);
            this.Name = "ChronoWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SirFire3 - Cronologico";
            this.ResumeLayout(false);
        }
    }
}
