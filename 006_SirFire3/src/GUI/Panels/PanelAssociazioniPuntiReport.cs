using System;
using System.Windows.Forms;

namespace SirFire3.GUI.Panels
{
    public partial class PanelAssociazioniPuntiReport : UserControl
    {
        public PanelAssociazioniPuntiReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The three grids share this handler; clearing any selection keeps rows unselectable.
        /// </summary>
        private void ReviewDGV_SelectionChanged(object sender, EventArgs e)
        {
            var DGV = (DataGridView)sender;
            DGV.ClearSelection();
        }
    }
}
