/*
 * Describes a gas detector point. Its Config byte carries the LED settings and three dip switches,
 * its two thresholds travel as Timer1 and Timer2, and exclusion travels as Bitmap1 bit 0. Config
 * neither writes nor reads bit 7, so Posizione is not carried by this byte. The report shows both
 * thresholds in tenths.
 */
using SirFire3.AppEngine.DataTypes;
using SirFire3.Controls;
using SirFire3.Lang;
using System;
using System.Collections.Generic;


namespace SirFire3.AppEngine.DataTypes
{
    public class _Punto_06RivelatoreGas : Punto
    {
        #region Property

        public bool DipSwitch1 { get; set; }
        public bool DipSwitch2 { get; set; }
        public bool DipSwitch3 { get; set; }

        public byte Soglia1 { get; set; }
        public byte Soglia2 { get; set; }

        #endregion

        #region Override

        /// <summary>
        /// Restituisce la configurazione del punto sotto forma di byte (8 bit)
        /// </summary>
        public override byte Config 
        {
            get
            {
                // Bit 0 is the inverted LedLampeggiante, bit 2 LedLampeggioFrequente and bits 3-5
                // DipSwitch1-3; bits 1, 6 and 7 are always clear. With the constructor's LED
                // defaults and all switches off, the byte is 4.
                byte b = Utils.GetByte(!LedLampeggiante, false, LedLampeggioFrequente, DipSwitch1, DipSwitch2, DipSwitch3, false, false);

                return b;
            }
            set
            {
                LedLampeggiante = !Utils.IsBitSet(value, 0); //Il contrario serve per la compatibilità con il firmware
                LedLampeggioFrequente = Utils.IsBitSet(value, 2);
                DipSwitch1 = Utils.IsBitSet(value, 3);
                DipSwitch2 = Utils.IsBitSet(value, 4);
                DipSwitch3 = Utils.IsBitSet(value, 5);
            }
        }

        /// <summary>
        /// Soglia1 and Soglia2 are sent and received as Timer1 and Timer2 unchanged.
        /// </summary>
        public override byte Timer1
        {
            get
            {
                return Soglia1;
            }
            set
            {
                Soglia1 = value;
            }
        }

        public override byte Timer2
        {
            get
            {
                return Soglia2;
            }
            set
            {
                Soglia2 = value;
            }
        }

        #endregion

        #region Bitmap

        public override byte Bitmap1
        {
            get
            {
                // Only bit 0 is used; the other seven bits are written as zero and ignored on
                // read.
                byte bitmap = Utils.GetByte(Escluso, false, false, false, false, false, false, false);
                return bitmap;
            }
            set
            {
                Escluso = Utils.IsBitSet(value, 0);
            }
        }

        #endregion //Bitmap

        #region Constructor

        public _Punto_06RivelatoreGas(int id) : base(id)
        {
            LedLampeggiante = true;
            LedLampeggioFrequente = true;
            // These are raw tenths: 64 and 88 are reported as 6.4 and 8.8.
            Soglia1 = 64;
            Soglia2 = 88;
        }

        #endregion //Constructor

        #region Static Method

        private static string SettingsString = "PuntiForm_TipoGas";
        /// <summary>
        /// Ritorna il nome associato al tipo di punto nel linguaggio attuale
        /// </summary>
        /// <returns></returns>
        public static string GetName()
        {
            return Lang.Language.GetString(SettingsString);
        }

        public override List<string> GetReportString()
        {
            List<String> lista = base.GetReportString();

            lista.Add(Lang.Language.GetString("PuntiForm_GruppoE_DipSwitch1") + " : " + Lang.Language.ApplyLanguage(DipSwitch1));
            lista.Add(Lang.Language.GetString("PuntiForm_GruppoE_DipSwitch2") + " : " + Lang.Language.ApplyLanguage(DipSwitch2));
            lista.Add(Lang.Language.GetString("PuntiForm_GruppoE_DipSwitch3") + " : " + Lang.Language.ApplyLanguage(DipSwitch3));
            // The decimal division keeps the tenth exactly, so 255 shows as 25.5.
            lista.Add(Lang.Language.GetString("PuntiForm_GruppoE_Soglia1") + " : " + (Decimal)Soglia1 / 10);
            lista.Add(Lang.Language.GetString("PuntiForm_GruppoE_Soglia2") + " : " + (Decimal)Soglia2 / 10);

            return lista;
        }
        #endregion //Static Method
    }
}
