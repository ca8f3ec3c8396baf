 using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SirFire3.AppEngine.DataTypes;
using SirFire3.AppEngine.DataModel;

namespace SirFire3 . AppEngine . DataTypes {

    /// <summary>
    /// Configuration Data for a Single Alarm Zone.
    /// </summary>
    public class Zona : IFAPConfigurationString {
        /// <summary>
        /// Defines available Alarm zone types:
        /// <list type="bullet">
        /// <item>
        /// <term><see cref="Zona.Tipo_e._01_Antincendio"/></term>
        /// <description>Is an Anticendio Alarm Zone.</description>
        /// </item>
        /// <item>
        /// <term><see cref="Zona.Tipo_e._02_Tecnologico"/></term>
        /// <description>Is a Tecnoligical Alarm Zone.</description>
        /// </item>
        /// </list>
        /// </summary> 
        public enum Tipo_e {

            /// <summary>
            /// Normal Fire Anticendio Zone.
            /// </summary>
            _01_Antincendio = 0x01,

            /// <summary>
            /// Normal Technological Zone.
            /// </summary>
            _02_Tecnologico = 0x02,

            /// <summary>
            /// Error if Uninitialized zone.
            /// </summary>
            _99_ERROR = 0x03


        }
        /// <summary>
        /// Numeric values are fixed, because Create receives the mode as a byte-backed enum and the
        /// ShortName table keys on them.
        /// </summary>
        public enum Modo_e
        {
            Alarm1 = 0x00,
            SingoloConsenso = 0x01,
            SingoloConsensoConTimer = 0x02,
            MultiploConsenso = 0x03,
            MultiploConsensoConTimer = 0x04,
            MultiploConsensoConReset = 0x05,
            Hotel = 0x06,
            _99_ERROR = 0x07,
        }

        /// <summary>
        /// Default value to <see cref="Description"/>.
        /// </summary>
        public const string Default_Description = "";

        /// <summary>
        /// Default Zone <see cref="Tipo"/>.
        /// </summary>
        public const Tipo_e Default_Type = Tipo_e._01_Antincendio;

        /// <summary>
        /// Default Zone <see cref="Modo"/>.
        /// </summary>
        public const Modo_e Default_Mode = Modo_e.SingoloConsenso;      

        #region Properties

        /// <summary>
        /// Numeric ID of the Zone.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Zone Type, If the zone is configured as <see cref="Tipo_e._99_ERROR"/> and uploaded, the system will return an error.
        /// </summary>
        public Tipo_e Tipo { get; set; }

        /// <summary>
        /// Zone Mode.
        /// </summary>
        public Modo_e Modo { get; set; }

        /// <summary>
        /// Descrizione has no default before the constructors assign Default_Description; assigning
        /// null throws in the setter, which reads value.Length.
        /// </summary>
        private string _Descrizione;
        /// <summary>
        /// Zone Description, truncated to 32 characters.
        /// </summary>
        public string Descrizione
        {
            get
            {
                return this._Descrizione;
            }
            set
            {
                // Strings of up to 32 characters are kept as they are; a 40-character value is cut
                // to its first 32.
                if ((value.Length < 33))
                {
                    this._Descrizione = value;
                }
                else
                {
                    this._Descrizione = value.Substring(0, 32);
                }
            }
        }

        /// <summary>
        /// Has this Zone a Vocal?
        /// </summary>
        public bool HaveVocal { get; set; }

        /// <summary>
        /// Is the zone excluded from subsequent events?
        /// </summary>
        public bool Esclusa { get; set; }

        /// <summary>
        /// Filter for sensors alarm.
        /// </summary>
        public int RitardoSensori { get; set; }

        /// <summary>
        /// Filter for pulsant input.
        /// </summary>
        public int RitardoPulsante { get; set; }

        /// <summary>
        /// Weight of the Zone.
        /// </summary>
        public int Peso { get; set; }

        /// <summary>
        /// Set this zone works with a delay timer
        /// </summary>
        public bool Temporizzata { get; set; }

        /// <summary>
        /// AL1 Stage 0 time.
        /// </summary>
        public byte T0_Allarme1 { get; set; }

        /// <summary>
        /// AL1 Stage 1 time.
        /// </summary>
        public byte T1_Allarme1 { get; set; }

        /// <summary>
        /// AL1 Stage 2 time.
        /// </summary>
        public byte T2_Allarme1 { get; set; }

        /// <summary>
        /// AL2 Stage 0 time.
        /// </summary>
        public byte T0_Allarme2 { get; set; }

