/*
 * Holds one Linee record and its Punti list. The parameterless constructor creates Punti with
 * capacity Punti.Size and caches column names in Fields on first use. SetFields copies the seven
 * scalar properties, ID included, but not Punti.
 */
using Dapper;
using System.Collections.Generic;

namespace AccessDataModel
{
    public class Linee : FAPDBTable
    {
        public static List<string> Fields { get; private set; }
        /// <summary>
        /// Centrali reserves room for 16 Linee from this.
        /// </summary>
        public static readonly int Size = 16;

        public Linee()
        {
            Punti = new List<Punti>();
            Punti.Capacity = AccessDataModel.Punti.Size;
            if (Fields == null)
                Fields = GetFields(this);
        }

        /// <summary>
        /// A copy has Punti null, since only SetFields runs.
        /// </summary>
        public Linee(Linee lin)
        {
            SetFields(lin);
        }

        public override List<string> GetFields()
        {
            return Fields;
        }

        public override void SetFields(FAPDBTable table)
        {
            this.ID = ((Linee)table).ID;
            this.ID_Centrale = ((Linee)table).ID_Centrale;
            this.NumeroLinea = ((Linee)table).NumeroLinea;
            this.Presente = ((Linee)table).Presente;
            this.Esclusa = ((Linee)table).Esclusa;
            this.Aperta = ((Linee)table).Aperta;
            this.need_sync = ((Linee)table).need_sync;
        }

        [Dapper.Key]
        public int ID { get; set; }
        public int ID_Centrale { get; set; }
        public short NumeroLinea { get; set; }
        public bool Presente { get; set; }
        public bool Esclusa { get; set; }
        public bool Aperta { get; set; }
        public short need_sync { get; set; }
        /// <summary>
        /// Left out of Fields because its type is a List.
        /// </summary>
        public List<Punti> Punti { get; set; }
    }
}
