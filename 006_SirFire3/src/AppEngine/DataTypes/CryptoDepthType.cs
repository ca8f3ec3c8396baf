/*
 * Wraps CryptoDepthType_e as a value with translated display text. FillDictonary pairs each of the
 * four encryption depths with a language string, and a new instance starts at Key_NoCrypto.
 */
using static SirFire3.AppEngine.DataTypes.CentraleGsmLTEConfig;
using SirFire3.Lang;

namespace SirFire3.AppEngine.DataTypes
{
    public class CryptoDepthType : EnumLocalized<CryptoDepthType_e>
    {
        public CryptoDepthType()
        {
            Value = CryptoDepthType_e.Key_NoCrypto;
        }

        /// <summary>
        /// The value goes to the base constructor and is also set again here.
        /// </summary>
        public CryptoDepthType(CryptoDepthType_e val) : base(val)
        {
            Value = val;
        }

        /// <summary>
        /// Inizializza i valori del campo enumerativo.
        /// </summary>
        public override void FillDictonary()
        {
            // Each key is added with Add, so a key listed twice would make Dictionary.Add throw.
            MyDictionary.Add(CryptoDepthType_e.Key_NoCrypto, Language.GetString("CryptoType_NoCrypto"));
            MyDictionary.Add(CryptoDepthType_e.Key_64, Language.GetString("CryptoType_64"));
            MyDictionary.Add(CryptoDepthType_e.Key_128, Language.GetString("CryptoType_128"));
            MyDictionary.Add(CryptoDepthType_e.Key_256, Language.GetString("CryptoType_256"));
        }
    }
}
