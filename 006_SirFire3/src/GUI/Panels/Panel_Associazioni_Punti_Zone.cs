using System.Windows.Forms;

namespace SirFire3.GUI.Panels
{
    /// <summary>
    /// Pagina "Dispositivi - Zone": griglia dei 128 indirizzi della linea scelta (le caselle le
    /// aggiunge il controller), dettagli del dispositivo selezionato, comandi e legenda.
    /// </summary>
    public partial class Panel_Associazioni_Punti_Zone : UserControl
    {
        /// <summary>
        /// Intestazioni della griglia: colonne "01".."10", righe "01-10".."121-128".
        /// </summary>
        public Label[] Cols;
        public Label[] Rows;

        public Panel_Associazioni_Punti_Zone()
        {
            InitializeComponent();

            Cols = new Label[10];
            Rows = new Label[13];
            for (int i = 0; i < Cols.Length; i++)
            {
                Cols[i] = new Label();
                Cols[i].Text = (1 + i).ToString("D2");
                Cols[i].Anchor = AnchorStyles.None;
                TableLayout.Controls.Add(Cols[i], i + 1, 0);
            }
            for (int i = 0; i < Rows.Length; i++)
            {
                Rows[i] = new Label();
                Rows[i].Text = (1 + 10 * i).ToString("D2") + "-" + (10 + 10 * i).ToString("D2");
                Rows[i].Anchor = AnchorStyles.None;
                TableLayout.Controls.Add(Rows[i], 0, i + 1);
            }
            // La linea finisce al punto 128.
            Rows[Rows.Length - 1].Text = "121-128";
        }
    }
}
