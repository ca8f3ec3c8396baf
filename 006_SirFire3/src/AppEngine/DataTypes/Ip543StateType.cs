/*
 * Wraps Ip543State_e with translated labels for the excluded, not present and present states.
 * GetID gives a two-digit numeric code of the current value.
 */
using static SirFire3.AppEngine.DataTypes.Centrale_Generale;
using SirFire3.Lang;
using System;

namespace SirFire3.AppEngine.DataTypes
{
    public class Ip543StateType : EnumLocalized<Ip543State_e>
    {
        /// <summary>
        /// This constructor sets no default here, unlike the wrappers that assign Value in their
        /// constructors.
        /// </summary>
        public Ip543StateType()
        {
        }

        public Ip543StateType(Ip543State_e val) : base(val)
        {
        }
        /// <summary>
        /// Inizializza i valori del campo enumerativo.
        /// </summary>
        public override void FillDictonary()
        {
            // Esclusa and NonPresente use keys shared with the GSM/LTE and printer state wrappers.
            MyDictionary.Add(Ip543State_e.Esclusa, Language.GetString("Report_Escluso"));
            MyDictionary.Add(Ip543State_e.NonPresente, Language.GetString("PuntiForm_TipoNonPresente"));
            // Presente is shown with a report column text.
            MyDictionary.Add(Ip543State_e.Presente, Language.GetString("Report_Linee_Colonna2"));
        }

        /// <summary>
        /// Casts Value to int and formats it with at least two digits: 1 gives "01" and 10 gives
        /// "10".
        /// </summary>
        public String GetID()
        {
            String ID;

            try
            {
                ID = ((int)Value).ToString("D2");
            }
            catch
            {
                // Any exception in the cast or the formatting gives "99".
                ID = "99";
            }

            return ID;
        }
    }
}
