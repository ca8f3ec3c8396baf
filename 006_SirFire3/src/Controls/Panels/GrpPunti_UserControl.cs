/*
 * Draws one cell of the point-group grid: a panel whose label shows the group's short type/mode
 * code, coloured by association and exclusion, with a tooltip naming the type. Mouse presses on
 * the panel or the label are raised again through the control's own MouseDown event with the
 * control as sender. When OnGrpPunti_Click is attached to that event, it selects the group in
 * Control_GrpPunti and, on a right click, opens the context menu.
 */
using System.Windows.Forms;
using SirFire3.AppEngine.DataTypes;
using SirFire3.Theme;

namespace SirFire3.Controls.Panels
{
    public partial class GrpPunti_UserControl: UserControl
    {
        /// <summary>
        /// Label text shown until SetType or SetMode sets a real code.
        /// </summary>
        public const string unset = "00";

        public int ID { get; private set; }
        /// <summary>
        /// Hides the inherited Control.MouseDown for callers holding this type, so subscribers
        /// receive only the presses relayed from the panel and the label.
        /// </summary>
        public event MouseEventHandler MouseDown;
        private ToolTip tip;
        
        private GrpPunti.Tipo_e MyType;
        private GrpPunti.Modo_e MyMode;
        /// <summary>
        /// Each cell creates its own context menu instance.
        /// </summary>
        internal Control_GrpPunti_ContextMenu RightClick_Menu;

        public GrpPunti_UserControl(int ID) :base()
        {
            this.ID = ID;

            InitializeComponent();

            tip = new ToolTip();
            tip.IsBalloon = false;
            RightClick_Menu = new Control_GrpPunti_ContextMenu();

            MyType = GrpPunti.Tipo_e._01_Antincendio;
            MyMode = GrpPunti.Modo_e.SingoloConsenso;

            Theme.SirFireTheme.Apply(MyLabel, false);

            MyLabel.Text = GrpPunti_UserControl.unset;
            tip.SetToolTip(MyPanel, GrpPuntiTipoType.GetName(MyType));
            tip.SetToolTip(MyLabel, GrpPuntiTipoType.GetName(MyType));
            
            MyPanel.MouseDown += OnGrpPunti_UserControl_MouseDown;
            MyLabel.MouseDown += OnGrpPunti_UserControl_MouseDown;
            MyPanel.HandleCreated += GUI.Controls.MonoMouseState.Resync;
        }



        public void SetType(GrpPunti.Tipo_e t, bool HasAssociated, bool IsExcluded)
        {
            MyType = t;
            UpdateUserControl(HasAssociated, IsExcluded);
        }

        public void SetMode(GrpPunti.Modo_e m, bool HasAssociated, bool IsExcluded)
        {
            MyMode = m;
            UpdateUserControl(HasAssociated, IsExcluded);
        }

        /// <summary>
        /// Exclusion takes precedence. Otherwise an associated group gets the fire or technological
        /// colour, and an unassociated one gets the default colour. The label is rebuilt from both
        /// type and mode, so SetType and SetMode each refresh the whole display.
        /// </summary>
        private void UpdateUserControl(bool HasAssociated, bool IsExcluded)
        {
            MyLabel.Text = AppEngine.DataTypes.GrpPunti.GetShortName(MyType, MyMode);

            if (IsExcluded == false)
            {
                if (HasAssociated == true)
                {
                    if (MyType == GrpPunti.Tipo_e._01_Antincendio)
                        MyPanel.BackColor = SirFireTheme.ThemeColors._GrpPuntiSelection.Antincendio;
                    else
                        MyPanel.BackColor = SirFireTheme.ThemeColors._GrpPuntiSelection.Tecnologica;
                }
                else
                    MyPanel.BackColor = SirFireTheme.ThemeColors._GrpPuntiSelection.Default;
            }
            else
                MyPanel.BackColor = SirFireTheme.ThemeColors._GrpPuntiSelection.Escluso;

            tip.SetToolTip(MyPanel, GrpPuntiTipoType.GetName(MyType));
            tip.SetToolTip(MyLabel, GrpPuntiTipoType.GetName(MyType));
        }

        public void Highlight()
        {
            MyPanel.BorderStyle = BorderStyle.Fixed3D;
        }

        /// <summary>
        /// Sets the same 3D border as Highlight.
        /// </summary>
        public void HighlightTechnological()
        {
            MyPanel.BorderStyle = BorderStyle.Fixed3D;
        }

        public void DeHighlight()
        {
            MyPanel.BorderStyle = BorderStyle.None;
        }

        private void OnGrpPunti_UserControl_MouseDown(object sender, MouseEventArgs e)
        {
            MouseDown?.Invoke(this, e);
        }

        /// <summary>
        /// Relies on sender being a GrpPunti_UserControl, which holds when it is attached to the
        /// relayed MouseDown. ID is one-based, hence the −1. e.X and e.Y are relative to whichever
        /// of the panel or the label was pressed.
        /// </summary>
        public void OnGrpPunti_Click(object sender, MouseEventArgs e)
        {
            Control_GrpPunti.Select(((GrpPunti_UserControl)sender).ID - 1);

            if(e.Button == MouseButtons.Right)
            {
                RightClick_Menu.OnGrpPuntiMenu_Show_Click((GrpPunti_UserControl)sender, e.X, e.Y);
            }           
        }
    }
}
