/*
 * Wraps InputCfg.InputType_e with translated labels for an input that is not used, normally open
 * or normally closed. A new instance starts as Not_Used.
 */
using static SirFire3.AppEngine.DataTypes.CentraleGsmLTEInputOutput;
using SirFire3.Lang;

namespace SirFire3.AppEngine.DataTypes
{
    public class InputType : EnumLocalized<InputCfg.InputType_e>
    {
        /// <summary>
        /// Costruttore.
        /// </summary>
        public InputType()
        {
            Value = InputCfg.InputType_e.Not_Used;
        }

        /// <summary>
        /// Costruttore.
        /// </summary>
        /// <param name="val">Valore.</param>
        public InputType(InputCfg.InputType_e val) : base(val)
        {
            // Value is set again after it is passed to base(val).
            Value = val;
        }

        /// <summary>
        /// Inizializza i valori del campo enumerativo.
        /// </summary>
        public override void FillDictonary()
        {
            // Only three members are added. Any other value of the enum has no label entry.
            MyDictionary.Add(InputCfg.InputType_e.Not_Used, Language.GetString("InputType_Not_Used"));
            MyDictionary.Add(InputCfg.InputType_e.Open, Language.GetString("InputType_Open"));
            MyDictionary.Add(InputCfg.InputType_e.Close, Language.GetString("InputType_Close"));
        }
    }
}
