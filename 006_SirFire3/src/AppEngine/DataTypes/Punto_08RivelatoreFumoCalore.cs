using SirFire3.AppEngine.DataTypes;
using SirFire3.Controls;
using SirFire3.Lang;
using System;
using System.Collections.Generic;


namespace SirFire3.AppEngine.DataTypes
{
    /// <summary>
    /// Combined smoke and heat detector point: only the LED flags, alarm repetition and position
    /// are packed into Config.
    /// </summary>
    public class Punto_08RivelatoreFumoCalore : Punto
    {
        #region Property

        public bool RipetizioneAllarme { get; set; }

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
                // Only three flags are packed here, so bits 3–6 are 0; bit 0 is inverted, so the
                // defaults (blinking, repetition, frequent) give 0x06.
                b = Utils.GetByte(!LedLampeggiante, RipetizioneAllarme, LedLampeggioFrequente);

                if (Posizione == PosizioneType.B)//Se il punto è in posizione B imposto il bit più in alto a 1
                    b = (byte)((int)b | 128);

                return b;
            }
            set
            {
                // Inverted when read as well, to match the inversion in the getter, so the round
                // trip returns the same value.
                LedLampeggiante = !Utils.IsBitSet(value, 0); //Il contrario serve per la compatibilità con il firmware
                RipetizioneAllarme = Utils.IsBitSet(value, 1);
                LedLampeggioFrequente = Utils.IsBitSet(value, 2);

                //Se il bit7 è a 1 vuol dire che è in posizione B altrimenti in posizione A
                if (Utils.IsBitSet(value, 7))
                    Posizione = PosizioneType.B;
                else
                    Posizione = PosizioneType.A;
            }
        }

        #endregion //Override

        #region Bitmap

        public override byte Bitmap1
        {
            get
            {
                // Only the excluded flag is encoded, in bit 0.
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

        public Punto_08RivelatoreFumoCalore(int id) : base(id)
        {
            Tipo.Value = Tipo_e._08_Rivelatore_Fumo_e_Calore;
            RipetizioneAllarme = true;
            LedLampeggiante = true;
            LedLampeggioFrequente = true;
        }

        #endregion //Constructor

        #region Static Method

        private static string SettingsString = "PuntiForm_TipoFumoCalore";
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

            lista.Add(Lang.Language.GetString("PuntiForm_GruppoB_UscitaRipAllarme") + " : " + Lang.Language.ApplyLanguage(RipetizioneAllarme));
            return lista;
        }
        #endregion //Static Method
    }
}
