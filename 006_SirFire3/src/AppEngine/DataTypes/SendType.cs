/*
 * Wraps PhoneContact.SendType_e with translated labels for how a contact is notified: by voice
 * call, by SMS or over IdpIp. A new instance starts as Vocal.
 */
using static SirFire3.AppEngine.DataTypes.CentraleGsmLTERubrica;
using SirFire3.Lang;

namespace SirFire3.AppEngine.DataTypes
{
    public class SendType : EnumLocalized<PhoneContact.SendType_e>
    {
        /// <summary>
        /// Costruttore.
        /// </summary>
        public SendType()
        {
            Value = PhoneContact.SendType_e.Vocal;
        }

        /// <summary>
        /// Costruttore.
        /// </summary>
        /// <param name="val">Valore.</param>
        public SendType(PhoneContact.SendType_e val) : base(val)
        {
            // Value is set again after base(val).
            Value = val;
        }

        /// <summary>
        /// Inizializza i valori del campo enumerativo.
        /// </summary>
        public override void FillDictonary()
        {
            // Three entries are added, one for each member listed here. Each key is built from the
            // member's name.
            MyDictionary.Add(PhoneContact.SendType_e.Vocal, Language.GetString("SendType_Vocal"));
            MyDictionary.Add(PhoneContact.SendType_e.Sms, Language.GetString("SendType_Sms"));
            MyDictionary.Add(PhoneContact.SendType_e.IdpIp, Language.GetString("SendType_IdpIp"));
        }
    }
}
