/*
 * Models a zone group as a type (fire or technological) plus a mode, a weight, a delay, an
 * exclusion flag and two raw bitmap bytes, with a description capped at 32 characters. Create is
 * the entry point for received data. It picks the subclass from the type and then copies each
 * field in, so subclass setters such as Bitmap1 decode their own flags. GrpZoneModoType and
 * GrpZoneTipoType hold localized names that their static constructors build. GrpZone's name and
 * report methods read those names, and the reverse lookups turn a displayed name back into an enum
 * value, giving _99_ERROR for unknown text.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using SirFire3.AppEngine.DataModel;
using SirFire3.Conf;
using SirFire3.Exception;
using SirFire3.Lang;


namespace SirFire3.AppEngine.DataTypes
{
    public class GrpZone : IFAPConfigurationString
    {

        /*
         * Default Setting Value!
         */
        public const String   Default_Description = "";
        public const Tipo_e  Default_Type   = Tipo_e._01_Antincendio;
        public const Modo_e  Default_Mode   = Modo_e.SingoloConsenso;

        /// <summary>
        /// Two-letter code for each (type, mode) pair. The fire type has no Alarm1 entry, so
        /// (_01_Antincendio, Alarm1) is absent, as is any pair whose type is _99_ERROR. For those
        /// pairs the instance GetShortName throws KeyNotFoundException and the static overload
        /// returns an empty string.
        /// </summary>
        private static readonly Dictionary<ValueTuple<Tipo_e, Modo_e>, String> ShortName = new Dictionary<ValueTuple<Tipo_e, Modo_e>, string>()
        {
            {(Tipo_e._01_Antincendio, Modo_e.SingoloConsenso)          , "A2"},
            {(Tipo_e._01_Antincendio, Modo_e.SingoloConsensoConTimer)  , "A3"},
            {(Tipo_e._01_Antincendio, Modo_e.MultiploConsenso)         , "A4"},
            {(Tipo_e._01_Antincendio, Modo_e.MultiploConsensoConTimer) , "A5"},
            {(Tipo_e._01_Antincendio, Modo_e._99_ERROR)                , "NA"},

            {(Tipo_e._02_Tecnologico, Modo_e.Alarm1)                   , "T1"},
            {(Tipo_e._02_Tecnologico, Modo_e.SingoloConsenso)          , "T2"},
            {(Tipo_e._02_Tecnologico, Modo_e.SingoloConsensoConTimer)  , "T3"},
            {(Tipo_e._02_Tecnologico, Modo_e.MultiploConsenso)         , "T4"},
            {(Tipo_e._02_Tecnologico, Modo_e.MultiploConsensoConTimer) , "T5"},
            {(Tipo_e._02_Tecnologico, Modo_e._99_ERROR)                , "NA"},
        };

        public const int ZonePerGruppo_MAX = 50;

        /// <summary>
        /// Stored as a byte so that a received mode byte casts straight to it: 0 to 4 are real
        /// modes and 5 marks an error. A byte above 5 still casts but matches no dictionary entry
        /// here.
        /// </summary>
        public enum Modo_e : byte
        {
            Alarm1                  = 0,
            SingoloConsenso         = 1,    //Singolo Consenso
            SingoloConsensoConTimer = 2,    //Singolo Consenso + Timer
            MultiploConsenso        = 3,    //Multiplo Consenso
            MultiploConsensoConTimer= 4,    //Multiplo Consenso + Timer
            _99_ERROR               = 5,     //ERROR
        }
        /// <summary>
        /// Type codes start at 1. Create accepts only 1 and 2 and throws for any other value,
        /// including _99_ERROR.
        /// </summary>
        public enum Tipo_e 
        { 
            _01_Antincendio     = 1,
            _02_Tecnologico     = 2,
            _99_ERROR           = 3, 
        }
        public int ID { get; set; }
        public Tipo_e Tipo { get; set; }
        public Modo_e Modo { get; set; }
        public int Peso { get; set; }

        private String _Descrizione;            //Rappresenta la descrizione
        public String Descrizione
        {
            get { return _Descrizione; }
            set
            {
                // Keeps values of up to 32 characters and cuts longer ones to their first 32, so a
                // 40-character text is stored as 32. The value must not be null, because its
                // Length is read first.
                if (value.Length < 33)
                {
                    _Descrizione = value;
                }
                else
                {
                    _Descrizione = value.Substring(0, 32);
                }
            }
        }

        public bool Escluso { get; set; }
        public int RitardoGruppo { get; set; }
        public int ModuliUscitaAssociati { get; set; }

        /* == == == == == == == == == == == == == == == == == ==
         * Per TX/RX Seriale, i bit disposti su 2 Byte!
         * == == == == == == == == == == == == == == == == == ==
         */
        // bit 0 : Escl
        //     1 ... 7 : Reserved
        public virtual byte State { get=> Convert.ToByte(!Escluso);
            // State mirrors Escluso in one byte. The getter gives 1 when the group is included and
            // 0 when it is excluded. The setter treats only 0 as excluded, so any non-zero byte,
            // e.g. 0x02, includes the group and then reads back as 1.
            set 
            {  
                if(value == 0)
                {
                    this.Escluso = true;
                }
                else
                {
                    this.Escluso = false;
                } 
            }
        }

        public virtual byte Bitmap0 { get; set; }

        /// <summary>
        /// Plain storage here. The fire and technological subclasses override it to pack and unpack
        /// their own flag, so on those objects a written byte is not kept as is.
        /// </summary>
        public virtual byte Bitmap1 { get; set; }

        /// <summary>
        /// Uses ID 240 and leaves RitardoGruppo at 0, unlike the ID constructor, which sets it to
        /// 1. Both constructors start with weight 2 and the default type and mode.
        /// </summary>
        public GrpZone()
        {
            this.ID = 240;
            this.Descrizione = Default_Description;
            this.Modo = Default_Mode;
            this.Tipo = Default_Type;
            this.Peso = 2;
        }

        public GrpZone(int ID)
        {
            this.ID = ID;
            this.Descrizione = Default_Description;
            this.Modo = Default_Mode;
            this.Tipo = Default_Type;
            this.RitardoGruppo = 1;
            this.Peso = 2;
        }


        /// <summary>
        /// The subclass constructor sets its own default mode first, so the assignments below must
        /// follow it to replace those defaults with the received values. GroupDelay and Weight are
        /// bytes, so they arrive in the range 0 to 255.
        /// </summary>
        public static GrpZone Create(
            int ID, 
            Tipo_e Type,
            byte State,
            Modo_e Mode,
            byte Weight,
            byte Bitmap0, 
            byte Bitmap1,
            byte  GroupDelay )
        {
            GrpZone zone = null;

            if(Type == Tipo_e._01_Antincendio )
            {
                zone = new GrpZone_01Antincendio(ID);

            }
            else if (Type == Tipo_e._02_Tecnologico)
            {
                zone = new GrpZone_02Tecnologico(ID);
            }
            else
            {
                // Any other type, e.g. a received 3 (_99_ERROR), is logged with its numeric value
                // and then thrown, so no group is returned.
                FAPException ex = new FAPException("Error in GrpZone reception!", false);
                ex.Log("Received Type : " + (byte)Type, false);
                throw ex;
            }

            zone.Tipo           = Type;
            // State goes through its setter, so a 0 byte marks the group excluded. Bitmap1 is
            // virtual, which lets the subclass decode its own flag from the byte.
            zone.State          = State;
            zone.Modo           = Mode;
            zone.Peso           = Weight;
            zone.Bitmap0        = Bitmap0;
            zone.Bitmap1        = Bitmap1;
            zone.RitardoGruppo  = GroupDelay;
            return zone;
        }

        /*Metodo di copia*/
        public GrpZone ShallowCopy()
        {
            // MemberwiseClone keeps the runtime subclass, so a fire group copies as a fire group
            // together with its MasterAlarm flag. Fields are copied one by one and no referenced
            // object is duplicated.
            return (GrpZone)this.MemberwiseClone();
        }


        public String GetTypeName()
        {
            return GrpZoneTipoType.GetName(this.Tipo);
        }

        public String GetModeName()
        {
            return GrpZoneModoType.GetName(this.Modo);
        }

        public String GetShortName()
        {
            // Uses the dictionary indexer, so a pair with no code throws KeyNotFoundException. The
            // static overload returns an empty string instead.
            return ShortName[(this.Tipo, this.Modo)];
        }

        public static String GetShortName(Tipo_e t, Modo_e m)
        {
            String ret = "";

            try
            {
                ret = ShortName[(t,m)];
            }
            catch
            {
                ret = "";
            }

            return ret;
        }
        
        /// <summary>
        /// Produces four "label : value" lines: description, type name, mode name and the localized
        /// exclusion flag. Subclasses call this method and append mode-specific lines, so these
        /// four always come first. A type or mode of _99_ERROR has no name and makes GetName throw.
        /// </summary>
        public virtual List<String> GetReportString()
        {
            List<string> StrList = new List<string>();

            StrList.Add(Language.GetString("Report_Zone_Colonna2") + " : "         + this.Descrizione);
            StrList.Add(Language.GetString("Report_Zone_Colonna4") + " : "         + GrpZoneTipoType.GetName(this.Tipo));
            StrList.Add(Language.GetString("Report_GrpD_Colonna5") + " : "         + GrpZoneModoType.GetName(this.Modo));
            StrList.Add(Language.GetString("Report_Escluso") + " : "               + Language.ApplyLanguage(this.Escluso));

            return StrList;
        }
    }


    /// <summary>
    /// Maps modes to localized display names and back. TypeA lists the modes offered for fire
    /// groups (every mode but Alarm1) and TypeT those for technological groups. TypeAll holds every
    /// named mode and serves lookups in either direction. _99_ERROR is in none of them.
    /// </summary>
    public class GrpZoneModoType
    {

        private static Dictionary<GrpZone.Modo_e, String> TypeA;                //Fire
        private static Dictionary<GrpZone.Modo_e, String> TypeT;                //Technological
        private static Dictionary<GrpZone.Modo_e, String> TypeAll;

        /// <summary>
        /// Runs once, on first use of the class, so the texts reflect the language active at that
        /// moment.
        /// </summary>
        static GrpZoneModoType()
        {
            TypeA = new Dictionary<GrpZone.Modo_e, String>();
            TypeT = new Dictionary<GrpZone.Modo_e, String>();
            TypeAll = new Dictionary<GrpZone.Modo_e, String>();
            ApplyLanguage();
        }

        private static void ApplyLanguage()
        {
            TypeA.Clear();
            TypeA.Add(GrpZone.Modo_e.SingoloConsenso          , Language.GetString("GrpZoneForm_ModoSingolo"));
            TypeA.Add(GrpZone.Modo_e.SingoloConsensoConTimer  , Language.GetString("GrpZoneForm_ModoSingoloT"));
            TypeA.Add(GrpZone.Modo_e.MultiploConsenso         , Language.GetString("GrpZoneForm_ModoMulti"));
            TypeA.Add(GrpZone.Modo_e.MultiploConsensoConTimer , Language.GetString("GrpZoneForm_ModoMultiT"));

            TypeT.Clear();
            TypeT.Add(GrpZone.Modo_e.Alarm1                   , Language.GetString("GrpZoneForm_ModoPreal"));
            TypeT.Add(GrpZone.Modo_e.SingoloConsenso          , Language.GetString("GrpZoneForm_ModoSingolo"));
            TypeT.Add(GrpZone.Modo_e.SingoloConsensoConTimer  , Language.GetString("GrpZoneForm_ModoSingoloT"));
            TypeT.Add(GrpZone.Modo_e.MultiploConsenso         , Language.GetString("GrpZoneForm_ModoMulti"));
            TypeT.Add(GrpZone.Modo_e.MultiploConsensoConTimer , Language.GetString("GrpZoneForm_ModoMultiT"));

            TypeAll.Clear();
            TypeAll.Add(GrpZone.Modo_e.Alarm1                 , Language.GetString("GrpZoneForm_ModoPreal"));
            TypeAll.Add(GrpZone.Modo_e.SingoloConsenso        , Language.GetString("GrpZoneForm_ModoSingolo"));
            TypeAll.Add(GrpZone.Modo_e.SingoloConsensoConTimer, Language.GetString("GrpZoneForm_ModoSingoloT"));
            TypeAll.Add(GrpZone.Modo_e.MultiploConsenso       , Language.GetString("GrpZoneForm_ModoMulti"));
            TypeAll.Add(GrpZone.Modo_e.MultiploConsensoConTimer, Language.GetString("GrpZoneForm_ModoMultiT"));

        }


        /// <summary>
        /// Return a list of Mode
        /// it depends on the Type argument
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static List<String> GetModeList(GrpZone.Tipo_e t)
        {
            List<String> Ret;

            // Only the fire type gets the fire list. Every other value, including _99_ERROR, gets
            // the technological list with Alarm1. Only texts are returned, so a chosen text is
            // turned back into a mode with GetGrpZoneModeType.
            if(t == GrpZone.Tipo_e._01_Antincendio)
            {
                Ret = TypeA.Select(x => x.Value).ToList(); ;
            }
            else
            {
                Ret = TypeT.Select(x => x.Value).ToList(); ;
            }
            return Ret;
        }

        public static GrpZone.Modo_e GetGrpZoneModeType(String descr)
        {
            GrpZone.Modo_e Ret = GrpZone.Modo_e._99_ERROR;

            try
            {
                // Linear search over TypeAll for the first mode whose text equals descr exactly.
                // Fire and technological modes share texts, so the result does not depend on the
                // type. When nothing matches, including a null descr, the result stays _99_ERROR.
                foreach (GrpZone.Modo_e t in TypeAll.Keys)
                {
                    if (TypeAll[t] == descr)
                    {
                        Ret = t; 
                        break;
                    }
                }
            }
            catch
            {
                Ret = GrpZone.Modo_e._99_ERROR;
            }

            return Ret;
        }

        public static String GetName(GrpZone.Modo_e t)
        {
            // Indexer lookup: _99_ERROR, or a byte above 5 cast to Modo_e, throws
            // KeyNotFoundException.
            return TypeAll[t];
        }
    }


    /// <summary>
    /// Maps the two real group types to localized names and back. _99_ERROR has no entry.
    /// </summary>
    public class GrpZoneTipoType
    {

        private static Dictionary<GrpZone.Tipo_e, String> Types;

        static GrpZoneTipoType()
        {
            Types = new Dictionary<GrpZone.Tipo_e, String>();
            ApplyLanguage();
        }

        private static void ApplyLanguage()
        {
            Types.Clear();
            Types.Add(GrpZone.Tipo_e._01_Antincendio      , Language.GetString("GrpZoneForm_Tipo0"));
            Types.Add(GrpZone.Tipo_e._02_Tecnologico      , Language.GetString("GrpZoneForm_Tipo1"));
        }

        public static List<String> GetTypeList()
        {
            return Types.Values.ToList();
        }

        /// <summary>
        /// Ritorna l'item del tipo descrizione
        /// </summary>
        /// <param name="descr"></param>
        /// <returns></returns>
        public static GrpZone.Tipo_e GetGrpZoneType(String descr)
        {
            GrpZone.Tipo_e Ret = GrpZone.Tipo_e._99_ERROR;

            try
            {
                // Returns the type whose text equals descr exactly, or _99_ERROR when none does,
                // and Create rejects that value.
                foreach (GrpZone.Tipo_e t in Types.Keys)
                {
                    if (Types[t] == descr)
                    {
                        Ret = t;
                        break;
                    }
                }
            }
            catch
            {
                Ret = GrpZone.Tipo_e._99_ERROR;
            }

            return Ret;
        }

        public static String GetName(GrpZone.Tipo_e t)
        {
            // Throws KeyNotFoundException for _99_ERROR, which also makes GetTypeName and
            // GetReportString throw for that type.
            return Types[t];
        }

    }

}
