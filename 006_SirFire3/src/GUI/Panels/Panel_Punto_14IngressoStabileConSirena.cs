/*
 * User control that lays out one point's settings in a two-column table, with a description capped
 * at 32 characters, a weight from 1 to 5 and a reset time from 0 to 255. Create_Tooltip keeps a
 * titled balloon ToolTip in t_Tip.
 */
using System.Windows.Forms;

namespace SirFire3.GUI.Panels
{
    public partial class Panel_Punto_14IngressoStabileConSirena : UserControl
    {
        /// <summary>
        /// Null until Create_Tooltip runs, because neither the constructor nor InitializeComponent
        /// sets it.
        /// </summary>
        public ToolTip t_Tip;

        public Panel_Punto_14IngressoStabileConSirena()
        {
            InitializeComponent();
        }

        public void Create_Tooltip(string title)
        {
            // Each call replaces t_Tip, so tips are attached after calling this.
            t_Tip = new ToolTip();
            t_Tip.ToolTipTitle = title;
            t_Tip.Active = true;
            t_Tip.UseFading = true;
            t_Tip.UseAnimation = true;
            t_Tip.IsBalloon = true;
        }
    }
}
