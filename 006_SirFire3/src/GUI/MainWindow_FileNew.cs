using SirFire3.AppEngine.DataTypes;
using SirFire3.Conf;
using System.Windows.Forms;

namespace SirFire3.GUI
{
    /// <summary>
    /// Nuova configurazione: nome del file, modello e revisione della centrale (letti da
    /// MainWindow.File_New_Dialog).
    /// </summary>
    public partial class MainWindow_FileNew : Form
    {
        public MainWindow_FileNew()
        {
            InitializeComponent();

            CentralModel_CB.Items.AddRange(Configurazione.GetModels(Configurazione.GetBrand(Settings.Brand)).ToArray());
            CentralRev_CB.Items.AddRange(Configurazione.GetVersions().ToArray());
            CentralModel_CB.SelectedIndex = 0;
            CentralRev_CB.SelectedIndex = 0;

            Theme.SirFireTheme.ApplyTheme(this);
            Lang.Language.ApplyLanguage(this);
        }
    }
}
