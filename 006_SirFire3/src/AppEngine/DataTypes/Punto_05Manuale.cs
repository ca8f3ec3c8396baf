/*
 * Holds the settings of a Punto of type _05_Manuale. Its Escluso, AzzeraRitardo and MasterAlarm
 * flags are packed into bits 0, 1 and 2 of Bitmap1 and read back from the same bits. The report
 * appends Peso and the two flags to the base lines.
 */
using SirFire3.AppEngine.Engine.Punti.Types;
using SirFire3.Lang;
using System;
using System.Collections.Generic;

namespace SirFire3.AppEngine.DataTypes
{
    public class Punto_05Manuale : Punto
    {
        private static string SettingsString = "PuntiForm_TipoManuale";
        public bool AzzeraRitardo { get; set; }

        public bool MasterAlarm { get; set; }

        /// <summary>
        /// Bits 3–7 are always zero on read and ignored on write. Example: AzzeraRitardo and
        /// MasterAlarm set, not excluded, gives 2 + 4 = 6.
        /// </summary>
        public override byte Bitmap1 {
            get
            {
                byte tmp = Utils.GetByte(Escluso,
                                              AzzeraRitardo,
                                              MasterAlarm,
                                              false,
                                              false,
                                              false,
                                              false,
                                              false);

                return tmp;
            }
            set
            {
                Escluso = Utils.IsBitSet(value, 0);
                AzzeraRitardo = Utils.IsBitSet(value, 1);
                MasterAlarm = Utils.IsBitSet(value, 2);
            }
        }
        /// <summary>
        /// Peso defaults to 2 for this point type, and the report lists it.
        /// </summary>
        public Punto_05Manuale(int id)
            : base(id)
        {
            Tipo.Value = Punto.Tipo_e._05_Manuale;
            Peso = 2;
            LedLampeggiante = true;
            LedLampeggioFrequente = true;
            AzzeraRitardo = false;
            MasterAlarm = false;
        }
        public static String GetName()
        {
            return Language.GetString(Punto_05Manuale.SettingsString);
        }
        public override List<string> GetReportString()
        {
            List<string> ret = base.GetReportString();
            ret.Add(Language.GetString("PuntiForm_GruppoComune_Peso") + " : " + Peso);
            ret.Add(Language.GetString("PuntiForm_GruppoC_ResetTimer") + " : " + Language.ApplyLanguage(AzzeraRitardo));
            ret.Add(Language.GetString("PuntiForm_GruppoC_MasterAlarm") + " : " + Language.ApplyLanguage(MasterAlarm));

            return ret;
        }
    }
}
