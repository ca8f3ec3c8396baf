/*
 * Translates zone modes to localized labels and back for the zone editor. Three static tables are
 * filled once, when the static constructor first runs: one with the modes offered for fire zones,
 * one for technological zones, and one holding every mode either can take. GetModeList feeds a
 * selection list from the type-specific table, and GetZoneModeType turns the chosen label back
 * into a mode by searching the full table, so a label must map to the same mode in all three
 * tables.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SirFire3.AppEngine.DataTypes
{
    public class ZonaModoType
    {
        /// <summary>
        /// Fire-zone modes, without Alarm1 and without MultiploConsensoConReset.
        /// </summary>
        private static Dictionary<Zona.Modo_e, string> TypeA;
        /// <summary>
        /// Technological-zone modes: every mode in TypeAll except Hotel.
        /// </summary>
        private static Dictionary<Zona.Modo_e, string> TypeT;
        /// <summary>
        /// Union of the two tables above, seven modes; _99_ERROR has no entry.
        /// </summary>
        private static Dictionary<Zona.Modo_e, string> TypeAll;

        static ZonaModoType()
        {
            TypeA = new Dictionary<Zona.Modo_e, string>();
            TypeT = new Dictionary<Zona.Modo_e, string>();
            TypeAll = new Dictionary<Zona.Modo_e, string>();
            ApplyLanguage();
        }

        private static void ApplyLanguage()
        {
            // Clearing first keeps Add from throwing on a duplicate key if the tables are filled
            // again.
            TypeA.Clear();
            TypeA.Add(Zona.Modo_e.SingoloConsenso, Lang.Language.GetString("ZoneForm_ModoSingolo"));
            TypeA.Add(Zona.Modo_e.SingoloConsensoConTimer, Lang.Language.GetString("ZoneForm_ModoSingoloT"));
            TypeA.Add(Zona.Modo_e.MultiploConsenso, Lang.Language.GetString("ZoneForm_ModoMulti"));
            TypeA.Add(Zona.Modo_e.MultiploConsensoConTimer, Lang.Language.GetString("ZoneForm_ModoMultiT"));
            TypeA.Add(Zona.Modo_e.Hotel, Lang.Language.GetString("ZoneForm_ModoHotel"));

            TypeT.Clear();
            TypeT.Add(Zona.Modo_e.Alarm1, Lang.Language.GetString("ZoneForm_ModoPreallarme"));
            TypeT.Add(Zona.Modo_e.SingoloConsenso, Lang.Language.GetString("ZoneForm_ModoSingolo"));
            TypeT.Add(Zona.Modo_e.SingoloConsensoConTimer, Lang.Language.GetString("ZoneForm_ModoSingoloT"));
            TypeT.Add(Zona.Modo_e.MultiploConsenso, Lang.Language.GetString("ZoneForm_ModoMulti"));
            TypeT.Add(Zona.Modo_e.MultiploConsensoConTimer, Lang.Language.GetString("ZoneForm_ModoMultiT"));
            TypeT.Add(Zona.Modo_e.MultiploConsensoConReset, Lang.Language.GetString("ZoneForm_ModeMultiR"));

            TypeAll.Clear();
            TypeAll.Add(Zona.Modo_e.Alarm1, Lang.Language.GetString("ZoneForm_ModoPreallarme"));
            TypeAll.Add(Zona.Modo_e.SingoloConsenso, Lang.Language.GetString("ZoneForm_ModoSingolo"));
            TypeAll.Add(Zona.Modo_e.SingoloConsensoConTimer, Lang.Language.GetString("ZoneForm_ModoSingoloT"));
            TypeAll.Add(Zona.Modo_e.MultiploConsenso, Lang.Language.GetString("ZoneForm_ModoMulti"));
            TypeAll.Add(Zona.Modo_e.MultiploConsensoConTimer, Lang.Language.GetString("ZoneForm_ModoMultiT"));
            TypeAll.Add(Zona.Modo_e.MultiploConsensoConReset, Lang.Language.GetString("ZoneForm_ModeMultiR"));
            TypeAll.Add(Zona.Modo_e.Hotel, Lang.Language.GetString("ZoneForm_ModoHotel"));
        }

        public static List<string> GetModeList(Zona.Tipo_e t)
        {
            // Any other type, _99_ERROR included, gets the technological list.
            if (t == Zona.Tipo_e._01_Antincendio)
            {
               return (TypeA.Select(x => x.Value).ToList());
            }
            return (TypeT.Select(x => x.Value)).ToList();
        }

        public static Zona.Modo_e GetZoneModeType(string descr)
        {
            // Stays _99_ERROR when no label matches, for example an empty or untranslated string;
            // if two modes share a label, the first one enumerated wins.
            Zona.Modo_e z_modo = Zona.Modo_e._99_ERROR;
            try
            {
                foreach (var item in TypeAll.Keys)
                {
                    if (TypeAll[item] == descr)
                    {
                        z_modo = item;
                        break;
                    }
                }
            }
            catch
            {
                z_modo = Zona.Modo_e._99_ERROR;
            }

            return z_modo;
        }

        /// <summary>
        /// The dictionary indexer throws KeyNotFoundException for a mode with no entry, such as
        /// _99_ERROR.
        /// </summary>
        public static string GetName(Zona.Modo_e t)
        {
            return TypeAll[t];
        }
    }
}
