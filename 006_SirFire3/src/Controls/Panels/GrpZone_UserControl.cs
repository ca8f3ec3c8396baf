/*
 * A small tile for one zone group: a 40×30 panel holding a docked label that shows the group's
 * short name, with a tooltip giving its type name. Type and mode are kept in fields, and each
 * SetType or SetMode call recomputes the label, background colour and tooltips from both.
 * Exclusion takes priority over association when the colour is chosen. A mouse-down on the panel
 * or the label is raised again through this class's own MouseDown event with the tile as sender.
 * OnGrpZone_Click, whose signature fits that event, selects the group and opens the context menu
 * on a right click.
 */
using System.Drawing;
using System.Windows.Forms;

using SirFire3.AppEngine.DataTypes;

using SirFire3.Theme;
using SirFire3.Lang;

using SirFire3.AppEngine.DataModel;

namespace SirFire3.Controls.Panels
{
    public class GrpZone_UserControl : UserControl
    {
        /// <summary>
        /// `new` hides Control.MouseDown: code holding this tile as a Control or UserControl
        /// subscribes to the base event, not to this one.
        /// </summary>
        public new event MouseEventHandler MouseDown;

        /// <summary>
        /// Shown until the first SetType or SetMode call replaces it with the short name.
        /// </summary>
        public const string unset = "00";
        /// <summary>
        /// Treated as 1-based by OnGrpZone_Click: tile ID 1 selects index 0.
        /// </summary>
        public int ID { get; private set; }

        private ToolTip tip;

        private Panel MyPanel;
        private Label MyLabel;
        internal Control_GrpZone_ContextMenu RightClick_Menu;

        private GrpZone.Tipo_e MyType;
        private GrpZone.Modo_e MyMode;
        #region FORM

        public GrpZone_UserControl(int ID)
        {
            this.ID = ID;
            InitializeComponent();

            this.tip = new ToolTip();
            this.tip.IsBalloon = false;

            this.RightClick_Menu = new Control_GrpZone_ContextMenu();

            // These defaults drive the first tooltip and any later update that changes only one of
            // the two values.
            this.MyType = GrpZone.Tipo_e._01_Antincendio;
            this.MyMode = GrpZone.Modo_e.SingoloConsenso;

            SirFireTheme.Apply(this.MyLabel, false);

            this.MyLabel.Text = unset;
            this.tip.SetToolTip(this.MyPanel, GrpZoneTipoType.GetName(this.MyType));
            this.tip.SetToolTip(this.MyLabel, GrpZoneTipoType.GetName(this.MyType));

            this.MyPanel.MouseDown += OnGrpZone_UserControl_MouseDown;
            this.MyLabel.MouseDown += OnGrpZone_UserControl_MouseDown;
            this.MyPanel.HandleCreated += GUI.Controls.MonoMouseState.Resync;
        }

        public void SetType(GrpZone.Tipo_e t, bool HasAssociated, bool IsExcluded)
        {
            this.MyType = t;
            this.UpdateUserControl(HasAssociated, IsExcluded);
        }

        public void SetMode(GrpZone.Modo_e m, bool HasAssociated, bool IsExcluded)
        {
            this.MyMode = m;
            this.UpdateUserControl(HasAssociated, IsExcluded);
        }

        private void UpdateUserControl(bool HasAssociated, bool IsExcluded)
        {
            this.MyLabel.Text = GrpZone.GetShortName(this.MyType, this.MyMode);
            // Excluded always shows the Escluso colour. Otherwise, an associated group is coloured
            // by type (Antincendio, or Tecnologica for any other type), and a group with nothing
            // associated gets Default.
            if (!IsExcluded)
            {
                if (HasAssociated)
                {
                    if (this.MyType == GrpZone.Tipo_e._01_Antincendio)
                    { this.MyPanel.BackColor = SirFireTheme.ThemeColors._GrpZoneSelection.Antincendio; }
                    else
                    { this.MyPanel.BackColor = SirFireTheme.ThemeColors._GrpZoneSelection.Tecnologica; }
                }
                else
                {
                    this.MyPanel.BackColor = SirFireTheme.ThemeColors._GrpZoneSelection.Default;
                }
            }
            else
            {
                this.MyPanel.BackColor = SirFireTheme.ThemeColors._GrpZoneSelection.Escluso;
            }

            this.tip.SetToolTip(this.MyPanel, GrpZoneTipoType.GetName(this.MyType));
            this.tip.SetToolTip(this.MyLabel, GrpZoneTipoType.GetName(this.MyType));
        }

        public void Highlight()
        {
            this.MyPanel.BorderStyle = BorderStyle.Fixed3D;
        }

        public void HighlightTechnological()
        {
            // Sets the same Fixed3D border as Highlight.
            this.MyPanel.BorderStyle = BorderStyle.Fixed3D;
        }


        public void DeHighlight()
        {
            // Removes the border set by either highlight method.
            this.MyPanel.BorderStyle = BorderStyle.None;
        }
		
        private void OnGrpZone_UserControl_MouseDown(object sender, MouseEventArgs e)
        {
            // The sender is replaced with the tile itself, so handlers can cast it to
            // GrpZone_UserControl and read its ID.
            this.MouseDown?.Invoke(this, e);
        }

        public void OnGrpZone_Click(object sender, MouseEventArgs e)
        {
            // The selection happens for every button; a sender that is not a GrpZone_UserControl
            // makes the cast throw. On a right click the menu opens at e.X and e.Y, which are
            // relative to the control that received the press.
            Control_GrpZone.Select(((GrpZone_UserControl)sender).ID - 1);
            if (e.Button == MouseButtons.Right)
            {
                this.RightClick_Menu.OnGrpZoneMenu_Show_Click((GrpZone_UserControl)sender, e.X, e.Y);
            }
        }
        /// <summary>
        /// Places the panel at (0, 3) inside the 45×35 control, with the label docked to fill the
        /// panel so that clicks on either one reach the handlers wired in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.MyPanel = new System.Windows.Forms.Panel();
            this.MyLabel = new System.Windows.Forms.Label();
            this.MyPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MyPanel
            // 
            this.MyPanel.Controls.Add(this.MyLabel);
            this.MyPanel.Location = new System.Drawing.Point(0, 3);
            this.MyPanel.Name = "MyPanel";
            this.MyPanel.Size = new System.Drawing.Size(40, 30);
            this.MyPanel.TabIndex = 0;
            // 
            // MyLabel
            // 
            this.MyLabel.AutoSize = true;
            this.MyLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MyLabel.Location = new System.Drawing.Point(0, 0);
            this.MyLabel.Name = "MyLabel";
            this.MyLabel.Size = new System.Drawing.Size(47, 13);
            this.MyLabel.TabIndex = 0;
            this.MyLabel.Text = "MyLabel";
            // 
            // GrpZone_UserControl
            // 
            this.Controls.Add(this.MyPanel);
            this.Name = "GrpZone_UserControl";
            this.Size = new System.Drawing.Size(45, 35);
            this.MyPanel.ResumeLayout(false);
            this.MyPanel.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
