/*
 * Models an input point with siren. Config packs the LED flags, the single-or-multiple threshold
 * choice and the A or B position. Bitmap1 packs exclusion and four option flags, and Timer1
 * carries the reset time. Each getter builds its byte from the properties, each setter decodes the
 * byte back into them, and GetReportString lists the values after the base report lines.
 */
using System;
using SirFire3;
using SirFire3.Conf;
using SirFire3.Lang;
using System.Collections.Generic;
using System.Data;

namespace SirFire3.AppEngine.DataTypes
{
    public class Punto_14IngressoStabileConSirena : Punto
    {
        /// <summary>
        /// Stored as a single bit of Config, with Singola as 0 and Multipla as 1, so only these two
        /// values survive a round trip.
        /// </summary>
        public enum Soglia_e : byte
        {
            Singola,
            Multipla
        }

        private static string SettingsString = "PuntiForm_TipoStabileConSirena";
                
        public bool AzzeraRitardo { get; set; }

        public bool MasterAlarm { get; set; }               

        public Soglia_e Soglia { get; set; }

        public bool UscitaReset { get; set; }

        public byte TempoReset { get; set; }

        public bool TipoC { get; set; }


        public override byte Config
        {
            get
            {
                byte RetValue = 0;

                // Convert.ToBoolean on the enum gives true only for a nonzero value, which here is
                // Multipla.
                RetValue = Utils.GetByte(!LedLampeggiante, false, LedLampeggioFrequente, Convert.ToBoolean(Soglia), false, false, false, false);

                // The comparison is exact, so only "B" sets 0x80. "A", "b", null or anything else
                // leave the bit clear, and the setter then reads the position back as "A".
                if (Posizione == "B")
                {
                    RetValue |= 0x80;
                }
                return RetValue;
            }
            set
            {
                LedLampeggiante = !Utils.IsBitSet(value, 0);
                LedLampeggioFrequente = Utils.IsBitSet(value, 2);
                // Convert.ToByte turns the bit into 0 or 1, which the cast maps back to Singola or
                // Multipla.
                Soglia = (Soglia_e)Convert.ToByte(Utils.IsBitSet(value, 3));

                if (Utils.IsBitSet(value, 7))
                {
                    Posizione = "B";
                }
                else
                {
                    Posizione = "A";
                }
            }
        }

        public override byte Bitmap1
        {
            get
            {
                // Escluso is inherited from the base. The fourth, seventh and eighth arguments are
                // always false, and the setter does not read bit 3.
                byte RetValue = Utils.GetByte(Escluso, AzzeraRitardo, MasterAlarm, false, UscitaReset, TipoC, false, false);

                return RetValue;
            }
            set
            {
                // The setter reads MasterAlarm from bit 2, UscitaReset from bit 4 and TipoC from
                // bit 5, the same positions the getter writes them to.
                Escluso = Utils.IsBitSet(value, 0);

                AzzeraRitardo = Utils.IsBitSet(value, 1);

                MasterAlarm = Utils.IsBitSet(value, 2);

                UscitaReset = Utils.IsBitSet(value, 4);

                TipoC = Utils.IsBitSet(value, 5);
            }
        }

        public override byte Timer1
        {
            get
            {
                return TempoReset;
            }
            set
            {
                TempoReset = value;
            }
        }
        public Punto_14IngressoStabileConSirena(int id) : base(id)
        {
            Tipo.Value = Tipo_e._14_Ingresso_stabile_con_sirena;
            // The reset time starts at 3 and is exchanged through Timer1; the report shows it as
            // the raw number.
            TempoReset = 3;
        }
        public static string GetName()
        {
            return Lang.Language.GetString(SettingsString);
        }
        public override List<string> GetReportString()
        {
            List<string> RetValue = base.GetReportString();

            RetValue.Add(Lang.Language.GetString("PuntiForm_GruppoC_ResetTimer") + " : " + Lang.Language.ApplyLanguage(AzzeraRitardo));
            RetValue.Add(Lang.Language.GetString("PuntiForm_GruppoC_MasterAlarm") + " : " + Lang.Language.ApplyLanguage(MasterAlarm));
            RetValue.Add(Lang.Language.GetString("PuntiForm_GruppoC_UscitaReset") + " : " + Lang.Language.ApplyLanguage(UscitaReset));
            RetValue.Add(Lang.Language.GetString("PuntiForm_GruppoC_TipoC") + " : " + Lang.Language.ApplyLanguage(TipoC));
            // Soglia is concatenated through the enum's ToString, so it shows as Singola or
            // Multipla rather than as translated text.
            RetValue.Add(Lang.Language.GetString("PuntiForm_GruppoC_SogliaTitle") + " : " + Soglia);
            RetValue.Add(Lang.Language.GetString("PuntiForm_GruppoC_TempoDiReset") + " : " + TempoReset);

            return RetValue;
        }
    }
}
