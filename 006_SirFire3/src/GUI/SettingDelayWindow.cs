/*
 * Loads four delay values from Settings into the spin boxes and writes them back only when OK is
 * clicked. OK also carries DialogResult.OK, so OnOK runs and then the dialog closes; Cancel closes
 * it and leaves Settings unchanged.
 */
using SirFire3.Conf;
using System;
using System.Windows.Forms;

namespace SirFire3.GUI
{
    /// <summary>
    /// Ritardi di trasmissione e ricezione (ms) verso la centrale, per revisione firmware.
    /// </summary>
    public partial class SettingDelayWindow : Form
    {
        public SettingDelayWindow()
        {
            InitializeComponent();

            // This must follow InitializeComponent, which sets each box's 0 to 10000 range. A
            // stored value outside that range makes NumericUpDown throw
            // ArgumentOutOfRangeException.
            DelayTX_Rev14_NUD.Value = Settings.DelayTX_Rev14;
            DelayRX_Rev14_NUD.Value = Settings.DelayRX_Rev14;
            DelayTX_Rev20_NUD.Value = Settings.DelayTX_Rev20;
            DelayRX_Rev20_NUD.Value = Settings.DelayRX_Rev20;

            OK_Btn.Click += OnOK;

            Theme.SirFireTheme.ApplyTheme(this);
            Lang.Language.ApplyLanguage(this);
        }

        private void OnOK(object sender, EventArgs e)
        {
            // The decimal value is truncated to int; any value in 0 to 10000 fits.
            Settings.DelayTX_Rev14 = (int)DelayTX_Rev14_NUD.Value;
            Settings.DelayRX_Rev14 = (int)DelayRX_Rev14_NUD.Value;
            Settings.DelayTX_Rev20 = (int)DelayTX_Rev20_NUD.Value;
            Settings.DelayRX_Rev20 = (int)DelayRX_Rev20_NUD.Value;
        }
    }
}
