/*
 * Hosts two read-only grids side by side and clears any selection made in them, so rows never stay
 * highlighted.
 */
using System;
using System.Windows.Forms;

namespace SirFire3.GUI.Panels {
    public partial class Panel_Associazioni_Punti_GrpPunti_Reports : UserControl {
        public Panel_Associazioni_Punti_GrpPunti_Reports() {
            InitializeComponent();
        }
        private void FullZoneReview_DGV_SelectionChanged(object sender, EventArgs e) {
            // Both grids share this handler, so the sender decides which grid gets cleared.
            var DGV = (DataGridView)sender;
            DGV.ClearSelection();
        }
    }
}
