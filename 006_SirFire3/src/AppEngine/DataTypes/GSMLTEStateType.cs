/*
 * Wraps GSMLTEState_e with translated labels for the excluded, not present and present states.
 * GetID gives a two-digit numeric code of the current value.
 */
using static SirFire3.AppEngine.DataTypes.Centrale_Generale;
using SirFire3.Lang;
using System;

namespace SirFire3.AppEngine.DataTypes
{
    public class GSMLTEStateType : EnumLocalized<GSMLTEState_e>
    {
        /// <summary>
        /// This wrapper sets no default here, unlike the wrappers that assign Value in their
        /// constructors.
        /// </summary>
        public GSMLTEStateType()
        {
        }

        public GSMLTEStateType(GSMLTEState_e val) : base(val)
        {
        }
        /// <summary>
        /// Inizializza i valori del campo enumerativo.
        /// </summary>
        public override void FillDictonary()
        {
            // The Esclusa and NonPresente labels use keys shared with other screens.
            MyDictionary.Add(GSMLTEState_e.Esclusa, Language.GetString("Report_Escluso"));
            MyDictionary.Add(GSMLTEState_e.NonPresente, Language.GetString("PuntiForm_TipoNonPresente"));
            // Presente is shown with a report column text.
            MyDictionary.Add(GSMLTEState_e.Presente, Language.GetString("Report_Linee_Colonna2"));
        }

        /// <summary>
        /// Casts Value to int and formats it with at least two digits: 2 gives "02", 12 gives "12"
        /// and -1 gives "-01".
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
                // If the cast or the formatting throws, the code falls back to "99".
                ID = "99";
            }

            return ID;
        }
    }
}
