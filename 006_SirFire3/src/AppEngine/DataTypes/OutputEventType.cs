/*
 * Wraps OutputCfg.OutputEventType_e with translated labels for what drives an output. The choices
 * are following an input, external alarm, emergency and evacuation, siren and delay commands,
 * routing of inputs 1 to 3, reset, ack, pre-alarm and alarm, faults, loss of AC, and exclusion. A
 * new instance starts at Follow_Input. FillDictonary adds twenty entries, and several of them
 * reuse label keys from input events and event categories, so output and input screens show the
 * same wording.
 */
using static SirFire3.AppEngine.DataTypes.CentraleGsmLTEInputOutput;
using SirFire3.Lang;

namespace SirFire3.AppEngine.DataTypes
{
    public class OutputEventType : EnumLocalized<OutputCfg.OutputEventType_e>
    {
        /// <summary>
        /// Costruttore.
        /// </summary>
        public OutputEventType()
        {
            // Follow_Input is the default, so a new output copies its input until another event is
            // chosen.
            Value = OutputCfg.OutputEventType_e.Follow_Input;
        }

        /// <summary>
        /// Costruttore.
        /// </summary>
        /// <param name="val">Valore.</param>
        public OutputEventType(OutputCfg.OutputEventType_e val) : base(val)
        {
            // Value is set again after it is passed to base(val).
            Value = val;
        }

        /// <summary>
        /// Inizializza i valori del campo enumerativo.
        /// </summary>
        public override void FillDictonary()
        {
            MyDictionary.Add(OutputCfg.OutputEventType_e.Follow_Input, Language.GetString("OutputEventType_Follow_Input"));
            // The external alarm, emergency and evacuation entries, the siren and delay commands,
            // reset and ack all take InputEventType_ keys. Changing one of those texts changes it
            // in both places.
            MyDictionary.Add(OutputCfg.OutputEventType_e.Allarme_Generale_Esterno, Language.GetString("InputEventType_General_Alarm_Ext"));
            MyDictionary.Add(OutputCfg.OutputEventType_e.Emergenza_Esterna, Language.GetString("InputEventType_Emergency_Ext"));
            MyDictionary.Add(OutputCfg.OutputEventType_e.Evacuazione_Esterna, Language.GetString("InputEventType_Evacuation_Ext"));
            MyDictionary.Add(OutputCfg.OutputEventType_e.Tacitazione_Sirena, Language.GetString("InputEventType_Silence_Siren"));
            MyDictionary.Add(OutputCfg.OutputEventType_e.Riarmo_Sirena, Language.GetString("InputEventType_Reactive_Siren"));
            MyDictionary.Add(OutputCfg.OutputEventType_e.Incrementa_Ritardo_Della_Centrale, Language.GetString("InputEventType_More_Delay"));
            MyDictionary.Add(OutputCfg.OutputEventType_e.Annulla_Ritardo_Della_Centrale, Language.GetString("InputEventType_Reset_Delay"));
            // Each of the three routing entries has its own key, numbered like the input it
            // follows.
            MyDictionary.Add(OutputCfg.OutputEventType_e.Routing_Generale_Ingresso1, Language.GetString("OutputEventType_Routing1"));
            MyDictionary.Add(OutputCfg.OutputEventType_e.Routing_Generale_Ingresso2, Language.GetString("OutputEventType_Routing2"));
            MyDictionary.Add(OutputCfg.OutputEventType_e.Routing_Generale_Ingresso3, Language.GetString("OutputEventType_Routing3"));
            MyDictionary.Add(OutputCfg.OutputEventType_e.Reset_Generale_In_Centrale, Language.GetString("InputEventType_General_Reset"));
            // Acquisizione_Ack_In_Centrale is labelled with the Receive_Ack text.
            MyDictionary.Add(OutputCfg.OutputEventType_e.Acquisizione_Ack_In_Centrale, Language.GetString("InputEventType_Receive_Ack"));
            // Pre-alarm and alarm have their own OutputEventType_ keys.
            MyDictionary.Add(OutputCfg.OutputEventType_e.Preallarme_ALM1, Language.GetString("OutputEventType_Preallarme"));
            MyDictionary.Add(OutputCfg.OutputEventType_e.Allarme_ALM2, Language.GetString("OutputEventType_Allarme"));
            // Both fault entries use EventCategory_ keys, so they read the same as the event
            // category names.
            MyDictionary.Add(OutputCfg.OutputEventType_e.Guasto_Generale, Language.GetString("EventCategory_Guasto_Generale"));
            MyDictionary.Add(OutputCfg.OutputEventType_e.Guasto_Campo, Language.GetString("EventCategory_Guasto_di_Campo"));
            MyDictionary.Add(OutputCfg.OutputEventType_e.Guasto_Batterie, Language.GetString("OutputEventType_Guasto_Batterie"));
            // Mancanza_AC and Esclusione have OutputEventType_ keys of their own.
            MyDictionary.Add(OutputCfg.OutputEventType_e.Mancanza_AC, Language.GetString("OutputEventType_MancanzaAC"));
            MyDictionary.Add(OutputCfg.OutputEventType_e.Esclusione, Language.GetString("OutputEventType_Esclusione"));
        }
    }
}
