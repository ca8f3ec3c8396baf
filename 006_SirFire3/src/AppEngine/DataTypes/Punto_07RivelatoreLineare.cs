/*
 * Models a linear detector point. It packs the settings into the Config and Bitmap1 bytes
 * exchanged with the panel and unpacks them the same way when a byte is assigned. Config's layout
 * depends on FirmwareVersion.GetRevision(): from revision 20 on, bits 3-4 hold the alarm threshold
 * code and bits 5-6 the fault signalling delay code, while below 20 those bits are written as zero
 * and ignored on read. ConvertConfig puts both codes back to their defaults and writes the result
 * through the Config setter. GetReportString turns the current values into localized report lines,
 * also gated on revision 20.
 */
using SirFire3.AppEngine.DataTypes;
using SirFire3.Controls;
using SirFire3.Lang;
using System;
using System.Collections.Generic;


namespace SirFire3.AppEngine.DataTypes
{
    public class Punto_07RivelatoreLineare : Punto
    {
        #region Type
        /// <summary>
        /// Two-bit code kept in Config bits 3 (low) and 4 (high). Values 0-3 cover every
        /// combination of the two bits, so the cast in the setter always lands on a declared
        /// member.
        /// </summary>
        public enum SoglieAllarme_e : byte
        {
            Al1_20 = 0,
            Al1_25 = 1,
            Al1_30 = 2,
            Al1_35 = 3
        }
        /// <summary>
        /// Two-bit code kept in Config bits 5 (low) and 6 (high), with the same four-value range as
        /// SoglieAllarme_e.
        /// </summary>
        public enum RitardoSegnalazione_e : byte
        {
            Ritardo6 = 0,
            Ritardo30 = 1,
            Ritardo60 = 2,
            Ritardo90 = 3,
        }
        #endregion //Type
        #region Property
        public bool AzzeraRitardo { get; set; }
        public bool MasterAlarm { get; set; }
        public bool RipetizioneAllarme { get; set; }
        /// <summary>
        /// Wrapper objects whose Value holds the enum. The constructor creates them, and they must
        /// exist before Config is read, written or reported.
        /// </summary>
        public SoglieAllarmeType SoglieAllarme { get; set; }
        public RitardoSegnalazioneType RitardoSegnalazioneGuasto { get; set; }
        public bool MultiSoglia { get; set; }


        #endregion

        #region Override

        /// <summary>
        /// Restituisce la configurazione del punto sotto forma di byte (8 bit) (xxxxxxxx)
        /// </summary>
        public override byte Config
        {
            get
            {
                // Starts from zero so that bits this revision does not use stay clear.
                byte b = 0;
                
                if (Posizione == PosizioneType.B)//Se il punto è in posizione B imposto il bit più in alto a 1
                    b = (byte)((int)b | 128);

                // From revision 20, each GetByte argument lands on the bit of the same index, so
                // bits 3-6 carry the two codes. With the defaults Al1_35 (3) and Ritardo30 (1),
                // bits 3, 4 and 5 are set. RipetizioneAllarme and LedLampeggioFrequente add bits 1
                // and 2, and bit 0 stays clear because LedLampeggiante is true. The byte is 62, or
                // 190 in position B.
                if (FirmwareVersion.GetRevision() >= 20)
                {
                    bool s1 = Utils.IsBitSet(((byte)SoglieAllarme.Value), 0);                                  
                    bool s2 = Utils.IsBitSet(((byte)SoglieAllarme.Value), 1);
                    bool r1 = Utils.IsBitSet(((byte)RitardoSegnalazioneGuasto.Value), 0);
                    bool r2 = Utils.IsBitSet(((byte)RitardoSegnalazioneGuasto.Value), 1);
                    b = (byte)((int)b | Utils.GetByte(!LedLampeggiante, RipetizioneAllarme, LedLampeggioFrequente, s1, s2, r1, r2));
                }
                else
                {
                    // Older revisions fill only bits 0-2, so the two codes are neither sent nor
                    // changed.
                    b = (byte)((int)b | Utils.GetByte(!LedLampeggiante, RipetizioneAllarme, LedLampeggioFrequente));
                }
                
                return b;
            }
            set
            {
                LedLampeggiante = !Utils.IsBitSet(value, 0); //Il contrario serve per la compatibilità con il firmware
                RipetizioneAllarme = Utils.IsBitSet(value, 1);
                LedLampeggioFrequente = Utils.IsBitSet(value, 2);

                // Below revision 20 the two codes keep whatever they held, since bits 3-6 are not
                // read.
                if (FirmwareVersion.GetRevision() >= 20)
                {
                    // Rebuilds the 0-3 code from bits 3 and 4 by moving them down to bits 0 and 1.
                    // For example, only bit 4 set gives 2, which is Al1_30.
                    byte sA = Utils.GetByte(Utils.IsBitSet(value, 3), Utils.IsBitSet(value, 4));
                    this.SoglieAllarme.Value = (Punto_07RivelatoreLineare.SoglieAllarme_e)sA;

                    // The delay is rebuilt the same way: bits 5 and 6 become a 0-3 code, so both
                    // set gives 3, which is Ritardo90.
                    byte sG = Utils.GetByte(Utils.IsBitSet(value, 5), Utils.IsBitSet(value, 6));
                    this.RitardoSegnalazioneGuasto.Value = (Punto_07RivelatoreLineare.RitardoSegnalazione_e)sG;
                }

                //Se il bit7 è a 1 vuol dire che è in posizione B altrimenti in posizione A
                if (Utils.IsBitSet(value, 7))
                    Posizione = PosizioneType.B;
                else
                    Posizione = PosizioneType.A;
            }
        }

