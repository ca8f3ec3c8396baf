/*
 * Wraps DataLTEStream_e with translated labels for the three modes of the LTE data stream:
 * disabled, primary and backup. A new instance starts as Disable.
 */
using static SirFire3.AppEngine.DataTypes.CentraleGsmLTEConfig;
using SirFire3.Lang;

namespace SirFire3.AppEngine.DataTypes
{
    public class DataLTEStream : EnumLocalized<DataLTEStream_e>
    {
        public DataLTEStream()
        {
            Value = DataLTEStream_e.Disable;
        }

        /// <summary>
        /// Value is passed to the base and then set again here.
        /// </summary>
        public DataLTEStream( DataLTEStream_e val ) : base( val )
        {
            Value = val;
        }

        /// <summary>
        /// Inizializza i valori del campo enumerativo.
        /// </summary>
        public override void FillDictonary()
        {
            // Each label comes from Language.GetString using a key built from the enum member's
            // name.
            MyDictionary.Add(DataLTEStream_e.Disable, Language.GetString("DataLTEStream_Disable"));
            MyDictionary.Add(DataLTEStream_e.Primary, Language.GetString("DataLTEStream_Primary"));
            MyDictionary.Add(DataLTEStream_e.Backup, Language.GetString("DataLTEStream_Backup"));
        }
    }
}
