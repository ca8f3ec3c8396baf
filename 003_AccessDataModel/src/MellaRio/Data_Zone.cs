/*
 * Holds 480 Zona entries, each created as Zona_01Antincendio and numbered from 1. Default_Zone is
 * static, so every instance shares it, and FAPDataModel's constructor sets it.
 */
using Newtonsoft.Json.Serialization;
using SirFire3.AppEngine.DataTypes;
using System.Runtime.Serialization.Formatters.Binary;

namespace MellaRio
{
    public class Data_Zone : FAPConfigParam
    {
        public const int Zone_NumberMax = 480;

        public static int Default_Zone { get; set; }

        public Zona[] Zone { get; set; }

        public Data_Zone()
        {
            Zone = new Zona[Zone_NumberMax];
            for (int i = 0; i < Zone.Length; i++)
            {
                Zone[i] = new Zona_01Antincendio(i + 1);
            }
        }
    }
}
