/*
 * Represents a Zone row as a FAPDBTable whose numeric columns are mostly long. Its Fields list is
 * shared statically and is filled by the first parameterless construction through GetFields(this).
 * The copy constructor calls SetFields, which copies all fifteen properties from another Zone.
 */
using System;
using System.Collections.Generic;

namespace AccessDataModel
{
    public class Zone : FAPDBTable
    {
        static public List<string> Fields { get; private set; }
        public Zone()
        {
            if (Fields == null)
                Fields = GetFields(this);
        }

        public Zone(Zone zon)
        {
            SetFields(zon);
        }

        public override List<string> GetFields()
        {
            return Fields;
        }

        public override void SetFields(FAPDBTable table)
        {
            // Properties are copied in the same alphabetical order as their declarations below;
            // each assignment is independent, so the order has no effect. A non-Zone argument
            // makes the as cast return null and throws here before anything is assigned. Attuatori
            // and Descrizione end up sharing the source's string references.
            Attuatori = (table as Zone).Attuatori;
            Bitmap0 = (table as Zone).Bitmap0;
            Bitmap1 = (table as Zone).Bitmap1;
            Delay_add = (table as Zone).Delay_add;
            Descrizione = (table as Zone).Descrizione;
            ID = (table as Zone).ID;
            ID_Centrale = (table as Zone).ID_Centrale;
            Modo = (table as Zone).Modo;
            need_sync = (table as Zone).need_sync;
            NumeroZona = (table as Zone).NumeroZona;
            Peso = (table as Zone).Peso;
            Stato = (table as Zone).Stato;
            Tipo = (table as Zone).Tipo;
            Tmr_point = (table as Zone).Tmr_point;
            Tmr_sens = (table as Zone).Tmr_sens;
        }

        public String Attuatori { get; set; }
        public long Bitmap0 { get; set; }
        public long Bitmap1 { get; set; }
        public long Delay_add { get; set; }
        public String Descrizione { get; set; }
        /// <summary>
        /// Dapper.Key sits on ID even though ID is not the first declared property; the attribute,
        /// not its position, marks the key.
        /// </summary>
        [Dapper.Key]
        public int ID { get; set; }
        public int ID_Centrale { get; set; }
        public long Modo { get; set; }
        public int need_sync { get; set; }
        public long NumeroZona { get; set; }
        public long Peso { get; set; }
        public long Stato { get; set; }
        public long Tipo { get; set; }
        public long Tmr_point { get; set; }
        public long Tmr_sens { get; set; }

        static public readonly int Size = 480;
    }

}
