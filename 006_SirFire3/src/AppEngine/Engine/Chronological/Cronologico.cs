using System;
using System.Collections.Generic;
using System.Linq;

using SirFire3.Lang;

namespace SirFire3.AppEngine.Engine.Chronological
{
    /// <summary>
    /// Event history (cronologico) read from the panel. The per-type logs and the decode cache
    /// are static, so every Cronologico sees the same history: the Communicator builds a new
    /// instance for each log type it downloads, and ChronoDataModel.ResetChonologico clears the
    /// logs through the class. An instance selects one log (MyChrono) and serialises the whole
    /// history through its instance properties, so it survives the JSON of ChronoDataModel.
    /// </summary>
    public class Cronologico
    {
        #region Enums

        /// <summary>
        /// Log type, sent to the panel as a byte (commands 0x37 and 0x38).
        /// </summary>
        public enum Tipo_e : byte
        {
            Generale = 0,
            Servizio = 1,
            Manutenzione = 2,
            StatoSensori = 3,
            Generale_10K = 5,
        }

        /// <summary>
        /// Event categories the reports filter on.
        /// </summary>
        public enum Evento_e
        {
            Allarme,
            GuastoCampo,
            GuastoSistema,
            Esclusione,
            Manutenzione,
            Altro,
        }

        #endregion

        #region Static Data

        /// <summary>
        /// Number of events in each log, indexed by Tipo_e: 1014 for the 6K general log, 10008 for
        /// the 10K one. Index 4 is no log type.
        /// </summary>
        public static readonly int[] Event_size_old = { 1014, 1014, 1014, 1014, 0, 10008 };

        /// <summary>
        /// Display name of each log type, in the current language.
        /// </summary>
        public static Dictionary<Tipo_e, string> Types
        {
            get
            {
                return new Dictionary<Tipo_e, string>
                {
                    { Tipo_e.Generale, Language.GetString("Chrono_General") },
                    { Tipo_e.Servizio, Language.GetString("Chrono_Service") },
                    { Tipo_e.Manutenzione, Language.GetString("Chrono_Maintenance") },
                    { Tipo_e.StatoSensori, Language.GetString("Chrono_Sensor") },
                    { Tipo_e.Generale_10K, Language.GetString("Chrono_General") },
                };
            }
        }

        /// <summary>
        /// Texts decoded by the panel, keyed by event type and the 4 info bytes ("TT-I0-I1-I2-I3").
        /// </summary>
        public static Dictionary<string, string> Decode { get; } = new Dictionary<string, string>();

        /// <summary>
        /// General log (6K and 10K).
        /// </summary>
        public static List<CronoData> Generale { get; } = new List<CronoData>();

        /// <summary>
        /// Service log.
        /// </summary>
        public static List<CronoData> Servizio { get; } = new List<CronoData>();

        /// <summary>
        /// Maintenance log.
        /// </summary>
        public static List<CronoData> Manutenzione { get; } = new List<CronoData>();

        /// <summary>
        /// Sensor status log.
        /// </summary>
        public static List<CronoData> StatoSensori { get; } = new List<CronoData>();

        #endregion

        #region Serialised History

        /// <summary>
        /// The static history as instance data, for the JSON of ChronoDataModel. Reading a file
        /// refills the static logs and decode cache in place, so every selected log (MyChrono)
        /// stays valid.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(ObjectCreationHandling = Newtonsoft.Json.ObjectCreationHandling.Replace)]
        public List<CronoData> StoricoGenerale
        {
            get => Generale;
            set
            {
                Generale.Clear();
                Generale.AddRange(value);
            }
        }

        [Newtonsoft.Json.JsonProperty(ObjectCreationHandling = Newtonsoft.Json.ObjectCreationHandling.Replace)]
        public List<CronoData> StoricoServizio
        {
            get => Servizio;
            set
            {
                Servizio.Clear();
                Servizio.AddRange(value);
            }
        }

        [Newtonsoft.Json.JsonProperty(ObjectCreationHandling = Newtonsoft.Json.ObjectCreationHandling.Replace)]
        public List<CronoData> StoricoManutenzione
        {
            get => Manutenzione;
            set
            {
                Manutenzione.Clear();
                Manutenzione.AddRange(value);
            }
        }

        [Newtonsoft.Json.JsonProperty(ObjectCreationHandling = Newtonsoft.Json.ObjectCreationHandling.Replace)]
        public List<CronoData> StoricoStatoSensori
        {
            get => StatoSensori;
            set
            {
                StatoSensori.Clear();
                StatoSensori.AddRange(value);
            }
        }

        [Newtonsoft.Json.JsonProperty(ObjectCreationHandling = Newtonsoft.Json.ObjectCreationHandling.Replace)]
        public Dictionary<string, string> Decodifiche
        {
            get => Decode;
            set
            {
                Decode.Clear();
                foreach (KeyValuePair<string, string> d in value)
                    Decode.Add(d.Key, d.Value);
            }
        }

        #endregion

        /// <summary>
        /// Log selected by the constructor or SetMyChrono; Add, and the GetChronological calls
        /// without a type, work on it.
        /// </summary>
        private List<CronoData> MyChrono;

