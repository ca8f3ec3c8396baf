/*
 * Abstract base of the table classes: subclasses return a cached column list and copy values in
 * SetFields; GetFields(table) builds that list by reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace AccessDataModel
{
    public abstract class FAPDBTable
    {
        public FAPDBTable()
        {

        }
        public abstract List<string> GetFields();

        public abstract void SetFields(FAPDBTable table);

        public List<string> GetFields(FAPDBTable table)
        {
            List<string> fields = new List<string>();
            var ps = table.GetType().GetProperties();

            for (int i = 0; i < ps.Length; i++)
            {
                // Reflects the runtime type, skipping Fields and any property whose getter
                // signature mentions Generic.List.
                if (!ps[i].GetMethod.ToString().Contains("Generic.List") && ps[i].Name != "Fields")
                {
                    fields.Add(ps[i].Name.ToString());
                }
            }
            return fields;
        }
    }
}
