/*
 * Wraps several enums in EnumLocalized subclasses so that each value carries a display text. Every
 * class sets a default Value in its parameterless constructor, and all classes except
 * MasterStateType also accept a starting value, which goes to the base constructor and is then
 * assigned again. FillDictonary maps each enum member to a string fetched through
 * Lang.Language.GetString when the method runs.
 */
using Newtonsoft.Json;
using System.Text;

namespace SirFire3.AppEngine.DataTypes
{
    /// <summary>
    /// Stato master
    /// </summary>	
    public class MasterStateType : EnumLocalized<Master.State>
    {
        /// <summary>
        /// Costruttore
        /// </summary>       
        public MasterStateType()
        {
            // Only a parameterless constructor exists here, so a master state always starts as
            // NonPresente and can be changed afterward only through Value.
            Value = Master.State.NonPresente;
        }

        /// <summary>
        /// Riempie il dizionario di descrizioni
        /// </summary>       
        public override void FillDictonary()
        {
            MyDictionary.Add(Master.State.NonPresente, Lang.Language.GetString("PuntiForm_TipoNonPresente"));
            // Presente and Escluso take their texts from report keys, so editing those report
            // strings also changes these labels.
            MyDictionary.Add(Master.State.Presente, Lang.Language.GetString("Report_Linee_Colonna2"));
            MyDictionary.Add(Master.State.Escluso, Lang.Language.GetString("Report_Esclusa"));
        }
    }


    /// <summary>
    /// Labels the two output activation modes, Impulse and Toggle; Impulse is the default.
    /// </summary>
    public class ActivationType : EnumLocalized<CentraleGsmLTEInputOutput.OutputCfg.ActivationType_e>
    {
        /// <summary>
        /// Costruttore
        /// </summary>       
        public ActivationType()
        {
            Value = CentraleGsmLTEInputOutput.OutputCfg.ActivationType_e.Impulse;
        }

        public ActivationType(CentraleGsmLTEInputOutput.OutputCfg.ActivationType_e val)
            : base(val)
        {
            // Value is assigned again after base(val), so it ends up holding val whatever the base
            // constructor does with the argument.
            Value = val;
        }

        /// <summary>
        /// Riempie il dizionario di descrizioni
        /// </summary>       
        public override void FillDictonary()
        {
            MyDictionary.Add(CentraleGsmLTEInputOutput.OutputCfg.ActivationType_e.Impulse, Lang.Language.GetString("ActivationType_Impulse"));
            MyDictionary.Add(CentraleGsmLTEInputOutput.OutputCfg.ActivationType_e.Toggle, Lang.Language.GetString("ActivationType_Toggle"));
        }
    }

    /// <summary>
    /// Labels the antenna choice; an instance created without an argument starts at Interna.
    /// </summary>
    public class AntennaType : EnumLocalized<CentraleGsmLTEConfig.AntennaType_e>
    {
        /// <summary>
        /// Costruttore
        /// </summary>       
        public AntennaType()
        {
            Value = CentraleGsmLTEConfig.AntennaType_e.Interna;
        }

        public AntennaType(CentraleGsmLTEConfig.AntennaType_e val)
            : base(val)
        {
            Value = val;
        }

        /// <summary>
        /// Riempie il dizionario di descrizioni
        /// </summary>       
        public override void FillDictonary()
        {
            MyDictionary.Add(CentraleGsmLTEConfig.AntennaType_e.Interna, Lang.Language.GetString("AntennaType_Interna"));
            MyDictionary.Add(CentraleGsmLTEConfig.AntennaType_e.Esterna, Lang.Language.GetString("AntennaType_Esterna"));
        }
    }

    /// <summary>
    /// Labels an on/off setting; an instance created without an argument starts at Disable_.
    /// </summary>
    public class Enable_DisableType : EnumLocalized<CentraleGsmLTEConfig.Enable_Disable_e>
    {
        /// <summary>
        /// Costruttore
        /// </summary>       
        public Enable_DisableType()
        {
            Value = CentraleGsmLTEConfig.Enable_Disable_e.Disable_;
        }

        public Enable_DisableType(CentraleGsmLTEConfig.Enable_Disable_e val)
            : base(val)
        {
            Value = val;
        }
        /// <summary>
        /// Riempie il dizionario di descrizioni
        /// </summary>       
        public override void FillDictonary()
        {
            // Disable_ takes its text from a test-call key, while Enable_ has its own key, so the
            // two labels come from different groups of texts.
            MyDictionary.Add(CentraleGsmLTEConfig.Enable_Disable_e.Disable_, Lang.Language.GetString("TestCallType_Disable"));
            MyDictionary.Add(CentraleGsmLTEConfig.Enable_Disable_e.Enable_, Lang.Language.GetString("EnableDisable_Enable"));
        }
    }

