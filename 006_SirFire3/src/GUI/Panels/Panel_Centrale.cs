namespace SirFire3.GUI.Panels
{
    /// <summary>
    /// Pagina vuota del nodo Centrale dell'albero: le pagine figlie portano i dati.
    /// </summary>
    public partial class Panel_Centrale : System.Windows.Forms.UserControl
    {
        public Panel_Centrale()
        {
            this.Name = "Panel_Centrale";
        }
    }
}
