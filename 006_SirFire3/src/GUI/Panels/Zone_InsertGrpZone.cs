/*
 * A modal dialog with two panels that have no controls of their own and OK and Cancel buttons.
 * Each button only sets DialogResult, which closes a form shown with ShowDialog and returns the
 * chosen value to the caller.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace SirFire3.GUI.Panels
{
    public class Zone_InsertGrpZone : System.Windows.Forms.Form
    {
        public Zone_InsertGrpZone()
        {
            InitializeComponent();

            // OK has the focus when the dialog opens, so Enter or Space accepts it straight away.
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

        private void InitializeComponent()
        {
            this.OK_Btn = new System.Windows.Forms.Button();
            this.Cancel_Btn = new System.Windows.Forms.Button();
            this.panel_GrpZoneConfiguration = new System.Windows.Forms.Panel();
            this.panel_GrpZoneSelection = new System.Windows.Forms.Panel();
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
            this.Cancel_Btn.TabIndex = 2;
            this.Cancel_Btn.Text = "Cancel";
            this.Cancel_Btn.UseVisualStyleBackColor = true;
            this.Cancel_Btn.Click += new System.EventHandler(this.Cancel_Btn_Click);

            this.panel_GrpZoneConfiguration.Location = new System.Drawing.Point(519, 17);
            this.panel_GrpZoneConfiguration.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel_GrpZoneConfiguration.Name = "panel_GrpZoneConfiguration";
            this.panel_GrpZoneConfiguration.Size = new System.Drawing.Size(519, 373);
            this.panel_GrpZoneConfiguration.TabIndex = 4;

            this.panel_GrpZoneSelection.Location = new System.Drawing.Point(20, 17);
            this.panel_GrpZoneSelection.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel_GrpZoneSelection.Name = "panel_GrpZoneSelection";
            this.panel_GrpZoneSelection.Size = new System.Drawing.Size(489, 233);
            this.panel_GrpZoneSelection.TabIndex = 5;

            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1053, 405);
            this.Controls.Add(this.panel_GrpZoneSelection);
            this.Controls.Add(this.panel_GrpZoneConfiguration);
            this.Controls.Add(this.Cancel_Btn);
            this.Controls.Add(this.OK_Btn);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "Zone_InsertGrpZone";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zone_InsertGrpZone";
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.Button OK_Btn;
        public System.Windows.Forms.Button Cancel_Btn;
        internal System.Windows.Forms.Panel panel_GrpZoneConfiguration;
        internal System.Windows.Forms.Panel panel_GrpZoneSelection;
        private System.ComponentModel.IContainer components = null;
    }
}
