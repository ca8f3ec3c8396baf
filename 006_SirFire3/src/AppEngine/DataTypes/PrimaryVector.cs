/*
 * Wraps PhoneContact.PrimaryVector_e with translated labels for whether a contact is reached first
 * over GSM or over IP. A new instance starts at GSM.
 */
using static SirFire3.AppEngine.DataTypes.CentraleGsmLTERubrica;
using SirFire3.Lang;

namespace SirFire3.AppEngine.DataTypes
{
    public class PrimaryVector : EnumLocalized<PhoneContact.PrimaryVector_e>
    {   
        /// <summary>
        /// Costruttore.
        /// </summary>
        public PrimaryVector()
        {
            Value = PhoneContact.PrimaryVector_e.GSM;
        }

        /// <summary>
        /// Costruttore.
        /// </summary>
        /// <param name="val">Valore.</param>
        public PrimaryVector(PhoneContact.PrimaryVector_e val) : base(val)
        {
            // Value is set again after base(val), so both constructors end with Value holding the
            // given member.
            Value = val;
        }

        /// <summary>
        /// Inizializza i valori del campo enumerativo.
        /// </summary>
        public override void FillDictonary()
        {
            // Each of the two members gets a PrimaryVector_ key named after it.
            MyDictionary.Add(PhoneContact.PrimaryVector_e.GSM, Language.GetString("PrimaryVector_GSM"));
            MyDictionary.Add(PhoneContact.PrimaryVector_e.IP, Language.GetString("PrimaryVector_IP"));
        }
    }
}
