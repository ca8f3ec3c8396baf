/*
 * Wraps EnableDisable_e with translated labels for its two states. The parameterless constructor
 * picks Disable, so a new setting starts off.
 */
using static SirFire3.AppEngine.DataTypes.CentraleGsmLTEConfig;
using SirFire3.Lang;

namespace SirFire3.AppEngine.DataTypes
{
    public class EnableDisableType : EnumLocalized<EnableDisable_e>
    {
        public EnableDisableType()
        {
            Value = EnableDisable_e.Disable;
        }

        /// <summary>
        /// Value is set again after base(val).
        /// </summary>
        public EnableDisableType(EnableDisable_e val) : base(val)
        {
            Value = val;
        }

        /// <summary>
        /// Inizializza i valori del campo enumerativo.
        /// </summary>
        public override void FillDictonary()
        {
            // Each of the two members gets its own language key.
            MyDictionary.Add(EnableDisable_e.Disable, Language.GetString("EnableDisableType_Disable"));
            MyDictionary.Add(EnableDisable_e.Enable, Language.GetString("EnableDisableType_Enable"));
        }
    }
}