        /// <summary>
        /// Starts a new log of one type (a download of that type, or a new model's general log):
        /// its log is emptied and selected.
        /// </summary>
        public Cronologico(Tipo_e Tipo)
        {
            SetMyChrono(Tipo);
            MyChrono.Clear();
        }

        public Cronologico ShallowCopy()
        {
            return (Cronologico)this.MemberwiseClone();
        }

        /// <summary>
        /// Selects the log of the given type; Generale_10K is the general log.
        /// </summary>
        public void SetMyChrono(Tipo_e Tipo)
        {
            MyChrono = GetChronological(Tipo, true);
        }

        #region Events

        /// <summary>
        /// Adds one raw record to the selected log.
        /// 10K record (11 bytes or more): h m s D M Y, type, 4 info bytes.
        /// 6K record (10 bytes): h m D M Y, type, 4 info bytes.
        /// Returns false, adding nothing, for a shorter record.
        /// </summary>
        public bool Add(params byte[] Record)
        {
            string Timestamp;
            int TypeIdx;

            if (Record.Length >= 11)
            {
                Timestamp = string.Format("{0:D2}/{1:D2}/{2:D2} - {3:D2}:{4:D2}:{5:D2}", Record[3], Record[4], Record[5], Record[0], Record[1], Record[2]);
                TypeIdx = 6;
            }
            else if (Record.Length == 10)
            {
                Timestamp = string.Format("{0:D2}/{1:D2}/{2:D2} - {3:D2}:{4:D2}", Record[2], Record[3], Record[4], Record[0], Record[1]);
                TypeIdx = 5;
            }
            else
            {
                return false;
            }

            byte[] Info = new byte[4];
            Array.Copy(Record, TypeIdx + 1, Info, 0, 4);
            MyChrono.Add(new CronoData(Timestamp, Record[TypeIdx], Info));

            return true;
        }

        /// <summary>
        /// True when the text of this event type and info has already been decoded.
        /// </summary>
        public bool EventExists(byte EventType, byte[] EventInfo)
        {
            return Decode.ContainsKey(DecodeKey(EventType, EventInfo));
        }

        /// <summary>
        /// Stores the text the panel decoded for this event type and info.
        /// </summary>
        public void NewDecodeEvent(byte EventType, byte[] EventInfo, string Text)
        {
            Decode[DecodeKey(EventType, EventInfo)] = Text;
        }

        /// <summary>
        /// Text of an event: the one the panel decoded, else the type and info bytes in hex
        /// ("TT-I0-I1-I2-I3").
        /// </summary>
        public static string EventDecode(byte EventType, byte[] EventInfo)
        {
            string Text;

            if (!Decode.TryGetValue(DecodeKey(EventType, EventInfo), out Text))
                Text = DecodeKey(EventType, EventInfo);

            return Text;
        }

        private static string DecodeKey(byte EventType, byte[] EventInfo)
        {
            return EventType.ToString("X2") + "-" + BitConverter.ToString(EventInfo);
        }

        /// <summary>
        /// Category of an event type. The table of event codes per category is not known, so
        /// every event is Altro.
        /// </summary>
        private static Evento_e Categoria(byte EventType)
        {
            return Evento_e.Altro;
        }

        #endregion

        #region Get Chronological

        // Every caller passes true as the flag; what it selected can't be told from the code,
        // so it changes nothing.

        /// <summary>
        /// Events of the selected log.
        /// </summary>
        public List<CronoData> GetChronological(bool Flag = true)
        {
            return MyChrono;
        }

        /// <summary>
        /// Events of the selected log in the given category.
        /// </summary>
        public List<CronoData> GetChronological(Evento_e Evento, bool Flag)
        {
            return MyChrono.Where(cd => Categoria(cd.EventType) == Evento).ToList();
        }

        /// <summary>
        /// Log of the given type; a value that is no log type gives the selected log.
        /// </summary>
        public List<CronoData> GetChronological(Tipo_e Tipo, bool Flag)
        {
            switch (Tipo)
            {
                case Tipo_e.Generale:
                case Tipo_e.Generale_10K:
                    return Generale;
                case Tipo_e.Servizio:
                    return Servizio;
                case Tipo_e.Manutenzione:
                    return Manutenzione;
                case Tipo_e.StatoSensori:
                    return StatoSensori;
                default:
                    return MyChrono;
            }
        }

        #endregion
    }

    /// <summary>
    /// One event of the history.
    /// </summary>
    public class CronoData
    {
        /// <summary>
        /// "DD/MM/YY - hh:mm:ss" (10K records) or "DD/MM/YY - hh:mm" (6K records).
        /// </summary>
        public string Timestamp { get; set; }

        public byte EventType { get; set; }

        /// <summary>
        /// The 4 info bytes in record order.
        /// </summary>
        public byte[] EventInfo { get; set; }

        public CronoData(string Timestamp, byte EventType, byte[] EventInfo)
        {
            this.Timestamp = Timestamp;
            this.EventType = EventType;
            this.EventInfo = EventInfo;
        }
    }
}
