/*
 * Wraps one Configurazione object, created in the constructor, so Data starts non-null.
 */
namespace MellaRio
{
    public class Data_Configurazione : FAPConfigParam
    {
        public SirFire3.AppEngine.DataTypes.Configurazione Data { get; set; }


        public Data_Configurazione()
        {
            Data = new SirFire3.AppEngine.DataTypes.Configurazione();
        }
    }
}
