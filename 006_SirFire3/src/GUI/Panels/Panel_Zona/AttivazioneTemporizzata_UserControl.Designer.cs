namespace SirFire3.GUI.Panels.Panel_Zona
{
    partial class AttivazioneTemporizzata_UserControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.Cb_TLP = new System.Windows.Forms.TableLayoutPanel();
            this.SuspendLayout();
            // 
            // Cb_TLP
            // 
            this.Cb_TLP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Cb_TLP.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Cb_TLP.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.Cb_TLP.ColumnCount = 3;
            this.Cb_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.Cb_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.Cb_TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.Cb_TLP.Location = new System.Drawing.Point(8, 2);
            this.Cb_TLP.Margin = new System.Windows.Forms.Padding(0);
            this.Cb_TLP.Name = "Cb_TLP";
            this.Cb_TLP.RowCount = 1;
            this.Cb_TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.Cb_TLP.Size = new System.Drawing.Size(214, 32);
            this.Cb_TLP.TabIndex = 0;
            // 
            // AttivazioneTemporizzata_UserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Cb_TLP);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "AttivazioneTemporizzata_UserControl";
            this.Size = new System.Drawing.Size(232, 38);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel Cb_TLP;
    }
}
