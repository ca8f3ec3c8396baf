/*
 * Defines Master, an entry keyed by an integer address, with a description capped in length and a
 * state backed by an enum. Small wrapper classes bind EnumTypeObj to specific enums and set a
 * starting value. Ip543StateType and StampanteStateType also render their value as a two-digit
 * code through identical GetID methods.
 */
namespace SirFire3.AppEngine.DataTypes
{
    public class Master
    {
        public int SlaveIndirizzo { get; set; }

        private string _SlaveDescrizione;
        public string SlaveDescrizione
        {
            get => _SlaveDescrizione;
            // Null becomes an empty string, and strings of up to 32 characters are stored as they
            // are. Longer ones keep only their first 32 characters, so a 40-character value loses
            // its last 8.
            set
            {
                if (value == null)
                {
                    _SlaveDescrizione = "";
                    return;
                }
                if (value.Length < 33)
                {
                    _SlaveDescrizione = value;
                }
                else
                {
                    _SlaveDescrizione = value.Substring(0, 32);
                }
            }

        }
        public MasterStateType SlaveState { get; set; }

        public byte Bitmap { get; set; }

        /// <summary>
        /// Stored as a byte, and no member has the value 2.
        /// </summary>
        public enum State : byte
        { 
            NonPresente = 0,
            Presente = 1,
            Escluso = 3
        }

        /// <summary>
        /// Read-only and fixed at 0, whatever the instance holds.
        /// </summary>
        public byte Error {get => 0; }

        public Master(int ID) : base()
        {
            SlaveIndirizzo = ID;
            // The state starts at NonPresente through the MasterStateType constructor, and the
            // description starts empty rather than null.
            SlaveState = new MasterStateType();
            _SlaveDescrizione = "";
        }
    }

    public class MasterStateType : EnumTypeObj<Master.State>
    {
        public MasterStateType() : base()
        {
            Value = Master.State.NonPresente;
        }
    }

    public class Ip543StateType : EnumTypeObj<Centrale_Generale.Ip543State_e>
    {
        public Ip543StateType() : base()
        {
        }

        public Ip543StateType(Centrale_Generale.Ip543State_e val) : base(val)
        {
        }

        /// <summary>
        /// Casts the value to byte and formats it with at least two digits, so a value of 5 gives
        /// "05". Any exception during this falls back to "99".
        /// </summary>
        public string GetID()
        {
            string ret;
            try
            {
                byte num = (byte)this.Value;
                ret = num.ToString("D2");
            }
            catch
            {
                ret = "99";
            }

            return ret;
        }
    }

    public class PeriodoType : EnumTypeObj<Centrale_Manutenzione.Periodo_e>
    {
        public PeriodoType() : base()
        {
            Value = Centrale_Manutenzione.Periodo_e.Giornaliero;
        }

        /// <summary>
        /// Passes val to the base constructor and then assigns Value again.
        /// </summary>
        public PeriodoType(Centrale_Manutenzione.Periodo_e val) : base(val)
        {
            Value = val;
        }
    }

    public class StampanteStateType : EnumTypeObj<Centrale_Generale.StampanteState_e>
    {
        public StampanteStateType() : base()
        {
        }
        public StampanteStateType(Centrale_Generale.StampanteState_e val) : base(val)
        {
        }

        /// <summary>
        /// Works the same way as Ip543StateType.GetID: at least two digits from the byte value, or
        /// "99" if an exception is thrown.
        /// </summary>
        public string GetID()
        {
            string ret;
            try
            {
                byte num = (byte)this.Value;
                ret = num.ToString("D2");
            }
            catch
            {
                ret = "99";
            }

            return ret;
        }
    }

    public class CronologicoType : EnumTypeObj<Cronologico.Tipo_e>
    {
        public CronologicoType() : base()
        {
            Value = Cronologico.Tipo_e.Generale;
        }

        /// <summary>
        /// Like PeriodoType, this passes val to the base constructor and then assigns Value again,
        /// while the parameterless form starts at Generale.
        /// </summary>
        public CronologicoType(Cronologico.Tipo_e val) : base(val)
        {
            Value = val;
        }
    }

}
