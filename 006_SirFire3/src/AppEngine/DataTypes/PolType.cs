/*
 * Wraps IOPolType_e with translated labels for input polarity toward ground or supply. A new
 * instance starts at Pol_Ground.
 */
using static SirFire3.AppEngine.DataTypes.CentraleGsmLTEInputOutput;
using SirFire3.Lang;

namespace SirFire3.AppEngine.DataTypes
{
    public class PolType : EnumLocalized<IOPolType_e>
    {
        /// <summary>
        /// Costruttore.
        /// </summary>
        public PolType()
        {
            Value = IOPolType_e.Pol_Ground;
        }

        /// <summary>
        /// Costruttore.
        /// </summary>
        /// <param name="val">Valore.</param>
        public PolType(IOPolType_e val) : base(val)
        {
            // Value is set again after it is passed to base(val).
            Value = val;
        }

        /// <summary>
        /// Inizializza i valori del campo enumerativo.
        /// </summary>
        public override void FillDictonary()
        {
            // The keys start with InputPolType_, while OutPolType labels the same polarity names
            // with OutputType_ keys.
            MyDictionary.Add(IOPolType_e.Pol_Ground, Language.GetString("InputPolType_Gnd"));
            MyDictionary.Add(IOPolType_e.Pol_Vcc, Language.GetString("InputPolType_Vcc"));
        }
    }
}
