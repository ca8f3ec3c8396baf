/*
 * Wraps OutPolType_e with translated labels for output polarity. Pol_Ground is shown with the
 * low-level text and Pol_Vcc with the high-level text, and a new instance starts at Pol_Ground.
 */
using static SirFire3.AppEngine.DataTypes.CentraleGsmLTEInputOutput;
using SirFire3.Lang;

namespace SirFire3.AppEngine.DataTypes
{
    public class OutPolType : EnumLocalized<OutPolType_e>
    {
        /// <summary>
        /// Costruttore.
        /// </summary>
        public OutPolType()
        {
            Value = OutPolType_e.Pol_Ground;
        }

        /// <summary>
        /// Costruttore.
        /// </summary>
        /// <param name="val">Valore.</param>
        public OutPolType(OutPolType_e val) : base(val)
        {
            // Value is set again after base(val).
            Value = val;
        }

        /// <summary>
        /// Inizializza i valori del campo enumerativo.
        /// </summary>
        public override void FillDictonary()
        {
            // The labels use the OutputType_Low and OutputType_High keys, not keys named after the
            // polarity values.
            MyDictionary.Add(OutPolType_e.Pol_Ground, Language.GetString("OutputType_Low"));
            MyDictionary.Add(OutPolType_e.Pol_Vcc, Language.GetString("OutputType_High"));
        }

    }
}
