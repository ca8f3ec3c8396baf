namespace SirFire3.GUI.Panels
{
    /// <summary>
    /// Pagina vuota del nodo Associazioni dell'albero: le pagine figlie portano i dati.
    /// </summary>
    public partial class Panel_Associazioni : System.Windows.Forms.UserControl
    {
        public Panel_Associazioni()
        {
            this.Name = "Panel_Associazioni";
        }
    }
}
