/*
 * Holds one Grp_Zone record with the same numeric layout as Grp_Punti, but with ZONE and ATTUATORI
 * strings beside Descrizione and a short need_sync. The parameterless constructor only caches
 * column names in Fields on first use. SetFields copies all sixteen properties, ID included, from
 * another Grp_Zone, and the copy constructor relies on it alone.
 */
using Dapper;
using System.Collections.Generic;

namespace AccessDataModel
{
    public class Grp_Zone : FAPDBTable
    {
        public static List<string> Fields { get; private set; }
        /// <summary>
        /// Centrali sets its Grp_Zona capacity from this, reserving 240 slots with Count still 0.
        /// </summary>
        public static readonly int Size = 240;

        public Grp_Zone()
        {
            if (Fields == null)
                Fields = GetFields(this);
        }

        /// <summary>
        /// Fields is not built here; GetFields() on a copy returns null unless a parameterless
        /// Grp_Zone came first.
        /// </summary>
        public Grp_Zone(Grp_Zone grp_zone)
        {
            SetFields(grp_zone);
        }

        public override List<string> GetFields()
        {
            return Fields;
        }

        /// <summary>
        /// Every property is read through a cast to Grp_Zone, so a Grp_Punti argument throws
        /// InvalidCastException despite its matching property names.
        /// </summary>
        public override void SetFields(FAPDBTable table)
        {
            this.ID = ((Grp_Zone)table).ID;
            this.ID_CENTRALE = ((Grp_Zone)table).ID_CENTRALE;
            this.NUMERO = ((Grp_Zone)table).NUMERO;
            this.STATO = ((Grp_Zone)table).STATO;
            this.TIPO = ((Grp_Zone)table).TIPO;
            this.MODO = ((Grp_Zone)table).MODO;
            this.BITMAP0 = ((Grp_Zone)table).BITMAP0;
            this.BITMAP1 = ((Grp_Zone)table).BITMAP1;
            this.TMR_SENS = ((Grp_Zone)table).TMR_SENS;
            this.TMR_POINT = ((Grp_Zone)table).TMR_POINT;
            this.DELAY_ADD = ((Grp_Zone)table).DELAY_ADD;
            this.PESO = ((Grp_Zone)table).PESO;
            this.ZONE = ((Grp_Zone)table).ZONE;
            this.ATTUATORI = ((Grp_Zone)table).ATTUATORI;
            this.Descrizione = ((Grp_Zone)table).Descrizione;
            this.need_sync = ((Grp_Zone)table).need_sync;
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
        public string ZONE { get; set; }
        public string ATTUATORI { get; set; }
        public string Descrizione { get; set; }
        public short need_sync { get; set; }
    }
}
