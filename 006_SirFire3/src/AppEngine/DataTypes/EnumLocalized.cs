/*
 * Each class pairs one output-module or linear-detector enum with the text shown for its values.
 * The constructor picks the default Value, and FillDictonary adds one entry per enum value to
 * MyDictionary, the map inherited from EnumLocalized. Most labels come from
 * Lang.Language.GetString with a resource key and are looked up at the moment FillDictonary runs.
 * ModoType is the only class that writes its labels as literals. The classes built on
 * Punto_03ModuloUscita enums describe output-module settings; the last two use enums declared in
 * Punto_07RivelatoreLineare.
 */
using System.Text;

namespace SirFire3.AppEngine.DataTypes
{
    /// <summary>
    /// Activation choice for an output module, with four values. Allarme1 takes the Preall key and
    /// Allarme2 the Alarm key, so the two alarm levels show different texts.
    /// </summary>
    public class AttivazioneType : EnumLocalized<Punto_03ModuloUscita.Attivazione_e>
    {
        public AttivazioneType() : base()
        {
            // The value is assigned after base() has run, so Manutenzione replaces whatever
            // default the base class sets. The same pattern holds in every class below, each with
            // its own default.
            Value = Punto_03ModuloUscita.Attivazione_e.Manutenzione;
        }

        /// <summary>
        /// Each of the four Attivazione_e values gets exactly one entry; a value left out here
        /// would have no text in MyDictionary.
        /// </summary>
        public override void FillDictonary()
        {
            MyDictionary.Add(Punto_03ModuloUscita.Attivazione_e.Allarme1, Lang.Language.GetString("PuntiForm_GruppoD_Mode_Preall"));
            MyDictionary.Add(Punto_03ModuloUscita.Attivazione_e.Allarme2, Lang.Language.GetString("PuntiForm_GruppoD_Mode_Alarm"));
            MyDictionary.Add(Punto_03ModuloUscita.Attivazione_e.Guasto, Lang.Language.GetString("PuntiForm_GruppoD_Mode_Guasto"));
            MyDictionary.Add(Punto_03ModuloUscita.Attivazione_e.Manutenzione, Lang.Language.GetString("PuntiForm_GruppoD_Mode_Manut"));
        }
    }
    /// <summary>
    /// Acoustic mode of an output module, with four entries and Continuo as the starting value.
    /// </summary>
    public class ModoAcusticoType : EnumLocalized<Punto_03ModuloUscita.ModoAcustico_e>
    {
        public ModoAcusticoType() : base()
        {
            Value = Punto_03ModuloUscita.ModoAcustico_e.Continuo;
        }

        public override void FillDictonary()
        {
            MyDictionary.Add(Punto_03ModuloUscita.ModoAcustico_e.Sweep, Lang.Language.GetString("PuntiForm_GruppoD_ModoAcSpento"));
            MyDictionary.Add(Punto_03ModuloUscita.ModoAcustico_e.Bitonale, Lang.Language.GetString("PuntiForm_GruppoD_ModoAcBitonale"));
            MyDictionary.Add(Punto_03ModuloUscita.ModoAcustico_e.Intermittente, Lang.Language.GetString("PuntiForm_GruppoD_ModoAcIntermitt"));
            MyDictionary.Add(Punto_03ModuloUscita.ModoAcustico_e.Continuo, Lang.Language.GetString("PuntiForm_GruppoD_ModoAcContinuo"));
        }
    }
    /// <summary>
    /// Optical mode of an output module, with sixteen entries: Spento plus fifteen numbered modes,
    /// starting at Par_100_2.
    /// </summary>
    public class ModoOtticoType : EnumLocalized<Punto_03ModuloUscita.ModoOttica_e>
    {
        public ModoOtticoType() : base()
        {
            Value = Punto_03ModuloUscita.ModoOttica_e.Par_100_2;
        }

