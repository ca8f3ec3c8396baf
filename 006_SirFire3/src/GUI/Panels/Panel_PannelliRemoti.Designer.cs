using System.Windows.Forms;

using SirFire3.GUI.Controls;

namespace SirFire3.GUI.Panels
{
    partial class Panel_PannelliRemoti
    {
        private TableLayoutPanel TableLayout;
        private TableLayoutPanel Link_TLP;
        public Label PannelliForm_Numero;
        public Label PannelliForm_Stato;
        public Label PannelliForm_Descrizione;
        public Label PannelliForm_PanelTypeLabel;
        public ComboBoxNoScrollWheel PannelliForm_PanelTypeCbx;
        public Label PannelliForm_PanelSpeedLabel;
        public ComboBoxNoScrollWheel PannelliForm_PanelSpeedCbx;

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
            this.TableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.Link_TLP = new System.Windows.Forms.TableLayoutPanel();
            this.PannelliForm_Numero = new System.Windows.Forms.Label();
            this.PannelliForm_Stato = new System.Windows.Forms.Label();
            this.PannelliForm_Descrizione = new System.Windows.Forms.Label();
            this.PannelliForm_PanelTypeLabel = new System.Windows.Forms.Label();
            this.PannelliForm_PanelTypeCbx = new SirFire3.GUI.Controls.ComboBoxNoScrollWheel();
            this.PannelliForm_PanelSpeedLabel = new System.Windows.Forms.Label();
            this.PannelliForm_PanelSpeedCbx = new SirFire3.GUI.Controls.ComboBoxNoScrollWheel();
            this.TableLayout.SuspendLayout();
            this.Link_TLP.SuspendLayout();
            this.SuspendLayout();
            // 
            // TableLayout
            // 
            this.TableLayout.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.TableLayout.ColumnCount = 3;
            this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.TableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 330F));
            this.TableLayout.Controls.Add(this.PannelliForm_Numero, 0, 0);
            this.TableLayout.Controls.Add(this.PannelliForm_Stato, 1, 0);
            this.TableLayout.Controls.Add(this.PannelliForm_Descrizione, 2, 0);
            this.TableLayout.AutoSize = true;
            this.TableLayout.Location = new System.Drawing.Point(3, 3);
            this.TableLayout.Name = "TableLayout";
            this.TableLayout.RowCount = 17;
            this.TableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TableLayout.TabIndex = 0;
            // 
            // PannelliForm_Numero
            // 
            this.PannelliForm_Numero.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.PannelliForm_Numero.AutoSize = true;
            this.PannelliForm_Numero.Name = "PannelliForm_Numero";
            this.PannelliForm_Numero.Text = "PannelliForm_Numero";
            // 
            // PannelliForm_Stato
            // 
            this.PannelliForm_Stato.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.PannelliForm_Stato.AutoSize = true;
            this.PannelliForm_Stato.Name = "PannelliForm_Stato";
            this.PannelliForm_Stato.Text = "PannelliForm_Stato";
            // 
            // PannelliForm_Descrizione
            // 
            this.PannelliForm_Descrizione.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.PannelliForm_Descrizione.AutoSize = true;
            this.PannelliForm_Descrizione.Name = "PannelliForm_Descrizione";
            this.PannelliForm_Descrizione.Text = "PannelliForm_Descrizione";
            // 
            // Link_TLP
            // 
            this.Link_TLP.AutoSize = true;
            this.Link_TLP.ColumnCount = 1;
            this.Link_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.Link_TLP.Controls.Add(this.PannelliForm_PanelTypeLabel, 0, 0);
            this.Link_TLP.Controls.Add(this.PannelliForm_PanelTypeCbx, 0, 1);
            this.Link_TLP.Controls.Add(this.PannelliForm_PanelSpeedLabel, 0, 2);
            this.Link_TLP.Controls.Add(this.PannelliForm_PanelSpeedCbx, 0, 3);
            this.Link_TLP.Location = new System.Drawing.Point(630, 3);
            this.Link_TLP.Name = "Link_TLP";
            this.Link_TLP.RowCount = 4;
            this.Link_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Link_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Link_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Link_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Link_TLP.TabIndex = 1;
            // 
            // PannelliForm_PanelTypeLabel
            // 
            this.PannelliForm_PanelTypeLabel.AutoSize = true;
            this.PannelliForm_PanelTypeLabel.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.PannelliForm_PanelTypeLabel.Name = "PannelliForm_PanelTypeLabel";
            this.PannelliForm_PanelTypeLabel.Text = "PannelliForm_PanelTypeLabel";
            // 
            // PannelliForm_PanelTypeCbx
            // 
            // Index 0: double RS485 (speed 57600 or 115200), index 1: RS485 (9600).
            this.PannelliForm_PanelTypeCbx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PannelliForm_PanelTypeCbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PannelliForm_PanelTypeCbx.Items.AddRange(new object[] { "2 x RS485", "RS485" });
            this.PannelliForm_PanelTypeCbx.Name = "PannelliForm_PanelTypeCbx";
            this.PannelliForm_PanelTypeCbx.TabIndex = 1;
            // 
            // PannelliForm_PanelSpeedLabel
            // 
            this.PannelliForm_PanelSpeedLabel.AutoSize = true;
            this.PannelliForm_PanelSpeedLabel.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.PannelliForm_PanelSpeedLabel.Name = "PannelliForm_PanelSpeedLabel";
            this.PannelliForm_PanelSpeedLabel.Text = "PannelliForm_PanelSpeedLabel";
            // 
            // PannelliForm_PanelSpeedCbx
            // 
            // Index 0 is stored as UART2 code 2 (57600 bps), index 1 as code 1 (115200 bps).
            this.PannelliForm_PanelSpeedCbx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PannelliForm_PanelSpeedCbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PannelliForm_PanelSpeedCbx.Items.AddRange(new object[] { "57600", "115200" });
            this.PannelliForm_PanelSpeedCbx.Name = "PannelliForm_PanelSpeedCbx";
            this.PannelliForm_PanelSpeedCbx.TabIndex = 2;
            // 
            // Panel_PannelliRemoti
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.TableLayout);
            this.Controls.Add(this.Link_TLP);
            this.Name = "Panel_PannelliRemoti";
            this.Size = new System.Drawing.Size(996, 697);
            this.TableLayout.ResumeLayout(false);
            this.TableLayout.PerformLayout();
            this.Link_TLP.ResumeLayout(false);
            this.Link_TLP.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
