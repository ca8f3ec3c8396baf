/*
 * Wraps StampanteState_e with translated labels for the printer states: excluded, not present and
 * present. GetID gives a two-digit numeric code of the current value.
 */
using static SirFire3.AppEngine.DataTypes.Centrale_Generale;
using SirFire3.Lang;
using System;

namespace SirFire3.AppEngine.DataTypes
{
    public class StampanteStateType : EnumLocalized<StampanteState_e>
    {
        /// <summary>
        /// This wrapper sets no default here, unlike the wrappers that assign Value in their
        /// constructors.
        /// </summary>
        public StampanteStateType()
        {
        }

        public StampanteStateType(StampanteState_e val) : base(val)
        {
        }
        /// <summary>
        /// Inizializza i valori del campo enumerativo.
        /// </summary>
        public override void FillDictonary()
        {
            // The excluded state uses Report_Esclusa, while the GSM/LTE and Ip543 wrappers use
            // Report_Escluso.
            MyDictionary.Add(StampanteState_e.Esclusa, Language.GetString("Report_Esclusa"));
            MyDictionary.Add(StampanteState_e.NonPresente, Language.GetString("PuntiForm_TipoNonPresente"));
            // Presente is shown with a report column text.
            MyDictionary.Add(StampanteState_e.Presente, Language.GetString("Report_Linee_Colonna2"));
        }

        /// <summary>
        /// Casts Value to int and formats it with at least two digits: 0 gives "00" and 5 gives
        /// "05".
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
                // If the cast or the formatting throws, the code returns "99".
                ID = "99";
            }

            return ID;
        }
    }
}
