using System.Windows.Forms;

namespace SirFire3.GUI.Panels
{
    partial class Panel_Punto_00NonPresente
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
            this.SuspendLayout();
            // 
            // Panel_Punto_00NonPresente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Panel_Punto_00NonPresente";
            this.Size = new System.Drawing.Size(700, 560);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
