/*
 * Two-state switch: a square button sits beside either the left or the right label, and LeftState
 * records which side. Clicks on the button, either label, the inner panel or the control itself
 * all run OnToggle, which flips the state and moves the button to the stored point for it;
 * UpdateSliderPositions recomputes both points from the labels whenever a label's text is set.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace SirFire3.GUI
{
    public class Toggler : UserControl
    {
        private Point SliderLeftPosition;
        private Point SliderRightPosition;

        public System.Windows.Forms.Label Right_Lbl;
        public System.Windows.Forms.Label Left_Lbl;
        public System.Windows.Forms.Button Slider;
        private System.Windows.Forms.Panel panel1;

        public bool LeftState { get; private set; }

        public Toggler()
        {
            InitializeComponent();

            this.SliderLeftPosition = new Point();
            this.SliderRightPosition = new Point();

            this.UpdateSliderPositions();

            // LeftState is still false during the call above, so that call placed the button on
            // the right; this moves it to the left to match the state set next.
            this.Slider.Location = this.SliderLeftPosition;
            this.Slider.Update();
            this.LeftState = true;
        }

        public void SetLeftText(string left)
        {
            Point pos = new Point();

            this.Left_Lbl.Text = left;
            pos.X = 5;
            // Reuses the other label's Y so both labels stay on one row.
            pos.Y = this.Right_Lbl.Location.Y;
            this.Left_Lbl.Location = pos;

            this.UpdateSliderPositions();
        }

        public void SetRightText(string right)
        {
            Point pos = new Point();

            this.Right_Lbl.Text = right;
            // Right-aligns the label with a 5-pixel margin, using its width after the new text is
            // set.
            pos.X = this.Width - this.Right_Lbl.Width - 5;
            pos.Y = this.Left_Lbl.Location.Y;
            this.Right_Lbl.Location = pos;

            this.UpdateSliderPositions();
        }

        /* Updates the positions for the sider button based on both labels
         */
        internal void UpdateSliderPositions()
        {
            /* Left position of the switch right after
             * left text
             */
            this.SliderLeftPosition = this.Left_Lbl.Location;
            // The whole sum is added, so with the designer values (label at X 3, label width 25,
            // button width 25) the left point is X 58.
            this.SliderLeftPosition.X += 
                this.Slider.Width + 
                5 + 
                this.Left_Lbl.Width;

            /* Left position of the switch to the left
             * from the right text
             */
            this.SliderRightPosition = this.Right_Lbl.Location;
            // The compound operator subtracts the whole sum: with the label at X 421 the right
            // point is 421 - 30 = 391.
            this.SliderRightPosition.X -= 
                this.Slider.Width + 
                5;

            if (this.LeftState)
                this.Slider.Location = this.SliderLeftPosition;
            else
                this.Slider.Location = this.SliderRightPosition;
        }

        private void OnToggle(object sender, EventArgs e)
        {
            this.LeftState = !this.LeftState;

            if (this.LeftState)
                this.Slider.Location = this.SliderLeftPosition;
            else
                this.Slider.Location = this.SliderRightPosition;
        }

        #region OVERRIDDEN
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.Left_Lbl = new System.Windows.Forms.Label();
            this.Right_Lbl = new System.Windows.Forms.Label();
            this.Slider = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Left_Lbl
            // 
            this.Left_Lbl.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Left_Lbl.AutoSize = true;
            this.Left_Lbl.Location = new System.Drawing.Point(3, 13);
            this.Left_Lbl.Name = "Left_Lbl";
            this.Left_Lbl.Size = new System.Drawing.Size(25, 13);
            this.Left_Lbl.TabIndex = 0;
            this.Left_Lbl.Text = "Left";
            this.Left_Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Left_Lbl.Click += new System.EventHandler(this.OnToggle);
            // 
            // Right_Lbl
            // 
            this.Right_Lbl.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.Right_Lbl.AutoSize = true;
            this.Right_Lbl.Location = new System.Drawing.Point(421, 13);
            this.Right_Lbl.Name = "Right_Lbl";
            this.Right_Lbl.Size = new System.Drawing.Size(32, 13);
            this.Right_Lbl.TabIndex = 0;
            this.Right_Lbl.Text = "Right";
            this.Right_Lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Right_Lbl.Click += new System.EventHandler(this.OnToggle);
            // 
            // Slider
            // 
            this.Slider.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Slider.Location = new System.Drawing.Point(34, 0);
            this.Slider.Name = "Slider";
            this.Slider.Size = new System.Drawing.Size(25, 25);
            this.Slider.TabIndex = 1;
            this.Slider.UseVisualStyleBackColor = false;
            this.Slider.Click += new System.EventHandler(this.OnToggle);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Left_Lbl);
            this.panel1.Controls.Add(this.Right_Lbl);
            this.panel1.Controls.Add(this.Slider);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(524, 51);
            this.panel1.TabIndex = 2;
            this.panel1.Click += new System.EventHandler(this.OnToggle);
            // 
            // Toggler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "Toggler";
            this.Size = new System.Drawing.Size(524, 51);
            this.Click += new System.EventHandler(this.OnToggle);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
