/*
 * Holds the settings of an output-module point as typed properties and converts them to and from
 * the raw bytes that the base Punto exposes: Config, Bitmap1, ModoAttuatore, Timer1 and Timer2.
 * Which bit means what depends on CodiceFirmware and on FirmwareVersion.GetRevision(), so the same
 * byte can decode to different fields. The setters read the bits back under the same firmware
 * checks that the getters use to write them. For Cod_179 the optical mode is split between Config
 * and Timer2, and each setter keeps the other's share, so the two bytes can be loaded in either
 * order. GetReportString uses the same firmware checks to pick which settings become localized
 * report lines.
 */
using SirFire3.AppEngine.Engine.Punti.Types;
using System;
using System.Collections.Generic;
using SirFire3.AppEngine.DataModel;
using SirFire3.Lang;

namespace SirFire3.AppEngine.DataTypes
{
    /// <summary>
    /// The byte accessors dereference the typed wrappers (MUTipo, MUModo, MUAttivazione, Volume,
    /// ModoAcustico, ModoOttico) without null checks, so these must stay non-null; the constructor
    /// creates all of them before setting any value.
    /// </summary>
    public class Punto_03ModuloUscita : Punto, IIOM500, IIO502
    {
        /// <summary>
        /// Localization key that GetName resolves through Language.GetString.
        /// </summary>
        private static string SettingsString = "PuntiForm_TipoAttuatore";
        internal static readonly String NonAssiciatoString = "---";
        internal static readonly String AssiciatoZoneMultipleString = "+++";

        /// <summary>
        /// The Config getter writes this to bit 1 only for firmware codes other than 165, 169 and
        /// 179, while the Config setter reads it from bit 1 for every code except 165 and 169.
        /// </summary>
        public bool RipetizioneAllarme { get; set; }
        /// <summary>
        /// Config bit 5 marks Tipo_C. Bitmap1 stores the type either as raw enum bits (revision
        /// below 20) or as a 0–3 code (revision 20 and up).
        /// </summary>
        public ModuloUscitaType MUTipo { get; set; }
        /// <summary>
        /// Exposed as the raw ModoAttuatore byte.
        /// </summary>
        public AttivazioneType MUAttivazione { get; set; }
        /// <summary>
        /// Two-bit mode kept in Config bits 3 and 4 for codes other than 165 and 169. Modo_e.Tre
        /// also changes which timer labels and fields the report prints for codes 126 and 132.
        /// </summary>
        public ModoType MUModo { get; set; }
        public bool Silenziabile { get; set; }
        /// <summary>
        /// Bitmap1 bit 7 carries IsIOM500 or IsIO502; the Bitmap1 setter picks which one to set
        /// from CodiceFirmware.
        /// </summary>
        public bool IsIOM500 { get; set; }
        public bool IsIOM500_First { get; set; }
        public bool IsIO502 { get; set; }
        public bool IsIO502_First { get; set; }
        /// <summary>
        /// Config bit 6. The getter always writes it, but the setter only reads it for codes other
        /// than 165 and 169.
        /// </summary>
        public bool PresenzaAlimentazioneEsterna { get; set; }
        public bool MasterAlarm { get; set; }
        /// <summary>
        /// Exposed unchanged as Timer1. The report labels it either hold-off time or reset time,
        /// depending on firmware code and mode.
        /// </summary>
        public byte TempoHoldOff { get; set; }
        /// <summary>
        /// Exposed as Timer2 only when CodiceFirmware is not 165, 169 or 179; for those codes
        /// Timer2 carries packed sound and light settings instead.
        /// </summary>
        public byte TempoFeedback { get; set; }
        /// <summary>
        /// Bitmap1 bit 5, used only in the revision-20 layout.
        /// </summary>
        public bool ControlloAttivazione { get; set; }

        //CodiceFirmware
        public bool AttivazioneAllarmiSeparata { get; set; }
        /// <summary>
        /// Timer2 bit 6 for codes 165, 169 and 179.
        /// </summary>
        public bool AttivazioneSyncro { get; set; }
        /// <summary>
        /// Two-bit level kept in Timer2 bits 2 and 3 for codes 165, 169 and 179.
        /// </summary>
        public VolumeType Volume { get; set; }
        /// <summary>
        /// Timer2 bit 1, used only for codes 165 and 169.
        /// </summary>
        public bool LampeggioBase { get; set; }
        /// <summary>
        /// Two-bit mode kept in Timer2 bits 4 and 5 for codes 165, 169 and 179.
        /// </summary>
        public ModoAcusticoType ModoAcustico { get; set; }
        /// <summary>
        /// Four-bit value. For Cod_179, its bits 0–2 are stored in Timer2 bits 0, 1 and 7, and its
        /// bit 3 is stored in Config bit 1.
        /// </summary>
        public ModoOtticoType ModoOttico { get; set; }

