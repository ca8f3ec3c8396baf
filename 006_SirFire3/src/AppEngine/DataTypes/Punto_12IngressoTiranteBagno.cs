using SirFire3.AppEngine.DataTypes;
using SirFire3.Controls;
using SirFire3.Lang;
using System;
using System.Collections.Generic;


namespace SirFire3.AppEngine.DataTypes
{
    /// <summary>
    /// Bathroom pull-cord input point: Config keeps only the LED flags and the position, and bit 1
    /// is always 0.
    /// </summary>
    public class Punto_12IngressoTiranteBagno : Punto
    {
        #region Override

        /// <summary>
        /// Restituisce la configurazione del punto sotto forma di byte (8 bit)
        /// </summary>
        public override byte Config 
        {
            get
            {
                byte b = 0;
                // With blinking and frequent blinking on, bit 0 is 0 and bit 2 is 1, so the byte
                // is 0x04, or 0x84 in position B.
                b = (byte)Utils.GetByte(!LedLampeggiante, false, LedLampeggioFrequente);

                if (Posizione == PosizioneType.B)//Se il punto è in posizione B imposto il bit più in alto a 1
                    b = (byte)((int)b | 128);

                return b;
            }
            set
            {
                // Only bits 0, 2 and 7 are read back; the remaining bits are ignored.
                LedLampeggiante = !Utils.IsBitSet(value, 0); //Il contrario serve per la compatibilità con il firmware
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
                // Only bit 0 (excluded) is encoded.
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

        public Punto_12IngressoTiranteBagno(int id) : base(id)
        {
            Tipo.Value = Tipo_e._12_Ingresso_tirante_bagno;
            Peso = 1;
            this.LedLampeggiante = true;
            this.LedLampeggioFrequente = true;
        }

        #endregion //Constructor

        #region Static Method

        private static string SettingsString = "PuntiForm_TipoTiranteBagno";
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
            // Only the weight is added to the base report; this type has no settings of its own to
            // list.
            lista.Add(Lang.Language.GetString("PuntiForm_GruppoComune_Peso") + " : " + Peso);

            return lista;
        }
        #endregion //Static Method
    }
}
