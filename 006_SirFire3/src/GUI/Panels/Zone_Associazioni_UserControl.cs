/*
 * Draws one clickable cell of a grid: a panel filling the control, with a label on top, identified
 * by the integer ID given at construction. Presses, releases and drags on either child become
 * left- or right-button events that carry that ID, so a page can handle all its cells with shared
 * handlers. The page recolours a cell through the Set methods, which take its panel colour from
 * the theme, and marks it with SelectBox and DeSelectBox, which toggle a 3D border.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SirFire3.GUI.Panels
{
    public class Zone_Associazioni_UserControl : UserControl
    {

        /// <summary>
        /// Fixed for the life of the cell and passed as the argument of every event. For example, a
        /// right press on cell 12 raises RightClick(sender, 12).
        /// </summary>
        public int ID { get; protected set; }

        /// <summary>
        /// A cell that is not clickable raises no mouse events: the page blanks it.
        /// </summary>
        public bool Clickable { get; set; } = true;
       
        /// <summary>
        /// The sender of these events is the inner panel or label that got the mouse message, not
        /// this control, so handlers must use the int argument to tell cells apart.
        /// </summary>
        public event EventHandler<int> LeftClick;
        public event EventHandler<int> RightClick;
        public event EventHandler<int> MouseMoveLeftClicked;
        public event EventHandler<int> MouseMoveRightClicked;
        public event EventHandler<int> LeftClickRelease;
        public event EventHandler<int> RightClickRelease;
        private ToolTip tip;
        public Zone_Associazioni_UserControl(int ID)
        {

            // Painting through a back buffer cuts flicker when many cells are recoloured at once.
            this.DoubleBuffered = true;
     

            InitializeComponent();


            // The cell takes the whole client area of its parent.
            this.Dock = System.Windows.Forms.DockStyle.Fill;



            this.ID = ID;


            tip = new ToolTip();

            tip.IsBalloon = false;


            // Both children get the tip because the label covers part of the panel, and a tip
            // shows only over the control it is set on.
            tip.SetToolTip(MyPanel, "Right Click to Set Zone");
            tip.SetToolTip(MyLabel, "Right Click to Set Zone");

            Theme.SirFireTheme.ApplyTheme(this);

            // Wiring the same handlers to both children makes a press or drag count whether it
            // lands on the label or on the bare panel around it.
            MyPanel.MouseMove += OnMouseMove;
            MyLabel.MouseMove += OnMouseMove;
            MyLabel.MouseDown += OnClick;
            MyPanel.MouseDown += OnClick;

            MyLabel.MouseUp += OnClickRelease;
            MyPanel.MouseUp += OnClickRelease;
            MyPanel.HandleCreated += GUI.Controls.MonoMouseState.Resync;
        }
        /// <summary>
        /// Once a drag has dropped mouse capture, the button-up goes to the child under the
        /// pointer, so the release carries the ID of the cell where the drag ended.
        /// </summary>
        private void OnClickRelease(object sender, MouseEventArgs e)
        {
            if (!Clickable)
                return;

            // Only the left and right buttons raise events; the middle and extra buttons fall to
            // the final else and are ignored.
            if (e.Button == MouseButtons.Left)
            {
                if (LeftClickRelease != null)
                    LeftClickRelease(sender, ID);

            }
            else if (e.Button == MouseButtons.Right)
            {
                if (RightClickRelease != null)
                    RightClickRelease(sender, ID);
            }
            else
                return;
        }

        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            if (!Clickable)
                return;

            var _Obj = (Control)sender;
            // A press gives the pressed child mouse capture, so it would keep getting every move
            // after the pointer leaves it. Dropping capture lets the cell under the pointer
            // receive the moves, so a drag with a button held raises MouseMove*Clicked on each
            // cell crossed.
            if (_Obj.Capture == true)
            {
                _Obj.Capture = false;
            }

            // Moves whose point lies outside this child are ignored, so a drag event only reports
            // the cell the pointer is over.
            if (_Obj.ClientRectangle.Contains(e.Location) == false)
                return;
            if (e.Button == MouseButtons.Left)
            {
                if (MouseMoveLeftClicked != null)
                    MouseMoveLeftClicked(sender, ID);

            }
            else if (e.Button == MouseButtons.Right)
            {
                if (MouseMoveRightClicked != null)
                    MouseMoveRightClicked(sender, ID);
            }
            else
                return;
        }
        private void OnClick(object sender, MouseEventArgs e)
        {
            if (!Clickable)
                return;

            if (e.Button == MouseButtons.Left)
            {
                if (LeftClick != null)
                    LeftClick(sender, ID);

            }
            else if (e.Button == MouseButtons.Right)
            {
                if (RightClick != null)
                    RightClick(sender, ID);
            }
            else
                return;


        }


        /// <summary>
        /// The border is the only selection mark. The check skips the write when it is already 3D.
        /// </summary>
        internal void SelectBox()
        {
            if (this.BorderStyle != BorderStyle.Fixed3D)
            {
                this.BorderStyle = BorderStyle.Fixed3D;
            }
        }

        internal void DeSelectBox()
        {
            if (this.BorderStyle != BorderStyle.None)
            {
                this.BorderStyle = BorderStyle.None;
            }

        }

        public void SetLabel(string t)
        {
            if (MyLabel.Text != t)
            {
                MyLabel.Text = t;
            }

        }

        /// <summary>
        /// Each Set method paints the panel with one theme colour and writes only when the colour
        /// differs. Since they all share one BackColor, the last one called wins.
        /// </summary>
        internal void SetOutputModule()
        {
            if (MyPanel.BackColor != Theme.SirFireTheme.ThemeColors._AssPointToZone.OutputModuleMultipleZones)
            {
                MyPanel.BackColor = Theme.SirFireTheme.ThemeColors._AssPointToZone.OutputModuleMultipleZones;
            }
        }
        internal void SetOtherZone()
        {
            if (MyPanel.BackColor != Theme.SirFireTheme.ThemeColors._AssPointToZone.OtherZone)
            {
                MyPanel.BackColor = Theme.SirFireTheme.ThemeColors._AssPointToZone.OtherZone;
            }
        }

        internal void SetCurrentZone()
        {
            if (MyPanel.BackColor != Theme.SirFireTheme.ThemeColors._AssPointToZone.CurrentZone)
            {
                MyPanel.BackColor = Theme.SirFireTheme.ThemeColors._AssPointToZone.CurrentZone;
            }
        }

        internal void SetDefaultZone()
        {
            if (MyPanel.BackColor != Theme.SirFireTheme.ThemeColors._AssPointToZone.DefaultZone)
            {
                MyPanel.BackColor = Theme.SirFireTheme.ThemeColors._AssPointToZone.DefaultZone;
            }
        }
        internal void SetNotPresent()
        {
            if (MyPanel.BackColor != Theme.SirFireTheme.ThemeColors._AssPointToZone.NotPresent)
            {
                MyPanel.BackColor = Theme.SirFireTheme.ThemeColors._AssPointToZone.NotPresent;
            }
        }

        internal void SetCurrentGrpPunti()
        {
            if (MyPanel.BackColor != Theme.SirFireTheme.ThemeColors._AssPointToGrpPunti.CurrentGrpPunti)
            {
                MyPanel.BackColor = Theme.SirFireTheme.ThemeColors._AssPointToGrpPunti.CurrentGrpPunti;
            }
        }

        internal void SetOtherGrpPunti()
        {
            if (MyPanel.BackColor != Theme.SirFireTheme.ThemeColors._AssPointToGrpPunti.OtherGrpPunti)
            {
                MyPanel.BackColor = Theme.SirFireTheme.ThemeColors._AssPointToGrpPunti.OtherGrpPunti;
            }
        }


        internal void SetCurrentGrpZone()
        {
            if (MyPanel.BackColor != Theme.SirFireTheme.ThemeColors._AssZoneToGrpZone.CurrentGrpZone)
            {
                MyPanel.BackColor = Theme.SirFireTheme.ThemeColors._AssZoneToGrpZone.CurrentGrpZone;
            }
        }

        internal void SetNoGrpZone()
        {
            if (MyPanel.BackColor != Theme.SirFireTheme.ThemeColors._AssZoneToGrpZone.NotAssociated)
            {
                MyPanel.BackColor = Theme.SirFireTheme.ThemeColors._AssZoneToGrpZone.NotAssociated;
            }
        }
        internal void SetOtherGrpZone()
        {
            if (MyPanel.BackColor != Theme.SirFireTheme.ThemeColors._AssZoneToGrpZone.OtherGrpZone)
            {
                MyPanel.BackColor = Theme.SirFireTheme.ThemeColors._AssZoneToGrpZone.OtherGrpZone;
            }
        }

        internal void SetOutputModuleMultipleGrpPunti()
        {
            if (MyPanel.BackColor != Theme.SirFireTheme.ThemeColors._AssZoneToGrpZone.MultipleGrpZone)
            {
                MyPanel.BackColor = Theme.SirFireTheme.ThemeColors._AssZoneToGrpZone.MultipleGrpZone;
            }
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
            this.MyPanel = new System.Windows.Forms.Panel();
            this.MyLabel = new System.Windows.Forms.Label();
            this.MyPanel.SuspendLayout();
            this.SuspendLayout();

            this.MyPanel.Controls.Add(this.MyLabel);
            this.MyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MyPanel.Location = new System.Drawing.Point(0, 0);
            this.MyPanel.Name = "MyPanel";
            this.MyPanel.Size = new System.Drawing.Size(39, 37);
            this.MyPanel.TabIndex = 0;

            this.MyLabel.AutoSize = true;
            this.MyLabel.Location = new System.Drawing.Point(3, 0);
            this.MyLabel.Name = "MyLabel";
            this.MyLabel.Size = new System.Drawing.Size(35, 13);
            this.MyLabel.TabIndex = 0;
            this.MyLabel.Text = "label1";

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.CausesValidation = false;
            this.Controls.Add(this.MyPanel);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "Punti_Ass_UserControl";
            this.Size = new System.Drawing.Size(39, 37);
            this.MyPanel.ResumeLayout(false);
            this.MyPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        private Panel MyPanel;
        public Label MyLabel;
        private System.ComponentModel.IContainer components = null;
    }
}