        /// <summary>
        /// AL2 Stage 1 time.
        /// </summary>
        public byte T1_Allarme2 { get; set; }

        /// <summary>
        /// AL2 Stage 2 time.
        /// </summary>
        public byte T2_Allarme2 { get; set; }

        /// <summary>
        /// Has this <see cref="Zona"/> slave zones.
        /// </summary>
        public bool HaveSlave { get; set; }


        /// <summary>
        /// Number of slave loops, needed to manage Master Zone.
        /// </summary>
        public int NumberOfSlave { get; set; }

        /// <summary>
        /// Zone Status.
        /// </summary>
        public virtual byte State
        {
            // State is derived only from Esclusa: 1 when the zone is active, 0 when it is
            // excluded.
            get
            {
                byte b = 0x00;
                if (!(this.Esclusa))
                {
                    b = 1;
                }
                else
                {
                    b = 0;
                }

                return b;
            }
            set
            {
                // Any nonzero value counts as active, so 0x05 reads back as 1.
                if ((value == 0))
                {
                    this.Esclusa = true;
                }
                else
                {
                    this.Esclusa = false;
                }
            }
        }

        /// <summary>
        /// Every Zone type has a specific extra info, setted in Bitmap configuration of the device.
        /// </summary>
        public virtual byte Bitmap0
        {
            get;
            set;
        }

        /// <summary>
        /// Every Zone type has a specific extra info,
        /// If in application this is not set or this value is wrong, the device will malfunction.
        /// setted in Bitmap configuration of the device.
        /// </summary>
        public virtual byte Bitmap1
        {
            get;
            set;
        }

