using System.Collections.Generic;

using SirFire3.AppEngine.DataTypes;

namespace SirFire3
{
    public static class FirmwareVersion
    {
        /// <summary>Codici Firmware</summary>
        public enum CodiceFW_e : ushort
        {
            /// <summary>Codici Firmware</summary>
            NonDefinito = 0,
            Cod_5 = 5,
            Cod_26 = 26,
            Cod_34 = 34,
            Cod_35 = 35,
            Cod_50 = 50,
            Cod_55 = 55,
            Cod_63 = 63,
            Cod_70 = 70,
            Cod_109 = 109,
            Cod_110 = 110,
            Cod_111 = 111,
            Cod_112 = 112,
            Cod_113 = 113,
            Cod_115 = 115,
            Cod_126 = 126,
            Cod_132 = 132,
            Cod_134 = 134,
            Cod_135 = 135,
            Cod_142 = 142,
            Cod_144 = 144,
            Cod_147 = 147,
            Cod_165 = 165,
            Cod_169 = 169,
            Cod_170 = 170,
            Cod_174 = 174,
            Cod_179 = 179,
            Cod_184 = 184,
            Cod_193 = 193,
            Cod_195 = 195,// Revisione Multipunto Solo Interfacce
            Sconosciuto = 65535
        }

        /// <summary>
        /// The numeric value equals the revision number. RevisionName lists the same entries in the
        /// same order, so any new member needs a matching name added there.
        /// </summary>
        public enum Revision_type : int
        {
            Unknown = 0,
            Rev10 = 10,
            Rev11 = 11,
            Rev12 = 12,
            Rev13 = 13,
            Rev14 = 14,
            Rev15 = 15,
            Rev16 = 16,
            Rev17 = 17,
            Rev18 = 18,
            Rev19 = 19,
            Rev20 = 20,
            Rev21 = 21,
            Rev22 = 22,
            Rev23 = 23,
            Rev24 = 24,
            Rev25 = 25,   // Permette la selezione singola ed esclusiva di uno dei periferici avente max 8.
        }

        /// <summary>Current firmware version</summary>
        public static Revision_type current_rev = Revision_type.Rev25;

        /// <summary>Target firmware version</summary>
        public static Revision_type target_rev = Revision_type.Rev25;

        /// <summary>Get current FW rev</summary>
        public static int GetRevision()
        {
            // Returns the revision number itself, e.g. 25 for Rev25, not the position in
            // RevisionName.
            return (int)current_rev;
        }

        /// <summary>Set current FW rev</summary>
        public static void SetRevision(Revision_type value)
        {
            current_rev = value;
        }

        /// <summary>Get target FW rev</summary>
        public static int GetTargetRevision()
        {
            return (int)target_rev;
        }

        /// <summary>Set target FW rev</summary>
        public static void SetTargetRevision(Revision_type value)
        {
            target_rev = value;
        }

        /// <summary>Lista delle revisioni FW nello stessa sequenza del dizionario</summary>
        public static List<string> GetRevisionName()
        {
            // Returns a copy, so callers cannot change RevisionName. Index 0 is "N/D" for Unknown
            // and index i for i≥1 is rev. (i+9).
            List<string> r = new List<string>();

            for (int i = 0; i < RevisionName.Length; i++)
            {
                   r.Add(RevisionName[i]);
            }
            return r;
        }

        private static string[] RevisionName =
            new string[] { "N/D", "rev. 10", "rev. 11", "rev. 12", "rev. 13", "rev. 14",
                                  "rev. 15", "rev. 16", "rev. 17", "rev. 18", "rev. 19",
                                  "rev. 20", "rev. 21", "rev. 22", "rev. 23", "rev. 24","rev. 25" };

        /// <summary> controllo se la revisione attuale è uguale a quella target e dunque se 
        /// è possibile l'invio del file  al target </summary>
        public static bool CheckFirmwareVersion()
        {
            bool r = false;
            if (current_rev == Revision_type.Rev14)
            {
                // solo le revisioni successive non vengono accettate
                if ((int)target_rev <= (int)current_rev)
                {
                    r = true;
                }
            }
            else { r = (current_rev == target_rev); }
            return r;
        }


        // Definizione Linee Codice per revisione
        public static LineaCodFWType LineFW = new LineaCodFWType();
        public static PuntoCodFWType PuntoFW = new PuntoCodFWType();
    }
}
