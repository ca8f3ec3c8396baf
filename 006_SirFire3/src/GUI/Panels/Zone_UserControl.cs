/*
 * A zone tile: a panel with a docked label whose text, background colour and tooltip are rebuilt
 * from the stored zone type and mode each time SetType or SetMode runs. Mouse presses on the inner
 * panel or label are re-raised through the control's own MouseDown event, with the control as
 * sender. OnZone_Click, fitted to that signature, selects the zone and opens the context menu on a
 * right click.
 */
using System.Windows.Forms;
using System.Drawing;
using SirFire3.Theme;
using SirFire3;
using SirFire3.AppEngine.DataTypes;
using SirFire3.Controls.Panels;

namespace SirFire3.GUI.Panels
{
    public class Zone_UserControl : UserControl
    {
      
        /// <summary>
        /// Label text shown from construction until the first SetType or SetMode call.
        /// </summary>
        public const string unset = "00";
        public int ID { get; private set; }
        private ToolTip tip;
        /// <summary>
        /// Raised with this control, not the inner panel or label, as sender, so handlers can cast
        /// sender to Zone_UserControl.
        /// </summary>
        public event MouseEventHandler MouseDown;
      
        private System.Windows.Forms.Panel MyPanel;
        private System.Windows.Forms.Label MyLabel;
        private Zona.Tipo_e MyType;
        private Zona.Modo_e MyMode;
        internal Control_Zona_ContextMenu RightClick_Menu;

        public Zone_UserControl (int ID)
        {
            this.ID = ID;
            InitializeComponent();
            tip = new ToolTip();
            tip.IsBalloon = false;
            RightClick_Menu = new Control_Zona_ContextMenu();

            // Defaults used until SetType or SetMode replace them.
            MyType = Zona.Tipo_e._01_Antincendio;
            MyMode = Zona.Modo_e.SingoloConsenso;

            SirFireTheme.Apply(MyLabel, false);
            MyLabel.Text = Zone_UserControl.unset;
            tip.SetToolTip(MyPanel, ZonaTipoType.GetName(MyType));
            tip.SetToolTip(MyLabel, ZonaTipoType.GetName(MyType));
            MyPanel.MouseDown += OnZone_UserControl_MouseDown;
            MyLabel.MouseDown += OnZone_UserControl_MouseDown;
            MyPanel.HandleCreated += GUI.Controls.MonoMouseState.Resync;
        }

        public void SetType(Zona.Tipo_e t, bool HasAssociated, bool IsExcluded,bool haveSlave)
        {
            this.MyType = t;
            this.UpdateUserControl(HasAssociated, IsExcluded, haveSlave);
        }
        public void SetMode(Zona.Modo_e m, bool HasAssociated, bool IsExcluded, bool haveSlave)
        {
            this.MyMode = m;
            this.UpdateUserControl(HasAssociated, IsExcluded, haveSlave);
        }

        /// <summary>
        /// Exclusion wins over everything else; otherwise a slave turns the panel MediumPurple over
        /// the association colour. For example, HasAssociated true with haveslave true gives
        /// MediumPurple, and IsExcluded true gives Esclusa whatever the other flags are.
        /// </summary>
        private void UpdateUserControl(bool HasAssociated, bool IsExcluded, bool haveslave)
        {
            MyLabel.Text = SirFire3.AppEngine.DataTypes.Zona.GetShortName(MyType, MyMode);
            if (!IsExcluded)
            {
                if (HasAssociated)
                {
                    if (MyType == Zona.Tipo_e._01_Antincendio)
                        MyPanel.BackColor = SirFireTheme.ThemeColors._ZoneSelection.Antincendio;
                    else
                        MyPanel.BackColor = SirFireTheme.ThemeColors._ZoneSelection.Tecnologica;
                }
                else
                {
                    MyPanel.BackColor = SirFireTheme.ThemeColors._ZoneSelection.Default;
                }

                if (haveslave)
                {
                    MyPanel.BackColor = Color.MediumPurple;
                }
                
            }
            else
            {
                MyPanel.BackColor = SirFireTheme.ThemeColors._ZoneSelection.Esclusa;
            }
            tip.SetToolTip(MyPanel, ZonaTipoType.GetName(MyType));
            tip.SetToolTip(MyLabel, ZonaTipoType.GetName(MyType));
        }

        public void Highlight()
        {
            this.MyPanel.BorderStyle = BorderStyle.Fixed3D;
        }
        /// <summary>
        /// Sets the same border as Highlight; DeHighlight clears either.
        /// </summary>
        public void HighlightTechnological()
        {
            this.MyPanel.BorderStyle = BorderStyle.Fixed3D;
        }
        public void DeHighlight()
        {
            this.MyPanel.BorderStyle = BorderStyle.None;
        }

        private void OnZone_UserControl_MouseDown(object sender, MouseEventArgs e)
        {
            this.MouseDown?.Invoke(this, e); //bubble it up..
        }

        public void OnZone_Click(object sender, MouseEventArgs e)
        {
            // The cast throws if sender is not a Zone_UserControl; ID 1 selects index 0, and
            // checked makes ID int.MinValue throw instead of wrapping.
            Control_Zone.Select(checked((((Zone_UserControl)sender).ID) - 1));
            if (e.Button == MouseButtons.Right)
            {
                RightClick_Menu.OnZoneMenu_Show_Click(((Zone_UserControl)sender), e.X, e.Y);
            }

        }
   

        /// <summary>
        /// The 40x30 panel sits 3 pixels down inside the 45x35 control, and the label fills the
        /// panel.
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
            // Zone_UserControl
            // 
            this.Controls.Add(this.MyPanel);
            this.Name = "Zone_UserControl";
            this.Size = new System.Drawing.Size(45, 35);
            this.MyPanel.ResumeLayout(false);
            this.MyPanel.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
