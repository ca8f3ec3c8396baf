/*
 * Wraps Periodo_e with translated labels for a daily, weekly or monthly period. A new instance
 * starts as Giornaliero.
 */
using static SirFire3.AppEngine.DataTypes.Centrale_Manutenzione;
using SirFire3.Lang;

namespace SirFire3.AppEngine.DataTypes
{
    public class PeriodoType : EnumLocalized<Periodo_e>
    {
        public PeriodoType()
        {
            Value = Periodo_e.Giornaliero;
        }

        public PeriodoType(Periodo_e val) : base(val)
        {
            // Value is set again after base(val).
            Value = val;
        }
        /// <summary>
        /// Inizializza i valori del campo enumerativo.
        /// </summary>
        public override void FillDictonary()
        {
            // The labels reuse the CentraleFasce_ checkbox texts, so they read the same as the
            // time-band screen.
            MyDictionary.Add(Periodo_e.Giornaliero, Language.GetString("CentraleFasce_CheckGiorno"));
            MyDictionary.Add(Periodo_e.Settimanale, Language.GetString("CentraleFasce_CheckSettimana"));
            MyDictionary.Add(Periodo_e.Mensile, Language.GetString("CentraleFasce_CheckMese"));
        }
    }
}
