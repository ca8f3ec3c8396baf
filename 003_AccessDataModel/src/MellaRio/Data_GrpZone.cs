/*
 * Holds 240 GrpZone entries, each created as GrpZone_01Antincendio with a number one above its
 * index, so entry 0 is number 1 and entry 239 is number 240.
 */
using Newtonsoft.Json.Serialization;
using SirFire3.AppEngine.DataTypes;
using System.Runtime.Serialization.Formatters.Binary;

namespace MellaRio
{
    public class Data_GrpZone : FAPConfigParam
    {
        public const int GrpZone_NumberMax = 240;

        public GrpZone[] GrpZone { get; set; }

        public Data_GrpZone()
        {
            GrpZone = new GrpZone[GrpZone_NumberMax];
            for (int i = 0; i < GrpZone.Length; i++)
            {
                GrpZone[i] = new GrpZone_01Antincendio(i+1);
            }
        }
    }
}
