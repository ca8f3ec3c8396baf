using SirFire3.AppEngine.DataTypes;
using SirFire3.Controls;
using SirFire3.Lang;
using System;
using System.Collections.Generic;


namespace SirFire3.AppEngine.DataTypes
{
    /// <summary>
    /// Point for a combined smoke, heat and gas detector; it has the same Config layout as the
    /// smoke/heat detector, plus its own weight and actuator mode.
    /// </summary>
    public class Punto_11RivelatoreFumoCaloreGas : Punto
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
                // Only bits 0–2 are used, with bit 0 inverted; bit 7 is added for position B.
                b = Utils.GetByte(!LedLampeggiante, RipetizioneAllarme, LedLampeggioFrequente);

                if (Posizione == PosizioneType.B)//Se il punto è in posizione B imposto il bit più in alto a 1
                    b = (byte)((int)b | 128);

                return b;
            }
            set
            {
                // Bits 3–6 are ignored when reading, so values there are lost on a round trip.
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
                // Only the excluded flag in bit 0 is meaningful here.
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

        public Punto_11RivelatoreFumoCaloreGas(int id) : base(id)
        {
            Tipo.Value = Tipo_e._11_Rivelatore_Fumo_Calore_e_Gas;
            Peso = 1;
            ModoAttuatore = 1;
            this.LedLampeggiante = true;
            this.LedLampeggioFrequente = true;
            this.RipetizioneAllarme = true;
            // The timers are zeroed through the base properties, because this type does not
            // override them.
            Timer1 = 0;
            Timer2 = 0;
        }

        #endregion //Constructor

        #region Static Method

        private static string SettingsString = "PuntiForm_TipoFumoCaloreGas";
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