    /// <summary>
    /// Labels the five event categories of a phone contact; the default is Allarme.
    /// </summary>
    public class EventCategory : EnumLocalized<CentraleGsmLTERubrica.PhoneContact.EventCategory_e>
    {
        /// <summary>
        /// Costruttore
        /// </summary>       
        public EventCategory()
        {
            Value = CentraleGsmLTERubrica.PhoneContact.EventCategory_e.Allarme;
        }

        public EventCategory(CentraleGsmLTERubrica.PhoneContact.EventCategory_e val)
            : base(val)
        {
            Value = val;
        }

        /// <summary>
        /// Riempie il dizionario di descrizioni
        /// </summary>       
        public override void FillDictonary()
        {
            // Each category's key is its member name with the EventCategory_ prefix.
            MyDictionary.Add(CentraleGsmLTERubrica.PhoneContact.EventCategory_e.Allarme, Lang.Language.GetString("EventCategory_Allarme"));
            MyDictionary.Add(CentraleGsmLTERubrica.PhoneContact.EventCategory_e.Guasto_di_Campo, Lang.Language.GetString("EventCategory_Guasto_di_Campo"));
            MyDictionary.Add(CentraleGsmLTERubrica.PhoneContact.EventCategory_e.Guasto_Generale, Lang.Language.GetString("EventCategory_Guasto_Generale"));
            MyDictionary.Add(CentraleGsmLTERubrica.PhoneContact.EventCategory_e.Inclusione_Esclusione, Lang.Language.GetString("EventCategory_Inclusione_Esclusione"));
            MyDictionary.Add(CentraleGsmLTERubrica.PhoneContact.EventCategory_e.Generico, Lang.Language.GetString("EventCategory_Generico"));
        }
    }

    /// <summary>
    /// Labels the events an input can raise; an instance created without an argument starts at
    /// General_Alarm_Ext, not at No_Event.
    /// </summary>
    public class InputEventType : EnumLocalized<CentraleGsmLTEInputOutput.InputCfg.InputEventType_e>
    {
        /// <summary>
        /// Costruttore
        /// </summary>       
        public InputEventType()
        {
            Value = CentraleGsmLTEInputOutput.InputCfg.InputEventType_e.General_Alarm_Ext;
        }

        public InputEventType(CentraleGsmLTEInputOutput.InputCfg.InputEventType_e val)
            : base(val)
        {
            Value = val;
        }

        /// <summary>
        /// Riempie il dizionario di descrizioni
        /// </summary>       
        public override void FillDictonary()
        {
            // Adds thirteen entries, keyed by each member name with the InputEventType_ prefix,
            // except that the three routing members use keys that begin with
            // InputEventType_General_Routing_.
            MyDictionary.Add(CentraleGsmLTEInputOutput.InputCfg.InputEventType_e.No_Event, Lang.Language.GetString("InputEventType_No_Event"));
            MyDictionary.Add(CentraleGsmLTEInputOutput.InputCfg.InputEventType_e.General_Alarm_Ext, Lang.Language.GetString("InputEventType_General_Alarm_Ext"));
            MyDictionary.Add(CentraleGsmLTEInputOutput.InputCfg.InputEventType_e.Emergency_Ext, Lang.Language.GetString("InputEventType_Emergency_Ext"));
            MyDictionary.Add(CentraleGsmLTEInputOutput.InputCfg.InputEventType_e.Evacuation_Ext, Lang.Language.GetString("InputEventType_Evacuation_Ext"));
            MyDictionary.Add(CentraleGsmLTEInputOutput.InputCfg.InputEventType_e.General_Reset, Lang.Language.GetString("InputEventType_General_Reset"));
            MyDictionary.Add(CentraleGsmLTEInputOutput.InputCfg.InputEventType_e.Receive_Ack, Lang.Language.GetString("InputEventType_Receive_Ack"));
            MyDictionary.Add(CentraleGsmLTEInputOutput.InputCfg.InputEventType_e.Silence_Siren, Lang.Language.GetString("InputEventType_Silence_Siren"));
            MyDictionary.Add(CentraleGsmLTEInputOutput.InputCfg.InputEventType_e.Reactive_Siren, Lang.Language.GetString("InputEventType_Reactive_Siren"));
            MyDictionary.Add(CentraleGsmLTEInputOutput.InputCfg.InputEventType_e.More_Delay, Lang.Language.GetString("InputEventType_More_Delay"));
            MyDictionary.Add(CentraleGsmLTEInputOutput.InputCfg.InputEventType_e.Reset_Delay, Lang.Language.GetString("InputEventType_Reset_Delay"));
            MyDictionary.Add(CentraleGsmLTEInputOutput.InputCfg.InputEventType_e.Routing_1, Lang.Language.GetString("InputEventType_General_Routing_1"));
            MyDictionary.Add(CentraleGsmLTEInputOutput.InputCfg.InputEventType_e.Routing_2, Lang.Language.GetString("InputEventType_General_Routing_2"));
            MyDictionary.Add(CentraleGsmLTEInputOutput.InputCfg.InputEventType_e.Routing_3, Lang.Language.GetString("InputEventType_General_Routing_3"));
            
            
        }
    }

}