        public override void FillDictonary()
        {
            // Only the off entry has its own text key; the rest use numbered keys 01 to 15, the key
            // number being the enum value sent to the module, so inserting a value means
            // renumbering the keys.
            MyDictionary.Add(Punto_03ModuloUscita.ModoOttica_e.Spento, Lang.Language.GetString("PuntiForm_ModoOttico_Spento"));
            MyDictionary.Add(Punto_03ModuloUscita.ModoOttica_e.Soff_50_1, Lang.Language.GetString("PuntiForm_ModoOttico_01"));
            MyDictionary.Add(Punto_03ModuloUscita.ModoOttica_e.Soff_50_2, Lang.Language.GetString("PuntiForm_ModoOttico_02"));
            MyDictionary.Add(Punto_03ModuloUscita.ModoOttica_e.Soff_100_1, Lang.Language.GetString("PuntiForm_ModoOttico_03"));
            MyDictionary.Add(Punto_03ModuloUscita.ModoOttica_e.Soff_100_2, Lang.Language.GetString("PuntiForm_ModoOttico_04"));
            MyDictionary.Add(Punto_03ModuloUscita.ModoOttica_e.Soff_150_2, Lang.Language.GetString("PuntiForm_ModoOttico_05"));
            MyDictionary.Add(Punto_03ModuloUscita.ModoOttica_e.Par_50_1, Lang.Language.GetString("PuntiForm_ModoOttico_06"));
            MyDictionary.Add(Punto_03ModuloUscita.ModoOttica_e.Par_50_2, Lang.Language.GetString("PuntiForm_ModoOttico_07"));
            MyDictionary.Add(Punto_03ModuloUscita.ModoOttica_e.Par_100_1, Lang.Language.GetString("PuntiForm_ModoOttico_08"));
            // Par_100_2, the default chosen in the constructor, is shown with the text of key 09.
            MyDictionary.Add(Punto_03ModuloUscita.ModoOttica_e.Par_100_2, Lang.Language.GetString("PuntiForm_ModoOttico_09"));
            MyDictionary.Add(Punto_03ModuloUscita.ModoOttica_e.Par_150_2, Lang.Language.GetString("PuntiForm_ModoOttico_10"));
            MyDictionary.Add(Punto_03ModuloUscita.ModoOttica_e.Par_200_2, Lang.Language.GetString("PuntiForm_ModoOttico_11"));
            MyDictionary.Add(Punto_03ModuloUscita.ModoOttica_e.Par_250_2, Lang.Language.GetString("PuntiForm_ModoOttico_12"));
            MyDictionary.Add(Punto_03ModuloUscita.ModoOttica_e.Par_300_2, Lang.Language.GetString("PuntiForm_ModoOttico_13"));
            // Spento_14 and Spento_15 take the numbered keys 14 and 15, separate from the
            // PuntiForm_ModoOttico_Spento key used for Spento.
            MyDictionary.Add(Punto_03ModuloUscita.ModoOttica_e.Spento_14, Lang.Language.GetString("PuntiForm_ModoOttico_14"));
            MyDictionary.Add(Punto_03ModuloUscita.ModoOttica_e.Spento_15, Lang.Language.GetString("PuntiForm_ModoOttico_15"));
        }
    }
    /// <summary>
    /// Mode selector with the values Zero to Tre, starting at Zero.
    /// </summary>
    public class ModoType : EnumLocalized<Punto_03ModuloUscita.Modo_e>
    {
        public ModoType() : base()
        {
            Value = Punto_03ModuloUscita.Modo_e.Zero;
        }

        public override void FillDictonary()
        {
            // The labels are the digits 0 to 3 as literal strings, so unlike the other classes
            // they stay the same whatever language is loaded.
            MyDictionary.Add(Punto_03ModuloUscita.Modo_e.Zero,"0");
            MyDictionary.Add(Punto_03ModuloUscita.Modo_e.Uno, "1");
            MyDictionary.Add(Punto_03ModuloUscita.Modo_e.Due, "2");
            MyDictionary.Add(Punto_03ModuloUscita.Modo_e.Tre, "3");
        }
    }
    /// <summary>
    /// Output module type, one of the four Tipo_ values, starting at Tipo_C.
    /// </summary>
    public class ModuloUscitaType : EnumLocalized<Punto_03ModuloUscita.ModuloUscitaTipo_e>
    {
        public ModuloUscitaType() : base()
        {
            Value = Punto_03ModuloUscita.ModuloUscitaTipo_e.Tipo_C;
        }

