/*
 * Describes an input point that can also stand for a module, told apart by the IsIOM500 and
 * IsIO502 flags. It maps its settings to and from the Config, Bitmap1, Timer1 and Timer2 bytes.
 * Bitmap1 bit 7 carries the module flag, and on read CodiceFirmware decides which flag a set bit
 * turns on, so CodiceFirmware must already be right when Bitmap1 is assigned. Timer1 and Timer2
 * are direct views of TempoReset and TempoRipristino. GetReportString picks a short or a full set
 * of lines according to the firmware code.
 */
using SirFire3.AppEngine.DataTypes;
using SirFire3.AppEngine.Engine.Punti.Types;
using SirFire3.Controls;
using SirFire3.Lang;
using System;
using System.Collections.Generic;


namespace SirFire3.AppEngine.DataTypes
{
    /// <summary>
    /// Punto 09 in realtà è il modulo IOM-500, è di tipo X50 a suoi differenti usi specifici nei centrali tipo 50.
    /// La distinzione viene fatta da una serie di bool.
    /// </summary>
    public class Punto_09IngressoStabile : Punto, IIOM500, IIO502
    {
        #region Type

        /// <summary>
        /// Kept in Config bit 3: clear for Singola, set for Multipla.
        /// </summary>
        public enum Soglia_e : byte
        {
            Singola = 0,
            Multipla = 1,
        }

        #endregion //Type

        #region Property

        public bool RipetizioneAllarme { get; set; }
        public bool AzzeraRitardo { get; set; }
        public bool MasterAlarm { get; set; }

        public Soglia_e Soglia { get; set; }

        public bool IsIOM500 { get; set; } // Nella FW132 è alloggiato come IOM-500
        public bool IsIOM500_First { get; set; }

        public bool IsIO502 {get; set; } // Nella FW193 è il punto a 4 fili o IO502 
        public bool IsIO502_First { get; set; }

        #region IO502_Param
        /// <summary>
        /// UscitaReset travels in Config bit 4, while TempoReset and TempoRipristino travel as
        /// Timer1 and Timer2.
        /// </summary>
        public bool UscitaReset { get; set; }
        public byte TempoReset { get; set; }
        public byte TempoRipristino { get; set; }
        #endregion //IO502_Param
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
                // LedLampeggioFrequente, bit 3 Soglia and bit 4 UscitaReset; bit 7 marks position
                // B. Any nonzero Soglia counts as Multipla. With the constructor defaults the byte
                // is 2 + 4 + 16 = 22.
                b = Utils.GetByte(!LedLampeggiante, RipetizioneAllarme, LedLampeggioFrequente, Convert.ToBoolean((byte)Soglia), UscitaReset);

                if (Posizione == PosizioneType.B)//Se il punto è in posizione B imposto il bit più in alto a 1
                    b = (byte)((int)b | 128);

