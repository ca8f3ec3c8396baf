/*
 * Represents a Slave row as a FAPDBTable with six public properties. It keeps a static Fields list
 * that the first parameterless construction fills via GetFields(this), and a copy constructor that
 * copies every property through SetFields.
 */
using System;
using System.Collections.Generic;

namespace AccessDataModel
{
    public class Slave : FAPDBTable
    {
        static public List<string> Fields { get; private set; }
        public Slave()
        {
            if (Fields == null)
                Fields = GetFields(this);
        }

        public Slave(Slave slav)
        {
            SetFields(slav);
        }

        public override List<string> GetFields()
        {
            return Fields;
        }

        public override void SetFields(FAPDBTable table)
        {
            // A non-Slave argument makes the as cast return null, so this line throws
            // NullReferenceException before any property is changed.
            ID = (table as Slave).ID;
            Numero = (table as Slave).Numero;
            ID_Centrale = (table as Slave).ID_Centrale;
            Abilitata = (table as Slave).Abilitata;
            Descrizione = (table as Slave).Descrizione;
            Identificatore = (table as Slave).Identificatore;
        }

        [Dapper.Key]
        public int ID { get; set; }
        public int Numero { get; set; }
        public int ID_Centrale { get; set; }
        public bool Abilitata { get; set; }
        public String Descrizione { get; set; }
        public int Identificatore { get; set; }

        static public readonly int Size = 1;
    }

}
