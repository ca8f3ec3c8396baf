/*
 * Holds one Projects record and its Configurations list. SetFields copies the scalar properties
 * and the list reference. After copying, both objects share one list, and adding to it through
 * either shows in both.
 */
using System;
using System.Collections.Generic;

namespace AccessDataModel
{
    public class Projects : FAPDBTable
    {
        public static List<string> Fields { get; private set; }
        /// <summary>
        /// Configurations is a public field, not a property, so the reflection in
        /// FAPDBTable.GetFields(table) never sees it and Fields lists only the five properties.
        /// </summary>
        public List<Configurations> Configurations;
        public Projects()
        {
            Configurations = new List<Configurations>();

            if (Fields == null)
                Fields = GetFields(this);
        }

        public Projects(Projects project)
        {
            SetFields(project);
        }

        public override List<string> GetFields()
        {
            return Fields;
        }

        public override void SetFields(FAPDBTable project)
        {
            this.Autore = ((Projects)project).Autore;
            this.Configurations = ((Projects)project).Configurations;
            this.Date = ((Projects)project).Date;
            this.Folder = ((Projects)project).Folder;
            this.ID = ((Projects)project).ID;
            this.ID_Workspace = ((Projects)project).ID_Workspace;
        }

        [Dapper.Key]
        public int ID { get; set; }
        public int ID_Workspace { get; set; }
        public string Folder { get; set; }
        public DateTime Date { get; set; }
        public string Autore { get; set; }
    }
}
