/*
 * Describes a pulse input point and maps its settings to and from the Config, Bitmap1 and Timer1
 * bytes, while GetReportString lists them as localized lines. Config and Bitmap1 are built with
 * Utils.GetByte, where each argument sets the bit of the same index, and their setters read those
 * same bits back. Timer1 is a direct view of TempoReset, and Timer2 keeps whatever Punto does.
 */
using SirFire3.AppEngine.DataTypes;
using SirFire3.Controls;
using SirFire3.Lang;
using System;
using System.Collections.Generic;


namespace SirFire3.AppEngine.DataTypes
{
    public class Punto_10IngressoImpulsivo : Punto
    {
        #region Property

        public bool RipetizioneAllarme { get; set; }
        public bool AzzeraRitardo { get; set; }
        public bool MasterAlarm { get; set; }
        public bool UscitaReset { get; set; }
        public byte TempoReset { get; set; }
        public bool ResetLocale { get; set; }

        #endregion

        #region Override

        /// <summary>
        /// Restituisce la configurazione del punto sotto forma di byte (8 bit)
        /// </summary>
        public override byte Config
        {
            get
            {
                byte b = 0;
                // Bit 0 is the inverted LedLampeggiante, bit 1 RipetizioneAllarme, bit 2
                // LedLampeggioFrequente, bit 3 ResetLocale and bit 4 UscitaReset; bit 7 marks
                // position B and bits 5-6 stay clear. The constructor defaults give 2 + 4 + 16 =
                // 22 in position A.
                b = Utils.GetByte(!LedLampeggiante, RipetizioneAllarme, LedLampeggioFrequente, ResetLocale, UscitaReset);

                if (Posizione == PosizioneType.B)//Se il punto è in posizione B imposto il bit più in alto a 1
                    b = (byte)((int)b | 128);

                return b;
            }
            set
            {
                LedLampeggiante = !Utils.IsBitSet(value, 0); //Il contrario serve per la compatibilità con il firmware
                RipetizioneAllarme = Utils.IsBitSet(value, 1);
                LedLampeggioFrequente = Utils.IsBitSet(value, 2);
                ResetLocale = Utils.IsBitSet(value, 3);
                UscitaReset = Utils.IsBitSet(value, 4);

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
                // Only bits 0-2 are used; bits 3-7 are always written as zero and ignored on read.
                byte bitmap = Utils.GetByte(Escluso, AzzeraRitardo, MasterAlarm, false, false, false, false, false);

                return bitmap;
            }
            set
            {
                Escluso = Utils.IsBitSet(value, 0);
                AzzeraRitardo = Utils.IsBitSet(value, 1);
                MasterAlarm = Utils.IsBitSet(value, 2);
            }
        }

        #endregion //Bitmap

        #region Timer

        /// <summary>
        /// TempoReset is exchanged as Timer1 with no scaling.
        /// </summary>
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

        #endregion //Timer

        #region Constructor

        public Punto_10IngressoImpulsivo(int id) : base(id)
        {
            Tipo.Value = Tipo_e._10_Ingresso_impulsivo;
            Peso = 1;
            this.RipetizioneAllarme = true;
            this.LedLampeggiante = true;
            this.LedLampeggioFrequente = true;
            // The later assignment of 3 replaces this one, so a new point starts with TempoReset
            // 3.
            this.TempoReset = 1;
            this.AzzeraRitardo = false;
            this.MasterAlarm = false;
            this.UscitaReset = true;
            this.TempoReset = 3;
            this.ResetLocale = false;
        }

        #endregion //Constructor

        #region Static Method

        private static string SettingsString = "PuntiForm_TipoImpulsivo";
        /// <summary>
        /// Ritorna il nome associato al tipo di punto nel linguaggio attuale
        /// </summary>
        /// <returns></returns>
        public static string GetName()
        {
            return Lang.Language.GetString(SettingsString);
        }

        /// <summary>
        /// Appends to the base lines the weight, the five flags and TempoReset as its raw byte
        /// value, always in this order.
        /// </summary>
        public override List<string> GetReportString()
        {
            List<String> lista = base.GetReportString();

            lista.Add(Lang.Language.GetString("PuntiForm_GruppoComune_Peso") + " : " + this.Peso);
            lista.Add(Lang.Language.GetString("PuntiForm_GruppoB_UscitaRipAllarme") + " : " + Lang.Language.ApplyLanguage(RipetizioneAllarme));
            lista.Add(Lang.Language.GetString("PuntiForm_GruppoC_ResetTimer") + " : " + Lang.Language.ApplyLanguage(AzzeraRitardo));
            lista.Add(Lang.Language.GetString("PuntiForm_GruppoC_MasterAlarm") + " : " + Lang.Language.ApplyLanguage(MasterAlarm));
            lista.Add(Lang.Language.GetString("PuntiForm_GruppoC_UscitaReset") + " : " + Lang.Language.ApplyLanguage(UscitaReset));
            lista.Add(Lang.Language.GetString("PuntiForm_ResetLocale") + " : " + Lang.Language.ApplyLanguage(ResetLocale));
            lista.Add(Lang.Language.GetString("PuntiForm_GruppoC_TempoDiReset") + " : " + this.TempoReset);

            return lista;
        }
        #endregion //Static Method
    }
}
