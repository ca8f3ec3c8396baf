/*
 * Links each Communicator.TxParams value to the text that the parameter checklist shows, using the
 * dictionary of the EnumLocalized base. FillDictonary adds one entry per value, mostly localized
 * strings looked up through Language, while the two communicator entries use fixed text.
 * Control_TXParamsWindow builds its list and reads the ticks back by comparing against these
 * texts, so each description has to stay distinct.
 */
using System.Text;
using SirFire3.AppEngine;
using SirFire3.AppEngine.Communication;
using SirFire3.Lang;

namespace SirFire3.Controls.Communications.TX
{
    public class TXParamsType : EnumLocalized<Communicator.TxParams>
    {
        /// <summary>
        /// Costruttore senza paramentri
        /// </summary>
        public TXParamsType() { }
        /// <summary>
        /// Costruttore con parametri
        /// </summary>
        /// <param name="val">TxParams</param>
        public TXParamsType(Communicator.TxParams val) : base(val) { }

        /// <summary>
        /// Inserisce tutti gli elementi TxParams nel dizionario
        /// </summary>
        public override void FillDictonary()
        {
            // This entry is never shown, but it must be present: the params window compares
            // descriptions against it to leave it out of the list.
            MyDictionary.Add(Communicator.TxParams.SoftwareVersion, Language.GetString("TxParamSoftwareVersion"));
            MyDictionary.Add(Communicator.TxParams.CentraleGenerale, Language.GetString("TxParamCentraleGenerale"));
            MyDictionary.Add(Communicator.TxParams.CentraleRele, Language.GetString("TxParamCentraleRele"));
            MyDictionary.Add(Communicator.TxParams.CentraleManutenzione, Language.GetString("TxParamCentraleManutenzione"));
            MyDictionary.Add(Communicator.TxParams.CentraleLineeVideo, Language.GetString("TxParamCentraleLineeVideo"));
            MyDictionary.Add(Communicator.TxParams.CentraleMasterSlave, Language.GetString("TxParamCentraleMasterSlave"));
            MyDictionary.Add(Communicator.TxParams.CentraleParametriComunicazione, Language.GetString("TxParamCentraleParametriComunicazione")); 
            // The two communicator texts are not localized. The params window shows composed
            // labels in their place, so these texts only serve to recognize the entries while the
            // list is built.
            MyDictionary.Add(Communicator.TxParams.CentraleComunicatore543, "Comunicatore 543");
            MyDictionary.Add(Communicator.TxParams.CentraleComunicatore059, "Comunicatore 059");
            MyDictionary.Add(Communicator.TxParams.Linee, Language.GetString("TxParamLinee"));
            MyDictionary.Add(Communicator.TxParams.Punti, Language.GetString("TxParamPunti"));
            MyDictionary.Add(Communicator.TxParams.Zone, Language.GetString("TxParamZone"));
            MyDictionary.Add(Communicator.TxParams.GrpPunti, Language.GetString("TxParamGrpPunti"));
            MyDictionary.Add(Communicator.TxParams.GrpZone, Language.GetString("TxParamGrpZone"));
            MyDictionary.Add(Communicator.TxParams.Associazioni_MU_Zone, Language.GetString("TxParamAssociazioni_MU_Zone"));
            MyDictionary.Add(Communicator.TxParams.Associazioni_Punto_GrpPunti, Language.GetString("TxParamAssociazioni_Punto_GrpPunti"));
            MyDictionary.Add(Communicator.TxParams.Associazioni_Zone_GrpZone, Language.GetString("TxParamAssociazioni_Zone_GrpZone"));
            MyDictionary.Add(Communicator.TxParams.Associazioni_MU_GrpZone, Language.GetString("TxParamAssociazioni_MU_GrpZone"));
            MyDictionary.Add(Communicator.TxParams.PannelliRemoti, Language.GetString("TxParamPannelliRemoti"));
        }



    }
}
