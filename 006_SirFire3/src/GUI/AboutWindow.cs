using SirFire3.Conf;
using System.Windows.Forms;

namespace SirFire3.GUI
{
    /// <summary>
    /// Finestra Info: si mostra da sola, modale, alla creazione (MainWindow crea solo l'oggetto).
    /// </summary>
    public partial class AboutWindow : Form
    {
        public AboutWindow()
        {
            InitializeComponent();

            Info_Lbl.Text = Settings.Brand + " " + CONST.AppName + "\r\n" + "Ver. " + CONST.Version + "." + CONST.BuildNumber;

            Theme.SirFireTheme.ApplyTheme(this);
            Lang.Language.ApplyLanguage(this);

            ShowDialog();
        }
    }
}