        /// <summary>
        /// Forces the threshold to Al1_35 and the delay to Ritardo30 and keeps the LED, repetition
        /// and position settings. It builds the revision-20 layout whatever the current revision
        /// is, then hands the byte to the Config setter. The setter reapplies LED, repetition and
        /// position from the byte. On revision 20 or later it also decodes the two codes again,
        /// which gives the same values.
        /// </summary>
        public void ConvertConfig()
        {
            byte b = 0;

            if (Posizione == PosizioneType.B)//Se il punto è in posizione B imposto il bit più in alto a 1
                b = (byte)((int)b | 128);

            this.SoglieAllarme.Value = Punto_07RivelatoreLineare.SoglieAllarme_e.Al1_35;
            this.RitardoSegnalazioneGuasto.Value = Punto_07RivelatoreLineare.RitardoSegnalazione_e.Ritardo30;
            bool s1 = Utils.IsBitSet(((byte)SoglieAllarme.Value), 0);
            bool s2 = Utils.IsBitSet(((byte)SoglieAllarme.Value), 1);
            bool r1 = Utils.IsBitSet(((byte)RitardoSegnalazioneGuasto.Value), 0);
            bool r2 = Utils.IsBitSet(((byte)RitardoSegnalazioneGuasto.Value), 1);
            b = (byte)((int)b | Utils.GetByte(!LedLampeggiante, RipetizioneAllarme, LedLampeggioFrequente, s1, s2, r1, r2));

            Config = b;
        }

        #endregion //Override

        #region Bitmap

        /// <summary>
        /// Bit 0 is Escluso, bit 1 AzzeraRitardo and bit 2 MasterAlarm. Bit 3 is always clear, bit
        /// 4 is set when MultiSoglia is false, and the higher bits are zero.
        /// </summary>
        public override byte Bitmap1
        {
            get
            {
                byte bitmap = Utils.GetByte(Escluso, AzzeraRitardo, MasterAlarm, false, !MultiSoglia);

                return bitmap;
            }
            set
            {
                Escluso = Utils.IsBitSet(value, 0);
                AzzeraRitardo = Utils.IsBitSet(value, 1);
                MasterAlarm = Utils.IsBitSet(value, 2);
                // Inverted like the getter, so a clear bit 4 means multiple thresholds; the
                // default MultiSoglia true is sent as 0.
                this.MultiSoglia = !Utils.IsBitSet(value, 4);
            }
        }

        #endregion //Bitmap

        #region Constructor
        public Punto_07RivelatoreLineare(int id) : base(id)
        {
            // Both wrappers are created first, because the assignments to their Value below would
            // otherwise fail on null.
            SoglieAllarme = new SoglieAllarmeType();
            RitardoSegnalazioneGuasto = new RitardoSegnalazioneType();

            Tipo.Value = Tipo_e._07_Rivelatore_Lineare;
            Peso = 1;
            RipetizioneAllarme = true;
            LedLampeggiante = true;
            LedLampeggioFrequente = true;
            AzzeraRitardo = false;
            MasterAlarm = false;
            MultiSoglia = true;
            SoglieAllarme.Value = Punto_07RivelatoreLineare.SoglieAllarme_e.Al1_35;
            RitardoSegnalazioneGuasto.Value = Punto_07RivelatoreLineare.RitardoSegnalazione_e.Ritardo30;
        }

        #endregion //Constructor

        #region Static Method

        private static string SettingsString = "PuntiForm_TipoRivelatoreLineare";
        /// <summary>
        /// Ritorna il nome associato al tipo di punto nel linguaggio attuale
        /// </summary>
        /// <returns></returns>
        public static string GetName()
        {
            return Lang.Language.GetString(SettingsString);
        }


        /// <summary>
        /// Adds to the base lines the alarm repetition (revision 20 or later only), the threshold
        /// and delay through their string conversion, and the multi-threshold flag.
        /// </summary>
        public override List<string> GetReportString()
        {
            List<String> lista = base.GetReportString();

            if (FirmwareVersion.GetRevision() >= 20)
            {
                lista.Add(Lang.Language.GetString("PuntiForm_GruppoB_UscitaRipAllarme") + " : " + Lang.Language.ApplyLanguage(RipetizioneAllarme));
            }
            lista.Add(Lang.Language.GetString("PuntiForm_SoglieAllarme") + " : " + SoglieAllarme);
            lista.Add(Lang.Language.GetString("PuntiForm_RitardoSegnalazione") + " : " + RitardoSegnalazioneGuasto);
            lista.Add(Lang.Language.GetString("PuntiForm_GruppoC_Multi_Soglia") + " : " + Lang.Language.ApplyLanguage(MultiSoglia));

            return lista;
        }
        #endregion //Static Method
    }
}
