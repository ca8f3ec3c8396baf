/*
 * A WinForms tile that draws one Punto as a small coloured panel holding a label with the point's
 * type ID, plus a tooltip taken from the point type's description. Callers store a point with Set
 * and then draw it with Show, or call Show(P) to do both. Select and Deselect flip the Selected
 * flag and redraw, so the border matches it. Mouse presses on the inner panel or label are raised
 * again through this control's own MouseDown event. OnPoint_Click can handle that event: it
 * selects the tile by ID through Control_Punti and opens the context menu on a right click.
 */
using System.Drawing;
using System.Windows.Forms;
using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.DataTypes;
using SirFire3.AppEngine.Engine.Punti.Types;
using SirFire3.Controls.Panels;
using SirFire3.Exception;
using SirFire3.Theme;

namespace SirFire3.GUI.Panels
{
    public class Punti_UserControl : UserControl
    {
        /// <summary>
        /// Placeholder label text, shown from construction until Show runs, and again after Remove.
        /// </summary>
        public const string unset = "00";

        /// <summary>
        /// OnPoint_Click passes this value to Control_Punti.Select.
        /// </summary>
        public int ID { get; private set; }
        private readonly ToolTip tip;
        private Panel MyPanel;
        private Label MyLabel;
        /// <summary>
        /// Null until Set runs; Show throws FAPException while it is still null.
        /// </summary>
        private Punto MyPoint;
        /// <summary>
        /// Starts as a fresh PuntoType so the tooltips have a description before any point is set.
        /// Set and Show replace it with the point's Tipo, and the Point_Zone_* helpers read it.
        /// </summary>
        private PuntoType MyType;

        internal Control_Punto_ContextMenu RightClick_Menu;

        /// <summary>
        /// Only Show reads this flag, to choose the border style.
        /// </summary>
        public bool Selected = false;

        /// <summary>
        /// Raised with this tile as sender, not the inner panel or label, so handlers such as
        /// OnPoint_Click can cast the sender to Punti_UserControl.
        /// </summary>
        public event MouseEventHandler MouseDown;

        public Punti_UserControl(int ID)
        {
            this.ID = ID;
            InitializeComponent();
            RightClick_Menu = new Control_Punto_ContextMenu();
            tip = new ToolTip();
            tip.IsBalloon = false;
            MyLabel.Text = unset;
            this.MyType = new PuntoType();
            this.Selected = false;
            // The tooltip goes on both children because the label fills the panel and the panel
            // covers most of the tile.
            this.tip.SetToolTip(MyPanel, this.MyType.GetDescription());
            this.tip.SetToolTip(MyLabel, this.MyType.GetDescription());

            SirFireTheme.Apply(this.MyLabel, false);

            // Both children forward their presses, because the docked label receives clicks over
            // most of the panel's area.
            this.MyPanel.MouseDown += this.OnPunti_UserControl_MouseDown;
            this.MyLabel.MouseDown += this.OnPunti_UserControl_MouseDown;
            this.MyPanel.HandleCreated += GUI.Controls.MonoMouseState.Resync;
        }

        /// <summary>
        /// Only stores the point and its type and does not redraw, so call Show afterwards. A null
        /// point throws FAPException.
        /// </summary>
        public void Set(Punto p)
        {
            if (p != null)
            {
                this.MyPoint = p;
                this.MyType = p.Tipo;
            }
            else
            {
                throw new FAPException("Null Point", false);
            }
        }

        /// <summary>
        /// p is only checked for null. Each call builds a new Font from the current one, so the
        /// style replaces the old style rather than adding to it: italic in general, bold italic
        /// for the first module.
        /// </summary>
        public void SetIOM500(IIOM500 p, bool IOM500_First = false)
        {
            if (p != null)
            {
                if (!IOM500_First)
                {
                    MyLabel.Font = new Font(MyLabel.Font, FontStyle.Italic);
                }
                else
                {
                    MyLabel.Font = new Font(MyLabel.Font, FontStyle.Bold | FontStyle.Italic);
                }
            }
            else
            {
                throw new FAPException("Null Point", false);
            }
        }

        /// <summary>
        /// Restores the regular font. Show also calls this to clear IO502 styling.
        /// </summary>
        public void UnsetIOM500(Punto p)
        {
            if (p != null)
            {
                MyLabel.Font = new Font(MyLabel.Font, FontStyle.Regular);
            }
            else
            {
                throw new FAPException("Null Point", false);
            }
        }

