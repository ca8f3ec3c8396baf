/*
 * Holds the general settings of a control panel as plain properties that move to and from memory,
 * and fills them with defaults in the constructor. Each of the ten passwords goes through a setter
 * that right-pads it with spaces to at least five characters, so constructor values and later
 * assignments share that width. The firmware version has no storage on the object:
 * FirmwareVersion_ reads and writes the revision kept by the FirmwareVersion class, and
 * SetDefaultPwd checks that same revision. Constructing an instance therefore sets that revision
 * to 21.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace SirFire3.AppEngine.DataTypes
{
    /// <summary>
    /// Class Centrale_Generale : Comprende la struttura dei dati della scheda GENERALE della centrale 
    /// </summary>
    public class Centrale_Generale
    {
        /// <summary>
        /// Backing fields for Pwd01 to Pwd10; they stay null until the constructor assigns every
        /// password through its setter.
        /// </summary>
        private string _Pwd01;
        private string _Pwd02;
        private string _Pwd03;
        private string _Pwd04;
        private string _Pwd05;
        private string _Pwd06;
        private string _Pwd07;
        private string _Pwd08;
        private string _Pwd09;
        private string _Pwd10;

        //======================================================================
        // Enumerations
        //======================================================================
        public enum Lingua_e : byte
        {
            Italiano = 0,
            English = 1,
            French = 2,
            Espanol = 3,
            Slovenian = 4,
            Poland = 5,
            Portuguese = 6,
            Romanian = 7,
            Bulgarian = 8
        }

        /// <summary>
        /// Presence states use 0x00, 0x02 and 0x04 rather than consecutive numbers; Ip543State_e
        /// and GSMLTEState_e below repeat the same three values.
        /// </summary>
        public enum StampanteState_e : byte
        {
            NonPresente = 0x00,
            Presente = 0x02,
            Esclusa = 0x04
        }

        public enum Ip543State_e : byte
        {
            NonPresente = 0x00,
            Presente = 0x02,
            Esclusa = 0x04
        }

        public enum GSMLTEState_e : byte
        {
            NonPresente = 0x00,
            Presente = 0x02,
            Esclusa = 0x04
        }

        //======================================================================
        // Public properties, part of transferable data from/to memory
        //======================================================================
        public string Descrizione { get; set; }
        
        public Lingua_e Lingua { get; set; }

        public byte Indirizzo { get; set; }

        public byte TempoVerificaAllarme { get; set; }

        public byte TempoRicaricaHotel { get; set; }

        /// <summary>
        /// Beep attivi
        /// </summary>
        public Boolean BeepAbilitato { get; set; }

        public Boolean PasswordAbilitato { get; set; }

        /// <summary>
        /// Stored as a wrapper built from StampanteState_e; the constructor creates one with
        /// NonPresente, and the next two properties follow the same pattern.
        /// </summary>
        public StampanteStateType StampanteState { get; set; }

        public Ip543StateType Ip543State { get; set; }

        public GSMLTEStateType GSMLTEState { get; set; }

        public Boolean ComunicatoreEEscluso { get; set; }

        public Boolean ComunicatoreJEscluso { get; set; }

        /// <summary>
        /// A three-byte array that the constructor allocates with every byte at zero.
        /// </summary>
        public byte[] FirmwareCode { get; set; }

        public byte FirmwareRevision { get; set; }

        /// <summary>
        /// Excluded from XML and JSON serialization because it has no storage of its own: every get
        /// and set goes to the revision held by the FirmwareVersion class.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [JsonIgnore]
        public Centrale.Version_e FirmwareVersion_
        {
            get
            {
                // Each branch calls GetRevision again and compares the result: below 15 gives
                // PRE14, exactly 15 gives VER15, and 20 to 24 give POST20 and VER21 to VER24 in
                // that order; for example, revision 22 returns VER22.
                if (FirmwareVersion.GetRevision() < 15)
                {
                    return Centrale.Version_e.PRE14;
                }
                else if (FirmwareVersion.GetRevision() == 15)
                {
                    return Centrale.Version_e.VER15;
                }
                else if (FirmwareVersion.GetRevision() == 20)
                {
                    return Centrale.Version_e.POST20;
                }
                else if (FirmwareVersion.GetRevision() == 21)
                {
                    return Centrale.Version_e.VER21;
                }
                else if (FirmwareVersion.GetRevision() == 22)
                {
                    return Centrale.Version_e.VER22;
                }
                else if (FirmwareVersion.GetRevision() == 23)
                {
                    return Centrale.Version_e.VER23;
                }
                else if (FirmwareVersion.GetRevision() == 24)
                {
                    return Centrale.Version_e.VER24;
                }
                // Any revision not matched above, such as 25 or higher, returns VER25.
                return Centrale.Version_e.VER25;
            }
            set
            {
                // Each Version_e value writes its matching Revision_type; a value outside these
                // eight cases leaves the revision unchanged.
                if (value == Centrale.Version_e.PRE14)
                {
                    FirmwareVersion.SetRevision(FirmwareVersion.Revision_type.Rev14);
                }
                else if (value == Centrale.Version_e.VER15)
                {
                    FirmwareVersion.SetRevision(FirmwareVersion.Revision_type.Rev15);
                }
                else if (value == Centrale.Version_e.POST20)
                {
                    FirmwareVersion.SetRevision(FirmwareVersion.Revision_type.Rev20);
                }
                else if (value == Centrale.Version_e.VER21)
                {
                    FirmwareVersion.SetRevision(FirmwareVersion.Revision_type.Rev21);
                }
                else if (value == Centrale.Version_e.VER22)
                {
                    FirmwareVersion.SetRevision(FirmwareVersion.Revision_type.Rev22);
                }
                else if (value == Centrale.Version_e.VER23)
                {
                    FirmwareVersion.SetRevision(FirmwareVersion.Revision_type.Rev23);
                }
                else if (value == Centrale.Version_e.VER24)
                {
                    FirmwareVersion.SetRevision(FirmwareVersion.Revision_type.Rev24);
                }
                else if (value == Centrale.Version_e.VER25)
                {
                    FirmwareVersion.SetRevision(FirmwareVersion.Revision_type.Rev25);
                }
            }
        }

        public byte NumeroLinee { get; set; }

        /// <summary>
        /// The setter pads with trailing spaces to a minimum of five characters, so "12" is stored
        /// as "12" followed by three spaces, while a longer string is kept whole. Assigning null
        /// throws, because PadRight is called on it. Pwd02 to Pwd10 behave the same way.
        /// </summary>
        public String Pwd01 { get { return _Pwd01; } set { _Pwd01 = value; _Pwd01 = _Pwd01.PadRight(5, ' '); } }

        public String Pwd02 { get { return _Pwd02; } set { _Pwd02 = value; _Pwd02 = _Pwd02.PadRight(5, ' '); } }

        public String Pwd03 { get { return _Pwd03; } set { _Pwd03 = value; _Pwd03 = _Pwd03.PadRight(5, ' '); } }

        public String Pwd04 { get { return _Pwd04; } set { _Pwd04 = value; _Pwd04 = _Pwd04.PadRight(5, ' '); } }

        public String Pwd05 { get { return _Pwd05; } set { _Pwd05 = value; _Pwd05 = _Pwd05.PadRight(5, ' '); } }

        public String Pwd06 { get { return _Pwd06; } set { _Pwd06 = value; _Pwd06 = _Pwd06.PadRight(5, ' '); } }

        public String Pwd07 { get { return _Pwd07; } set { _Pwd07 = value; _Pwd07 = _Pwd07.PadRight(5, ' '); } }

        public String Pwd08 { get { return _Pwd08; } set { _Pwd08 = value; _Pwd08 = _Pwd08.PadRight(5, ' '); } }

        public String Pwd09 { get { return _Pwd09; } set { _Pwd09 = value; _Pwd09 = _Pwd09.PadRight(5, ' '); } }

        public String Pwd10 { get { return _Pwd10; } set { _Pwd10 = value; _Pwd10 = _Pwd10.PadRight(5, ' '); } }

        /// <summary>
        /// Ripristina le password di default
        /// </summary>
        public void SetDefaultPwd()
        {
            // Only revisions below 20 are affected, and only Pwd06 to Pwd08 are overwritten with
            // "22222". At revision 20 or above the method does nothing, and the other passwords
            // are never touched.
            if (FirmwareVersion.GetRevision() < 20)
            {
                Pwd06 = "22222";
                Pwd07 = "22222";
                Pwd08 = "22222";
            }
        }
        //======================================================================
        // Constructor
        //======================================================================

        /// <summary>
        /// Costruttore predefinito (Setta valori coerenti).
        /// </summary>
        public Centrale_Generale()
        {
            // FirmwareCode is sized first; the next line then sets the shared revision to 21,
            // which FirmwareVersion_ and SetDefaultPwd later read.
            this.FirmwareCode = new byte[3];
            this.FirmwareVersion_ = Centrale.Version_e.VER21;
            this.FirmwareRevision = 0;



            this.Lingua = Lingua_e.Italiano;
            this.Descrizione = "";
            this.Indirizzo = 0;
            this.TempoVerificaAllarme = 5;
            this.TempoRicaricaHotel = 2;
            this.BeepAbilitato = true; this.BeepAbilitato = true;
            this.PasswordAbilitato = true;
            this.StampanteState = new StampanteStateType(StampanteState_e.NonPresente);
            this.Ip543State = new Ip543StateType(Ip543State_e.NonPresente);
            this.GSMLTEState = new GSMLTEStateType(GSMLTEState_e.NonPresente);
            this.ComunicatoreEEscluso = false;
            this.ComunicatoreJEscluso = false;

            // Assigned through the setters, so each five-digit value passes the padding step
            // unchanged. Pwd06 to Pwd09 start as "99999", and SetDefaultPwd can later replace
            // Pwd06 to Pwd08 when the revision is below 20.
            Pwd01 = "11111";
            Pwd02 = "22222";
            Pwd03 = "22222";
            Pwd04 = "22222";
            Pwd05 = "22222";
            Pwd06 = "99999";
            Pwd07 = "99999";
            Pwd08 = "99999";
            Pwd09 = "99999";
            Pwd10 = "33333";

        }

    }

}
