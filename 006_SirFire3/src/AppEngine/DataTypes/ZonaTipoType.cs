/*
 * Maps the two zone types to localized labels and back. The static constructor fills the table
 * once; GetTypeList feeds a selection list, GetZoneType searches it for a label and GetName looks
 * up a type's label.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SirFire3.AppEngine.DataTypes
{
    public class ZonaTipoType
    {
        private static Dictionary<Zona.Tipo_e, string> Types;

        static ZonaTipoType()
        {
            Types = new Dictionary<Zona.Tipo_e, string>();
            ApplyLanguage();
        }

        private static void ApplyLanguage()
        {
            Types.Clear();
            Types.Add(Zona.Tipo_e._01_Antincendio, Lang.Language.GetString("ZoneForm_Tipo0"));
            Types.Add(Zona.Tipo_e._02_Tecnologico, Lang.Language.GetString("ZoneForm_Tipo1"));
        }

        public static List<string> GetTypeList()
        {
            return Types.Values.ToList<string>();
        }

        public static Zona.Tipo_e GetZoneType(string descr)
        {
            // An unmatched label gives _99_ERROR, which has no label of its own.
            Zona.Tipo_e z_type = Zona.Tipo_e._99_ERROR;
            try
            {
                foreach (var item in Types.Keys)
                {
                    if (Types[item] == descr)
                    {
                        z_type = item;
                        break;
                    }
                }
            }
            catch
            {
                z_type = Zona.Tipo_e._99_ERROR;
            }

            return z_type;
        }

        /// <summary>
        /// Throws KeyNotFoundException for _99_ERROR, the only type without an entry.
        /// </summary>
        public static string GetName(Zona.Tipo_e t)
        {
            return Types[t];
        }
    }
}
