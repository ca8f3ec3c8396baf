/*
 * Describes a 4-20 mA input point. Config holds the LED settings, three dip switches and the A/B
 * position, Bitmap1 holds only the exclusion flag, and the two thresholds pass through Timer1 and
 * Timer2 unchanged. Config's getter and setter use the same bit positions, so the settings it
 * carries come back the same after a read and a write. GetReportString appends the switches and
 * the thresholds, the latter in tenths.
 */
using SirFire3.AppEngine.DataTypes;
using SirFire3.Controls;
using SirFire3.Lang;
using System;
using System.Collections.Generic;


namespace SirFire3.AppEngine.DataTypes
{
    public class _Punto_13Ingresso4_20mA : Punto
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
                // DipSwitch1-3; bit 7 marks position B and bits 1 and 6 stay clear. For example,
                // LedLampeggiante true, frequent flashing, only DipSwitch2 on and position B give
                // 4 + 16 + 128 = 148.
                byte b = Utils.GetByte(!LedLampeggiante, false, LedLampeggioFrequente, DipSwitch1, DipSwitch2, DipSwitch3, false, false);

                if (Posizione == PosizioneType.B)//Se il punto è in posizione B imposto il bit più in alto a 1
                    b = (byte)((int)b | 128);

                return b;
            }
            set
            {
                LedLampeggiante = !Utils.IsBitSet(value, 0); //Il contrario serve per la compatibilità con il firmware
                LedLampeggioFrequente = Utils.IsBitSet(value, 2);
                DipSwitch1 = Utils.IsBitSet(value, 3);
                DipSwitch2 = Utils.IsBitSet(value, 4);
                DipSwitch3 = Utils.IsBitSet(value, 5);

                //Se il bit7 è a 1 vuol dire che è in posizione B altrimenti in posizione A
                if (Utils.IsBitSet(value, 7))
                    Posizione = PosizioneType.B;
                else
                    Posizione = PosizioneType.A;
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

        #region Timer

        /// <summary>
        /// Timer1 and Timer2 are the raw threshold bytes, with no scaling on either side.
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

        #endregion //Timer

        #region Constructor

        public _Punto_13Ingresso4_20mA(int id) : base(id)
        {
            // Both thresholds start at 40, which the report shows as 4.
            Soglia1 = 40;
            Soglia2 = 40;
        }

        #endregion //Constructor

        #region Static Method

        private static string SettingsString = "PuntiForm_TipoIngresso_mA";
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
            // The (Decimal) cast makes the division exact, so a byte of 45 shows as 4.5 rather
            // than 4.
            lista.Add(Lang.Language.GetString("PuntiForm_GruppoE_Soglia1") + " : " + (Decimal)Soglia1 / 10);
            lista.Add(Lang.Language.GetString("PuntiForm_GruppoE_Soglia2") + " : " + (Decimal)Soglia2 / 10);

            return lista;
        }
        #endregion //Static Method
    }
}
