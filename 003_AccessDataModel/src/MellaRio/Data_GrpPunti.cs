/*
 * Holds 240 GrpPunti entries, each created as GrpPunti_01Antincendio with a number one above its
 * index. For example, index 0 carries number 1 and index 239 carries number 240.
 */
using Newtonsoft.Json.Serialization;
using SirFire3.AppEngine.DataTypes;
using System.Runtime.Serialization.Formatters.Binary;

namespace MellaRio
{
    public class Data_GrpPunti : FAPConfigParam
    {
        public const int GrpPunti_NumberMax = 240;
        /// <summary>
        /// 239 is the last valid index of the 240-entry table.
        /// </summary>
        public const int Default_GrpPunti = 239;
        
        public GrpPunti[] GrpPunti { get; set; }

        public Data_GrpPunti()
        {
            GrpPunti = new GrpPunti[GrpPunti_NumberMax];
            for (int i=0; i< GrpPunti.Length; i++)
            {
                GrpPunti[i] = new GrpPunti_01Antincendio(i+1);
            }
        }
    }
}
