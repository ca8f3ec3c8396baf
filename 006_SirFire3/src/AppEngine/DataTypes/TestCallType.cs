/*
 * Wraps TestCallType_e with translated labels for test calls that are cyclic or disabled. A new
 * instance starts as Disable.
 */
using static SirFire3.AppEngine.DataTypes.CentraleGsmLTEConfig;
using SirFire3.Lang;

namespace SirFire3.AppEngine.DataTypes
{
    public class TestCallType : EnumLocalized<TestCallType_e>
    {
        public TestCallType()
        {
            Value = TestCallType_e.Disable;
        }

        public TestCallType(TestCallType_e val) : base(val)
        {
            // Value is set again after base(val).
            Value = val;
        }

        /// <summary>
        /// Inizializza i valori del campo enumerativo.
        /// </summary>
        public override void FillDictonary()
        {
            // Cyclic is added before Disable, so they are not in the same order as the default.
            MyDictionary.Add(TestCallType_e.Cyclic, Language.GetString("TestCallType_Cyclic"));
            MyDictionary.Add(TestCallType_e.Disable, Language.GetString("TestCallType_Disable"));
        }
    }
}
