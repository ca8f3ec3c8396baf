/*
 * Holds the settings of a concentrator point and packs them into the Config and Bitmap1 bytes of
 * the base Punto, reading them back from the same bits. Config holds the LED flags, the Consenso
 * mode, the TypeC flag and the A/B position, while Bitmap1 holds only the exclusion flag. The
 * report appends TypeC and Consenso to the base lines.
 */
using System;
using System.Collections.Generic;
using SirFire3.Lang;

namespace SirFire3.AppEngine.DataTypes
{
    public class Punto_04Concentratore : Punto
    {
        private static string SettingsString = "PuntiForm_TipoConvenzionale";
        public bool TypeC { get; set; }

        public Consenso_e Consenso { get; set; }

        public enum Consenso_e : byte
        {
            Singolo = 0,
            Multiplo = 1
        }

        /// <summary>
        /// Bit 0 is the inverse of LedLampeggiante, bit 2 is LedLampeggioFrequente, bit 3 is
        /// Multiplo, bit 5 is TypeC and bit 7 is position B. The constructor defaults give 4 + 8 +
        /// 32 = 44 (0x2C), plus 0x80 for position B.
        /// </summary>
        public override byte Config {
            get
            {
                byte tmp = 0;

                bool b3 = false; 
                if (Consenso == Consenso_e.Multiplo)
                {
                    b3 = true;
                }

                tmp = Utils.GetByte(!LedLampeggiante, false, LedLampeggioFrequente, b3, false, TypeC, false, false);
                if (Posizione == "B")
                {
                    tmp |= 0x80;
                }

                return tmp;
            }
            set
            {
                LedLampeggiante = !Utils.IsBitSet(value, 0);
                LedLampeggioFrequente = Utils.IsBitSet(value, 2);

                // Bit 3 converts to 0 or 1, which are the only two Consenso_e values.
                Consenso = (Consenso_e)Convert.ToByte(Utils.IsBitSet(value, 3));

                TypeC = Utils.IsBitSet(value, 5);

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

        /// <summary>
        /// Only bit 0 (Escluso) is used; the setter ignores the other bits and the getter leaves
        /// them zero.
        /// </summary>
        public override byte Bitmap1 {
            get
            {
                byte tmp;
                tmp = Utils.GetByte(Escluso, false,
                                          false,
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
            }
        }

        public Punto_04Concentratore(int id)
            : base(id)
        {
            Tipo.Value = Punto.Tipo_e._04_Concentratore;
            LedLampeggiante = true;
            LedLampeggioFrequente = true;
            TypeC = true;
            Consenso = Consenso_e.Multiplo;
        }
        public static String GetName()
        {
            return Language.GetString(Punto_04Concentratore.SettingsString);
        }

        public override List<string> GetReportString()
        {
            // Starts from the base report lines and appends TypeC and Consenso.
            List<string> ret = base.GetReportString();
            ret.Add(Language.GetString("PuntiForm_GruppoC_TipoC") + " : " + Language.ApplyLanguage(TypeC));
            ret.Add(Language.GetString("PuntiForm_GruppoF_Consenso") + " : " + Consenso);

            return ret;
        }
    }
}
