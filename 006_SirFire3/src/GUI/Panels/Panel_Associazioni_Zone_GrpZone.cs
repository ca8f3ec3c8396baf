using System.Windows.Forms;

namespace SirFire3.GUI.Panels
{
    /// <summary>
    /// Pagina "Zone - Gruppi di zone": griglia di 100 zone per pagina (intestazioni e caselle le
    /// aggiunge il controller), gruppo scelto, dettagli della zona selezionata, comandi e legenda.
    /// </summary>
    public partial class Panel_Associazioni_Zone_GrpZone : UserControl
    {
        public Panel_Associazioni_Zone_GrpZone()
        {
            InitializeComponent();
        }
    }
}