        public void SetIO502(IIO502 p, bool IO502_First = false)
        {
            if(p != null)
            {
                if (!IO502_First)
                {
                    MyLabel.Font = new Font(MyLabel.Font, FontStyle.Italic);
                }
                else
                {
                    MyLabel.Font = new Font(MyLabel.Font, FontStyle.Bold | FontStyle.Italic);
                }
            }
            else
            {
                throw new FAPException("Null Point", false);
            }
        }

        public void UnsetIO502(Punto p)
        {
            if (p != null)
            {
                MyLabel.Font = new Font(MyLabel.Font, FontStyle.Regular);
            }
            else
            {
                throw new FAPException("Null Point", false);
            }
        }

        /// <summary>
        /// Does nothing when no point is set, or when the point is an output module. It does not
        /// redraw, so call Show to see the change.
        /// </summary>
        public void ForceZone(int NewZone)
        {
            if (this.MyPoint != null)
            {
                //forcing zone on IO modules to actually show the other zone is STRICTLY FORBIDDEN
                //one output module can (will) have a list of zones where it is either an output or an input.
                if(this.MyPoint.Tipo.Value != Punto.Tipo_e._03_Modulo_Uscita)
                {
                    this.MyPoint.Zona = NewZone;
                }
            }
        }

        /// <summary>
        /// Branches are checked in this order: an excluded point wins, then a not-present point
        /// gets the background colour and a regular font, and only otherwise do zone colour and
        /// module font apply.
        /// </summary>
        public void Show()
        {
            if (MyPoint != null)
            {
                MyLabel.Text = this.MyPoint.GetTypeID();
                this.MyType = this.MyPoint.Tipo;


                // No font call happens in this branch, so an excluded point keeps whatever italic
                // or bold style it had before.
                if (MyPoint.Escluso)
                {
                    this.MyPanel.BackColor = SirFireTheme.ThemeColors._PointSelection.Escluso;
                }
                else if(this.MyPoint.Tipo.Value == Punto.Tipo_e._00_Non_presente)
                {
                    this.MyPanel.BackColor = SirFireTheme.ThemeColors._RightPanel.Background;
                    this.UnsetIOM500(this.MyPoint);
                }
                else
                {
                    if (this.MyPoint.Tipo.Value != Punto.Tipo_e._03_Modulo_Uscita)
                    {

                        if (this.MyPoint.Zona == Data_Zone.Default_Zone)
                        {
                            this.Point_Zone_SetDefault();
                        }
                        else
                        {
                            this.Point_Zone_SetOther();
                        }
                    }
                    else
                    {

                        // An output module is coloured by the size of its zone list rather than by
                        // Zona. For example, a count of 0 gives the default colour, 1 gives the
                        // other-zone colour, and 3 gives the multiple-zones colour.
                        if((this.MyPoint as Punto_03ModuloUscita).Zone.Count == 0)
                        {
                            this.Point_Zone_SetDefault();
                        }
                        else if ((this.MyPoint as Punto_03ModuloUscita).Zone.Count == 1)
                        {
                            this.Point_Zone_SetOther();
                        }
                        else
                        {
                            this.Point_Zone_SetMultiple();
                        }
                    }
                    // IO502 is only looked at inside the IIOM500 branch. If both flags are set,
                    // the IOM500 styling is used.
                    if (MyPoint is IIOM500)
                    {
                        if ((this.MyPoint as IIOM500).IsIOM500)
                        {
                            this.SetIOM500((this.MyPoint as IIOM500), (this.MyPoint as IIOM500).IsIOM500_First);
                        }
                        else if ((this.MyPoint as IIO502).IsIO502)
                        {
                            this.SetIO502((this.MyPoint as IIO502), (this.MyPoint as IIO502).IsIO502_First);
                        }
                        else
                        {
                            this.UnsetIOM500(this.MyPoint);
                        }
                    }
                    else
                    {
                        this.UnsetIOM500(this.MyPoint);
                    }
                }

                this.tip.SetToolTip(this.MyPanel, this.MyType.GetDescription());
                this.tip.SetToolTip(this.MyLabel, this.MyType.GetDescription());

                // The border is recomputed on every Show, so Select and Deselect take effect
                // immediately.
                if (this.Selected)
                {
                    this.MyPanel.BorderStyle = BorderStyle.Fixed3D;
                }
                else
                {
                    this.MyPanel.BorderStyle = BorderStyle.None;
                }
            }
            else
            {
                throw new FAPException("Null Point", false);
            }
        }

