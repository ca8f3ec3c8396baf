namespace SirFire3.GUI.Communications.TX
{
    partial class Panel_ConnectionSummary
    {
        public System.Windows.Forms.Label IO_Canale;
        public System.Windows.Forms.Label IO_Canale_Lbl;
        public System.Windows.Forms.Label IO_NomeDispositivo;
        public System.Windows.Forms.Label IO_NomeDispositivo_Lbl;
        public System.Windows.Forms.Label IO_NomeConfig;
        public System.Windows.Forms.Label IO_NomeConfig_Lbl;
        public System.Windows.Forms.Label IO_CentrAddr;
        public System.Windows.Forms.Label IO_CentrAddr_Lbl;
        public System.Windows.Forms.Label IO_CentrID;
        public System.Windows.Forms.Label IO_CentrID_Lbl;
        public System.Windows.Forms.Label IO_PlantName;
        public System.Windows.Forms.Label IO_PlantName_Lbl;
        public System.Windows.Forms.Label NumberOfLines;
        public System.Windows.Forms.Label NumberOfLines_Lbl;
        public System.Windows.Forms.Label FirmwareVersion;
        public System.Windows.Forms.Label FirmwareVersion_Lbl;
        public System.Windows.Forms.Label Warning;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

        private void InitializeComponent()
        {
            this.IO_Canale = new System.Windows.Forms.Label();
            this.IO_Canale_Lbl = new System.Windows.Forms.Label();
            this.IO_NomeDispositivo = new System.Windows.Forms.Label();
            this.IO_NomeDispositivo_Lbl = new System.Windows.Forms.Label();
            this.IO_NomeConfig = new System.Windows.Forms.Label();
            this.IO_NomeConfig_Lbl = new System.Windows.Forms.Label();
            this.IO_CentrAddr = new System.Windows.Forms.Label();
            this.IO_CentrAddr_Lbl = new System.Windows.Forms.Label();
            this.IO_CentrID = new System.Windows.Forms.Label();
            this.IO_CentrID_Lbl = new System.Windows.Forms.Label();
            this.IO_PlantName = new System.Windows.Forms.Label();
            this.IO_PlantName_Lbl = new System.Windows.Forms.Label();
            this.NumberOfLines = new System.Windows.Forms.Label();
            this.NumberOfLines_Lbl = new System.Windows.Forms.Label();
            this.FirmwareVersion = new System.Windows.Forms.Label();
            this.FirmwareVersion_Lbl = new System.Windows.Forms.Label();
            this.Warning = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();

            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.IO_Canale, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.IO_Canale_Lbl, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.IO_NomeDispositivo, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.IO_NomeDispositivo_Lbl, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.IO_NomeConfig, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.IO_NomeConfig_Lbl, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.IO_CentrAddr, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.IO_CentrAddr_Lbl, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.IO_CentrID, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.IO_CentrID_Lbl, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.IO_PlantName, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.IO_PlantName_Lbl, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.NumberOfLines, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.NumberOfLines_Lbl, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.FirmwareVersion, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.FirmwareVersion_Lbl, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.Warning, 0, 8);
            this.tableLayoutPanel1.SetColumnSpan(this.Warning, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(9);
            this.tableLayoutPanel1.RowCount = 10;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(644, 452);
            this.tableLayoutPanel1.TabIndex = 0;

            this.IO_Canale.AutoSize = true;
            this.IO_Canale.Margin = new System.Windows.Forms.Padding(3, 6, 12, 6);
            this.IO_Canale.Name = "IO_Canale";
            this.IO_Canale.TabIndex = 0;
            this.IO_Canale.Text = "IO_Canale";

            this.IO_Canale_Lbl.AutoSize = true;
            this.IO_Canale_Lbl.Margin = new System.Windows.Forms.Padding(3, 6, 12, 6);
            this.IO_Canale_Lbl.Name = "IO_Canale_Lbl";
            this.IO_Canale_Lbl.TabIndex = 1;
            this.IO_Canale_Lbl.Text = "IO_Canale_Lbl";

            this.IO_NomeDispositivo.AutoSize = true;
            this.IO_NomeDispositivo.Margin = new System.Windows.Forms.Padding(3, 6, 12, 6);
            this.IO_NomeDispositivo.Name = "IO_NomeDispositivo";
            this.IO_NomeDispositivo.TabIndex = 2;
            this.IO_NomeDispositivo.Text = "IO_NomeDispositivo";

            this.IO_NomeDispositivo_Lbl.AutoSize = true;
            this.IO_NomeDispositivo_Lbl.Margin = new System.Windows.Forms.Padding(3, 6, 12, 6);
            this.IO_NomeDispositivo_Lbl.Name = "IO_NomeDispositivo_Lbl";
            this.IO_NomeDispositivo_Lbl.TabIndex = 3;
            this.IO_NomeDispositivo_Lbl.Text = "IO_NomeDispositivo_Lbl";

            this.IO_NomeConfig.AutoSize = true;
            this.IO_NomeConfig.Margin = new System.Windows.Forms.Padding(3, 6, 12, 6);
            this.IO_NomeConfig.Name = "IO_NomeConfig";
            this.IO_NomeConfig.TabIndex = 4;
            this.IO_NomeConfig.Text = "IO_NomeConfig";

            this.IO_NomeConfig_Lbl.AutoSize = true;
            this.IO_NomeConfig_Lbl.Margin = new System.Windows.Forms.Padding(3, 6, 12, 6);
            this.IO_NomeConfig_Lbl.Name = "IO_NomeConfig_Lbl";
            this.IO_NomeConfig_Lbl.TabIndex = 5;
            this.IO_NomeConfig_Lbl.Text = "IO_NomeConfig_Lbl";

            this.IO_CentrAddr.AutoSize = true;
            this.IO_CentrAddr.Margin = new System.Windows.Forms.Padding(3, 6, 12, 6);
            this.IO_CentrAddr.Name = "IO_CentrAddr";
            this.IO_CentrAddr.TabIndex = 6;
            this.IO_CentrAddr.Text = "IO_CentrAddr";

            this.IO_CentrAddr_Lbl.AutoSize = true;
            this.IO_CentrAddr_Lbl.Margin = new System.Windows.Forms.Padding(3, 6, 12, 6);
            this.IO_CentrAddr_Lbl.Name = "IO_CentrAddr_Lbl";
            this.IO_CentrAddr_Lbl.TabIndex = 7;
            this.IO_CentrAddr_Lbl.Text = "IO_CentrAddr_Lbl";

            this.IO_CentrID.AutoSize = true;
            this.IO_CentrID.Margin = new System.Windows.Forms.Padding(3, 6, 12, 6);
            this.IO_CentrID.Name = "IO_CentrID";
            this.IO_CentrID.TabIndex = 8;
            this.IO_CentrID.Text = "IO_CentrID";

            this.IO_CentrID_Lbl.AutoSize = true;
            this.IO_CentrID_Lbl.Margin = new System.Windows.Forms.Padding(3, 6, 12, 6);
            this.IO_CentrID_Lbl.Name = "IO_CentrID_Lbl";
            this.IO_CentrID_Lbl.TabIndex = 9;
            this.IO_CentrID_Lbl.Text = "IO_CentrID_Lbl";

            this.IO_PlantName.AutoSize = true;
            this.IO_PlantName.Margin = new System.Windows.Forms.Padding(3, 6, 12, 6);
            this.IO_PlantName.Name = "IO_PlantName";
            this.IO_PlantName.TabIndex = 10;
            this.IO_PlantName.Text = "IO_PlantName";

            this.IO_PlantName_Lbl.AutoSize = true;
            this.IO_PlantName_Lbl.Margin = new System.Windows.Forms.Padding(3, 6, 12, 6);
            this.IO_PlantName_Lbl.Name = "IO_PlantName_Lbl";
            this.IO_PlantName_Lbl.TabIndex = 11;
            this.IO_PlantName_Lbl.Text = "IO_PlantName_Lbl";

            this.NumberOfLines.AutoSize = true;
            this.NumberOfLines.Margin = new System.Windows.Forms.Padding(3, 6, 12, 6);
            this.NumberOfLines.Name = "NumberOfLines";
            this.NumberOfLines.TabIndex = 12;
            this.NumberOfLines.Text = "NumberOfLines";

            this.NumberOfLines_Lbl.AutoSize = true;
            this.NumberOfLines_Lbl.Margin = new System.Windows.Forms.Padding(3, 6, 12, 6);
            this.NumberOfLines_Lbl.Name = "NumberOfLines_Lbl";
            this.NumberOfLines_Lbl.TabIndex = 13;
            this.NumberOfLines_Lbl.Text = "NumberOfLines_Lbl";

            this.FirmwareVersion.AutoSize = true;
            this.FirmwareVersion.Margin = new System.Windows.Forms.Padding(3, 6, 12, 6);
            this.FirmwareVersion.Name = "FirmwareVersion";
            this.FirmwareVersion.TabIndex = 14;
            this.FirmwareVersion.Text = "FirmwareVersion";

            this.FirmwareVersion_Lbl.AutoSize = true;
            this.FirmwareVersion_Lbl.Margin = new System.Windows.Forms.Padding(3, 6, 12, 6);
            this.FirmwareVersion_Lbl.Name = "FirmwareVersion_Lbl";
            this.FirmwareVersion_Lbl.TabIndex = 15;
            this.FirmwareVersion_Lbl.Text = "FirmwareVersion_Lbl";

            this.Warning.AutoSize = true;
            this.Warning.Margin = new System.Windows.Forms.Padding(3, 18, 3, 3);
            this.Warning.MaximumSize = new System.Drawing.Size(620, 0);
            this.Warning.Name = "Warning";
            this.Warning.TabIndex = 16;
            this.Warning.Text = "Warning";

            this.Controls.Add(this.tableLayoutPanel1);
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Name = "Panel_ConnectionSummary";
            this.Size = new System.Drawing.Size(644, 452);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