                return b;
            }
            set
            {
                LedLampeggiante = !Utils.IsBitSet(value, 0); //Il contrario serve per la compatibilità con il firmware
                RipetizioneAllarme = Utils.IsBitSet(value, 1);
                LedLampeggioFrequente = Utils.IsBitSet(value, 2);
                // The bool becomes 0 or 1, so after a read Soglia is always one of the two
                // declared values.
                Soglia = (Punto_09IngressoStabile.Soglia_e)Convert.ToByte(Utils.IsBitSet(value, 3));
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
                // Bit 7 is set if either module flag is true, and bits 3-6 are always clear.
                byte bitmap = Utils.GetByte(Escluso, AzzeraRitardo, MasterAlarm, false, false, false, false, (IsIOM500 || IsIO502));

                return bitmap;
            }
            set
            {
                Escluso = Utils.IsBitSet(value, 0);
                AzzeraRitardo = Utils.IsBitSet(value, 1);
                MasterAlarm = Utils.IsBitSet(value, 2);

                // A set bit 7 turns on only the flag that matches the firmware code: IsIO502 for
                // 193 and IsIOM500 for 132. With any other code nothing changes, and the other
                // flag is not cleared.
                bool itsIOM500 = Utils.IsBitSet(value, 7);
                if (itsIOM500)
                {
                    if (CodiceFirmware == FirmwareVersion.CodiceFW_e.Cod_193)
                        IsIO502 = itsIOM500;
                    else if (CodiceFirmware == FirmwareVersion.CodiceFW_e.Cod_132)
                        IsIOM500 = itsIOM500;
                }
                else //Se non è settato il settaggio 7 si resetta entrambi
                {
                    // A clear bit 7 clears both flags, whatever the firmware code.
                    IsIO502 = false;
                    IsIOM500 = false;
                }
                
            }
        }

        #endregion //Bitmap

        #region Timer

        /// <summary>
        /// TempoReset is sent and received as Timer1 unchanged.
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

        /// <summary>
        /// TempoRipristino is sent and received as Timer2; the report shows it with 60 added.
        /// </summary>
        public override byte Timer2
        {
            get
            {
                return TempoRipristino;
            }
            set
            {
                TempoRipristino = value;
            }
        }

        #endregion //Timer

        #region Constructor

        public Punto_09IngressoStabile(int id) : base(id)
        {
            this.Tipo.Value = Tipo_e._09_Ingresso_Stabile;
            this.TempoReset = 1;
            this.RipetizioneAllarme = true;
            this.LedLampeggiante = true;
            this.LedLampeggioFrequente = true;
            this.AzzeraRitardo = false;
            this.MasterAlarm = false;
            this.Soglia = Soglia_e.Singola;
            this.UscitaReset = true;
            // This later assignment wins, so a new point starts with TempoReset 3.
            this.TempoReset = 3;
            this.TempoRipristino = 0;
        }

        #endregion //Constructor

        #region Static Method

        private static string SettingsString = "PuntiForm_TipoStabile";
        /// <summary>
        /// Ritorna il nome associato al tipo di punto nel linguaggio attuale
        /// </summary>
        /// <returns></returns>
        public static string GetName()
        {
            return Lang.Language.GetString(SettingsString);
        }

        /// <summary>
        /// Firmware 193 gets only weight, timer reset, master alarm and threshold. Any other code
        /// gets the full list, which leaves out alarm repetition for code 132.
        /// </summary>
        public override List<string> GetReportString()
        {
            List<String> lista = base.GetReportString();
            if(this.CodiceFirmware == FirmwareVersion.CodiceFW_e.Cod_193)
            {
                lista.Add(Lang.Language.GetString("PuntiForm_GruppoComune_Peso") + " : " + Peso);
                lista.Add(Lang.Language.GetString("PuntiForm_GruppoC_ResetTimer") + " : " + Lang.Language.ApplyLanguage(AzzeraRitardo));
                lista.Add(Lang.Language.GetString("PuntiForm_GruppoC_MasterAlarm") + " : " + Lang.Language.ApplyLanguage(MasterAlarm));
                lista.Add(Lang.Language.GetString("PuntiForm_GruppoC_SogliaTitle") + " : " + this.Soglia.ToString());
            }
            else
            {
                lista.Add(Lang.Language.GetString("PuntiForm_GruppoComune_Peso") + " : " + Peso);
                if (CodiceFirmware != FirmwareVersion.CodiceFW_e.Cod_132)
                    lista.Add(Lang.Language.GetString("PuntiForm_GruppoB_UscitaRipAllarme") + " : " + Lang.Language.ApplyLanguage(RipetizioneAllarme));
                lista.Add(Lang.Language.GetString("PuntiForm_GruppoC_ResetTimer") + " : " + Lang.Language.ApplyLanguage(AzzeraRitardo));
                lista.Add(Lang.Language.GetString("PuntiForm_GruppoC_MasterAlarm") + " : " + Lang.Language.ApplyLanguage(MasterAlarm));
                lista.Add(Lang.Language.GetString("PuntiForm_GruppoC_UscitaReset") + " : " + Lang.Language.ApplyLanguage(UscitaReset));
                lista.Add(Lang.Language.GetString("PuntiForm_GruppoC_SogliaTitle") + " : " + this.Soglia.ToString());
                lista.Add(Lang.Language.GetString("PuntiForm_GruppoC_TempoDiReset") + " : " + this.TempoReset);
                // The sum is computed as int, so 0 prints as 60 and 255 as 315 without wrapping.
                lista.Add(Lang.Language.GetString("PuntiForm_GruppoC_RestoreTimer") + " : " + (TempoRipristino+60));
            }
            
            return lista;
        }
        #endregion //Static Method
    }
}
