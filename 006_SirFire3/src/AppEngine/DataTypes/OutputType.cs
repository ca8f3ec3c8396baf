/*
 * Wraps OutputCfg.OutputType_e with translated labels for an output that is not used or used. A
 * new instance starts as Not_Used, so an output is off until it is turned on.
 */
using static SirFire3.AppEngine.DataTypes.CentraleGsmLTEInputOutput;
using SirFire3.Lang;

namespace SirFire3.AppEngine.DataTypes
{
    public class OutputType : EnumLocalized<OutputCfg.OutputType_e>
    {
        /// <summary>
        /// Costruttore.
        /// </summary>
        public OutputType()
        {
            Value = OutputCfg.OutputType_e.Not_Used;
        }

        /// <summary>
        /// Costruttore.
        /// </summary>
        /// <param name="val">Valore.</param>
        public OutputType(OutputCfg.OutputType_e val) : base(val)
        {
            // Value is set again after base(val), as in the other wrappers in this namespace.
            Value = val;
        }

        /// <summary>
        /// Inizializza i valori del campo enumerativo.
        /// </summary>
        public override void FillDictonary()
        {
            // These are the only two entries, one per member listed here. Each key is built from
            // the enum member's name.
            MyDictionary.Add(OutputCfg.OutputType_e.Not_Used, Language.GetString("OutputType_Not_Used"));
            MyDictionary.Add(OutputCfg.OutputType_e.Used, Language.GetString("OutputType_Used"));
        }
    }
}
