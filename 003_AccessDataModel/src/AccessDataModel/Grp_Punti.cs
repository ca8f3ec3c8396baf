/*
 * Holds one Grp_Punti record of numeric settings (NUMERO, STATO, TIPO, MODO, two BITMAP ints, the
 * timers, DELAY_ADD, PESO) plus the Dispositivi, Attuatori and Descrizione strings. The
 * parameterless constructor sets no defaults and caches column names in Fields on first use.
 * SetFields copies all sixteen properties from another Grp_Punti, ID included, and the copy
 * constructor relies on it alone.
 */
using System.Collections.Generic;

namespace AccessDataModel
{
    public class Grp_Punti : FAPDBTable
    {
        public static List<string> Fields { get; private set; }
        /// <summary>
        /// Read by Centrali as the capacity of its Grp_Punti list: room for 240 entries.
        /// </summary>
        public static readonly int Size = 240;

        public Grp_Punti()
        {
            if (Fields == null)
                Fields = GetFields(this);
        }

        /// <summary>
        /// A copy gets the base constructor and SetFields only, so Fields stays null if no
        /// parameterless Grp_Punti was created first.
        /// </summary>
        public Grp_Punti(Grp_Punti grp_pti)
        {
            SetFields(grp_pti);
        }

        public override List<string> GetFields()
        {
            return Fields;
        }

        public override void SetFields(FAPDBTable table)
        {
            this.ID = ((Grp_Punti)table).ID;
            this.ID_CENTRALE = ((Grp_Punti)table).ID_CENTRALE;
            this.NUMERO = ((Grp_Punti)table).NUMERO;
            this.STATO = ((Grp_Punti)table).STATO;
            this.TIPO = ((Grp_Punti)table).TIPO;
            this.MODO = ((Grp_Punti)table).MODO;
            this.BITMAP0 = ((Grp_Punti)table).BITMAP0;
            this.BITMAP1 = ((Grp_Punti)table).BITMAP1;
            this.TMR_SENS = ((Grp_Punti)table).TMR_SENS;
            this.TMR_POINT = ((Grp_Punti)table).TMR_POINT;
            this.DELAY_ADD = ((Grp_Punti)table).DELAY_ADD;
            this.PESO = ((Grp_Punti)table).PESO;
            this.Dispositivi = ((Grp_Punti)table).Dispositivi;
            this.Attuatori = ((Grp_Punti)table).Attuatori;
            this.Descrizione = ((Grp_Punti)table).Descrizione;
            this.need_sync = ((Grp_Punti)table).need_sync;
        }

        [Dapper.Key]
        public int ID { get; set; }
        public int ID_CENTRALE { get; set; }
        public int NUMERO { get; set; }
        public int STATO { get; set; }
        public int TIPO { get; set; }
        public int MODO { get; set; }
        public int BITMAP0 { get; set; }
        public int BITMAP1 { get; set; }
        public int TMR_SENS { get; set; }
        public int TMR_POINT { get; set; }
        public int DELAY_ADD { get; set; }
        public int PESO { get; set; }
        public string Dispositivi { get; set; }
        public string Attuatori { get; set; }
        public string Descrizione { get; set; }
        /// <summary>
        /// need_sync is an int here, while Grp_Zone and Centrali declare it as short.
        /// </summary>
        public int need_sync { get; set; }
    }
}
