/*
 * Holds one Configurations record with a Centrale list of Centrali records. The parameterless
 * constructor creates that list empty and caches column names in Fields. SetFields copies the nine
 * scalar properties, ID included, and never the list.
 */
using System.Collections.Generic;

namespace AccessDataModel
{
    public class Configurations : FAPDBTable
    {
        public static List<string> Fields { get; private set; }

        public Configurations()
        {
            // No capacity is reserved here, unlike the child lists of Centrali.
            Centrale = new List<Centrali>();

            if (Fields == null)
                Fields = GetFields(this);
        }

        /// <summary>
        /// Only SetFields runs, so Centrale stays null on a copy.
        /// </summary>
        public Configurations(Configurations configurations)
        {
            SetFields(configurations);
        }

        public override List<string> GetFields()
        {
            return Fields;
        }

        public override void SetFields(FAPDBTable table)
        {
            this.ID = ((Configurations)table).ID;
            this.ID_Projects = ((Configurations)table).ID_Projects;
            this.Creatore = ((Configurations)table).Creatore;
            this.Data = ((Configurations)table).Data;
            this.Description = ((Configurations)table).Description;
            this.Folder = ((Configurations)table).Folder;
            this.Ripristino = ((Configurations)table).Ripristino;
            this.DataRipristino = ((Configurations)table).DataRipristino;
            this.DescrRipristino = ((Configurations)table).DescrRipristino;
        }

        [Dapper.Key]
        public int ID { get; set; }
        public int ID_Projects { get; set; }
        public string Creatore { get; set; }
        /// <summary>
        /// Data and DataRipristino are strings, not dates, so no date parsing happens in this
        /// class.
        /// </summary>
        public string Data { get; set; }
        public string Description { get; set; }
        public string Folder { get; set; }
        public short Ripristino { get; set; }
        public string DataRipristino { get; set; }
        public string DescrRipristino { get; set; }
        public List<Centrali> Centrale { get; set; }
    }
}