        public override void FillDictonary()
        {
            MyDictionary.Add(Punto_03ModuloUscita.ModuloUscitaTipo_e.Tipo_C, Lang.Language.GetString("PuntiForm_GruppoD_TipoC"));
            MyDictionary.Add(Punto_03ModuloUscita.ModuloUscitaTipo_e.Tipo_G, Lang.Language.GetString("PuntiForm_GruppoD_TipoG"));
            MyDictionary.Add(Punto_03ModuloUscita.ModuloUscitaTipo_e.Tipo_J, Lang.Language.GetString("PuntiForm_GruppoD_TipoJ"));
            MyDictionary.Add(Punto_03ModuloUscita.ModuloUscitaTipo_e.Tipo_T, Lang.Language.GetString("PuntiForm_GruppoD_TipoT"));
        }
    }
    /// <summary>
    /// Emission power with two levels; the constructor starts at Bassa.
    /// </summary>
    public class PotenzaEmType : EnumLocalized<Punto_03ModuloUscita.PotenzaEm_e>
    {
        public PotenzaEmType() : base()
        {
            Value = Punto_03ModuloUscita.PotenzaEm_e.Bassa;
        }

        public override void FillDictonary()
        {
            MyDictionary.Add(Punto_03ModuloUscita.PotenzaEm_e.Bassa, Lang.Language.GetString("PuntiForm_GruppoD_PotenzaBassa"));
            MyDictionary.Add(Punto_03ModuloUscita.PotenzaEm_e.Alta, Lang.Language.GetString("PuntiForm_GruppoD_PotenzaAlta"));
        }
    }
    /// <summary>
    /// Flash repeat choice between Rip1sec and Rip2sec, starting at Rip2sec.
    /// </summary>
    public class RipLampeggioType : EnumLocalized<Punto_03ModuloUscita.RipLampeggio_e>
    {
        public RipLampeggioType() : base()
        {
            Value = Punto_03ModuloUscita.RipLampeggio_e.Rip2sec;
        }

        public override void FillDictonary()
        {
            MyDictionary.Add(Punto_03ModuloUscita.RipLampeggio_e.Rip1sec, Lang.Language.GetString("PuntiForm_GruppoD_Rip1sec"));
            MyDictionary.Add(Punto_03ModuloUscita.RipLampeggio_e.Rip2sec, Lang.Language.GetString("PuntiForm_GruppoD_Rip2sec"));
        }
    }
    /// <summary>
    /// Signalling delay built on the enum from Punto_07RivelatoreLineare rather than the output
    /// module's, with four choices and Ritardo30 as the starting value.
    /// </summary>
    public class RitardoSegnalazioneType : EnumLocalized<Punto_07RivelatoreLineare.RitardoSegnalazione_e>
    {
        public RitardoSegnalazioneType() : base()
        {
            Value = Punto_07RivelatoreLineare.RitardoSegnalazione_e.Ritardo30;
        }

        public override void FillDictonary()
        {
            MyDictionary.Add(Punto_07RivelatoreLineare.RitardoSegnalazione_e.Ritardo6, Lang.Language.GetString("PuntiForm_Ritardo6"));
            MyDictionary.Add(Punto_07RivelatoreLineare.RitardoSegnalazione_e.Ritardo30, Lang.Language.GetString("PuntiForm_Ritardo30"));
            MyDictionary.Add(Punto_07RivelatoreLineare.RitardoSegnalazione_e.Ritardo60, Lang.Language.GetString("PuntiForm_Ritardo60"));
            MyDictionary.Add(Punto_07RivelatoreLineare.RitardoSegnalazione_e.Ritardo90, Lang.Language.GetString("PuntiForm_Ritardo90"));
        }
    }
    /// <summary>
    /// Alarm thresholds, also from Punto_07RivelatoreLineare: four Al1_ values from Al1_20 to
    /// Al1_35. The default is the last one added, Al1_35.
    /// </summary>
    public class SoglieAllarmeType : EnumLocalized<Punto_07RivelatoreLineare.SoglieAllarme_e>
    {
        public SoglieAllarmeType() : base()
        {
            Value = Punto_07RivelatoreLineare.SoglieAllarme_e.Al1_35;
        }

        public override void FillDictonary()
        {
            MyDictionary.Add(Punto_07RivelatoreLineare.SoglieAllarme_e.Al1_20, Lang.Language.GetString("PuntiForm_Soglie_Al1_20"));
            MyDictionary.Add(Punto_07RivelatoreLineare.SoglieAllarme_e.Al1_25, Lang.Language.GetString("PuntiForm_Soglie_Al1_25"));
            MyDictionary.Add(Punto_07RivelatoreLineare.SoglieAllarme_e.Al1_30, Lang.Language.GetString("PuntiForm_Soglie_Al1_30"));
            MyDictionary.Add(Punto_07RivelatoreLineare.SoglieAllarme_e.Al1_35, Lang.Language.GetString("PuntiForm_Soglie_Al1_35"));
        }
    }
}
