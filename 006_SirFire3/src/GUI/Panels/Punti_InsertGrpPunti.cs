/*
 * A modal dialog with OK and Cancel buttons and two empty panels side by side. Each button's click
 * handler sets DialogResult, which closes the form when it is shown with ShowDialog and returns
 * that value to the caller.
 */
using System;
using System.Windows.Forms;

namespace SirFire3.GUI.Panels
{
    /// <summary>
    /// Modal OK/Cancel dialog to choose the point group of a point; the caller reads DialogResult.
    /// </summary>
    public class Punti_InsertGrpPunti : System.Windows.Forms.Form
    {
        public Punti_InsertGrpPunti()
        {
            InitializeComponent();

            // OK gets the starting focus, so keyboard input goes to it first.
            OK_Btn.Select();
        }
        private void OK_Btn_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void Cancel_Btn_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both panels get no child controls here.
        /// </summary>
        private void InitializeComponent()
        {
            this.OK_Btn = new System.Windows.Forms.Button();
            this.Cancel_Btn = new System.Windows.Forms.Button();
            this.panel_GrpPuntiConfiguration = new System.Windows.Forms.Panel();
            this.panel_GrpPunti_Selection = new System.Windows.Forms.Panel();
            this.SuspendLayout();

            this.OK_Btn.Location = new System.Drawing.Point(409, 326);
            this.OK_Btn.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.OK_Btn.Name = "OK_Btn";
            this.OK_Btn.Size = new System.Drawing.Size(100, 28);
            this.OK_Btn.TabIndex = 2;
            this.OK_Btn.Text = "OK";
            this.OK_Btn.UseVisualStyleBackColor = true;
            this.OK_Btn.Click += new System.EventHandler(this.OK_Btn_Click);

            this.Cancel_Btn.Location = new System.Drawing.Point(20, 326);
            this.Cancel_Btn.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Cancel_Btn.Name = "Cancel_Btn";
            this.Cancel_Btn.Size = new System.Drawing.Size(100, 28);
            this.Cancel_Btn.TabIndex = 3;
            this.Cancel_Btn.Text = "Cancel";
            this.Cancel_Btn.UseVisualStyleBackColor = true;
            this.Cancel_Btn.Click += new System.EventHandler(this.Cancel_Btn_Click);

            this.panel_GrpPuntiConfiguration.Location = new System.Drawing.Point(519, 17);
            this.panel_GrpPuntiConfiguration.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel_GrpPuntiConfiguration.Name = "panel_GrpPuntiConfiguration";
            this.panel_GrpPuntiConfiguration.Size = new System.Drawing.Size(519, 373);
            this.panel_GrpPuntiConfiguration.TabIndex = 4;

            this.panel_GrpPunti_Selection.Location = new System.Drawing.Point(20, 17);
            this.panel_GrpPunti_Selection.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel_GrpPunti_Selection.Name = "panel_GrpPunti_Selection";
            this.panel_GrpPunti_Selection.Size = new System.Drawing.Size(489, 233);
            this.panel_GrpPunti_Selection.TabIndex = 5;

            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1053, 405);
            this.Controls.Add(this.panel_GrpPunti_Selection);
            this.Controls.Add(this.panel_GrpPuntiConfiguration);
            this.Controls.Add(this.Cancel_Btn);
            this.Controls.Add(this.OK_Btn);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "Punti_InsertGrpPunti";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Punti_InsertGrpPunti";
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.Button OK_Btn;
        public System.Windows.Forms.Button Cancel_Btn;
        public System.Windows.Forms.Panel panel_GrpPuntiConfiguration;
        public System.Windows.Forms.Panel panel_GrpPunti_Selection;
        private System.ComponentModel.IContainer components = null;
    }
}