        /// <summary>
        /// Selezione del gruppo di zona.
        /// </summary>
        public SortedSet<int> GrpZone { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        public Zona() {
            // Unlike Zona(int), this constructor leaves HaveSlave, NumberOfSlave and the T0 timers
            // at their type defaults (false, 0, 0).
            ID = Data_Zone.Default_Zone;

            HaveVocal = false;
            Descrizione = Default_Description;
            Modo = Default_Mode;
            Tipo = Default_Type;
            GrpZone = new SortedSet<int>();
            RitardoSensori = 1;
            RitardoPulsante = 1;

            Peso = 1;

            Temporizzata = false;

            T1_Allarme1 = 1;
            T2_Allarme1 = 3;

            T1_Allarme2 = 2;
            T2_Allarme2 = 5;
        }

        /// <summary>
        /// Stronger Contructor, to be sure all fields are well initialized, with no risk of errors.
        /// </summary>
        /// <param name="ID">Set Zone ID (see <see cref="ID"/>).</param>
        public Zona(int ID) {
            this.ID = ID;

            HaveVocal = false;
            Descrizione = Default_Description;
            Modo = Default_Mode;
            Tipo = Default_Type;
            GrpZone = new SortedSet<int>();
            RitardoSensori = 1;
            RitardoPulsante = 1;

            Peso = 1;

            Temporizzata = false;
            HaveSlave = false;
            NumberOfSlave = 0;

            T0_Allarme1 = 0;
            T1_Allarme1 = 1;
            T2_Allarme1 = 3;
            T0_Allarme2 = 0;
            T1_Allarme2 = 2;
            T2_Allarme2 = 5;
        }

        #endregion

        #region Methodes

        /// <summary>
        /// Creates a <see cref="Zona">Zone</see> of the subtype matching <paramref name="Type"/>, using all fields.
        /// </summary>
        public static Zona Create(int ID, Tipo_e Type, byte State, Modo_e Mode, byte Weight, byte Bitmap0, byte Bitmap1, byte SensorDelay, byte ButtonDelay) {
            // Only the fire and technical types produce a zone; any other type is logged and
            // thrown as an error.
            Zona z;
            if ((Type == Tipo_e._01_Antincendio)) {
                // The zone gets ID + 1, so an incoming index of 0 becomes zone 1.
                z = new Zona_01Antincendio(ID + 1);
            }
            else if ((Type == Tipo_e._02_Tecnologico)) {
                z = new Zona_02Tecnologica(ID + 1);
            }
            else {
                SirFire3.Exception.FAPException ex;
                ex = new SirFire3.Exception.FAPException("Error in Zone reception!", true);
                ex.Log(("Received Type : " + ((byte)(Type)).ToString()), false);
                throw ex;
            }

            // Tipo is assigned before Bitmap1 so the subclass setter can decode the bits; the
            // subclass override of Bitmap1 is used here.
            z.Tipo = Type;
            // State is applied before Bitmap1 and the delays, but it only touches Esclusa, so its
            // position is not significant.
            z.State = State;
            z.Modo = (Mode);
            z.Peso = Weight;
            z.Bitmap0 = Bitmap0;
            z.Bitmap1 = Bitmap1;
            z.RitardoSensori = SensorDelay;
            z.RitardoPulsante = ButtonDelay;
            return z;
        }

        /// <summary>
        /// Create a shallow copy of the <see cref="Zona"/> object.
        /// </summary>
        /// <returns>Shallow Copy od <see cref="Zona"/>.</returns>
        public Zona ShallowCopy() {
            // GrpZone is a reference type, so the copy and the original share the same set.
            return (Zona)this.MemberwiseClone();
        }

        public string GetTypeName() {
            return ZonaTipoType.GetName(Tipo);
        }

        /// <summary>
        /// Fire zones have no Alarm1 or MultiploConsensoConReset entry, and technical zones have no
        /// Hotel entry.
        /// </summary>
        private static readonly Dictionary<(Zona.Tipo_e, Zona.Modo_e), string> ShortName = new Dictionary<(Zona.Tipo_e, Zona.Modo_e), string> {
            { (Zona.Tipo_e._01_Antincendio, Zona.Modo_e.SingoloConsenso), "A2" },
            { (Zona.Tipo_e._01_Antincendio, Zona.Modo_e.SingoloConsensoConTimer), "A3" },
            { (Zona.Tipo_e._01_Antincendio, Zona.Modo_e.MultiploConsenso), "A4" },
            { (Zona.Tipo_e._01_Antincendio, Zona.Modo_e.MultiploConsensoConTimer), "A5" },
            { (Zona.Tipo_e._01_Antincendio, Zona.Modo_e.Hotel), "A7" },
            { (Zona.Tipo_e._01_Antincendio, Zona.Modo_e._99_ERROR), "NA" },
            { (Zona.Tipo_e._02_Tecnologico, Zona.Modo_e.Alarm1), "T1" },
            { (Zona.Tipo_e._02_Tecnologico, Zona.Modo_e.SingoloConsenso), "T2" },
            { (Zona.Tipo_e._02_Tecnologico, Zona.Modo_e.SingoloConsensoConTimer), "T3" },
            { (Zona.Tipo_e._02_Tecnologico, Zona.Modo_e.MultiploConsenso), "T4" },
            { (Zona.Tipo_e._02_Tecnologico, Zona.Modo_e.MultiploConsensoConTimer), "T5" },
            { (Zona.Tipo_e._02_Tecnologico, Zona.Modo_e.MultiploConsensoConReset), "T6" },
            { (Zona.Tipo_e._02_Tecnologico, Zona.Modo_e._99_ERROR), "NA" },
        };


        /// <summary>
        /// Throws KeyNotFoundException when the type and mode pair has no entry, for example fire
        /// with Alarm1.
        /// </summary>
        public string GetShortName() {
            return ShortName[(Tipo, Modo)] ;
        }

        /// <summary>
        /// Returns an empty string instead of throwing when the pair has no entry.
        /// </summary>
        public static string GetShortName(Zona.Tipo_e t, Zona.Modo_e m) {
            try {
                return ShortName[(t, m)];
            }
            catch {
                return "";
            }
        }

        public string GetModeName() {
            return ZonaModoType.GetName(Modo);
        }

        /// <summary>
        /// Adding a slave always turns the delay timer off.
        /// </summary>
        public void AddSlave() {
            NumberOfSlave++;
            HaveSlave = true;
            Temporizzata = false;
        }

        /// <summary>
        /// The count never stays below zero; reaching zero also clears HaveSlave.
        /// </summary>
        public void RemoveSlave() {
            NumberOfSlave--;
            if (NumberOfSlave <= 0) {
                HaveSlave = false;
                NumberOfSlave = 0;
            }
        }

        /// <summary>
        /// Common report lines; subclasses append mode-specific lines after these four.
        /// </summary>
        public virtual List<string> GetReportString()
        {
            List<string> s = new List<string>
            {
                Lang.Language.GetString("Report_Zone_Colonna2") + " : " + Descrizione,
                Lang.Language.GetString("Report_Zone_Colonna4") + " : " + ZonaTipoType.GetName(Tipo),
                Lang.Language.GetString("Report_GrpD_Colonna5") + " : " + ZonaModoType.GetName(Modo),
                Lang.Language.GetString("Report_Escluso") + " : " + Lang.Language.ApplyLanguage(Esclusa)
            };

            return s;
        }

        #endregion

    }

}
