/*
 * Holds 16 PannelloRemoto entries, each created with a number one above its index, so entry 0 is
 * number 1 and entry 15 is number 16.
 */
using Newtonsoft.Json.Serialization;
using SirFire3.AppEngine.DataTypes;
using System.Runtime.Serialization.Formatters.Binary;

namespace MellaRio
{
    public class Data_PannelliRemoti : FAPConfigParam
    {
        public const int PannelliRemoti_NumberMax = 16;

        public PannelloRemoto[] PannelliRemoti { get; set; }

        public Data_PannelliRemoti()
        {
            PannelliRemoti = new PannelloRemoto[PannelliRemoti_NumberMax];
            for (int i = 0; i < PannelliRemoti.Length; i++)
            {
                PannelliRemoti[i] = new PannelloRemoto(i+1);
            }
        }
    }
}
