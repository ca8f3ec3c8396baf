namespace SirFire3.GUI.Communications.Chrono
{
    partial class Panel_RXChronoTypeSelection
    {
        public System.Windows.Forms.ComboBox ChronoTypeSelection_CB;

        private void InitializeComponent()
        {
            this.ChronoTypeSelection_CB = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();

            this.ChronoTypeSelection_CB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ChronoTypeSelection_CB.FormattingEnabled = true;
            this.ChronoTypeSelection_CB.Location = new System.Drawing.Point(12, 9);
            this.ChronoTypeSelection_CB.Name = "ChronoTypeSelection_CB";
            this.ChronoTypeSelection_CB.Size = new System.Drawing.Size(400, 24);
            this.ChronoTypeSelection_CB.TabIndex = 0;

            this.Controls.Add(this.ChronoTypeSelection_CB);
            this.Name = "panel_RXChronoTypeSelection";
            this.Size = new System.Drawing.Size(760, 44);
            this.ResumeLayout(false);
        }
    }
}
