/*
 * Holds one Pannelli record: Numero, Stato, Produzione, Revisione, Nome and need_sync, plus ID and
 * ID_Centrale. It has no defaults or child lists. The parameterless constructor only caches column
 * names in Fields, and SetFields copies all eight properties, ID included.
 */
using Dapper;
using System.Collections.Generic;

namespace AccessDataModel
{
    public class Pannelli : FAPDBTable
    {
        public static List<string> Fields { get; private set; }
        /// <summary>
        /// Centrali takes its Pannello capacity from this: 16 entries.
        /// </summary>
        public static readonly int Size = 16;

        public Pannelli() 
        {
            if (Fields == null)
                Fields = GetFields(this);
        }

        /// <summary>
        /// Uses SetFields alone; Fields remains unset if no parameterless Pannelli was built
        /// before.
        /// </summary>
        public Pannelli(Pannelli panel)
        {
            SetFields(panel);
        }

        public override List<string> GetFields()
        {
            return Fields;
        }

        public override void SetFields(FAPDBTable table)
        {
            this.ID_Centrale = ((Pannelli)table).ID_Centrale;
            this.ID = ((Pannelli)table).ID;
            this.Numero = ((Pannelli)table).Numero;
            this.Stato = ((Pannelli)table).Stato;
            this.Produzione = ((Pannelli)table).Produzione;
            this.Revisione = ((Pannelli)table).Revisione;
            this.Nome = ((Pannelli)table).Nome;
            this.need_sync = ((Pannelli)table).need_sync;
        }

        public int ID_Centrale { get; set; }
        [Dapper.Key]
        public int ID { get; set; }
        public int Numero { get; set; }
        public int Stato { get; set; }
        public int Produzione { get; set; }
        public int Revisione { get; set; }
        public string Nome { get; set; }
        public short need_sync { get; set; }
    }
}
