/*
 * Holds a control panel's general settings: description, language, address, two timing bytes, beep
 * and password switches, printer and Ip543 states, firmware code and version, line count and ten
 * password slots. Each password setter right-pads its value with spaces to at least five
 * characters, so a getter never returns fewer than five. The constructor gives every field a
 * default value and assigns the passwords through their properties, so the padding applies to them
 * as well.
 */
namespace AlvoTix.AppEngine.DataTypes
{
    public class Centrale_Generale
    {
        /// <summary>
        /// The explicit values 0, 2 and 4 leave gaps, so casting a raw byte such as 1 or 3 to this
        /// enum gives an unnamed value instead of failing.
        /// </summary>
        public enum Ip543State_e : byte
        {
            NonPresente = 0,
            Presente = 2,
            Esclusa = 4
        }

        /// <summary>
        /// Members are numbered implicitly from 0 in this order, so inserting or moving one changes
        /// the byte value of every member after it.
        /// </summary>
        public enum Lingua_e : byte
        {
            Italian,
            English,
            French,
            Espanol,
            Sloveno,
            Poland,
            Portuguese,
            Romanian
        }

        public enum StampanteState_e : byte
        {
            NonPresente = 0,
            Presente = 2,
            Esclusa = 4
        }


        /// <summary>
        /// Backing fields for Pwd01 to Pwd10, written only through the padding setters within this
        /// class.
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

        public string Descrizione { get; set; }
        public Lingua_e Lingua { get; set; }
        public byte Indirizzo { get; set; }
        public byte TempoVerificaAllarme { get; set; }
        public byte TempoRicaricaHotel { get; set; }
        public bool BeepAbilitato { get; set; }
        public bool PasswordAbilitato { get; set; }
        /// <summary>
        /// These properties hold wrapper types that the constructor builds from the matching enums,
        /// not the enum values themselves.
        /// </summary>
        public StampanteStateType StampanteState { get; set; }
        public Ip543StateType Ip543State { get; set; }
        public byte[] FirmwareCode { get; set; }
        public Centrale.Version_e FirmwareVersion_ { get; set; }

        public byte NumeroLinee { get; set; }
        /// <summary>
        /// PadRight only lengthens a value: "123" becomes "123" plus two spaces, while a
        /// six-character value stays whole, so five is a minimum length, not a fixed width.
        /// </summary>
        public string Pwd01
        {
            get => _Pwd01;
            set
            {
                _Pwd01 = value;
                _Pwd01 = _Pwd01.PadRight(5, ' ');
            }
        }

        public string Pwd02
        {
            get => _Pwd02;
            set
            {
                _Pwd02 = value;
                _Pwd02 = _Pwd02.PadRight(5, ' ');
            }
        }

        public string Pwd03
        {
            get => _Pwd03;
            set
            {
                _Pwd03 = value;
                _Pwd03 = _Pwd03.PadRight(5, ' ');
            }
        }

        public string Pwd04
        {
            get => _Pwd04;
            set
            {
                _Pwd04 = value;
                _Pwd04 = _Pwd04.PadRight(5, ' ');
            }
        }

        public string Pwd05
        {
            get => _Pwd05;
            set
            {
                _Pwd05 = value;
                _Pwd05 = _Pwd05.PadRight(5, ' ');
            }
        }
        public string Pwd06
        {
            get => _Pwd06;
            set
            {
                _Pwd06 = value;
                _Pwd06 = _Pwd06.PadRight(5, ' ');
            }
        }

        public string Pwd07
        {
            get => _Pwd07;
            set
            {
                _Pwd07 = value;
                _Pwd07 = _Pwd07.PadRight(5, ' ');
            }
        }

        public string Pwd08
        {
            get => _Pwd08;
            set
            {
                _Pwd08 = value;
                _Pwd08 = _Pwd08.PadRight(5, ' ');
            }
        }

        public string Pwd09
        {
            get => _Pwd09;
            set
            {
                _Pwd09 = value;
                _Pwd09 = _Pwd09.PadRight(5, ' ');
            }
        }

        public string Pwd10
        {
            get => _Pwd10;
            set
            {
                _Pwd10 = value;
                _Pwd10 = _Pwd10.PadRight(5, ' ');
            }
        }

        public Centrale_Generale()
        {
            // FirmwareCode starts as three zero bytes.
            FirmwareCode = new byte[3];
            FirmwareVersion_ = Centrale.Version_e.PRE20;

            Lingua = Lingua_e.Italian;
            Descrizione = "";
            Indirizzo = 0;
            TempoVerificaAllarme = 5;
            TempoRicaricaHotel = 2;
            BeepAbilitato = true;
            BeepAbilitato = true;
            PasswordAbilitato = true;
            StampanteState = new StampanteStateType(StampanteState_e.NonPresente);
            Ip543State = new Ip543StateType(Ip543State_e.NonPresente);

            //Default Password
            this.Pwd01 = "11111";
            this.Pwd02 = "22222";
            this.Pwd03 = "22222";
            this.Pwd04 = "22222";
            this.Pwd05 = "22222";
            this.Pwd06 = "22222";
            this.Pwd07 = "22222";
            this.Pwd08 = "22222";
            this.Pwd09 = "99999";
            this.Pwd10 = "33333";
        }

    }
}
