using System;
using System.Drawing;
using System.Windows.Forms;

namespace SirFire3.GUI.Panels
{
    /// <summary>
    /// Pagina del comunicatore IP: interfaccia di rete, parametri Ethernet, WiFi e Access Point.
    /// </summary>
    public partial class Panel_Centrale_ComunicatoreIP : UserControl
    {
        public Panel_Centrale_ComunicatoreIP()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Come nel comunicatore 059: la casella diventa verde se Utils.IPValid accetta il testo,
        /// rossa altrimenti. Il colore è solo un avviso: un indirizzo non valido viene sostituito
        /// dal valore predefinito quando la pagina salva (Utils.GetIP).
        /// </summary>
        private void TB_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            if (Utils.IPValid(tb.Text))
                tb.BackColor = Color.LightGreen;
            else
                tb.BackColor = Color.LightCoral;
        }
    }
}
