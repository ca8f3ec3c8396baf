using SirFire3.AppEngine.DataTypes;
using SirFire3.Controls;
using SirFire3.Lang;
using System;
using System.Collections.Generic;


namespace SirFire3.AppEngine.DataTypes
{
    /// <summary>
    /// Point type for a 4–20 mA input: three dip switches packed into the configuration byte, two
    /// thresholds carried in the timer bytes.
    /// </summary>
    public class Punto_06Ingresso4_20mA : Punto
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
                // Bit 0 is stored inverted, so a blinking LED reads as 0; bits 1, 6 and 7 start
                // clear, and bit 7 is set below for position B.
                byte b = Utils.GetByte(!LedLampeggiante, false, LedLampeggioFrequente, DipSwitch1, DipSwitch2, DipSwitch3, false, false);

                // Position B sets bit 7, so a B point gives 128 plus the other bits; for example
                // 0x84 reads back as B with frequent blinking and the LED not blinking.
                if (Posizione == PosizioneType.B)//Se il punto è in posizione B imposto il bit più in alto a 1
                    b = (byte)((int)b | 128);

                return b;
            }
            set
            {
                // The setter reads back only bits 0 and 2–5 plus bit 7, so bit 1 and bit 6 are
                // dropped on a round trip.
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

        /// <summary>
        /// Timer1 and Timer2 carry the two thresholds rather than times; the report shows each one
        /// divided by ten.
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

        #region Constructor

        public Punto_06Ingresso4_20mA(int id) : base(id)
        {
            Tipo.Value = Tipo_e._06_Ingresso_4_20mA;
            // The defaults are 64 and 88, which the report shows as 6.4 and 8.8.
            Soglia1 = 64;
            Soglia2 = 88;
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
            // The decimal cast keeps the fraction, so 64 prints as 6.4; integer division would
            // give 6.
            lista.Add(Lang.Language.GetString("PuntiForm_GruppoE_Soglia1") + " : " + (Decimal)Soglia1 / 10);
            lista.Add(Lang.Language.GetString("PuntiForm_GruppoE_Soglia2") + " : " + (Decimal)Soglia2 / 10);
            return lista;
        }

        #endregion //Static Method
    }
}