        /// <summary>
        /// Reads as the smallest entry of Zone, or as Data_Zone.Default_Zone when Zone is null or
        /// empty; the report prints this zone first.
        /// </summary>
        public override int Zona {
            get
            {
                if (Zone != null && Zone.Count > 0)
                {
                    return Zone.Min;
                }
                else
                {
                    return Data_Zone.Default_Zone;
                }
            }
            // Assigning passes the value to Zone.Add rather than replacing a single zone, so it
            // extends the zone set; when Zone is null the value is dropped.
            set
            {
                if (Zone != null)
                {
                    Zone.Add(value);
                }
            }
        }

        /// <summary>
        /// Tests membership against the whole Zone collection, not only the Zona value.
        /// </summary>
        public override bool isInZone(int zone)
        {
            return Zone.Contains(zone);
        }

        public MyDictionary Zone { get; set; }
        public SortedSet<int> GrpZone { get; set; }

        /// <summary>
        /// Bit 0 is the inverse of LedLampeggiante, bit 2 is LedLampeggioFrequente, bit 5 is
        /// Tipo_C, bit 6 is external power and bit 7 is position B; bits 1, 3 and 4 depend on
        /// CodiceFirmware. Example for Cod_179 with the constructor defaults (ModoOttico 9, MUModo
        /// Zero, Tipo_C, LEDs on and frequent) and position A: 2 + 4 + 32 = 38 (0x26).
        /// </summary>
        public override byte Config {
            get
            {
                byte tmp = 0;

                bool IsTipoC = false;

                if (MUTipo.Value == ModuloUscitaTipo_e.Tipo_C)
                {
                    IsTipoC = true;
                }

                // Position B is ORed in separately, because every GetByte call below passes false
                // as its eighth argument.
                if (Posizione == "B")
                {
                    tmp |= 0x80;
                }

                // Codes 165 and 169 keep bits 1, 3 and 4 at zero; every other code puts MUModo in
                // bits 3 and 4.
                if ((CodiceFirmware != FirmwareVersion.CodiceFW_e.Cod_165) && (CodiceFirmware != FirmwareVersion.CodiceFW_e.Cod_169))
                {
                    if (CodiceFirmware == FirmwareVersion.CodiceFW_e.Cod_179)
                    {
                        // For Cod_179, bit 1 carries bit 3 of ModoOttico instead of
                        // RipetizioneAllarme; the low three bits of ModoOttico are carried in
                        // Timer2.
                        bool b6 = Utils.IsBitSet(Convert.ToByte(ModoOttico.Value), 3);
                        bool b0 = Utils.IsBitSet(Convert.ToByte(MUModo.Value), 0);
                        bool b1 = Utils.IsBitSet(Convert.ToByte(MUModo.Value), 1);
                        tmp |= Utils.GetByte(!LedLampeggiante, b6, LedLampeggioFrequente, b0, b1, IsTipoC, PresenzaAlimentazioneEsterna, false);
                    }
                    else
                    {
                        bool b0 = Utils.IsBitSet(Convert.ToByte(MUModo.Value), 0);
                        bool b1 = Utils.IsBitSet(Convert.ToByte(MUModo.Value), 1);
                        tmp |= Utils.GetByte(!LedLampeggiante, RipetizioneAllarme, LedLampeggioFrequente, b0, b1, IsTipoC, PresenzaAlimentazioneEsterna, false);
                    }
                }
                else
                {
                    tmp |= Utils.GetByte(!LedLampeggiante, false, LedLampeggioFrequente, false, false, IsTipoC, PresenzaAlimentazioneEsterna, false);
                }

                return tmp;
                
            }
            // Bits 0, 2, 5 and 7 are read for every code; bits 1, 3, 4 and 6 are read only for
            // codes other than 165 and 169.
            set
            {
                LedLampeggiante = !Utils.IsBitSet(value, 0);
                LedLampeggioFrequente = Utils.IsBitSet(value, 2);

                if ((CodiceFirmware != FirmwareVersion.CodiceFW_e.Cod_165) && (CodiceFirmware != FirmwareVersion.CodiceFW_e.Cod_169))
                {
                    RipetizioneAllarme = Utils.IsBitSet(value, 1);
                    // Bits 3 and 4 become a mode from 0 to 3. Example: value 0x18 gives
                    // Modo_e.Tre.
                    byte Mode = Utils.GetByte(Utils.IsBitSet(value, 3), Utils.IsBitSet(value, 4), false,
                                                              false,
                                                              false,
                                                              false,
                                                              false,
                                                              false);
                    MUModo.Value = (Modo_e)Mode;

                    PresenzaAlimentazioneEsterna = Utils.IsBitSet(value, 6);

                    if (CodiceFirmware == FirmwareVersion.CodiceFW_e.Cod_179)
                    {
                        // Rebuilds ModoOttico for Cod_179: Config bit 1 becomes its bit 3 (value
                        // 8), while its low three bits, set from Timer2, are kept. Example:
                        // ModoOttico 3 with bit 1 set gives 3 + 8 = 11 (Par_200_2). The sum is at
                        // most 15, so the checked cast cannot throw.
                        byte res = Utils.GetByte(false, false, false, Utils.IsBitSet(value, 1), false, false, false, false);

                        int v = (byte)ModoOttico.Value;
                        v &= 7; // 0000111

                        ModoOttico.Value = (ModoOttica_e)checked((byte)(v + res));

                    }


                }

                // When bit 5 is clear, MUTipo is left as it was rather than reset.
                if (Utils.IsBitSet(value, 5))
                {
                    MUTipo.Value = ModuloUscitaTipo_e.Tipo_C;
                }

                // Posizione is always rewritten, to "A" whenever bit 7 is clear.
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
        /// Below revision 20, bits 0–2 hold the low bits of the MUTipo enum value directly (Tipo_J
        /// = 4 sets bit 2). From revision 20 on, bits 0–1 hold a code (0 = C, 1 = G, 2 = J, 3 = T),
        /// and bits 2 and 5 hold AttivazioneAllarmiSeparata and ControlloAttivazione. In both
        /// layouts, bits 3 and 4 are MasterAlarm and Silenziabile and bit 7 is the module flag.
        /// </summary>
        public override byte Bitmap1 {
            get
            {
                byte tmp = 0;

                // The firmware revision, not CodiceFirmware, decides which of the two layouts is
                // used.
                if (FirmwareVersion.GetRevision() < 20)
                {
                    byte b = Convert.ToByte(MUTipo.Value);
                    tmp = Utils.GetByte(Utils.IsBitSet(b, 0),
                                              Utils.IsBitSet(b, 1),
                                              Utils.IsBitSet(b, 2),
                                              MasterAlarm,
                                              Silenziabile,
                                              false,
                                              false,
                                              IsIOM500);

                }
                else
                {
                    byte b;
                    switch (MUTipo.Value)
                    {
                        case ModuloUscitaTipo_e.Tipo_G: b = 1; break;
                        case ModuloUscitaTipo_e.Tipo_J: b = 2; break;
                        case ModuloUscitaTipo_e.Tipo_T: b = 3; break;
                        default: b = 0; break;
                    }


                    // GetByte leaves bits 0 and 1 at zero so the type code can be ORed in
                    // afterwards. Example: Tipo_T with MasterAlarm gives 8 | 3 = 0x0B.
                    tmp = Utils.GetByte(false,
                                              false,
                                              AttivazioneAllarmiSeparata,
                                              MasterAlarm,
                                              Silenziabile,
                                              ControlloAttivazione,
                                              false,
                                              IsIOM500 || IsIO502);

                    // Bit 7 is set if either module flag is on.
                    tmp = (byte)(tmp | b);
                    
                }

                return tmp;
            }
            set
            {
                // Old layout: bits 0–2 are cast straight back to ModuloUscitaTipo_e.
                if (FirmwareVersion.GetRevision() < 20)
                {
                    byte b = Utils.GetByte(Utils.IsBitSet(value, 0),
                                      Utils.IsBitSet(value, 1),
                                      Utils.IsBitSet(value, 2),
                                      false,
                                      false,
                                      false,
                                      false,
                                      false);

                    MUTipo.Value = (ModuloUscitaTipo_e)b;
                }
                else
                {
                    // Only the low two bits select the type; a code of 0 maps to Tipo_C.
                    switch (value & 0x03)
                    {
                        case 1: MUTipo.Value = ModuloUscitaTipo_e.Tipo_G; break;
                        case 2: MUTipo.Value = ModuloUscitaTipo_e.Tipo_J; break;
                        case 3: MUTipo.Value = ModuloUscitaTipo_e.Tipo_T; break;
                        default: MUTipo.Value = ModuloUscitaTipo_e.Tipo_C; break;
                    }

                    AttivazioneAllarmiSeparata = Utils.IsBitSet(value, 2);
                    ControlloAttivazione = Utils.IsBitSet(value, 5);
                }

                // These two bits mean the same in both layouts, so they are decoded outside the
                // revision check.
                MasterAlarm = Utils.IsBitSet(value, 3);
                Silenziabile = Utils.IsBitSet(value, 4);


                // When bit 7 is set, IsIO502 is turned on for Cod_193 and IsIOM500 for Cod_132,
                // and both flags keep their values for any other code. When bit 7 is clear, both
                // flags are reset.
                bool IsModulo = Utils.IsBitSet(value, 7);
                if (IsModulo)
                {
                    if (CodiceFirmware == FirmwareVersion.CodiceFW_e.Cod_193)
                    {
                        IsIO502 = IsModulo;
                        
                    }
                    else if (CodiceFirmware == FirmwareVersion.CodiceFW_e.Cod_132)
                    {
                        IsIOM500 = IsModulo;
                    }
                }
                else
                {
                    IsIO502 = false;
                    IsIOM500 = false;
                }

            }
        }
        /// <summary>
        /// The activation byte is MUAttivazione cast to and from Attivazione_e. The cast does not
        /// check the range, so a byte outside 1–4 is kept as an unnamed enum value.
        /// </summary>
        public override byte ModoAttuatore {
            get
            {
                return (byte)MUAttivazione.Value;
            }
            set
            {
                MUAttivazione.Value = (Attivazione_e)value;
            }
        }

        /// <summary>
        /// Passes TempoHoldOff through unchanged for every firmware code.
        /// </summary>
        public override byte Timer1 {
            get
            {
                return TempoHoldOff;
            }
            set
            {
                TempoHoldOff = value;
            }
        }

        /// <summary>
        /// Returns TempoFeedback except for codes 165, 169 and 179, which reuse the byte for sound
        /// settings (and, for 179, light settings).
        /// </summary>
        public override byte Timer2 {
            get
            {
                if ((CodiceFirmware == FirmwareVersion.CodiceFW_e.Cod_165) ||
                    (CodiceFirmware == FirmwareVersion.CodiceFW_e.Cod_169))
                {
                    byte tmp = 0;

                    bool b0 = Utils.IsBitSet(Convert.ToByte(Volume.Value), 0);
                    bool b1 = Utils.IsBitSet(Convert.ToByte(Volume.Value), 1);
                    bool b4 = Utils.IsBitSet(Convert.ToByte(ModoAcustico.Value), 0);
                    bool b5 = Utils.IsBitSet(Convert.ToByte(ModoAcustico.Value), 1);

                    // Layout for codes 165 and 169: bit 1 LampeggioBase, bits 2–3 Volume, bits 4–5
                    // ModoAcustico, bit 6 AttivazioneSyncro. With the constructor defaults (Volume
                    // 3, ModoAcustico 2, flags off) this gives 12 + 32 = 44.
                    tmp = Utils.GetByte(false,
                                              LampeggioBase,
                                              b0,
                                              b1,
                                              b4,
                                              b5,
                                              AttivazioneSyncro,
                                              false);

                    return tmp;
                }
                else if (CodiceFirmware == FirmwareVersion.CodiceFW_e.Cod_179)
                {
                    byte tmp = 0;

                    bool b0 = Utils.IsBitSet(Convert.ToByte(Volume.Value), 0);
                    bool b1 = Utils.IsBitSet(Convert.ToByte(Volume.Value), 1);
                    bool b4 = Utils.IsBitSet(Convert.ToByte(ModoAcustico.Value), 0);
                    bool b5 = Utils.IsBitSet(Convert.ToByte(ModoAcustico.Value), 1);
                    // For Cod_179, ModoOttico bits 0 and 1 go to byte bits 0 and 1, and its bit 2
                    // goes to byte bit 7; its bit 3 travels through Config instead. With the
                    // default ModoOttico 9 (binary 1001) only bit 0 is set, so the defaults yield
                    // 1 + 12 + 32 = 45.
                    bool b6 = Utils.IsBitSet(Convert.ToByte(ModoOttico.Value), 0);
                    bool b7 = Utils.IsBitSet(Convert.ToByte(ModoOttico.Value), 1);
                    bool b3 = Utils.IsBitSet(Convert.ToByte(ModoOttico.Value), 2);
                    tmp = Utils.GetByte(b6,
                                              b7,
                                              b0,
                                              b1,
                                              b4,
                                              b5,
                                              AttivazioneSyncro,
                                              b3);
                    return tmp;
                }
                else
                {
                    return TempoFeedback;
                }

            }
            set
            {
                if ((CodiceFirmware == FirmwareVersion.CodiceFW_e.Cod_165) || 
                    (CodiceFirmware == FirmwareVersion.CodiceFW_e.Cod_169))
                {
                    // Bits 0 and 7 are not read for codes 165 and 169.
                    LampeggioBase = Utils.IsBitSet(value, 1);

                    byte b = Utils.GetByte(Utils.IsBitSet(value, 2),
                                                         Utils.IsBitSet(value, 3),
                                                         false,
                                                         false,
                                                         false,
                                                         false,
                                                         false,
                                                         false);

                    Volume.Value = (Volume_e)b;

                    byte b1 = Utils.GetByte(Utils.IsBitSet(value, 4),
                                                          Utils.IsBitSet(value, 5),
                                                          false,
                                                          false,
                                                          false,
                                                          false,
                                                          false,
                                                          false);

                    ModoAcustico.Value = (ModoAcustico_e)b1;

                    AttivazioneSyncro = Utils.IsBitSet(value, 6);
                }
                else if (CodiceFirmware == FirmwareVersion.CodiceFW_e.Cod_179)
                {
                    byte b = Utils.GetByte(Utils.IsBitSet(value, 2),
                                                         Utils.IsBitSet(value, 3),
                                                         false,
                                                         false,
                                                         false,
                                                         false,
                                                         false,
                                                         false);

                    Volume.Value = (Volume_e)b;

                    byte b1 = Utils.GetByte(Utils.IsBitSet(value, 4),
                                                          Utils.IsBitSet(value, 5),
                                                          false,
                                                          false,
                                                          false,
                                                          false,
                                                          false,
                                                          false);


                    ModoAcustico.Value = (ModoAcustico_e)b1;

                    // Rebuilds the low three bits of ModoOttico from bits 0, 1 and 7 and keeps its
                    // bit 3, which comes from Config. Example: value bits 0 and 7 set, with
                    // ModoOttico 9, gives 8 + 5 = 13 (Par_300_2). The sum is at most 15, so the
                    // checked cast cannot overflow.
                    byte res = Utils.GetByte(Utils.IsBitSet(value, 0),
                                                           Utils.IsBitSet(value, 1),
                                                           Utils.IsBitSet(value, 7),
                                                           false,
                                                           false,
                                                           false,
                                                           false,
                                                           false);
                    int v = (byte)ModoOttico.Value;
                    v &= 8; // 0001000

                    ModoOttico.Value = (ModoOttica_e)checked((byte)(v + res));


                    AttivazioneSyncro = Utils.IsBitSet(value, 6);
                }
                else
                {
                    // For any other code the whole byte is taken as TempoFeedback.
                    TempoFeedback = value;
                }

            }
        }
        
        /// <summary>
        /// Activation values stored through ModoAttuatore, from 1 to 4.
        /// </summary>
        public enum Attivazione_e : byte
        {
            Allarme1 = 1,
            Allarme2 = 2,
            Guasto = 3,
            Manutenzione = 4,
            // Names Control_Punto_03ModuloUscita gives the same four values when it picks the
            // output types an activation allows: the combo offers only the four above, so the
            // pairs are the alarm activations (AL1, AL2: type C or G) and the fault and
            // maintenance ones (type J).
            Diversa = Allarme1,
            DiversaAL2 = Allarme2,
            Garanzia = Guasto,
            GaranziaAL2 = Manutenzione,
        }
        public enum AttivazionteTemporizzata_e : byte
        {
            EMPTY = 0,
            T0_ON = 1,
            T1_ON = 2,
            T2_ON = 3,
            T0_ON_T1_OFF = 4,
            T0_ON_T2_OFF = 5,
            T1_ON_T2_OFF = 6,
            T0_OFF = 7,
            T0_OFF_T1_ON = 8,
            T0_OFF_T2_ON = 9,
            T0_OFF_T1_ON_T2_OFF = 10,
        }
        /// <summary>
        /// Two-bit values matching Timer2 bits 4 and 5.
        /// </summary>
        public enum ModoAcustico_e : byte
        {
            Sweep = 0,
            Bitonale = 1,
            Intermittente = 2,
            Continuo = 3,
        }
        /// <summary>
        /// Four-bit optical modes from 0 to 15, so every value the split Config/Timer2 encoding can
        /// produce has a name.
        /// </summary>
        public enum ModoOttica_e : byte
        {
            Spento = 0,
            Soff_50_1 = 1,
            Soff_50_2 = 2,
            Soff_100_1 = 3,
            Soff_100_2 = 4,
            Soff_150_2 = 5,
            Par_50_1 = 6,
            Par_50_2 = 7,
            Par_100_1 = 8,
            Par_100_2 = 9,
            Par_150_2 = 10,
            Par_200_2 = 11,
            Par_250_2 = 12,
            Par_300_2 = 13,
            Spento_14 = 14,
            Spento_15 = 15,
        }
        /// <summary>
        /// Two-bit values matching Config bits 3 and 4.
        /// </summary>
        public enum Modo_e : byte
        {
            Zero = 0,
            Uno = 1,
            Due = 2,
            Tre = 3
        }
        /// <summary>
        /// Single-bit values. The Bitmap1 layout below revision 20 stores these bits directly,
        /// while the newer layout maps them to codes 0–3.
        /// </summary>
        public enum ModuloUscitaTipo_e : byte
        {
            Tipo_C = 1,
            Tipo_G = 2,
            Tipo_J = 4,
            Tipo_T = 8
        }
        public enum PotenzaEm_e : byte
        {
            Bassa = 0,
            Alta = 1,
        }
        public enum RipLampeggio_e : byte
        {
            Rip1sec = 0,
            Rip2sec = 1,
        }
        /// <summary>
        /// Two-bit levels matching Timer2 bits 2 and 3.
        /// </summary>
        public enum Volume_e : byte
        {
            Spento = 0,
            Minimo = 1,
            Medio = 2,
            Massimo = 3,
        }

        /// <summary>
        /// Convert old Bitmap1 Parameters
        /// </summary>
        public void ConvertBitmap1()
        {
            // Builds a byte in the revision-20 layout from the current fields and feeds it through
            // the Bitmap1 setter, which decodes it with whichever layout GetRevision() selects at
            // call time. Bit 7 here carries only IsIOM500, so when IsIOM500 is false the setter
            // also clears IsIO502.
            byte b;
            byte tipo;
            switch (MUTipo.Value)
            {
                case ModuloUscitaTipo_e.Tipo_G: tipo = 1; break;
                case ModuloUscitaTipo_e.Tipo_J: tipo = 2; break;
                case ModuloUscitaTipo_e.Tipo_T: tipo = 3; break;
                default: tipo = 0; break;
            }

            b = Utils.GetByte(false,
                              false,
                              AttivazioneAllarmiSeparata,
                              MasterAlarm,
                              Silenziabile,
                              ControlloAttivazione,
                              false,
                              IsIOM500);

            b = (byte)(b | tipo);

            Bitmap1 = b;
        }
        /// <summary>
        /// Creates each typed wrapper before setting its Value. Defaults are Tipo_C, mode Zero,
        /// activation Allarme2, Volume Massimo, ModoAcustico Intermittente and ModoOttico
        /// Par_100_2.
        /// </summary>
        public Punto_03ModuloUscita(int id)
            : base(id)
        {
            Tipo.Value = Punto.Tipo_e._03_Modulo_Uscita;
            MUTipo = new ModuloUscitaType();
            MUModo = new ModoType();
            MUAttivazione = new AttivazioneType();
            Volume = new VolumeType();
            ModoAcustico = new ModoAcusticoType();
            ModoOttico = new ModoOtticoType();
            Zone = new MyDictionary();
            GrpZone = new SortedSet<int>();
            LedLampeggiante = true;
            RipetizioneAllarme = true;
            LedLampeggioFrequente = true;
            MUTipo.Value = ModuloUscitaTipo_e.Tipo_C;
            MUModo.Value = Modo_e.Zero;
            MUAttivazione.Value = Attivazione_e.Allarme2;
            Silenziabile = true;
            PresenzaAlimentazioneEsterna = false;
            MasterAlarm = false;
            TempoHoldOff = 0;
            TempoFeedback = 0;
            ControlloAttivazione = false;
             //CodiceFirmware
            AttivazioneAllarmiSeparata = false;
            AttivazioneSyncro = false;
            Volume.Value = Volume_e.Massimo;
            LampeggioBase = false;
            ModoAcustico.Value = ModoAcustico_e.Intermittente;
            ModoOttico.Value = ModoOttica_e.Par_100_2;
        }
        /// <summary>
        /// Localized display name of this point type.
        /// </summary>
        public static String GetName()
        {
            return Language.GetString(Punto_03ModuloUscita.SettingsString);
        }

        /// <summary>
        /// Builds its own list rather than starting from base.GetReportString. Each setting becomes
        /// one "label : value" line, with labels from Language.GetString and booleans passed
        /// through Language.ApplyLanguage.
        /// </summary>
        public override List<String> GetReportString()
        {
            List<String> ret = new List<String>();

            ret.Add(Language.GetString("PuntiForm_NomePunto") + " : " + Descrizione);

            // The firmware description line appears only from revision 20 on.
            if (FirmwareVersion.GetRevision() >= 20)
            {
                ret.Add(Language.GetString("PuntiForm_GruppoComune_Nome") + " : " + FirmwareVersion.PuntoFW.GetDescription(CodiceFirmware));
            }

            ret.Add(Language.GetString("PuntiForm_SelezioneTipo") + " : " + Tipo.GetDescription());
            // Zones are shown one-based: Zona first, then each other key from Zone.IDX in the
            // order it yields them. For example, zones 0, 3 and 5 print as "1 - 4 - 6". An empty
            // Zone shows Default_Zone + 1. Because of checked, int.MaxValue throws
            // OverflowException instead of wrapping.
            String sz = checked(Zona + 1).ToString();
            foreach (int key in Zone.IDX)
            {
                if (key != Zone.Min)
                {
                    sz += " - " + checked(key + 1).ToString();
                }
            }
            ret.Add(Language.GetString("PuntiForm_GruppoComune_Zona") + " : " + sz);

            ret.Add(Language.GetString("PuntiForm_GruppoComune_PosAB") + " : " + Posizione);
            ret.Add(Language.GetString("Report_Escluso") + " : " + Language.ApplyLanguage(Escluso));
            ret.Add(Language.GetString("PuntiForm_GruppoB_LedLampeggiante") + " : " + Language.ApplyLanguage(LedLampeggiante));
            ret.Add(Language.GetString("PuntiForm_GruppoB_LedLampeggioFrequente") + " : " + Language.ApplyLanguage(LedLampeggioFrequente));
            
            ret.Add(Language.GetString("PuntiForm_GruppoD_Attivazione") + " : " + MUAttivazione);

            ret.Add(Language.GetString("PuntiForm_GruppoD_Tipo") + " : " + MUTipo);
            // Below revision 20 every output module reports the same fields. From revision 20 on,
            // the fields depend on CodiceFirmware, and codes not handled below add nothing after
            // the MUTipo line.
            if (FirmwareVersion.GetRevision() < 20)
            {
                ret.Add(Language.GetString("PuntiForm_GruppoD_ModeAttuatore") + " : " + MUModo);
                ret.Add(Language.GetString("PuntiForm_GruppoD_Silenziabile") + " : " + Language.ApplyLanguage(Silenziabile));
                ret.Add(Language.GetString("PuntiForm_GruppoC_MasterAlarm") + " : " + Language.ApplyLanguage(MasterAlarm));
                ret.Add(Language.GetString("PuntiForm_GruppoD_HoldOff") + " : " + TempoHoldOff);
                ret.Add(Language.GetString("PuntiForm_GruppoD_TempoFeed") + " : " + TempoFeedback);
            }
            else
            {
                if ((CodiceFirmware == FirmwareVersion.CodiceFW_e.Cod_126) ||
                    (CodiceFirmware == FirmwareVersion.CodiceFW_e.Cod_132))
                {
                    if (CodiceFirmware == FirmwareVersion.CodiceFW_e.Cod_126)
                    {
                        ret.Add(Language.GetString("PuntiForm_GruppoB_UscitaRipAllarme") + " : " + Language.ApplyLanguage(RipetizioneAllarme));
                    }

                    ret.Add(Language.GetString("PuntiForm_GruppoD_ModeAttuatore") + " : " + MUModo);


                    // Modo_e.Tre adds ControlloAttivazione and relabels the two timers as reset
                    // time and activation time.
                    if (MUModo.Value == Modo_e.Tre)
                    {
                        ret.Add(Language.GetString("PuntiForm_ControlloAttivazione") + " : " + Language.ApplyLanguage(ControlloAttivazione));
                    }

                    ret.Add(Language.GetString("PuntiForm_GruppoD_Silenziabile") + " : " + Language.ApplyLanguage(Silenziabile));
                    ret.Add(Language.GetString("PuntiForm_GruppoD_Alimentazione") + " : " + Language.ApplyLanguage(PresenzaAlimentazioneEsterna));
                    ret.Add(Language.GetString("PuntiForm_GruppoC_MasterAlarm") + " : " + Language.ApplyLanguage(MasterAlarm));

                    if (MUModo.Value != Modo_e.Tre)
                    {
                        ret.Add(Language.GetString("PuntiForm_GruppoD_HoldOff") + " : " + TempoHoldOff);
                        ret.Add(Language.GetString("PuntiForm_GruppoD_TempoFeed") + " : " + TempoFeedback.ToString());
                    }
                    else
                    {
                        ret.Add(Language.GetString("PuntiForm_GruppoD_TempoReset") + " : " + TempoHoldOff);
                        ret.Add(Language.GetString("PuntiForm_GruppoD_TempoAtt") + " : " + TempoFeedback.ToString());
                    }


                }
                else if (CodiceFirmware == FirmwareVersion.CodiceFW_e.Cod_134)
                {

                    // Cod_134 reports only the hold-off timer and no feedback time.
                    ret.Add(Language.GetString("PuntiForm_GruppoD_Silenziabile") + " : " + Language.ApplyLanguage(Silenziabile));
                    ret.Add(Language.GetString("PuntiForm_GruppoD_Alimentazione") + " : " + Language.ApplyLanguage(PresenzaAlimentazioneEsterna));
                    ret.Add(Language.GetString("PuntiForm_GruppoC_MasterAlarm") + " : " + Language.ApplyLanguage(MasterAlarm));
                    ret.Add(Language.GetString("PuntiForm_GruppoD_HoldOff") + " : " + TempoHoldOff);

                }
                else if ((CodiceFirmware == FirmwareVersion.CodiceFW_e.Cod_165) ||
                         (CodiceFirmware == FirmwareVersion.CodiceFW_e.Cod_169))
                {

                    // Codes 165 and 169 report the packed sound settings stored in Timer2.
                    ret.Add(Language.GetString("PuntiForm_GruppoB_LampeggioBase") + " : " + Language.ApplyLanguage(LampeggioBase));
                    ret.Add(Language.GetString("PuntiForm_GruppoD_Volume") + " : " + Volume);
                    ret.Add(Language.GetString("PuntiForm_GruppoD_ModoAcust") + " : " + ModoAcustico);
                    ret.Add(Language.GetString("PuntiForm_GruppoD_Silenziabile") + " : " + Language.ApplyLanguage(Silenziabile));
                    ret.Add(Language.GetString("PuntiForm_GruppoC_MasterAlarm") + " : " + Language.ApplyLanguage(MasterAlarm));
                    ret.Add(Language.GetString("PuntiForm_GruppoC_AttivaSyncro") + " : " + Language.ApplyLanguage(AttivazioneSyncro));
                    ret.Add(Language.GetString("PuntiForm_GruppoC_GestioneAL1AL2") + " : " + Language.ApplyLanguage(AttivazioneAllarmiSeparata));
                    ret.Add(Language.GetString("PuntiForm_GruppoD_HoldOff") + " : " + TempoHoldOff);
                }
                else if (CodiceFirmware == FirmwareVersion.CodiceFW_e.Cod_179)
                {
                    // Cod_179 reports the same sound settings as codes 165 and 169 without
                    // LampeggioBase, and adds ModoOttico.
                    ret.Add(Language.GetString("PuntiForm_GruppoD_Volume") + " : " + Volume);
                    ret.Add(Language.GetString("PuntiForm_GruppoD_ModoAcust") + " : " + ModoAcustico);
                    ret.Add(Language.GetString("PuntiForm_GruppoD_Silenziabile") + " : " + Language.ApplyLanguage(Silenziabile));
                    ret.Add(Language.GetString("PuntiForm_GruppoC_MasterAlarm") + " : " + Language.ApplyLanguage(MasterAlarm));
                    ret.Add(Language.GetString("PuntiForm_GruppoC_AttivaSyncro") + " : " + Language.ApplyLanguage(AttivazioneSyncro));
                    ret.Add(Language.GetString("PuntiForm_GruppoC_GestioneAL1AL2") + " : " + Language.ApplyLanguage(AttivazioneAllarmiSeparata));
                    ret.Add(Language.GetString("PuntiForm_GruppoD_ModOttica") + " : " + ModoOttico);
                    ret.Add(Language.GetString("PuntiForm_GruppoD_HoldOff") + " : " + TempoHoldOff);
                }
                else if (CodiceFirmware == FirmwareVersion.CodiceFW_e.Cod_193)
                {
                    // Cod_193 always uses the reset and activation labels for the two timers,
                    // whatever the mode.
                    ret.Add(Language.GetString("PuntiForm_GruppoD_ModeAttuatore") + " : " + MUModo);
                    ret.Add(Language.GetString("PuntiForm_GruppoD_Silenziabile") + " : " + Language.ApplyLanguage(Silenziabile));
                    ret.Add(Language.GetString("PuntiForm_GruppoD_Alimentazione") + " : " + Language.ApplyLanguage(PresenzaAlimentazioneEsterna));
                    ret.Add(Language.GetString("PuntiForm_GruppoC_MasterAlarm") + " : " + Language.ApplyLanguage(MasterAlarm));
                    ret.Add(Language.GetString("PuntiForm_GruppoD_TempoReset") + " : " + TempoHoldOff);
                    ret.Add(Language.GetString("PuntiForm_GruppoD_TempoAtt") + " : " + TempoFeedback.ToString());
                }
            }



            return ret;
        }
    }
}
