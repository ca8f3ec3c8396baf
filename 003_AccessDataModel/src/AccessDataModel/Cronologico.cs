/*
 * Holds one Cronologico record: the time parts Ore, Minuti, Giorno, Mese, Anno and SECONDI as
 * separate numbers, a Tipo code, four Info values, and the raw_buffer and Decode_Centrale strings.
 * It has no child lists, so its cached Fields names all eighteen properties, and SetFields copies
 * all eighteen, ID included.
 */
using Dapper;
using System.Collections.Generic;

namespace AccessDataModel
{
    public class Cronologico : FAPDBTable
    {
        public static List<string> Fields { get; private set; }
        /// <summary>
        /// Centrali reads this as the capacity of its Cronologico list, so each new Centrali
        /// reserves 10008 slots.
        /// </summary>
        public static readonly int Size = 10008;
        /// <summary>
        /// Sets no defaults: strings start null and numbers 0; only the one-time Fields cache is
        /// built.
        /// </summary>
        public Cronologico() 
        {
            if (Fields == null)
                Fields = GetFields(this);
        }

        /// <summary>
        /// Relies on SetFields alone; a non-Cronologico or null argument throws there.
        /// </summary>
        public Cronologico(Cronologico crono)
        {
            SetFields(crono);
        }

        public override List<string> GetFields()
        {
            return Fields;
        }

        public override void SetFields(FAPDBTable table)
        {
            this.ID = ((Cronologico)table).ID;
            this.ID_Centrale = ((Cronologico)table).ID_Centrale;
            this.validflag = ((Cronologico)table).validflag;
            this.Contatore = ((Cronologico)table).Contatore;
            this.raw_buffer = ((Cronologico)table).raw_buffer;
            this.Ore = ((Cronologico)table).Ore;
            this.Minuti = ((Cronologico)table).Minuti;
            this.Giorno = ((Cronologico)table).Giorno;
            this.Mese = ((Cronologico)table).Mese;
            this.Anno = ((Cronologico)table).Anno;
            this.Tipo = ((Cronologico)table).Tipo;
            this.Info0 = ((Cronologico)table).Info0;
            this.Info1 = ((Cronologico)table).Info1;
            this.Info2 = ((Cronologico)table).Info2;
            this.Info3 = ((Cronologico)table).Info3;
            this.Decode_Centrale = ((Cronologico)table).Decode_Centrale;
            this.SECONDI = ((Cronologico)table).SECONDI;
            this.UserCounter = ((Cronologico)table).UserCounter;
        }

        [Dapper.Key]
        public int ID { get; set; }
        public int ID_Centrale { get; set; }
        public short validflag { get; set; }
        public short Contatore { get; set; }
        public string raw_buffer { get; set; }
        public short Ore { get; set; }
        public short Minuti { get; set; }
        public short Giorno { get; set; }
        public short Mese { get; set; }
        public short Anno { get; set; }
        public short Tipo { get; set; }
        public short Info0 { get; set; }
        public short Info1 { get; set; }
        public short Info2 { get; set; }
        public short Info3 { get; set; }
        public string Decode_Centrale { get; set; }
        /// <summary>
        /// SECONDI is an int while the other time parts are shorts.
        /// </summary>
        public int SECONDI { get; set; }
        public int UserCounter { get; set; }
    }
}