        /// <summary>
        /// A null point is ignored here, whereas the parameterless Show throws in that case.
        /// </summary>
        public void Show(Punto P)
        {
            if(P != null)
            {
                this.Set(P);
                this.Show();
            }
        }

        /// <summary>
        /// Only the label text and colour are reset. MyPoint, the font and the border stay as they
        /// were, so a later Show() redraws the old point.
        /// </summary>
        public void Remove()
        {
            MyLabel.Text = unset;
            this.MyPanel.BackColor = SirFireTheme.ThemeColors._RightPanel.Background;
        }

        /// <summary>
        /// These three helpers leave the colour unchanged for a not-present type. Show updates
        /// MyType before calling them, so they see the current point's type.
        /// </summary>
        private void Point_Zone_SetOther()
        {
            if (this.MyType.Value != AppEngine.DataTypes.Punto.Tipo_e._00_Non_presente)
            {
                this.MyPanel.BackColor = SirFireTheme.ThemeColors._PointSelection.ZoneOther;
            }
        }

        private void Point_Zone_SetDefault()
        {
            if (this.MyType.Value != AppEngine.DataTypes.Punto.Tipo_e._00_Non_presente)
            {
                this.MyPanel.BackColor = SirFireTheme.ThemeColors._PointSelection.ZoneDefault;
            }
        }
        private void Point_Zone_SetMultiple()
        {
            if (this.MyType.Value != AppEngine.DataTypes.Punto.Tipo_e._00_Non_presente)
            {
                this.MyPanel.BackColor = SirFireTheme.ThemeColors._PointSelection.ZonesMultiple;
            }
        }

        /// <summary>
        /// Both Select and Deselect redraw through Show, which throws if no point has been set yet.
        /// </summary>
        public void Select()
        {
            this.Selected = true;
            this.Show();
        }
        public void Deselect()
        {
            this.Selected = false;
            this.Show();
        }
        
        private void OnPunti_UserControl_MouseDown(object sender, MouseEventArgs e)
        {
            if(this.MouseDown != null)
            {
                this.MouseDown.Invoke(this, e);
            }
        }

        /// <summary>
        /// The sender must be a Punti_UserControl, otherwise the cast throws. The selection happens
        /// for every button, and only a right click goes on to open the menu at the event's
        /// coordinates.
        /// </summary>
        public void OnPoint_Click(object sender, MouseEventArgs e)
        {
            //seleziono il punto e basta.
            Control_Punti.Select(((Punti_UserControl)sender).ID);

            if(e.Button == MouseButtons.Right)
            {
                RightClick_Menu.OnPointMenu_Show_Click((Punti_UserControl)sender, e.X, e.Y);
            }
            else if (e.Button == MouseButtons.Left)
            {
                return;
            }
        }

        /// <summary>
        /// The 40x30 panel sits 3 pixels down inside the 45x35 tile, and the label is docked to
        /// fill the panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.MyPanel = new Panel();
            this.MyLabel = new Label();
            this.MyPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MyPanel
            // 
            this.MyPanel.Controls.Add(this.MyLabel);
            this.MyPanel.Location = new Point(0, 3);
            this.MyPanel.Name = "MyPanel";
            this.MyPanel.Size = new Size(40, 30);
            this.MyPanel.TabIndex = 0;
            // 
            // MyLabel
            // 
            this.MyLabel.AutoSize = true;
            this.MyLabel.Dock = DockStyle.Fill;
            this.MyLabel.Location = new Point(0, 0);
            this.MyLabel.Name = "MyLabel";
            this.MyLabel.Size = new Size(47, 13);
            this.MyLabel.TabIndex = 0;
            this.MyLabel.Text = "MyLabel";
            // 
            // Punti_UserControl
            // 
            this.Controls.Add(this.MyPanel);
            this.Name = "Punti_UserControl";
            this.Size = new Size(45, 35);
            this.MyPanel.ResumeLayout(false);
            this.MyPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
