/*
 * Holds one history object, created with the Generale kind, which ChronoDataModel serializes as
 * its content.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using SirFire3;
using SirFire3.AppEngine.Engine.Chronological;
using System.Runtime.Serialization.Formatters.Binary;

namespace MellaRio
{
    public class Data_Cronologico
    {
        public Cronologico Crono { get; set; }

        
        public Data_Cronologico()
        {
            Crono = new Cronologico(Cronologico.Tipo_e.Generale);
        }
    }
}
