/*
 * Binds the ComGsmLTE part of the Centrale configuration model to a tabbed
 * Panel_Centrale_Comunicatore059 whose tab indices 0 to 5 hold IP interfaces, 4G/LTE, a
 * sixteen-slot Rubrica, IDP/IP, three inputs with three outputs, and a read-only list of vocal
 * names. Each section has a Restore method that copies model values into controls and a Store
 * method that reads the controls back into the model. OnChangePage stores the tab being left and
 * restores the tab being entered, while RestoreParams and StoreParams run every section in one
 * fixed order. Many event handlers only show, hide or enable dependent fields, and the Restore
 * methods either call them or repeat their rules, so the layout matches freshly loaded data. Test
 * calls, vocal-name updates and language changes open a modal RXIPCommInfoWindow driven by a
 * Control_TXCommandToIPComm that is built for one command and dropped when the dialog closes.
 */
using LibFAPLogger;
using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.DataTypes;
using static SirFire3.AppEngine.DataTypes.Centrale_Generale;
using static SirFire3.AppEngine.DataTypes.CentraleGsmLTEConfig;
using static SirFire3.AppEngine.DataTypes.CentraleGsmLTEInputOutput;
using static SirFire3.AppEngine.DataTypes.CentraleGsmLTEInputOutput.InputCfg;
using static SirFire3.AppEngine.DataTypes.CentraleGsmLTEInputOutput.OutputCfg;
using static SirFire3.AppEngine.DataTypes.CentraleGsmLTEParametriIP;
using static SirFire3.AppEngine.DataTypes.CentraleGsmLTERubrica;
using static SirFire3.AppEngine.DataTypes.CentraleGsmLTERubrica.PhoneContact;
using SirFire3.Conf;
using SirFire3.Controls.Communications.TX;
using SirFire3.GUI.Communications.RX;
using SirFire3.GUI.Panels;
using SirFire3.Lang;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SirFire3.Controls.Panels
{
    /// <summary>
    /// Controller for one configuration page. It creates its own panel in the constructor and keeps
    /// typed references to that panel and to the ComGsmLTE data. The base Control_FAPConfigParam
    /// drives it through the InitParams, ApplyLanguage, RestoreParams and StoreParams overrides,
    /// and the panel's own event handlers keep dependent fields consistent between those calls.
    /// </summary>
    internal class Control_Centrale_Comunicatore059 : Control_FAPConfigParam
    {
        /// <summary>
        /// The base view cast to its concrete panel type, so handlers can reach individual controls
        /// without casting each time. It is set in the constructor and set again from MyBaseView in
        /// InitParams.
        /// </summary>
        private Panel_Centrale_Comunicatore059 MyView;

        /// <summary>
        /// The ComGsmLTE section that every Restore and Store method reads or writes. Several
        /// methods fetch it again from FAPDataModel.GetInstance() before use, so writes go to
        /// whatever object the model singleton holds at that moment.
        /// </summary>
        private CentraleGsmLTE MyData;

        /// <summary>
        /// Index of the tab whose controls were last loaded from the model. OnChangePage reads it
        /// to decide which section to store, and only afterwards overwrites it with the newly
        /// selected index.
        /// </summary>
        private int CurrentTab;

        private List<int> VoiceTestCall = new List<int>();

        /// <summary>
        /// Modal window for commands sent to the communicator. TestCallCommand, UpdateNomine and
        /// UpdateLanguage each create it when it is null and set it back to null once the dialog
        /// closes.
        /// </summary>
        private RXIPCommInfoWindow View_RXIPInfo;

        /// <summary>
        /// Command controller paired with View_RXIPInfo for a single command. It is constructed
        /// with that window and a TxCommandType_e value, and it is discarded together with the
        /// window after ShowDialog returns.
        /// </summary>
        private Control_TXCommandToIPComm Ctrl_TXCmd;

        /// <summary>
        /// Builds the page in a fixed order. First it creates the panel and binds every combo list,
        /// before any handler is attached, so setting DataSource cannot run the dependent-field
        /// logic on half-filled controls. Then it wires the handlers, selects an initial interface,
        /// localises and themes the view, loads the model values, calls DirtyRegister, and finally
        /// records the visible tab.
        /// </summary>
        public Control_Centrale_Comunicatore059()
        {
            // Starts from tab 0 as a placeholder; the real selected index is read again on the
            // constructor's last line, after RestoreParams has run.
            CurrentTab = 0;
            // MyBaseView and MyBaseData are the base-class slots. MyView is the same panel object
            // cast to its concrete type, and MyData is the ComGsmLTE member of the Centrale data
            // stored in MyBaseData.
            MyBaseView = new Panel_Centrale_Comunicatore059();
            MyBaseData = FAPDataModel.GetInstance().Centrale;
            MyView = (Panel_Centrale_Comunicatore059)MyBaseView;
            MyData = ((Data_Centrale)MyBaseData).ComGsmLTE;
            // These instances are created and not kept, so only what their constructors do has any
            // effect. They run before the EnumLocalized description lists below are requested.
            new EnableDisableType();
            new DataLTEStream();
            new AntennaType();
            new TestCallType();
            new CryptoDepthType();
            new InputType();
            new InputEventType();
            new OutputType();
            new OutputEventType();
            new ActivationType();
            new SendType();
            new PrimaryVector();
            new EventCategory();
            new Enable_DisableType();
            new PolType();
            // Each combo receives the localized description list of its enum. The Store methods
            // convert the chosen text back with EnumLocalized.ValueFromDescription, so the texts
            // in these lists and that lookup must agree.
            MyView.Rete4GLTE_CB.DataSource = EnumLocalized<CentraleGsmLTEConfig.EnableDisable_e>.GetDescriptionsList();
            MyView.Dati4GLTE_CB.DataSource = EnumLocalized<CentraleGsmLTEConfig.DataLTEStream_e>.GetDescriptionsList();
            MyView.LTEAntenna_CB.DataSource = EnumLocalized<CentraleGsmLTEConfig.AntennaType_e>.GetDescriptionsList();
            // LTEFiltri_CB and AppMobile_CB share the Enable_Disable_e list. RestoreIPParams and
            // StoreIPParams treat index 0 of this list as the matching disable flag being true and
            // any other index as false.
            MyView.LTEFiltri_CB.DataSource = EnumLocalized<CentraleGsmLTEConfig.Enable_Disable_e>.GetDescriptionsList();
            MyView.AppMobile_CB.DataSource = EnumLocalized<CentraleGsmLTEConfig.Enable_Disable_e>.GetDescriptionsList();
            MyView.IDPCryptoType_CB.DataSource = EnumLocalized<CentraleGsmLTEConfig.CryptoDepthType_e>.GetDescriptionsList();
            MyView.IDPTimestamp_CB.DataSource = EnumLocalized<CentraleGsmLTEConfig.EnableDisable_e>.GetDescriptionsList();
            // The three inputs share one type list and one event list, and the three outputs below
            // do the same. The per-input and per-output handlers rely on all three combos listing
            // their entries in the same order.
            MyView.IOIn1Type_CB.DataSource = EnumLocalized<InputCfg.InputType_e>.GetDescriptionsList();
            MyView.IOIn2Type_CB.DataSource = EnumLocalized<InputCfg.InputType_e>.GetDescriptionsList();
            MyView.IOIn3Type_CB.DataSource = EnumLocalized<InputCfg.InputType_e>.GetDescriptionsList();
            MyView.IOIn1EventType_CB.DataSource = EnumLocalized<InputCfg.InputEventType_e>.GetDescriptionsList();
            MyView.IOIn2EventType_CB.DataSource = EnumLocalized<InputCfg.InputEventType_e>.GetDescriptionsList();
            MyView.IOIn3EventType_CB.DataSource = EnumLocalized<InputCfg.InputEventType_e>.GetDescriptionsList();
            MyView.IOOut1Type_CB.DataSource = EnumLocalized<OutputCfg.OutputType_e>.GetDescriptionsList();
            MyView.IOOut2Type_CB.DataSource = EnumLocalized<OutputCfg.OutputType_e>.GetDescriptionsList();
            MyView.IOOut3Type_CB.DataSource = EnumLocalized<OutputCfg.OutputType_e>.GetDescriptionsList();
            MyView.IOOut1EventType_CB.DataSource = EnumLocalized<OutputCfg.OutputEventType_e>.GetDescriptionsList();
            MyView.IOOut2EventType_CB.DataSource = EnumLocalized<OutputCfg.OutputEventType_e>.GetDescriptionsList();
            MyView.IOOut3EventType_CB.DataSource = EnumLocalized<OutputCfg.OutputEventType_e>.GetDescriptionsList();
            MyView.RubrInvioType_CB.DataSource = EnumLocalized<PhoneContact.SendType_e>.GetDescriptionsList();
            MyView.RubrVettore_CB.DataSource = EnumLocalized<PhoneContact.PrimaryVector_e>.GetDescriptionsList();
            // Input and output polarity use separate enums, IOPolType_e and OutPolType_e.
            // StoreInputOutput reads each combo back with its own enum's lookup, so the lists must
            // not be swapped.
            MyView.InputPolType_CB.DataSource = EnumLocalized<CentraleGsmLTEInputOutput.IOPolType_e>.GetDescriptionsList();
            MyView.OutputPolType_CB.DataSource = EnumLocalized<CentraleGsmLTEInputOutput.OutPolType_e>.GetDescriptionsList();
            // The event categories become checkable items in enum order. Item i corresponds to bit
            // i of a contact's EventMask in RestoreItemRubrica and StoreItemRubrica, so this order
            // must stay in step with the bit layout.
            List<string> evenList = EnumLocalized<PhoneContact.EventCategory_e>.GetDescriptionsList();
            foreach (string evStr in evenList)
            {
                MyView.RubrEventi_CLB.Items.Add(evStr, CheckState.Unchecked);
            }
            // Sets up the vocal-details grid and fills the language selector now, so RestoreParams
            // later only has to add rows.
            VocalDetails_Init();
            // Handlers are attached only after every DataSource has been set, so the bindings
            // above do not trigger them.
            MyView.NetIntefaceLTE_CB.SelectedIndexChanged += OnChangeIF;
            MyView.EthDHCP_CB.CheckedChanged += OnToggleEthDHCP;
            MyView.WiFiDHCP_CB.CheckedChanged += OnToggleWiFiDHCP;
            MyView.Comm059_TC.SelectedIndexChanged += OnChangePage;
            MyView.LTEDefault_Btn.Click += OnDefault;
            MyView.Dati4GLTE_CB.SelectedIndexChanged += OnChangeLTEData;
            MyView.Rete4GLTE_CB.SelectedIndexChanged += OnChangeLTENet;
            MyView.IDPCryptoType_CB.SelectedIndexChanged += CryptoChange;
            MyView.IOIn1Type_CB.SelectedIndexChanged += Input1Change;
            MyView.IOIn2Type_CB.SelectedIndexChanged += Input2Change;
            MyView.IOIn3Type_CB.SelectedIndexChanged += Input3Change;
            MyView.RubrInvioType_CB.SelectedIndexChanged += ToggleCallType;
            MyView.IOOut1Type_CB.SelectedIndexChanged += ManageIOOut1;
            MyView.IOOut1EventType_CB.SelectedIndexChanged += ManageIOOutEvent1;
            MyView.IOOut2Type_CB.SelectedIndexChanged += ManageIOOut2;
            MyView.IOOut2EventType_CB.SelectedIndexChanged += ManageIOOutEvent2;
            MyView.IOOut3Type_CB.SelectedIndexChanged += ManageIOOut3;
            MyView.IOOut3EventType_CB.SelectedIndexChanged += ManageIOOutEvent3;
            MyView.IOOut1Impulse_RD.CheckedChanged += ManageIOOutImpulse1;
            MyView.IOOut2Impulse_RD.CheckedChanged += ManageIOOutImpulse2;
            MyView.IOOut3Impulse_RD.CheckedChanged += ManageIOOutImpulse3;
            // The detail buttons pass zero-based slot indices 0 to 15 to SwapRubrica. The test and
            // delete buttons further down pass one-based numbers 1 to 16.
            MyView.button_RubrDetail01.Click += Button1Press;
            MyView.button_RubrDetail02.Click += Button2Press;
            MyView.button_RubrDetail03.Click += Button3Press;
            MyView.button_RubrDetail04.Click += Button4Press;
            MyView.button_RubrDetail05.Click += Button5Press;
            MyView.button_RubrDetail06.Click += Button6Press;
            MyView.button_RubrDetail07.Click += Button7Press;
            MyView.button_RubrDetail08.Click += Button8Press;
            MyView.button_RubrDetail09.Click += Button9Press;
            MyView.button_RubrDetail10.Click += Button10Press;
            MyView.button_rubrDetail11.Click += Button11Press;
            MyView.button_RubrDetail12.Click += Button12Press;
            MyView.button_RubrDetail13.Click += Button13Press;
            MyView.button_RubrDetail14.Click += Button14Press;
            MyView.button_RubrDetail15.Click += Button15Press;
            MyView.button_RubrDetail16.Click += Button16Press;
            MyView.button_RubricaTest01.Click += ButtonTest1Press;
            MyView.button_RubricaTest02.Click += ButtonTest2Press;
            MyView.button_RubricaTest03.Click += ButtonTest3Press;
            MyView.button_RubricaTest04.Click += ButtonTest4Press;
            MyView.button_RubricaTest05.Click += ButtonTest5Press;
            MyView.button_RubricaTest06.Click += ButtonTest6Press;
            MyView.button_RubricaTest07.Click += ButtonTest7Press;
            MyView.button_RubricaTest08.Click += ButtonTest8Press;
            MyView.button_RubricaTest09.Click += ButtonTest9Press;
            MyView.button_RubricaTest10.Click += ButtonTest10Press;
            MyView.button_RubricaTest11.Click += ButtonTest11Press;
            MyView.button_RubricaTest12.Click += ButtonTest12Press;
            MyView.button_RubricaTest13.Click += ButtonTest13Press;
            MyView.button_RubricaTest14.Click += ButtonTest14Press;
            MyView.button_RubricaTest15.Click += ButtonTest15Press;
            MyView.button_RubricaTest16.Click += ButtonTest16Press;
            MyView.button_Cancella01.Click += ButtonCancella1Press;
            MyView.button_Cancella02.Click += ButtonCancella2Press;
            MyView.button_Cancella03.Click += ButtonCancella3Press;
            MyView.button_Cancella04.Click += ButtonCancella4Press;
            MyView.button_Cancella05.Click += ButtonCancella5Press;
            MyView.button_Cancella06.Click += ButtonCancella6Press;
            MyView.button_Cancella07.Click += ButtonCancella7Press;
            MyView.button_Cancella08.Click += ButtonCancella8Press;
            MyView.button_Cancella09.Click += ButtonCancella9Press;
            MyView.button_Cancella10.Click += ButtonCancella10Press;
            MyView.button_Cancella11.Click += ButtonCancella11Press;
            MyView.button_Cancella12.Click += ButtonCancella12Press;
            MyView.button_Cancella13.Click += ButtonCancella13Press;
            MyView.button_Cancella14.Click += ButtonCancella14Press;
            MyView.button_Cancella15.Click += ButtonCancella15Press;
            MyView.button_Cancella16.Click += ButtonCancella16Press;
            // Recolours the APN box as the user types. Restore4GLTE applies the same empty or
            // non-empty colour rule when it loads a value.
            MyView.LTEAPN_TB.TextChanged += new EventHandler(OnLTEAPNChanged);
            MyView.button_AggiornaNomine.Click += AggiornaNomine;
            MyView.button_ChangeLanguage.Click += CambiaLingua;
            // The interface combo holds the GsmIPConnection_e values themselves, in this order.
            // OnChangeIF compares the combo's Text with their ToString output, and StoreIPParams
            // unboxes SelectedItem back to the enum.
            MyView.NetIntefaceLTE_CB.Items.Add(GsmIPConnection_e.Disable);
            MyView.NetIntefaceLTE_CB.Items.Add(GsmIPConnection_e.Wifi);
            MyView.NetIntefaceLTE_CB.Items.Add(GsmIPConnection_e.Ethernet);
            MyView.NetIntefaceLTE_CB.Items.Add(GsmIPConnection_e.AccessPoint);
            // Selecting index 1 (Wifi) runs OnChangeIF, which is already attached, so the panels
            // start in a defined enabled state. RestoreParams then selects the stored connection.
            MyView.NetIntefaceLTE_CB.SelectedIndex = 1;
            ApplyLanguage();
            ApplyTheme(MyView);
            // Loads all six sections from the model. Handlers attached above run for any control
            // whose selection or check state changes during the load.
            RestoreParams();
            // Called after the load, once every control already holds the model values.
            DirtyRegister(MyBaseView);
            // Read after the load, so the first OnChangePage stores the tab that was actually on
            // screen.
            CurrentTab = MyView.Comm059_TC.SelectedIndex;
        }

        /// <summary>
        /// Sets MyView again from MyBaseView and MyData from the model, rebuilds the language list,
        /// then calls RestoreDefaultParams from the base class.
        /// </summary>
        public override void InitParams()
        {
            MyView = (Panel_Centrale_Comunicatore059)MyBaseView;
            MyData = FAPDataModel.GetInstance().Centrale.ComGsmLTE;
            PopulateLanguage();
            RestoreDefaultParams();
        }

        /// <summary>
        /// Builds the page caption from one fixed resource key followed by one of two suffix keys,
        /// chosen by a text test on Settings.Brand, and copies it into Text. It then runs the
        /// generic localisation on the panel and sets captions for the repeated per-input,
        /// per-output and per-contact controls, each group sharing a single resource key.
        /// </summary>
        public override void ApplyLanguage()
        {
            // ToLower makes the brand test case-insensitive. Any brand string that does not
            // contain the token gets the second suffix.
            if (Settings.Brand.ToLower().Contains("mibeza"))
            {
                Label = Language.GetString("CentraleGenerale_Check059Comm") + " " + Language.GetString("Com059_Mibeza");
            }
            else
            {
                Label = Language.GetString("CentraleGenerale_Check059Comm") + " " + Language.GetString("Com059_Belbedex");
            }

            Text = Label;
            // The explicit assignments after this call overwrite anything the generic pass set for
            // the same controls.
            ApplyLanguage(MyView);
            MyView.label_IOOut1Type.Text = Language.GetString("label_IOType");
            MyView.label_IOOut2Type.Text = Language.GetString("label_IOType");
            MyView.label_IOOut3Type.Text = Language.GetString("label_IOType");
            MyView.label_IOOut1EventType.Text = Language.GetString("label_IOEventType");
            MyView.label_IOOut2EventType.Text = Language.GetString("label_IOEventType");
            MyView.label_IOOut3EventType.Text = Language.GetString("label_IOEventType");
            MyView.label_IOOut1Input.Text = Language.GetString("label_IOOutInput");
            MyView.label_IOOut2Input.Text = Language.GetString("label_IOOutInput");
            MyView.label_IOOut3Input.Text = Language.GetString("label_IOOutInput");
            MyView.label_IOIn1Type.Text = Language.GetString("label_IOType");
            MyView.label_IOIn2Type.Text = Language.GetString("label_IOType");
            MyView.label_IOIn3Type.Text = Language.GetString("label_IOType");
            MyView.label_IOIn1EventType.Text = Language.GetString("label_IOEventType");
            MyView.label_IOIn2EventType.Text = Language.GetString("label_IOEventType");
            MyView.label_IOIn3EventType.Text = Language.GetString("label_IOEventType");
            MyView.label_IOOut1Durata.Text = Language.GetString("label_IOOutDurata");
            MyView.label_IOOut2Durata.Text = Language.GetString("label_IOOutDurata");
            MyView.label_IOOut3Durata.Text = Language.GetString("label_IOOutDurata");
            MyView.label_IOOut1ActiveType.Text = Language.GetString("label_IOOutActiveType");
            MyView.label_IOOut2ActiveType.Text = Language.GetString("label_IOOutActiveType");
            MyView.label_IOOut3ActiveType.Text = Language.GetString("label_IOOutActiveType");
            MyView.IOOut1Impulse_RD.Text = Language.GetString("IOOutImpulse_RD");
            MyView.IOOut2Impulse_RD.Text = Language.GetString("IOOutImpulse_RD");
            MyView.IOOut3Impulse_RD.Text = Language.GetString("IOOutImpulse_RD");
            MyView.IOOut1Toggle_RD.Text = Language.GetString("IOOutToggle_RD");
            MyView.IOOut2Toggle_RD.Text = Language.GetString("IOOutToggle_RD");
            MyView.IOOut3Toggle_RD.Text = Language.GetString("IOOutToggle_RD");
            MyView.label_InputPolType.Text = Language.GetString("InputPolLabel");
            MyView.label_OutputPolType.Text = Language.GetString("Label_Polarizzazione");
            MyView.button_RubricaTest01.Text = Language.GetString("TestCallCmd_BT");
            MyView.button_RubricaTest02.Text = Language.GetString("TestCallCmd_BT");
            MyView.button_RubricaTest03.Text = Language.GetString("TestCallCmd_BT");
            MyView.button_RubricaTest04.Text = Language.GetString("TestCallCmd_BT");
            MyView.button_RubricaTest05.Text = Language.GetString("TestCallCmd_BT");
            MyView.button_RubricaTest06.Text = Language.GetString("TestCallCmd_BT");
            MyView.button_RubricaTest07.Text = Language.GetString("TestCallCmd_BT");
            MyView.button_RubricaTest08.Text = Language.GetString("TestCallCmd_BT");
            MyView.button_RubricaTest09.Text = Language.GetString("TestCallCmd_BT");
            MyView.button_RubricaTest10.Text = Language.GetString("TestCallCmd_BT");
            MyView.button_RubricaTest11.Text = Language.GetString("TestCallCmd_BT");
            MyView.button_RubricaTest12.Text = Language.GetString("TestCallCmd_BT");
            MyView.button_RubricaTest13.Text = Language.GetString("TestCallCmd_BT");
            MyView.button_RubricaTest14.Text = Language.GetString("TestCallCmd_BT");
            MyView.button_RubricaTest15.Text = Language.GetString("TestCallCmd_BT");
            MyView.button_RubricaTest16.Text = Language.GetString("TestCallCmd_BT");
        }

        /// <summary>
        /// Refills SelectLanguage_CB with every Lingua_e value except Poland and Slovenian, in enum
        /// order, and then shows the language stored in the Centrale Generale settings.
        /// </summary>
        private void PopulateLanguage()
        {
            // Clearing first keeps repeated calls from duplicating entries. The constructor
            // reaches this method through VocalDetails_Init, and InitParams calls it again.
            MyView.SelectLanguage_CB.Items.Clear();
            Lingua_e[] array = (Lingua_e[])Enum.GetValues(typeof(Lingua_e));
            foreach (Lingua_e lin in array)
            {
                // Because two values are skipped, an item's index in this combo is a position in
                // the filtered list and can differ from the enum's numeric value. CambiaLingua
                // passes that index on unchanged.
                if (lin != Lingua_e.Poland && lin != Lingua_e.Slovenian)
                {
                    MyView.SelectLanguage_CB.Items.Add(lin);
                }
            }
            Data_Centrale datca = FAPDataModel.GetInstance().Centrale;
            // When the stored language is one of the two excluded values, the first list entry is
            // selected.
            if (datca.Generale.Lingua == Lingua_e.Poland || datca.Generale.Lingua == Lingua_e.Slovenian)
            {
                MyView.SelectLanguage_CB.SelectedIndex = 0;
            }
            // Assigning Text selects the list entry whose text matches the enum name, when there
            // is one.
            MyView.SelectLanguage_CB.Text = datca.Generale.Lingua.ToString();
        }

        /// <summary>
        /// Loads every section from the model in the same order that StoreParams writes them.
        /// Section handlers may fire as controls change.
        /// </summary>
        public override void RestoreParams()
        {
            RestoreIPParams();
            Restore4GLTE();
            RestoreRubrica();
            RestoreIDPIP();
            RestoreInputOutput();
            RestoreVocalDetails();
        }

        /// <summary>
        /// Writes every section from the controls into MyData and returns MyBaseData, the Centrale
        /// object whose ComGsmLTE member MyData was taken from in the constructor. If a parse step
        /// inside a section throws on non-numeric text, the sections after it are not stored.
        /// </summary>
        public override FAPConfigParam StoreParams()
        {
            StoreIPParams();
            Store4GLTE();
            StoreRubrica();
            StoreIDPIP();
            StoreInputOutput();
            StoreVocalDetails();
            return MyBaseData;
        }

        /// <summary>
        /// Enables exactly one of the Ethernet, WiFi and access-point panels for the chosen
        /// interface, and none for Disable. Matching works on the combo's Text against each enum
        /// value's ToString, which holds because the combo items are those enum values; text that
        /// matches none of them leaves the panels as they were. For example, choosing Ethernet
        /// enables panelEth and disables panelWiFi and panelAP.
        /// </summary>
        private void OnChangeIF(object sender, EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            string text = box.Text;
            if (!(text == GsmIPConnection_e.Disable.ToString()))
            {
                if (!(text == GsmIPConnection_e.Ethernet.ToString()))
                {
                    if (!(text == GsmIPConnection_e.Wifi.ToString()))
                    {
                        if (text == GsmIPConnection_e.AccessPoint.ToString())
                        {
                            MyView.panelEth.Enabled = false;
                            MyView.panelWiFi.Enabled = false;
                            MyView.panelAP.Enabled = true;
                        }
                    }
                    else
                    {
                        MyView.panelEth.Enabled = false;
                        MyView.panelWiFi.Enabled = true;
                        MyView.panelAP.Enabled = false;
                    }
                }
                else
                {
                    MyView.panelEth.Enabled = true;
                    MyView.panelWiFi.Enabled = false;
                    MyView.panelAP.Enabled = false;
                }
            }
            else
            {
                MyView.panelEth.Enabled = false;
                MyView.panelWiFi.Enabled = false;
                MyView.panelAP.Enabled = false;
            }
        }

        /// <summary>
        /// With DHCP checked, the static IP, gateway, netmask and DNS boxes are disabled and
        /// hidden, together with their labels; unchecking shows and enables them again. The hidden
        /// boxes keep their text, and StoreIPParams still writes it to the model.
        /// </summary>
        private void OnToggleEthDHCP(object sender, EventArgs e)
        {
            CheckBox box = (CheckBox)sender;
            if (box.Checked)
            {
                MyView.EthIP_TB.Enabled = false;
                MyView.EthIP_TB.Visible = false;
                MyView.IP.Visible = false;
                MyView.EthGateway_TB.Enabled = false;
                MyView.EthGateway_TB.Visible = false;
                MyView.Gateway.Visible = false;
                MyView.EthNetmask_TB.Enabled = false;
                MyView.EthNetmask_TB.Visible = false;
                MyView.Netmask.Visible = false;
                MyView.EthDNS_TB.Enabled = false;
                MyView.EthDNS_TB.Visible = false;
                MyView.DNS1.Visible = false;
            }
            else
            {
                MyView.EthIP_TB.Enabled = true;
                MyView.EthIP_TB.Visible = true;
                MyView.IP.Visible = true;
                MyView.EthGateway_TB.Enabled = true;
                MyView.EthGateway_TB.Visible = true;
                MyView.Gateway.Visible = true;
                MyView.EthNetmask_TB.Enabled = true;
                MyView.EthNetmask_TB.Visible = true;
                MyView.Netmask.Visible = true;
                MyView.EthDNS_TB.Enabled = true;
                MyView.EthDNS_TB.Visible = true;
                MyView.DNS1.Visible = true;
            }
        }

        /// <summary>
        /// The same rule as OnToggleEthDHCP, applied to the WiFi address fields and their labels.
        /// </summary>
        private void OnToggleWiFiDHCP(object sender, EventArgs e)
        {
            CheckBox box = (CheckBox)sender;
            if (box.Checked)
            {
                MyView.WiFiIP_TB.Enabled = false;
                MyView.WiFiIP_TB.Visible = false;
                MyView.WiFiIP.Visible = false;
                MyView.WiFiGateway_TB.Enabled = false;
                MyView.WiFiGateway_TB.Visible = false;
                MyView.WiFiGW.Visible = false;
                MyView.WiFiNetmask_TB.Enabled = false;
                MyView.WiFiNetmask_TB.Visible = false;
                MyView.WiFiMask.Visible = false;
                MyView.WiFiDNS_TB.Enabled = false;
                MyView.WiFiDNS_TB.Visible = false;
                MyView.WiFiDNS.Visible = false;
            }
            else
            {
                MyView.WiFiIP_TB.Enabled = true;
                MyView.WiFiIP_TB.Visible = true;
                MyView.WiFiIP.Visible = true;
                MyView.WiFiGateway_TB.Enabled = true;
                MyView.WiFiGateway_TB.Visible = true;
                MyView.WiFiGW.Visible = true;
                MyView.WiFiNetmask_TB.Enabled = true;
                MyView.WiFiNetmask_TB.Visible = true;
                MyView.WiFiMask.Visible = true;
                MyView.WiFiDNS_TB.Enabled = true;
                MyView.WiFiDNS_TB.Visible = true;
                MyView.WiFiDNS.Visible = true;
            }
        }

        /// <summary>
        /// Converts the localized text back to DataLTEStream_e and enables the APN box for every
        /// value except Disable. Restore4GLTE calls this directly after loading.
        /// </summary>
        private void OnChangeLTEData(object sender, EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            DataLTEStream_e valueFromDesc = EnumLocalized<DataLTEStream_e>.ValueFromDescription(box.Text);
            if (valueFromDesc == DataLTEStream_e.Disable)
            {
                MyView.LTEAPN_TB.Enabled = false;
            }
            else
            {
                MyView.LTEAPN_TB.Enabled = true;
            }
        }

        /// <summary>
        /// When the LTE network is Disable, the antenna combo, the PIN, LTEAggancio, LTELoop and
        /// LTEAckCode boxes and panelLTEDati are all disabled; any other value enables them.
        /// Disabled controls keep their text, and Store4GLTE still reads it.
        /// </summary>
        private void OnChangeLTENet(object sender, EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            EnableDisable_e valueFromDesc = EnumLocalized<EnableDisable_e>.ValueFromDescription(box.Text);
            if (valueFromDesc == EnableDisable_e.Disable)
            {
                MyView.LTEAntenna_CB.Enabled = false;
                MyView.LTEPin_TB.Enabled = false;
                MyView.LTEAggancio_TB.Enabled = false;
                MyView.LTELoop_TB.Enabled = false;
                MyView.LTEAckCode_TB.Enabled = false;
                MyView.panelLTEDati.Enabled = false;
            }
            else
            {
                MyView.LTEAntenna_CB.Enabled = true;
                MyView.LTEPin_TB.Enabled = true;
                MyView.LTEAggancio_TB.Enabled = true;
                MyView.LTELoop_TB.Enabled = true;
                MyView.LTEAckCode_TB.Enabled = true;
                MyView.panelLTEDati.Enabled = true;
            }
        }

        /// <summary>
        /// Keeps the model in step with tab switches by saving the page that is being left and
        /// reloading the page that is being entered.
        /// </summary>
        private void OnChangePage(object sender, EventArgs e)
        {
            TabControl ctrl = (TabControl)sender;
            // CurrentTab still holds the tab being left, so its controls are stored before
            // anything is replaced. An index outside 0 to 5 stores nothing.
            switch (CurrentTab)
            {
                case 0:
                    StoreIPParams();
                    break;
                case 1:
                    Store4GLTE();
                    break;
                case 2:
                    StoreRubrica();
                    break;
                case 3:
                    StoreIDPIP();
                    break;
                case 4:
                    StoreInputOutput();
                    break;
                case 5:
                    StoreVocalDetails();
                    break;
            }
            // The new index is taken only after storing, and that tab is then reloaded from the
            // model. For example, leaving tab 2 for tab 4 runs StoreRubrica and then
            // RestoreInputOutput.
            CurrentTab = ctrl.SelectedIndex;
            switch (CurrentTab)
            {
                case 0:
                    RestoreIPParams();
                    break;
                case 1:
                    Restore4GLTE();
                    break;
                case 2:
                    RestoreRubrica();
                    break;
                case 3:
                    RestoreIDPIP();
                    break;
                case 4:
                    RestoreInputOutput();
                    break;
                case 5:
                    RestoreVocalDetails();
                    break;
            }
        }

        /// <summary>
        /// Resets only the IP parameters in the model and reloads the IP tab; the other sections
        /// keep their values.
        /// </summary>
        private void OnDefault(object sender, EventArgs e)
        {
            MyData.ipParam.Initialize();
            RestoreIPParams();
        }

        /// <summary>
        /// Shows the crypto key box and its label for any crypto depth whose value is non-zero, and
        /// hides them for the zero value. RestoreIDPIP applies the same rule when it loads data.
        /// </summary>
        private void CryptoChange(object sender, EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            CryptoDepthType_e valueFromDesc = EnumLocalized<CryptoDepthType_e>.ValueFromDescription(box.Text);
            if (valueFromDesc != 0)
            {
                MyView.IDPCryptoKey_TB.Visible = true;
                MyView.label_IDPCryptoKey.Visible = true;
            }
            else
            {
                MyView.IDPCryptoKey_TB.Visible = false;
                MyView.label_IDPCryptoKey.Visible = false;
            }
        }

        /// <summary>
        /// Runs when input 1's type changes. It shows input 1's event type only for a non-zero
        /// type, then recomputes the input-1 radio of each of the three outputs. A radio is visible
        /// only when input 1 is used, that output is used, and that output's event is Follow_Input;
        /// for example, input 1 set to Not_Used hides all three input-1 radios whatever the outputs
        /// hold.
        /// </summary>
        private void Input1Change(object sender, EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            InputType_e valueFromDesc = EnumLocalized<InputType_e>.ValueFromDescription(box.Text);
            if (valueFromDesc != 0)
            {
                MyView.IOIn1EventType_CB.Visible = true;
                MyView.label_IOIn1EventType.Visible = true;
            }
            else
            {
                MyView.IOIn1EventType_CB.Visible = false;
                MyView.label_IOIn1EventType.Visible = false;
            }
            // All three conditions are read from the combos' current text rather than from the
            // model, so unsaved edits on the I/O tab count.
            bool i1type = (EnumLocalized<InputType_e>.ValueFromDescription(MyView.IOIn1Type_CB.Text) != InputType_e.Not_Used);
            bool outtype = EnumLocalized<OutputType_e>.ValueFromDescription(MyView.IOOut1Type_CB.Text) != OutputType_e.Not_Used;
            bool outev = EnumLocalized<OutputEventType_e>.ValueFromDescription(MyView.IOOut1EventType_CB.Text) == OutputEventType_e.Follow_Input;
            MyView.IOOut1Event1_RD.Visible = CheckOutInState(i1type, outtype, outev);

            outtype = EnumLocalized<OutputType_e>.ValueFromDescription(MyView.IOOut2Type_CB.Text) != OutputType_e.Not_Used;
            outev = EnumLocalized<OutputEventType_e>.ValueFromDescription(MyView.IOOut2EventType_CB.Text) == OutputEventType_e.Follow_Input;
            MyView.IOOut2Event1_RD.Visible = CheckOutInState(i1type, outtype, outev);

            outtype = EnumLocalized<OutputType_e>.ValueFromDescription(MyView.IOOut3Type_CB.Text) != OutputType_e.Not_Used;
            outev = EnumLocalized<OutputEventType_e>.ValueFromDescription(MyView.IOOut3EventType_CB.Text) == OutputEventType_e.Follow_Input;
            MyView.IOOut3Event1_RD.Visible = CheckOutInState(i1type, outtype, outev);
        }

        /// <summary>
        /// The same pattern as Input1Change for input 2, refreshing the second input radio of each
        /// output.
        /// </summary>
        private void Input2Change(object sender, EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            InputType_e valueFromDesc = EnumLocalized<InputType_e>.ValueFromDescription(box.Text);
            if (valueFromDesc != 0)
            {
                MyView.IOIn2EventType_CB.Visible = true;
                MyView.label_IOIn2EventType.Visible = true;
            }
            else
            {
                MyView.IOIn2EventType_CB.Visible = false;
                MyView.label_IOIn2EventType.Visible = false;
            }
            bool outtype = EnumLocalized<OutputType_e>.ValueFromDescription(MyView.IOOut1Type_CB.Text) != OutputType_e.Not_Used;
            bool outev = EnumLocalized<OutputEventType_e>.ValueFromDescription(MyView.IOOut1EventType_CB.Text) == OutputEventType_e.Follow_Input;
            bool itype = EnumLocalized<InputType_e>.ValueFromDescription(MyView.IOIn2Type_CB.Text) != InputType_e.Not_Used;
            MyView.IOOut1Event2_RD.Visible = CheckOutInState(itype, outtype, outev);

            outtype = EnumLocalized<OutputType_e>.ValueFromDescription(MyView.IOOut2Type_CB.Text) != OutputType_e.Not_Used;
            outev = EnumLocalized<OutputEventType_e>.ValueFromDescription(MyView.IOOut2EventType_CB.Text) == OutputEventType_e.Follow_Input;
            MyView.IOOut2Event2_RD.Visible = CheckOutInState(itype, outtype, outev);

            outtype = EnumLocalized<OutputType_e>.ValueFromDescription(MyView.IOOut3Type_CB.Text) != OutputType_e.Not_Used;
            outev = EnumLocalized<OutputEventType_e>.ValueFromDescription(MyView.IOOut3EventType_CB.Text) == OutputEventType_e.Follow_Input;
            MyView.IOOut3Event2_RD.Visible = CheckOutInState(itype, outtype, outev);
        }

        /// <summary>
        /// The same pattern for input 3, refreshing the third input radio of each output; for
        /// output 1 that control is IOOut1Event3RD.
        /// </summary>
        private void Input3Change(object sender, EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            InputType_e valueFromDesc = EnumLocalized<InputType_e>.ValueFromDescription(box.Text);
            if (valueFromDesc != 0)
            {
                MyView.IOIn3EventType_CB.Visible = true;
                MyView.label_IOIn3EventType.Visible = true;
            }
            else
            {
                MyView.IOIn3EventType_CB.Visible = false;
                MyView.label_IOIn3EventType.Visible = false;
            }
            bool outtype = EnumLocalized<OutputType_e>.ValueFromDescription(MyView.IOOut1Type_CB.Text) != OutputType_e.Not_Used;
            bool outev = EnumLocalized<OutputEventType_e>.ValueFromDescription(MyView.IOOut1EventType_CB.Text) == OutputEventType_e.Follow_Input;
            bool itype = EnumLocalized<InputType_e>.ValueFromDescription(MyView.IOIn3Type_CB.Text) != InputType_e.Not_Used;
            MyView.IOOut1Event3RD.Visible = CheckOutInState(itype, outtype, outev);

            outtype = EnumLocalized<OutputType_e>.ValueFromDescription(MyView.IOOut2Type_CB.Text) != OutputType_e.Not_Used;
            outev = EnumLocalized<OutputEventType_e>.ValueFromDescription(MyView.IOOut2EventType_CB.Text) == OutputEventType_e.Follow_Input;
            MyView.IOOut2Event3_RD.Visible = CheckOutInState(itype, outtype, outev);

            outtype = EnumLocalized<OutputType_e>.ValueFromDescription(MyView.IOOut3Type_CB.Text) != OutputType_e.Not_Used;
            outev = EnumLocalized<OutputEventType_e>.ValueFromDescription(MyView.IOOut3EventType_CB.Text) == OutputEventType_e.Follow_Input;
            MyView.IOOut3Event3_RD.Visible = CheckOutInState(itype, outtype, outev);
        }

        private void EnableCallTestChange(object sender, EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            TestCallType_e valueFromDesc = EnumLocalized<TestCallType_e>.ValueFromDescription(box.Text);
            if (valueFromDesc != 0)
            {
                MyView.label_LTEHour.Visible = true;
                MyView.LTEHour_TB.Visible = true;
                MyView.label_LTEMinutes.Visible = true;
                MyView.LTEMinutes_TB.Visible = true;
                MyView.label_LTEInterval.Visible = true;
                MyView.LTEInterval_TB.Visible = true;
            }
            else
            {
                MyView.label_LTEHour.Visible = false;
                MyView.LTEHour_TB.Visible = false;
                MyView.label_LTEMinutes.Visible = false;
                MyView.LTEMinutes_TB.Visible = false;
                MyView.label_LTEInterval.Visible = false;
                MyView.LTEInterval_TB.Visible = false;
            }
        }

        /// <summary>
        /// Switches the contact editor between a phone-number field and an IP address with port.
        /// IdpIp shows the address and port and hides the number; every other send type does the
        /// reverse. RestoreItemRubrica applies the same split when it loads a stored contact.
        /// </summary>
        private void ToggleCallType(object sender, EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            SendType_e valueFromDesc = EnumLocalized<SendType_e>.ValueFromDescription(box.Text);
            if (valueFromDesc != SendType_e.IdpIp)
            {
                MyView.label_RubrPhoneNumber.Visible = true;
                MyView.RubrPhoneNumber_TB.Visible = true;
                MyView.label_RubrAddress.Visible = false;
                MyView.RubrAddress_TB.Visible = false;
                MyView.label_RubrPort.Visible = false;
                MyView.RubrPort_TB.Visible = false;
            }
            else
            {
                MyView.label_RubrPhoneNumber.Visible = false;
                MyView.RubrPhoneNumber_TB.Visible = false;
                MyView.label_RubrAddress.Visible = true;
                MyView.RubrAddress_TB.Visible = true;
                MyView.label_RubrPort.Visible = true;
                MyView.RubrPort_TB.Visible = true;
            }
        }

        /// <summary>
        /// When output 1's type is non-zero, its event type combo, its input label and groupBox8
        /// are shown; the zero type hides them. The three input radios of output 1 are then
        /// recomputed through CheckOutInState from the current combo texts.
        /// </summary>
        private void ManageIOOut1(object sender, EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            OutputType_e valueFromDesc = EnumLocalized<OutputType_e>.ValueFromDescription(box.Text);
            if (valueFromDesc != 0)
            {
                MyView.IOOut1EventType_CB.Visible = true;
                MyView.label_IOOut1EventType.Visible = true;
                MyView.label_IOOut1Input.Visible = true;
                MyView.groupBox8.Visible = true;
            }
            else
            {
                MyView.IOOut1EventType_CB.Visible = false;
                MyView.label_IOOut1EventType.Visible = false;
                MyView.label_IOOut1Input.Visible = false;
                MyView.groupBox8.Visible = false;
            }
            bool i1type = EnumLocalized<InputType_e>.ValueFromDescription(MyView.IOIn1Type_CB.Text) != InputType_e.Not_Used;
            bool outtype = EnumLocalized<OutputType_e>.ValueFromDescription(MyView.IOOut1Type_CB.Text) != OutputType_e.Not_Used;
            bool outev = EnumLocalized<OutputEventType_e>.ValueFromDescription(MyView.IOOut1EventType_CB.Text) == OutputEventType_e.Follow_Input;
            MyView.IOOut1Event1_RD.Visible = CheckOutInState(i1type, outtype, outev);
            bool i2type = EnumLocalized<InputType_e>.ValueFromDescription(MyView.IOIn2Type_CB.Text) != InputType_e.Not_Used;
            MyView.IOOut1Event2_RD.Visible = CheckOutInState(i2type, outtype, outev);
            bool i3type = EnumLocalized<InputType_e>.ValueFromDescription(MyView.IOIn3Type_CB.Text) != InputType_e.Not_Used;
            MyView.IOOut1Event3RD.Visible = CheckOutInState(i3type, outtype, outev);
        }

        /// <summary>
        /// For Follow_Input, the three input radios of output 1 are shown according to whether each
        /// input and output 1 are in use. Any other event hides all three radios, although the
        /// checked one keeps its state and StoreInputOutput still reads it.
        /// </summary>
        private void ManageIOOutEvent1(object sender, EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            OutputEventType_e valueFromDesc = EnumLocalized<OutputEventType_e>.ValueFromDescription(box.Text);
            if (valueFromDesc == OutputEventType_e.Follow_Input)
            {
                bool i1type = EnumLocalized<InputType_e>.ValueFromDescription(MyView.IOIn1Type_CB.Text) != InputType_e.Not_Used;
                bool outtype = EnumLocalized<OutputType_e>.ValueFromDescription(MyView.IOOut1Type_CB.Text) != OutputType_e.Not_Used;
                MyView.IOOut1Event1_RD.Visible = CheckOutInState(i1type, outtype, outputev: true);
                bool i2type = EnumLocalized<InputType_e>.ValueFromDescription(MyView.IOIn2Type_CB.Text) != InputType_e.Not_Used;

                MyView.IOOut1Event2_RD.Visible = CheckOutInState(i2type, outtype, outputev: true);
                bool i3type = EnumLocalized<InputType_e>.ValueFromDescription(MyView.IOIn3Type_CB.Text) != InputType_e.Not_Used;

                MyView.IOOut1Event3RD.Visible = CheckOutInState(i3type, outtype, outputev: true);
            }
            else
            {
                MyView.IOOut1Event1_RD.Visible = false;
                MyView.IOOut1Event2_RD.Visible = false;
                MyView.IOOut1Event3RD.Visible = false;
            }
            // For these five events the Toggle choice is hidden and Impulse is checked, which
            // shows the duration box through ManageIOOutImpulse1, so StoreInputOutput saves
            // Impulse. Other events show Toggle again but leave the current choice as it is.
            if (valueFromDesc == OutputEventType_e.Tacitazione_Sirena || valueFromDesc == OutputEventType_e.Riarmo_Sirena || valueFromDesc == OutputEventType_e.Incrementa_Ritardo_Della_Centrale || valueFromDesc == OutputEventType_e.Annulla_Ritardo_Della_Centrale || valueFromDesc == OutputEventType_e.Reset_Generale_In_Centrale)
            {
                MyView.IOOut1Toggle_RD.Visible = false;
                MyView.IOOut1Impulse_RD.Checked = true;
            }
            else
            {
                MyView.IOOut1Toggle_RD.Visible = true;
            }
        }

        /// <summary>
        /// Output 2 counterpart of ManageIOOut1, using groupBox1 and the three output-2 radios.
        /// </summary>
        private void ManageIOOut2(object sender, EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            OutputType_e valueFromDesc = EnumLocalized<OutputType_e>.ValueFromDescription(box.Text);
            if (valueFromDesc != 0)
            {
                MyView.IOOut2EventType_CB.Visible = true;
                MyView.label_IOOut2EventType.Visible = true;
                MyView.label_IOOut2Input.Visible = true;
                MyView.groupBox1.Visible = true;
            }
            else
            {
                MyView.IOOut2EventType_CB.Visible = false;
                MyView.label_IOOut2EventType.Visible = false;
                MyView.label_IOOut2Input.Visible = false;
                MyView.groupBox1.Visible = false;
            }
            bool i1type = EnumLocalized<InputType_e>.ValueFromDescription(MyView.IOIn1Type_CB.Text) != InputType_e.Not_Used;
            bool outtype = EnumLocalized<OutputType_e>.ValueFromDescription(MyView.IOOut2Type_CB.Text) != OutputType_e.Not_Used;
            bool outev = EnumLocalized<OutputEventType_e>.ValueFromDescription(MyView.IOOut2EventType_CB.Text) == OutputEventType_e.Follow_Input;
            MyView.IOOut2Event1_RD.Visible = CheckOutInState(i1type, outtype, outev);
            bool i2type = EnumLocalized<InputType_e>.ValueFromDescription(MyView.IOIn2Type_CB.Text) != InputType_e.Not_Used;
            MyView.IOOut2Event2_RD.Visible = CheckOutInState(i2type, outtype, outev);
            bool i3type = EnumLocalized<InputType_e>.ValueFromDescription(MyView.IOIn3Type_CB.Text) != InputType_e.Not_Used;
            MyView.IOOut2Event3_RD.Visible = CheckOutInState(i3type, outtype, outev);
        }

        /// <summary>
        /// Output 2 counterpart of ManageIOOutEvent1, with the same five events forcing Impulse on
        /// output 2.
        /// </summary>
        private void ManageIOOutEvent2(object sender, EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            OutputEventType_e valueFromDesc = EnumLocalized<OutputEventType_e>.ValueFromDescription(box.Text);
            if (valueFromDesc == OutputEventType_e.Follow_Input)
            {
                bool i1type = EnumLocalized<InputType_e>.ValueFromDescription(MyView.IOIn1Type_CB.Text) != InputType_e.Not_Used;
                bool outtype = EnumLocalized<OutputType_e>.ValueFromDescription(MyView.IOOut2Type_CB.Text) != OutputType_e.Not_Used;
                MyView.IOOut2Event1_RD.Visible = CheckOutInState(i1type, outtype, outputev: true);
                bool i2type = EnumLocalized<InputType_e>.ValueFromDescription(MyView.IOIn2Type_CB.Text) != InputType_e.Not_Used;

                MyView.IOOut2Event2_RD.Visible = CheckOutInState(i2type, outtype, outputev: true);
                bool i3type = EnumLocalized<InputType_e>.ValueFromDescription(MyView.IOIn3Type_CB.Text) != InputType_e.Not_Used;

                MyView.IOOut2Event3_RD.Visible = CheckOutInState(i3type, outtype, outputev: true);
            }
            else
            {
                MyView.IOOut2Event1_RD.Visible = false;
                MyView.IOOut2Event2_RD.Visible = false;
                MyView.IOOut2Event3_RD.Visible = false;
            }
            if (valueFromDesc == OutputEventType_e.Tacitazione_Sirena || valueFromDesc == OutputEventType_e.Riarmo_Sirena || valueFromDesc == OutputEventType_e.Incrementa_Ritardo_Della_Centrale || valueFromDesc == OutputEventType_e.Annulla_Ritardo_Della_Centrale || valueFromDesc == OutputEventType_e.Reset_Generale_In_Centrale)
            {
                MyView.IOOut2Toggle_RD.Visible = false;
                MyView.IOOut2Impulse_RD.Checked = true;
            }
            else
            {
                MyView.IOOut2Toggle_RD.Visible = true;
            }
        }

        /// <summary>
        /// Output 3 counterpart of ManageIOOut1, using groupBox2 and the three output-3 radios.
        /// </summary>
        private void ManageIOOut3(object sender, EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            OutputType_e valueFromDesc = EnumLocalized<OutputType_e>.ValueFromDescription(box.Text);
            if (valueFromDesc != 0)
            {
                MyView.IOOut3EventType_CB.Visible = true;
                MyView.label_IOOut3EventType.Visible = true;
                MyView.label_IOOut3Input.Visible = true;
                MyView.groupBox2.Visible = true;
            }
            else
            {
                MyView.IOOut3EventType_CB.Visible = false;
                MyView.label_IOOut3EventType.Visible = false;
                MyView.label_IOOut3Input.Visible = false;
                MyView.groupBox2.Visible = false;
            }
            bool i1type = EnumLocalized<InputType_e>.ValueFromDescription(MyView.IOIn1Type_CB.Text) != InputType_e.Not_Used;
            bool outtype = EnumLocalized<OutputType_e>.ValueFromDescription(MyView.IOOut3Type_CB.Text) != OutputType_e.Not_Used;
            bool outev = EnumLocalized<OutputEventType_e>.ValueFromDescription(MyView.IOOut3EventType_CB.Text) == OutputEventType_e.Follow_Input;
            MyView.IOOut3Event1_RD.Visible = CheckOutInState(i1type, outtype, outev);
            bool i2type = EnumLocalized<InputType_e>.ValueFromDescription(MyView.IOIn2Type_CB.Text) != InputType_e.Not_Used;
            MyView.IOOut3Event2_RD.Visible = CheckOutInState(i2type, outtype, outev);
            bool i3type = EnumLocalized<InputType_e>.ValueFromDescription(MyView.IOIn3Type_CB.Text) != InputType_e.Not_Used;
            MyView.IOOut3Event3_RD.Visible = CheckOutInState(i3type, outtype, outev);
        }

        /// <summary>
        /// Output 3 counterpart of ManageIOOutEvent1, with the same five events forcing Impulse on
        /// output 3.
        /// </summary>
        private void ManageIOOutEvent3(object sender, EventArgs e)
        {
            ComboBox box = (ComboBox)sender;
            OutputEventType_e valueFromDesc = EnumLocalized<OutputEventType_e>.ValueFromDescription(box.Text);
            if (valueFromDesc == OutputEventType_e.Follow_Input)
            {
                bool i1type = EnumLocalized<InputType_e>.ValueFromDescription(MyView.IOIn1Type_CB.Text) != InputType_e.Not_Used;
                bool outtype = EnumLocalized<OutputType_e>.ValueFromDescription(MyView.IOOut3Type_CB.Text) != OutputType_e.Not_Used;
                MyView.IOOut3Event1_RD.Visible = CheckOutInState(i1type, outtype, outputev: true);
                bool i2type = EnumLocalized<InputType_e>.ValueFromDescription(MyView.IOIn2Type_CB.Text) != InputType_e.Not_Used;

                MyView.IOOut3Event2_RD.Visible = CheckOutInState(i2type, outtype, outputev: true);
                bool i3type = EnumLocalized<InputType_e>.ValueFromDescription(MyView.IOIn3Type_CB.Text) != InputType_e.Not_Used;

                MyView.IOOut3Event3_RD.Visible = CheckOutInState(i3type, outtype, outputev: true);
            }
            else
            {
                MyView.IOOut3Event1_RD.Visible = false;
                MyView.IOOut3Event2_RD.Visible = false;
                MyView.IOOut3Event3_RD.Visible = false;
            }
            if (valueFromDesc == OutputEventType_e.Tacitazione_Sirena || valueFromDesc == OutputEventType_e.Riarmo_Sirena || valueFromDesc == OutputEventType_e.Incrementa_Ritardo_Della_Centrale || valueFromDesc == OutputEventType_e.Annulla_Ritardo_Della_Centrale || valueFromDesc == OutputEventType_e.Reset_Generale_In_Centrale)
            {
                MyView.IOOut3Toggle_RD.Visible = false;
                MyView.IOOut3Impulse_RD.Checked = true;
            }
            else
            {
                MyView.IOOut3Toggle_RD.Visible = true;
            }
        }

        /// <summary>
        /// Only the Impulse radio is subscribed. CheckedChanged also fires when it becomes
        /// unchecked because Toggle was chosen, so this one handler covers both cases: the duration
        /// box is shown for Impulse and hidden otherwise.
        /// </summary>
        private void ManageIOOutImpulse1(object sender, EventArgs e)
        {
            RadioButton box = (RadioButton)sender;
            if (box.Checked)
            {
                MyView.label_IOOut1Durata.Visible = true;
                MyView.IOOut1Durata_TB.Visible = true;
            }
            else
            {
                MyView.label_IOOut1Durata.Visible = false;
                MyView.IOOut1Durata_TB.Visible = false;
            }
        }

        /// <summary>
        /// Output 2 version of ManageIOOutImpulse1.
        /// </summary>
        private void ManageIOOutImpulse2(object sender, EventArgs e)
        {
            RadioButton radioButton = (RadioButton)sender;
            if (radioButton.Checked)
            {
                MyView.label_IOOut2Durata.Visible = true;
                MyView.IOOut2Durata_TB.Visible = true;
            }
            else
            {
                MyView.label_IOOut2Durata.Visible = false;
                MyView.IOOut2Durata_TB.Visible = false;
            }
        }

        /// <summary>
        /// Output 3 version of ManageIOOutImpulse1.
        /// </summary>
        private void ManageIOOutImpulse3(object sender, EventArgs e)
        {
            RadioButton radioButton = (RadioButton)sender;
            if (radioButton.Checked)
            {
                MyView.label_IOOut3Durata.Visible = true;
                MyView.IOOut3Durata_TB.Visible = true;
            }
            else
            {
                MyView.label_IOOut3Durata.Visible = false;
                MyView.IOOut3Durata_TB.Visible = false;
            }
        }

        /// <summary>
        /// Detail button n saves the contact currently in the editor and then loads slot n-1 into
        /// it; the remaining fifteen handlers differ only in the index.
        /// </summary>
        private void Button1Press(object sender, EventArgs e)
        {
            SwapRubrica(0);
        }

        private void Button2Press(object sender, EventArgs e)
        {
            SwapRubrica(1);
        }

        private void Button3Press(object sender, EventArgs e)
        {
            SwapRubrica(2);
        }

        private void Button4Press(object sender, EventArgs e)
        {
            SwapRubrica(3);
        }

        private void Button5Press(object sender, EventArgs e)
        {
            SwapRubrica(4);
        }

        private void Button6Press(object sender, EventArgs e)
        {
            SwapRubrica(5);
        }

        private void Button7Press(object sender, EventArgs e)
        {
            SwapRubrica(6);
        }

        private void Button8Press(object sender, EventArgs e)
        {
            SwapRubrica(7);
        }

        private void Button9Press(object sender, EventArgs e)
        {
            SwapRubrica(8);
        }

        private void Button10Press(object sender, EventArgs e)
        {
            SwapRubrica(9);
        }

        private void Button11Press(object sender, EventArgs e)
        {
            SwapRubrica(10);
        }

        private void Button12Press(object sender, EventArgs e)
        {
            SwapRubrica(11);
        }

        private void Button13Press(object sender, EventArgs e)
        {
            SwapRubrica(12);
        }

        private void Button14Press(object sender, EventArgs e)
        {
            SwapRubrica(13);
        }

        private void Button15Press(object sender, EventArgs e)
        {
            SwapRubrica(14);
        }

        private void Button16Press(object sender, EventArgs e)
        {
            SwapRubrica(15);
        }

        /// <summary>
        /// Test button n asks the communicator to place a test call to contact n, passed one-based
        /// to TestCallCommand.
        /// </summary>
        private void ButtonTest1Press(object sender, EventArgs e)
        {
            TestCallCommand(1);
        }

        private void ButtonTest2Press(object sender, EventArgs e)
        {
            TestCallCommand(2);
        }

        private void ButtonTest3Press(object sender, EventArgs e)
        {
            TestCallCommand(3);
        }

        private void ButtonTest4Press(object sender, EventArgs e)
        {
            TestCallCommand(4);
        }

        private void ButtonTest5Press(object sender, EventArgs e)
        {
            TestCallCommand(5);
        }

        private void ButtonTest6Press(object sender, EventArgs e)
        {
            TestCallCommand(6);
        }

        private void ButtonTest7Press(object sender, EventArgs e)
        {
            TestCallCommand(7);
        }

        private void ButtonTest8Press(object sender, EventArgs e)
        {
            TestCallCommand(8);
        }

        private void ButtonTest9Press(object sender, EventArgs e)
        {
            TestCallCommand(9);
        }

        private void ButtonTest10Press(object sender, EventArgs e)
        {
            TestCallCommand(10);
        }

        private void ButtonTest11Press(object sender, EventArgs e)
        {
            TestCallCommand(11);
        }

        private void ButtonTest12Press(object sender, EventArgs e)
        {
            TestCallCommand(12);
        }

        private void ButtonTest13Press(object sender, EventArgs e)
        {
            TestCallCommand(13);
        }

        private void ButtonTest14Press(object sender, EventArgs e)
        {
            TestCallCommand(14);
        }

        private void ButtonTest15Press(object sender, EventArgs e)
        {
            TestCallCommand(15);
        }

        private void ButtonTest16Press(object sender, EventArgs e)
        {
            TestCallCommand(16);
        }

        /// <summary>
        /// Delete button n clears contact n. CancelRubricaItem converts the one-based number to an
        /// index.
        /// </summary>
        private void ButtonCancella1Press(object sender, EventArgs e)
        {
            CancelRubricaItem(1);
        }

        private void ButtonCancella2Press(object sender, EventArgs e)
        {
            CancelRubricaItem(2);
        }

        private void ButtonCancella3Press(object sender, EventArgs e)
        {
            CancelRubricaItem(3);
        }

        private void ButtonCancella4Press(object sender, EventArgs e)
        {
            CancelRubricaItem(4);
        }

        private void ButtonCancella5Press(object sender, EventArgs e)
        {
            CancelRubricaItem(5);
        }

        private void ButtonCancella6Press(object sender, EventArgs e)
        {
            CancelRubricaItem(6);
        }

        private void ButtonCancella7Press(object sender, EventArgs e)
        {
            CancelRubricaItem(7);
        }

        private void ButtonCancella8Press(object sender, EventArgs e)
        {
            CancelRubricaItem(8);
        }

        private void ButtonCancella9Press(object sender, EventArgs e)
        {
            CancelRubricaItem(9);
        }

        private void ButtonCancella10Press(object sender, EventArgs e)
        {
            CancelRubricaItem(10);
        }

        private void ButtonCancella11Press(object sender, EventArgs e)
        {
            CancelRubricaItem(11);
        }

        private void ButtonCancella12Press(object sender, EventArgs e)
        {
            CancelRubricaItem(12);
        }

        private void ButtonCancella13Press(object sender, EventArgs e)
        {
            CancelRubricaItem(13);
        }

        private void ButtonCancella14Press(object sender, EventArgs e)
        {
            CancelRubricaItem(14);
        }

        private void ButtonCancella15Press(object sender, EventArgs e)
        {
            CancelRubricaItem(15);
        }

        private void ButtonCancella16Press(object sender, EventArgs e)
        {
            CancelRubricaItem(16);
        }

        /// <summary>
        /// Sends the names update command, then reloads the vocal list, through UpdateNomine.
        /// </summary>
        private void AggiornaNomine(object sender, EventArgs e)
        {
            UpdateNomine();
        }

        /// <summary>
        /// Passes the selected position in PopulateLanguage's filtered list, not a Lingua_e value.
        /// With no selection the index is -1.
        /// </summary>
        private void CambiaLingua(object sender, EventArgs e)
        {
            UpdateLanguage(MyView.SelectLanguage_CB.SelectedIndex);
        }

        /// <summary>
        /// Saves the editor into the slot named by the position box, then loads the requested
        /// zero-based slot. For example, with the box showing 3, pressing the fifth detail button
        /// stores into index 2 and loads index 4.
        /// </summary>
        private void SwapRubrica(int item)
        {
            // Fetched again so the store and the restore below use the model object that is
            // current now.
            MyData = FAPDataModel.GetInstance().Centrale.ComGsmLTE;
            int position = 1;
            // An empty position box defaults to slot 1. Non-numeric text makes int.Parse throw
            // before anything is stored or loaded.
            if (MyView.RubrPosition_TB.Text.Length > 0)
            {
                position = int.Parse(MyView.RubrPosition_TB.Text);
            }
            StoreItemRubrica(position - 1);
            RestoreItemRubrica(item);
        }

        /// <summary>
        /// Copies the IP configuration into the controls. Assigning SelectedItem and the DHCP check
        /// boxes runs OnChangeIF and the DHCP toggles whenever the value differs from what is
        /// shown, and those handlers set panel enablement and field visibility. Addresses pass
        /// through Utils.GetIP and netmasks through Utils.GetMask, matching the isIP flag that
        /// StoreIPParams uses.
        /// </summary>
        private void RestoreIPParams()
        {
            MyData = FAPDataModel.GetInstance().Centrale.ComGsmLTE;
            MyView.NetIntefaceLTE_CB.SelectedItem = MyData.ipParam.Connessione;
            MyView.EthDHCP_CB.Checked = MyData.ipParam.ConfigEth.DHCP;
            MyView.EthIP_TB.Text = Utils.GetIP(MyData.ipParam.ConfigEth.IP);
            MyView.EthNetmask_TB.Text = Utils.GetMask(MyData.ipParam.ConfigEth.Netmask);
            MyView.EthGateway_TB.Text = Utils.GetIP(MyData.ipParam.ConfigEth.Gateway);
            MyView.EthDNS_TB.Text = Utils.GetIP(MyData.ipParam.ConfigEth.DNS);
            // WiFi and AP addresses sit one level deeper, under an IP member, unlike ConfigEth,
            // which holds its address fields directly.
            MyView.WiFiDHCP_CB.Checked = MyData.ipParam.ConfigWiFi.IP.DHCP;
            MyView.WiFiIP_TB.Text = Utils.GetIP(MyData.ipParam.ConfigWiFi.IP.IP);
            MyView.WiFiNetmask_TB.Text = Utils.GetMask(MyData.ipParam.ConfigWiFi.IP.Netmask);
            MyView.WiFiGateway_TB.Text = Utils.GetIP(MyData.ipParam.ConfigWiFi.IP.Gateway);
            MyView.WiFiDNS_TB.Text = Utils.GetIP(MyData.ipParam.ConfigWiFi.IP.DNS);
            MyView.WiFiSSID_TB.Text = MyData.ipParam.ConfigWiFi.SSID;
            MyView.WiFiPassword_TB.Text = MyData.ipParam.ConfigWiFi.Password;
            MyView.APIP_TB.Text = Utils.GetIP(MyData.ipParam.ConfigAP.IP.IP);
            MyView.APNetmask_TB.Text = Utils.GetMask(MyData.ipParam.ConfigAP.IP.Netmask);
            MyView.APGateway_TB.Text = Utils.GetIP(MyData.ipParam.ConfigAP.IP.Gateway);
            MyView.APDNS_TB.Text = Utils.GetIP(MyData.ipParam.ConfigAP.IP.DNS);
            MyView.APSSID_TB.Text = MyData.ipParam.ConfigAP.SSID;
            MyView.APPassword_TB.Text = MyData.ipParam.ConfigAP.Password;
            // EventFilterDisable true maps to list index 0 and false to index 1, and StoreIPParams
            // reverses this. MobileDisable below follows the same mapping.
            if (MyData.ipParam.ConfigAP.EventFilterDisable)
            {
                MyView.LTEFiltri_CB.SelectedIndex = 0;
            }
            else
            {
                MyView.LTEFiltri_CB.SelectedIndex = 1;
            }
            if (MyData.ipParam.ConfigAP.MobileDisable)
            {
                MyView.AppMobile_CB.SelectedIndex = 0;
            }
            else
            {
                MyView.AppMobile_CB.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Loads the 4G/LTE tab from LTEConfiguration, refreshes which fields are enabled, colours
        /// the APN box and fills the numeric and text fields.
        /// </summary>
        private void Restore4GLTE()
        {
            MyData = FAPDataModel.GetInstance().Centrale.ComGsmLTE;
            // Combos are set from the ToString text of the stored values. Store4GLTE reads them
            // back with ValueFromDescription, so that text must be one the lookup recognises.
            MyView.Rete4GLTE_CB.Text = MyData.LTEConfiguration.LTE_Net.ToString();
            MyView.Dati4GLTE_CB.Text = MyData.LTEConfiguration.LTE_Data.ToString();
            // Called directly because assigning Text fires SelectedIndexChanged only when the
            // selection actually changes. The explicit calls make the enabled state match the
            // loaded values either way, and since these handlers read only the sender, null event
            // args are accepted.
            OnChangeLTENet(MyView.Rete4GLTE_CB, null);
            OnChangeLTEData(MyView.Dati4GLTE_CB, null);
            MyView.LTEAggancio_TB.Text = MyData.LTEConfiguration.AggancioGSM.ToString();
            MyView.LTELoop_TB.Text = MyData.LTEConfiguration.NumLoop.ToString();
            // The colour is set here as well because OnLTEAPNChanged runs only when the text
            // changes. An empty APN is shown in coral and any other value in green.
            if (MyData.LTEConfiguration.Apn.Length == 0)
            {
                MyView.LTEAPN_TB.BackColor = Color.LightCoral;
            }
            else
            {
                MyView.LTEAPN_TB.BackColor = Color.LightGreen;
            }
            MyView.LTEAPN_TB.Text = MyData.LTEConfiguration.Apn;
            MyView.LTEPin_TB.Text = MyData.LTEConfiguration.Pin;
            MyView.LTEAckCode_TB.Text = MyData.LTEConfiguration.AckCode;
            MyView.LTEAntenna_CB.Text = MyData.LTEConfiguration.Antenna.ToString();
            // Hour, minutes and interval are shown as text. Store4GLTE parses each one back into a
            // byte and stores 0 when a box is empty.
            MyView.LTEHour_TB.Text = MyData.LTEConfiguration.Hour.ToString();
            MyView.LTEMinutes_TB.Text = MyData.LTEConfiguration.Minutes.ToString();
            MyView.LTEInterval_TB.Text = MyData.LTEConfiguration.Interval.ToString();
        }

        /// <summary>
        /// Loads slot 0 into the single contact editor, then refreshes the summary label and test
        /// button of all sixteen slots.
        /// </summary>
        private void RestoreRubrica()
        {
            RestoreItemRubrica(0);
            for (int index = 0; index < 16; index++)
            {
                UpdateRubricaDetail(index);
            }
        }

        /// <summary>
        /// Fills the editor from one zero-based slot. The primary-vector combo and its label are
        /// hidden for every contact, yet the combo is still set here and read back by
        /// StoreItemRubrica.
        /// </summary>
        private void RestoreItemRubrica(int item)
        {
            MyData = FAPDataModel.GetInstance().Centrale.ComGsmLTE;
            // The position box decides which slot SwapRubrica and StoreRubrica later write the
            // editor's contents to.
            MyView.RubrPosition_TB.Text = MyData.Rubrica.Rubrica[item].Position.ToString();
            MyView.RubrPhoneNumber_TB.Text = MyData.Rubrica.Rubrica[item].TelephoneNumber;
            MyView.RubrAddress_TB.Text = Utils.GetIP(MyData.Rubrica.Rubrica[item].IpAddress);
            MyView.RubrPort_TB.Text = MyData.Rubrica.Rubrica[item].Port.ToString();
            MyView.RubrInvioType_CB.Text = MyData.Rubrica.Rubrica[item].TipoInvio.ToString();
            MyView.label_RubrVettore.Visible = false;
            MyView.RubrVettore_CB.Visible = false;
            if (MyData.Rubrica.Rubrica[item].TipoInvio.Value != SendType_e.IdpIp)
            {
                MyView.label_RubrPhoneNumber.Visible = true;
                MyView.RubrPhoneNumber_TB.Visible = true;
                MyView.label_RubrAddress.Visible = false;
                MyView.RubrAddress_TB.Visible = false;
                MyView.label_RubrPort.Visible = false;
                MyView.RubrPort_TB.Visible = false;
            }
            else
            {
                MyView.label_RubrPhoneNumber.Visible = false;
                MyView.RubrPhoneNumber_TB.Visible = false;
                MyView.label_RubrAddress.Visible = true;
                MyView.RubrAddress_TB.Visible = true;
                MyView.label_RubrPort.Visible = true;
                MyView.RubrPort_TB.Visible = true;
            }
            MyView.RubrVettore_CB.Text = MyData.Rubrica.Rubrica[item].VettorePrimario.ToString();
            // Bit i of EventMask checks list item i: a mask of 0x0005 checks items 0 and 2 and
            // unchecks the rest. x is a ushort, so after sixteen shifts it becomes 0 and any
            // further item would be unchecked.
            ushort mask = MyData.Rubrica.Rubrica[item].EventMask;
            ushort x = 1;
            for (int bbb = 0; bbb < MyView.RubrEventi_CLB.Items.Count; bbb++)
            {
                if ((mask & x) != 0)
                {
                    MyView.RubrEventi_CLB.SetItemChecked(bbb, true);
                }
                else
                {
                    MyView.RubrEventi_CLB.SetItemChecked(bbb, false);
                }
                x = (ushort)(x << 1);
            }
        }

        /// <summary>
        /// Loads the IDP/IP codes, crypto type, key and timestamp. The key text is loaded only when
        /// the crypto type is non-zero. For the zero type the box is hidden and keeps whatever text
        /// it had, and StoreIDPIP still writes that text back.
        /// </summary>
        private void RestoreIDPIP()
        {
            MyData = FAPDataModel.GetInstance().Centrale.ComGsmLTE;
            MyView.IDPCodeAbb_TB.Text = MyData.LTEConfiguration.CodeAbbonato;
            MyView.IDPPrefix_TB.Text = MyData.LTEConfiguration.PrefissoImpianto;
            MyView.IDPCodeReceiver_TB.Text = MyData.LTEConfiguration.CodeRicevitore;
            MyView.IDPCryptoType_CB.Text = MyData.LTEConfiguration.CryptoType.ToString();
            if (MyData.LTEConfiguration.CryptoType.Value != 0)
            {
                MyView.IDPCryptoKey_TB.Visible = true;
                MyView.label_IDPCryptoKey.Visible = true;
                MyView.IDPCryptoKey_TB.Text = MyData.LTEConfiguration.CryptoKey;
            }
            else
            {
                MyView.IDPCryptoKey_TB.Visible = false;
                MyView.label_IDPCryptoKey.Visible = false;
            }
            MyView.IDPTimestamp_CB.Text = MyData.LTEConfiguration.Timestamp.ToString();
        }

        /// <summary>
        /// Loads the input and output configuration, then sets every dependent visibility
        /// explicitly. This is needed because assigning combo text and radio states fires handlers
        /// only when a value changes, and in the order the assignments happen.
        /// </summary>
        private void RestoreInputOutput()
        {
            MyData = FAPDataModel.GetInstance().Centrale.ComGsmLTE;
            // Polarities first, then each input's type and event, with the event type shown only
            // for a non-zero input type.
            MyView.InputPolType_CB.Text = MyData.InputOutput.PollIn.ToString();
            MyView.OutputPolType_CB.Text = MyData.InputOutput.PollOut.ToString();
            MyView.IOIn1Type_CB.Text = MyData.InputOutput.InputConfiguration[0].Type.ToString();
            MyView.IOIn1EventType_CB.Text = MyData.InputOutput.InputConfiguration[0].Event.ToString();
            if (MyData.InputOutput.InputConfiguration[0].Type.Value != 0)
            {
                MyView.IOIn1EventType_CB.Visible = true;
                MyView.label_IOIn1EventType.Visible = true;
            }
            else
            {
                MyView.IOIn1EventType_CB.Visible = false;
                MyView.label_IOIn1EventType.Visible = false;
            }
            MyView.IOIn2Type_CB.Text = MyData.InputOutput.InputConfiguration[1].Type.ToString();
            MyView.IOIn2EventType_CB.Text = MyData.InputOutput.InputConfiguration[1].Event.ToString();
            if (MyData.InputOutput.InputConfiguration[1].Type.Value != 0)
            {
                MyView.IOIn2EventType_CB.Visible = true;
                MyView.label_IOIn2EventType.Visible = true;
            }
            else
            {
                MyView.IOIn2EventType_CB.Visible = false;
                MyView.label_IOIn2EventType.Visible = false;
            }
            MyView.IOIn3Type_CB.Text = MyData.InputOutput.InputConfiguration[2].Type.ToString();
            MyView.IOIn3EventType_CB.Text = MyData.InputOutput.InputConfiguration[2].Event.ToString();
            if (MyData.InputOutput.InputConfiguration[2].Type.Value != 0)
            {
                MyView.IOIn3EventType_CB.Visible = true;
                MyView.label_IOIn3EventType.Visible = true;
            }
            else
            {
                MyView.IOIn3EventType_CB.Visible = false;
                MyView.label_IOIn3EventType.Visible = false;
            }
            // Output 1 has its event set before its type, while outputs 2 and 3 have their type
            // set first. The recomputation at the end of this method makes the radio visibility
            // independent of that order.
            MyView.IOOut1EventType_CB.Text = MyData.InputOutput.OutputConfiguration[0].Event.ToString();
            MyView.IOOut1Type_CB.Text = MyData.InputOutput.OutputConfiguration[0].Type.ToString();
            if (MyData.InputOutput.OutputConfiguration[0].Type.Value != 0)
            {
                MyView.IOOut1EventType_CB.Visible = true;
                MyView.label_IOOut1EventType.Visible = true;
                MyView.label_IOOut1Input.Visible = true;
                MyView.groupBox8.Visible = true;
            }
            else
            {
                MyView.IOOut1EventType_CB.Visible = false;
                MyView.label_IOOut1EventType.Visible = false;
                MyView.label_IOOut1Input.Visible = false;
                MyView.groupBox8.Visible = false;
            }
            MyView.IOOut2Type_CB.Text = MyData.InputOutput.OutputConfiguration[1].Type.ToString();
            MyView.IOOut2EventType_CB.Text = MyData.InputOutput.OutputConfiguration[1].Event.ToString();
            if (MyData.InputOutput.OutputConfiguration[1].Type.Value != 0)
            {
                MyView.IOOut2EventType_CB.Visible = true;
                MyView.label_IOOut2EventType.Visible = true;
                MyView.label_IOOut2Input.Visible = true;
                MyView.groupBox1.Visible = true;
            }
            else
            {
                MyView.IOOut2EventType_CB.Visible = false;
                MyView.label_IOOut2EventType.Visible = false;
                MyView.label_IOOut2Input.Visible = false;
                MyView.groupBox1.Visible = false;
            }
            MyView.IOOut3Type_CB.Text = MyData.InputOutput.OutputConfiguration[2].Type.ToString();
            MyView.IOOut3EventType_CB.Text = MyData.InputOutput.OutputConfiguration[2].Event.ToString();
            if (MyData.InputOutput.OutputConfiguration[2].Type.Value != 0)
            {
                MyView.IOOut3EventType_CB.Visible = true;
                MyView.label_IOOut3EventType.Visible = true;
                MyView.label_IOOut3Input.Visible = true;
                MyView.groupBox2.Visible = true;
            }
            else
            {
                MyView.IOOut3EventType_CB.Visible = false;
                MyView.label_IOOut3EventType.Visible = false;
                MyView.label_IOOut3Input.Visible = false;
                MyView.groupBox2.Visible = false;
            }
            // LinkedInput 0 and 1 select the first and second input radio; any other value selects
            // the third. StoreInputOutput writes back only 0, 1 or 2.
            if (MyData.InputOutput.OutputConfiguration[0].LinkedInput == 0)
            {
                MyView.IOOut1Event1_RD.Checked = true;
            }
            else if (MyData.InputOutput.OutputConfiguration[0].LinkedInput == 1)
            {
                MyView.IOOut1Event2_RD.Checked = true;
            }
            else
            {
                MyView.IOOut1Event3RD.Checked = true;
            }
            if (MyData.InputOutput.OutputConfiguration[1].LinkedInput == 0)
            {
                MyView.IOOut2Event1_RD.Checked = true;
            }
            else if (MyData.InputOutput.OutputConfiguration[1].LinkedInput == 1)
            {
                MyView.IOOut2Event2_RD.Checked = true;
            }
            else
            {
                MyView.IOOut2Event3_RD.Checked = true;
            }
            if (MyData.InputOutput.OutputConfiguration[2].LinkedInput == 0)
            {
                MyView.IOOut3Event1_RD.Checked = true;
            }
            else if (MyData.InputOutput.OutputConfiguration[2].LinkedInput == 1)
            {
                MyView.IOOut3Event2_RD.Checked = true;
            }
            else
            {
                MyView.IOOut3Event3_RD.Checked = true;
            }
            // Any activation other than Impulse selects Toggle. When Impulse is checked,
            // ManageIOOutImpulse1 may run and show the duration box.
            if (MyData.InputOutput.OutputConfiguration[0].Activation.Value == ActivationType_e.Impulse)
            {
                MyView.IOOut1Impulse_RD.Checked = true;
            }
            else
            {
                MyView.IOOut1Toggle_RD.Checked = true;
            }
            if (MyData.InputOutput.OutputConfiguration[1].Activation.Value == ActivationType_e.Impulse)
            {
                MyView.IOOut2Impulse_RD.Checked = true;
            }
            else
            {
                MyView.IOOut2Toggle_RD.Checked = true;
            }
            if (MyData.InputOutput.OutputConfiguration[2].Activation.Value == ActivationType_e.Impulse)
            {
                MyView.IOOut3Impulse_RD.Checked = true;
            }
            else
            {
                MyView.IOOut3Toggle_RD.Checked = true;
            }
            // Durations are shown as text. StoreInputOutput parses them back with int.Parse and
            // uses 1 for an empty box.
            MyView.IOOut1Durata_TB.Text = MyData.InputOutput.OutputConfiguration[0].InpulseTime.ToString();
            MyView.IOOut2Durata_TB.Text = MyData.InputOutput.OutputConfiguration[1].InpulseTime.ToString();
            MyView.IOOut3Durata_TB.Text = MyData.InputOutput.OutputConfiguration[2].InpulseTime.ToString();
            // Recomputes all nine output-to-input radios from the combo texts. The radio for
            // output o and input i is visible only when input i and output o are in use and output
            // o's event is Follow_Input.
            bool i1type = EnumLocalized<InputType_e>.ValueFromDescription(MyView.IOIn1Type_CB.Text) != InputType_e.Not_Used;
            bool i2type = EnumLocalized<InputType_e>.ValueFromDescription(MyView.IOIn2Type_CB.Text) != InputType_e.Not_Used;
            bool i3type = EnumLocalized<InputType_e>.ValueFromDescription(MyView.IOIn3Type_CB.Text) != InputType_e.Not_Used;
            bool outtype = EnumLocalized<OutputType_e>.ValueFromDescription(MyView.IOOut1Type_CB.Text) != OutputType_e.Not_Used;
            bool outev = EnumLocalized<OutputEventType_e>.ValueFromDescription(MyView.IOOut1EventType_CB.Text) == OutputEventType_e.Follow_Input;
            MyView.IOOut1Event1_RD.Visible = CheckOutInState(i1type, outtype, outev);
            MyView.IOOut1Event2_RD.Visible = CheckOutInState(i2type, outtype, outev);
            MyView.IOOut1Event3RD.Visible = CheckOutInState(i3type, outtype, outev);
            outtype = EnumLocalized<OutputType_e>.ValueFromDescription(MyView.IOOut2Type_CB.Text) != OutputType_e.Not_Used;
            outev = EnumLocalized<OutputEventType_e>.ValueFromDescription(MyView.IOOut2EventType_CB.Text) == OutputEventType_e.Follow_Input;
            MyView.IOOut2Event1_RD.Visible = CheckOutInState(i1type, outtype, outev);
            MyView.IOOut2Event2_RD.Visible = CheckOutInState(i2type, outtype, outev);
            MyView.IOOut2Event3_RD.Visible = CheckOutInState(i3type, outtype, outev);
            outtype = EnumLocalized<OutputType_e>.ValueFromDescription(MyView.IOOut3Type_CB.Text) != OutputType_e.Not_Used;
            outev = EnumLocalized<OutputEventType_e>.ValueFromDescription(MyView.IOOut3EventType_CB.Text) == OutputEventType_e.Follow_Input;
            MyView.IOOut3Event1_RD.Visible = CheckOutInState(i1type, outtype, outev);
            MyView.IOOut3Event2_RD.Visible = CheckOutInState(i2type, outtype, outev);
            MyView.IOOut3Event3_RD.Visible = CheckOutInState(i3type, outtype, outev);
            // Duration visibility is set from the Impulse radio directly, because its
            // CheckedChanged handler does not run when the state is unchanged.
            if (MyView.IOOut1Impulse_RD.Checked)
            {
                MyView.label_IOOut1Durata.Visible = true;
                MyView.IOOut1Durata_TB.Visible = true;
            }
            else
            {
                MyView.label_IOOut1Durata.Visible = false;
                MyView.IOOut1Durata_TB.Visible = false;
            }
            if (MyView.IOOut2Impulse_RD.Checked)
            {
                MyView.label_IOOut2Durata.Visible = true;
                MyView.IOOut2Durata_TB.Visible = true;
            }
            else
            {
                MyView.label_IOOut2Durata.Visible = false;
                MyView.IOOut2Durata_TB.Visible = false;
            }
            if (MyView.IOOut3Impulse_RD.Checked)
            {
                MyView.label_IOOut3Durata.Visible = true;
                MyView.IOOut3Durata_TB.Visible = true;
            }
            else
            {
                MyView.label_IOOut3Durata.Visible = false;
                MyView.IOOut3Durata_TB.Visible = false;
            }
        }

        /// <summary>
        /// Rebuilds the two-column grid of items that have vocal names, with zones first and line
        /// and point entries after them. It then shows the total count, the synchronisation message
        /// and update-button state, and the communicator's current language.
        /// </summary>
        private void RestoreVocalDetails()
        {
            MyData = FAPDataModel.GetInstance().Centrale.ComGsmLTE;
            int cmpz = 0;
            Dictionary<ushort, string> zoneList = new Dictionary<ushort, string>();
            Dictionary<ushort, string> pointList = new Dictionary<ushort, string>();
            // Layout is suspended while rows are cleared and added again, and resumed after the
            // last row.
            MyView.VocalDetails_DGV.SuspendLayout();
            MyView.VocalDetails_DGV.AutoSize = false;
            MyView.VocalDetails_DGV.Rows.Clear();
            // Both dictionaries are new on each call, so no stale entries remain, and the Get
            // methods produce unique keys, which Dictionary.Add requires.
            int zoneCmpz = GetZoneVocalDetails(ref zoneList);
            int ptsCmpz = GetDeviceVocalDetails(ref pointList);
            cmpz = zoneCmpz + ptsCmpz;
            // One two-element array is reused for every row; this works because Rows.Add receives
            // the values when it is called.
            string[] subItems = new string[2];
            // Zone numbers are one-based keys, left-aligned in five characters after the localized
            // prefix. Descriptions are padded to fifty characters.
            string zDesc = Language.GetString("VocalDetailsZone") + " {0, -5:D}";
            foreach (KeyValuePair<ushort, string> kvp in zoneList)
            {
                string zNum = string.Format(zDesc, kvp.Key.ToString());
                string zItem = string.Format("{0,-50}", kvp.Value);
                subItems[0] = zNum;
                subItems[1] = zItem;
                MyView.VocalDetails_DGV.Rows.Add(subItems);
            }
            string lDesc = Language.GetString("VocalDetailsLine") + " {0, -5:D} ";
            string pDesc = Language.GetString("VocalDetailsPunto") + " {0, -5:D}";
            foreach (KeyValuePair<ushort, string> kvp2 in pointList)
            {
                int pLneNumb = kvp2.Key >> 8;
                int pPntNumb = kvp2.Key & 0xFF;
                string lName = string.Format(lDesc, pLneNumb + 1);
                string pName = string.Format(pDesc, pPntNumb + 1);
                string pItem = string.Format("{0,-50}", kvp2.Value);
                subItems[0] = lName + pName;
                subItems[1] = pItem;
                MyView.VocalDetails_DGV.Rows.Add(subItems);
            }
            MyView.VocalDetails_DGV.ScrollBars = ScrollBars.Vertical;
            MyView.VocalDetails_DGV.ResumeLayout();
            // Shows the combined zone and point count against the fixed value 400; for example, 12
            // zones and 30 points give "42 / 400".
            string total = cmpz + " / " + 400;
            MyView.NomineAssociate_TB.Text = total;
            // When the names in the model have changed, the sync message appears and the update
            // button is enabled. Otherwise the message is blanked and the button disabled, unless
            // Nomine.FileVersion equals 10300 and Nomine.DateVersion is less than
            // VocalCONST.VerData, in which case the button is enabled again.
            if (MyData.Nomine.IsChanged)
            {
                MyView.label_SyncDetail.Text = Language.GetString("NomineSyncDetail");
                MyView.button_AggiornaNomine.Enabled = true;
            }
            else
            {
                MyView.label_SyncDetail.Text = " ";
                MyView.button_AggiornaNomine.Enabled = false;
                if (MyData.Nomine.FileVersion == 10300u && MyData.Nomine.DateVersion < VocalCONST.VerData)
                {
                    MyView.button_AggiornaNomine.Enabled = true;
                }
            }
            // LTELanguage is stored as a number and shown as the matching Lingua_e name.
            MyView.label_LinguaCorrente.Text = ((Lingua_e)MyData.LTELanguage).ToString();
        }

        /// <summary>
        /// Writes the IP controls back into ipParam. SelectedItem is unboxed to GsmIPConnection_e,
        /// so the interface combo must have a selection when this runs. Addresses and netmasks are
        /// parsed from the boxes even when they are hidden by DHCP.
        /// </summary>
        private void StoreIPParams()
        {
            MyData.ipParam.Connessione = (GsmIPConnection_e)MyView.NetIntefaceLTE_CB.SelectedItem;
            MyData.ipParam.ConfigEth.DHCP = MyView.EthDHCP_CB.Checked;
            MyData.ipParam.ConfigEth.IP = Utils.GetIP(MyView.EthIP_TB.Text);
            // Netmasks are parsed with isIP false, matching Utils.GetMask when they are shown.
            MyData.ipParam.ConfigEth.Netmask = Utils.GetIP(MyView.EthNetmask_TB.Text, isIP: false);
            MyData.ipParam.ConfigEth.Gateway = Utils.GetIP(MyView.EthGateway_TB.Text);
            MyData.ipParam.ConfigEth.DNS = Utils.GetIP(MyView.EthDNS_TB.Text);
            MyData.ipParam.ConfigWiFi.IP.DHCP = MyView.WiFiDHCP_CB.Checked;
            MyData.ipParam.ConfigWiFi.IP.IP = Utils.GetIP(MyView.WiFiIP_TB.Text);
            MyData.ipParam.ConfigWiFi.IP.Netmask = Utils.GetIP(MyView.WiFiNetmask_TB.Text, isIP: false);
            MyData.ipParam.ConfigWiFi.IP.Gateway = Utils.GetIP(MyView.WiFiGateway_TB.Text);
            MyData.ipParam.ConfigWiFi.IP.DNS = Utils.GetIP(MyView.WiFiDNS_TB.Text);
            MyData.ipParam.ConfigWiFi.SSID = MyView.WiFiSSID_TB.Text;
            MyData.ipParam.ConfigWiFi.Password = MyView.WiFiPassword_TB.Text;
            // The access point's DHCP flag is written as false every time, whatever the model held
            // before.
            MyData.ipParam.ConfigAP.IP.DHCP = false;
            MyData.ipParam.ConfigAP.IP.IP = Utils.GetIP(MyView.APIP_TB.Text);
            MyData.ipParam.ConfigAP.IP.Netmask = Utils.GetIP(MyView.APNetmask_TB.Text, isIP: false);
            MyData.ipParam.ConfigAP.IP.Gateway = Utils.GetIP(MyView.APGateway_TB.Text);
            MyData.ipParam.ConfigAP.IP.DNS = Utils.GetIP(MyView.APDNS_TB.Text);
            MyData.ipParam.ConfigAP.SSID = MyView.APSSID_TB.Text;
            MyData.ipParam.ConfigAP.Password = MyView.APPassword_TB.Text;
            // Index 0 of the Enable_Disable_e list sets the disable flag. Any other index,
            // including -1 for no selection, clears it.
            if (MyView.LTEFiltri_CB.SelectedIndex == 0)
            {
                MyData.ipParam.ConfigAP.EventFilterDisable = true;
            }
            else
            {
                MyData.ipParam.ConfigAP.EventFilterDisable = false;
            }
            if (MyView.AppMobile_CB.SelectedIndex == 0)
            {
                MyData.ipParam.ConfigAP.MobileDisable = true;
            }
            else
            {
                MyData.ipParam.ConfigAP.MobileDisable = false;
            }
        }

        /// <summary>
        /// Reads the LTE tab back. The numeric boxes go through byte.Parse, so non-numeric text or
        /// a value outside 0 to 255 throws, and an empty box stores 0.
        /// </summary>
        private void Store4GLTE()
        {
            // Enum values come from the localized combo text through ValueFromDescription, the
            // reverse of the ToString text that Restore4GLTE assigns.
            MyData.LTEConfiguration.LTE_Net.Value = EnumLocalized<EnableDisable_e>.ValueFromDescription(MyView.Rete4GLTE_CB.Text);
            MyData.LTEConfiguration.LTE_Data.Value = EnumLocalized<DataLTEStream_e>.ValueFromDescription(MyView.Dati4GLTE_CB.Text);
            if (MyView.LTEAggancio_TB.Text.Length > 0)
            {
                MyData.LTEConfiguration.AggancioGSM = byte.Parse(MyView.LTEAggancio_TB.Text);
            }
            else
            {
                MyData.LTEConfiguration.AggancioGSM = 0;
            }
            if (MyView.LTELoop_TB.Text.Length > 0)
            {
                MyData.LTEConfiguration.NumLoop = byte.Parse(MyView.LTELoop_TB.Text);
            }
            else
            {
                MyData.LTEConfiguration.NumLoop = 0;
            }
            // APN, PIN and acknowledge code are stored exactly as typed, empty strings included.
            MyData.LTEConfiguration.Apn = MyView.LTEAPN_TB.Text;
            MyData.LTEConfiguration.Pin = MyView.LTEPin_TB.Text;
            MyData.LTEConfiguration.AckCode = MyView.LTEAckCode_TB.Text;
            MyData.LTEConfiguration.Antenna.Value = EnumLocalized<AntennaType_e>.ValueFromDescription(MyView.LTEAntenna_CB.Text);
            if (MyView.LTEHour_TB.Text.Length > 0)
            {
                MyData.LTEConfiguration.Hour = byte.Parse(MyView.LTEHour_TB.Text);
            }
            else
            {
                MyData.LTEConfiguration.Hour = 0;
            }
            if (MyView.LTEMinutes_TB.Text.Length > 0)
            {
                MyData.LTEConfiguration.Minutes = byte.Parse(MyView.LTEMinutes_TB.Text);
            }
            else
            {
                MyData.LTEConfiguration.Minutes = 0;
            }
            if (MyView.LTEInterval_TB.Text.Length > 0)
            {
                MyData.LTEConfiguration.Interval = byte.Parse(MyView.LTEInterval_TB.Text);
            }
            else
            {
                MyData.LTEConfiguration.Interval = 0;
            }
        }

        /// <summary>
        /// Saves the contact in the editor to the slot named by its position box, and skips this
        /// when the box is empty. It then rebuilds VoiceTestCall with the zero-based indices of all
        /// enabled slots.
        /// </summary>
        private void StoreRubrica()
        {
            if (MyView.RubrPosition_TB.Text.Length > 0)
            {
                int position = int.Parse(MyView.RubrPosition_TB.Text);
                StoreItemRubrica(position - 1);
            }
            // Clearing first keeps repeated stores from adding the same index twice.
            VoiceTestCall.Clear();
            for (int index = 0; index < 16; index++)
            {
                if (MyData.Rubrica.Rubrica[index].Enable)
                {
                    VoiceTestCall.Add(index);
                }
            }
        }

        /// <summary>
        /// Writes the editor into one zero-based slot, derives the slot's Enable flag, packs the
        /// checked events into EventMask and refreshes that slot's summary line.
        /// </summary>
        private void StoreItemRubrica(int item)
        {
            MyData.Rubrica.Rubrica[item].TelephoneNumber = MyView.RubrPhoneNumber_TB.Text;
            // The phone number and IP address are both stored whatever the send type, so switching
            // the type later keeps both values.
            MyData.Rubrica.Rubrica[item].IpAddress = Utils.GetIP(MyView.RubrAddress_TB.Text);
            // An empty port stores 0. ushort.Parse throws for text that is not a number from 0 to
            // 65535.
            if (MyView.RubrPort_TB.Text.Length > 0)
            {
                MyData.Rubrica.Rubrica[item].Port = ushort.Parse(MyView.RubrPort_TB.Text);
            }
            else
            {
                MyData.Rubrica.Rubrica[item].Port = 0;
            }
            MyData.Rubrica.Rubrica[item].TipoInvio.Value = EnumLocalized<SendType_e>.ValueFromDescription(MyView.RubrInvioType_CB.Text);
            MyData.Rubrica.Rubrica[item].VettorePrimario.Value = EnumLocalized<PrimaryVector_e>.ValueFromDescription(MyView.RubrVettore_CB.Text);
            // A slot is enabled when its send type is not IdpIp and it has a phone number, or when
            // it is IdpIp and Utils.IPValid accepts its address. Every other slot is disabled,
            // which also empties its summary and disables its test button.
            if (MyData.Rubrica.Rubrica[item].TipoInvio.Value != SendType_e.IdpIp && MyData.Rubrica.Rubrica[item].TelephoneNumber.Length > 0)
            {
                MyData.Rubrica.Rubrica[item].Enable = true;
            }
            else if (MyData.Rubrica.Rubrica[item].TipoInvio.Value == SendType_e.IdpIp && Utils.IPValid(MyData.Rubrica.Rubrica[item].IpAddress))
            {
                MyData.Rubrica.Rubrica[item].Enable = true;
            }
            else
            {
                MyData.Rubrica.Rubrica[item].Enable = false;
            }
            // Checked item i sets bit i; for example, items 0 and 3 checked give mask 0x0009. Each
            // bit is cast to ushort, so items beyond the sixteenth would not be represented.
            ushort mask = 0;
            for (int index = 0; index < MyView.RubrEventi_CLB.Items.Count; index++)
            {
                if (MyView.RubrEventi_CLB.GetItemChecked(index))
                {
                    ushort b = (ushort)(1 << index);
                    mask |= b;
                }
            }
            MyData.Rubrica.Rubrica[item].EventMask = mask;
            UpdateRubricaDetail(item);
        }

        /// <summary>
        /// Sets the summary label and test-button state of one zero-based slot. An enabled slot
        /// reads as its send-type description, a comma and a space, then its phone number, or its
        /// IP address for IdpIp. A disabled slot gets an empty label and a disabled test button.
        /// </summary>
        private void UpdateRubricaDetail(int item)
        {
            string str = "";
            bool bClick = false;
            if (MyData.Rubrica.Rubrica[item].Enable)
            {
                str = MyData.Rubrica.Rubrica[item].TipoInvio.GetDescription() + ", ";
                if (MyData.Rubrica.Rubrica[item].TipoInvio.Value != SendType_e.IdpIp)
                {
                    str += MyData.Rubrica.Rubrica[item].TelephoneNumber;
                }
                else
                {
                    str += Utils.GetIP(MyData.Rubrica.Rubrica[item].IpAddress);
                }
                bClick = true;
            }
            // Maps the index to its label and button pair. The eleventh pair uses the lower-case
            // names label_rubrDetail11 and button_RubricaTest11, and indices outside 0 to 15 match
            // no case.
            switch (item)
            {
                case 0:
                    MyView.label_RubrDetail01.Text = str;
                    MyView.button_RubricaTest01.Enabled = bClick;
                    break;
                case 1:
                    MyView.label_RubrDetail02.Text = str;
                    MyView.button_RubricaTest02.Enabled = bClick;
                    break;
                case 2:
                    MyView.label_RubrDetail03.Text = str;
                    MyView.button_RubricaTest03.Enabled = bClick;
                    break;
                case 3:
                    MyView.label_RubrDetail04.Text = str;
                    MyView.button_RubricaTest04.Enabled = bClick;
                    break;
                case 4:
                    MyView.label_RubrDetail05.Text = str;
                    MyView.button_RubricaTest05.Enabled = bClick;
                    break;
                case 5:
                    MyView.label_RubrDetail06.Text = str;
                    MyView.button_RubricaTest06.Enabled = bClick;
                    break;
                case 6:
                    MyView.label_RubrDetail07.Text = str;
                    MyView.button_RubricaTest07.Enabled = bClick;
                    break;
                case 7:
                    MyView.label_RubrDetail08.Text = str;
                    MyView.button_RubricaTest08.Enabled = bClick;
                    break;
                case 8:
                    MyView.label_RubrDetail09.Text = str;
                    MyView.button_RubricaTest09.Enabled = bClick;
                    break;
                case 9:
                    MyView.label_RubrDetail10.Text = str;
                    MyView.button_RubricaTest10.Enabled = bClick;
                    break;
                case 10:
                    MyView.label_rubrDetail11.Text = str;
                    MyView.button_RubricaTest11.Enabled = bClick;
                    break;
                case 11:
                    MyView.label_RubrDetail12.Text = str;
                    MyView.button_RubricaTest12.Enabled = bClick;
                    break;
                case 12:
                    MyView.label_RubrDetail13.Text = str;
                    MyView.button_RubricaTest13.Enabled = bClick;
                    break;
                case 13:
                    MyView.label_RubrDetail14.Text = str;
                    MyView.button_RubricaTest14.Enabled = bClick;
                    break;
                case 14:
                    MyView.label_RubrDetail15.Text = str;
                    MyView.button_RubricaTest15.Enabled = bClick;
                    break;
                case 15:
                    MyView.label_RubrDetail16.Text = str;
                    MyView.button_RubricaTest16.Enabled = bClick;
                    break;
            }
        }

        /// <summary>
        /// Copies the IDP/IP codes, crypto type, key and timestamp back into LTEConfiguration. The
        /// key is written even while its box is hidden.
        /// </summary>
        private void StoreIDPIP()
        {
            MyData.LTEConfiguration.CodeAbbonato = MyView.IDPCodeAbb_TB.Text;
            MyData.LTEConfiguration.PrefissoImpianto = MyView.IDPPrefix_TB.Text;
            MyData.LTEConfiguration.CodeRicevitore = MyView.IDPCodeReceiver_TB.Text;
            MyData.LTEConfiguration.CryptoType.Value = EnumLocalized<CryptoDepthType_e>.ValueFromDescription(MyView.IDPCryptoType_CB.Text);
            MyData.LTEConfiguration.CryptoKey = MyView.IDPCryptoKey_TB.Text;
            MyData.LTEConfiguration.Timestamp.Value = EnumLocalized<EnableDisable_e>.ValueFromDescription(MyView.IDPTimestamp_CB.Text);
        }

        /// <summary>
        /// Writes the polarities, types and events of the three inputs and three outputs, then each
        /// output's activation, linked input and pulse duration.
        /// </summary>
        private void StoreInputOutput()
        {
            MyData.InputOutput.PollIn.Value = EnumLocalized<IOPolType_e>.ValueFromDescription(MyView.InputPolType_CB.Text);
            MyData.InputOutput.PollOut.Value = EnumLocalized<OutPolType_e>.ValueFromDescription(MyView.OutputPolType_CB.Text);
            MyData.InputOutput.InputConfiguration[0].Type.Value = EnumLocalized<InputType_e>.ValueFromDescription(MyView.IOIn1Type_CB.Text);
            MyData.InputOutput.InputConfiguration[0].Event.Value = EnumLocalized<InputEventType_e>.ValueFromDescription(MyView.IOIn1EventType_CB.Text);
            MyData.InputOutput.InputConfiguration[1].Type.Value = EnumLocalized<InputType_e>.ValueFromDescription(MyView.IOIn2Type_CB.Text);
            MyData.InputOutput.InputConfiguration[1].Event.Value = EnumLocalized<InputEventType_e>.ValueFromDescription(MyView.IOIn2EventType_CB.Text);
            MyData.InputOutput.InputConfiguration[2].Type.Value = EnumLocalized<InputType_e>.ValueFromDescription(MyView.IOIn3Type_CB.Text);
            MyData.InputOutput.InputConfiguration[2].Event.Value = EnumLocalized<InputEventType_e>.ValueFromDescription(MyView.IOIn3EventType_CB.Text);
            MyData.InputOutput.OutputConfiguration[0].Type.Value = EnumLocalized<OutputType_e>.ValueFromDescription(MyView.IOOut1Type_CB.Text);
            MyData.InputOutput.OutputConfiguration[0].Event.Value = EnumLocalized<OutputEventType_e>.ValueFromDescription(MyView.IOOut1EventType_CB.Text);
            MyData.InputOutput.OutputConfiguration[1].Type.Value = EnumLocalized<OutputType_e>.ValueFromDescription(MyView.IOOut2Type_CB.Text);
            MyData.InputOutput.OutputConfiguration[1].Event.Value = EnumLocalized<OutputEventType_e>.ValueFromDescription(MyView.IOOut2EventType_CB.Text);
            MyData.InputOutput.OutputConfiguration[2].Type.Value = EnumLocalized<OutputType_e>.ValueFromDescription(MyView.IOOut3Type_CB.Text);
            MyData.InputOutput.OutputConfiguration[2].Event.Value = EnumLocalized<OutputEventType_e>.ValueFromDescription(MyView.IOOut3EventType_CB.Text);
            // Impulse checked stores Impulse, otherwise Toggle. ManageIOOutEvent1, 2 and 3 may
            // already have forced Impulse for the five command-type events.
            if (MyView.IOOut1Impulse_RD.Checked)
            {
                MyData.InputOutput.OutputConfiguration[0].Activation.Value = ActivationType_e.Impulse;
            }
            else
            {
                MyData.InputOutput.OutputConfiguration[0].Activation.Value = ActivationType_e.Toggle;
            }
            if (MyView.IOOut2Impulse_RD.Checked)
            {
                MyData.InputOutput.OutputConfiguration[1].Activation.Value = ActivationType_e.Impulse;
            }
            else
            {
                MyData.InputOutput.OutputConfiguration[1].Activation.Value = ActivationType_e.Toggle;
            }
            if (MyView.IOOut3Impulse_RD.Checked)
            {
                MyData.InputOutput.OutputConfiguration[2].Activation.Value = ActivationType_e.Impulse;
            }
            else
            {
                MyData.InputOutput.OutputConfiguration[2].Activation.Value = ActivationType_e.Toggle;
            }
            // The linked input follows the checked radio: the first gives 0, the second 1, and
            // anything else 2, even while the radios are hidden.
            if (MyView.IOOut1Event1_RD.Checked)
            {
                MyData.InputOutput.OutputConfiguration[0].LinkedInput = 0;
            }
            else if (MyView.IOOut1Event2_RD.Checked)
            {
                MyData.InputOutput.OutputConfiguration[0].LinkedInput = 1;
            }
            else
            {
                MyData.InputOutput.OutputConfiguration[0].LinkedInput = 2;
            }
            if (MyView.IOOut2Event1_RD.Checked)
            {
                MyData.InputOutput.OutputConfiguration[1].LinkedInput = 0;
            }
            else if (MyView.IOOut2Event2_RD.Checked)
            {
                MyData.InputOutput.OutputConfiguration[1].LinkedInput = 1;
            }
            else
            {
                MyData.InputOutput.OutputConfiguration[1].LinkedInput = 2;
            }
            if (MyView.IOOut3Event1_RD.Checked)
            {
                MyData.InputOutput.OutputConfiguration[2].LinkedInput = 0;
            }
            else if (MyView.IOOut3Event2_RD.Checked)
            {
                MyData.InputOutput.OutputConfiguration[2].LinkedInput = 1;
            }
            else
            {
                MyData.InputOutput.OutputConfiguration[2].LinkedInput = 2;
            }
            // An empty duration stores 1. Other text goes through int.Parse and throws if it is
            // not a number.
            if (MyView.IOOut1Durata_TB.Text.Length > 0)
            {
                MyData.InputOutput.OutputConfiguration[0].InpulseTime = int.Parse(MyView.IOOut1Durata_TB.Text);
            }
            else
            {
                MyData.InputOutput.OutputConfiguration[0].InpulseTime = 1;
            }
            if (MyView.IOOut2Durata_TB.Text.Length > 0)
            {
                MyData.InputOutput.OutputConfiguration[1].InpulseTime = int.Parse(MyView.IOOut2Durata_TB.Text);
            }
            else
            {
                MyData.InputOutput.OutputConfiguration[1].InpulseTime = 1;
            }
            if (MyView.IOOut3Durata_TB.Text.Length > 0)
            {
                MyData.InputOutput.OutputConfiguration[2].InpulseTime = int.Parse(MyView.IOOut3Durata_TB.Text);
            }
            else
            {
                MyData.InputOutput.OutputConfiguration[2].InpulseTime = 1;
            }
            // Recomputes output 1's input-radio visibility from the current combo text with the
            // same three conditions used elsewhere.
            bool i1type = EnumLocalized<InputType_e>.ValueFromDescription(MyView.IOIn1Type_CB.Text) != InputType_e.Not_Used;
            bool outtype = EnumLocalized<OutputType_e>.ValueFromDescription(MyView.IOOut1Type_CB.Text) != OutputType_e.Not_Used;
            bool outev = EnumLocalized<OutputEventType_e>.ValueFromDescription(MyView.IOOut1EventType_CB.Text) == OutputEventType_e.Follow_Input;
            MyView.IOOut1Event1_RD.Visible = CheckOutInState(i1type, outtype, outev);
            bool i2type = EnumLocalized<InputType_e>.ValueFromDescription(MyView.IOIn2Type_CB.Text) != InputType_e.Not_Used;
            MyView.IOOut1Event2_RD.Visible = CheckOutInState(i2type, outtype, outev);
            bool i3type = EnumLocalized<InputType_e>.ValueFromDescription(MyView.IOIn3Type_CB.Text) != InputType_e.Not_Used;
            MyView.IOOut1Event3RD.Visible = CheckOutInState(i3type, outtype, outev);
        }

        private void StoreVocalDetails()
        {
        }

        /// <summary>
        /// Returns true only when all three conditions hold: the input is in use, the output is in
        /// use and the output event is Follow_Input. Any false argument hides the radio.
        /// </summary>
        private bool CheckOutInState(bool inputtype, bool outputtype, bool outputev)
        {
            bool result = false;
            if (inputtype && outputtype && outputev)
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Opens the command window for a test call to a one-based contact index. The window and
        /// controller are created when null, the controller receives the window and the TestCall
        /// type, and the index is set only on a newly created controller.
        /// </summary>
        private void TestCallCommand(int index)
        {
            if (View_RXIPInfo == null)
            {
                View_RXIPInfo = new RXIPCommInfoWindow();
            }
            if (Ctrl_TXCmd == null)
            {
                Ctrl_TXCmd = new Control_TXCommandToIPComm(View_RXIPInfo, TxCommandType_e.TestCall);
                Ctrl_TXCmd.SetIndexToCall(index);
            }
            // ShowDialog blocks until the window closes. Exceptions thrown from it are logged
            // through FAPLog and not passed on, so the page stays usable.
            try
            {
                View_RXIPInfo.ShowDialog();
            }
            catch (System.Exception obj)
            {
                FAPLog.App(obj.ToString(), FAPLog.Type.Error);
            }
            // Both fields are cleared, so the next command builds new instances instead of reusing
            // this pair.
            Ctrl_TXCmd = null;
            View_RXIPInfo = null;
        }

        /// <summary>
        /// Converts the one-based number to an index, lets ResetContact clear that slot in the
        /// model, reloads it into the editor and refreshes its summary. The editor then shows the
        /// cleared slot even if another slot was being edited, and unsaved edits to that other slot
        /// are not stored first.
        /// </summary>
        private void CancelRubricaItem(int item)
        {
            MyData = FAPDataModel.GetInstance().Centrale.ComGsmLTE;
            MyData.Rubrica.ResetContact(item - 1);
            RestoreItemRubrica(item - 1);
            UpdateRubricaDetail(item - 1);
        }

        /// <summary>
        /// Follows the same window and controller pattern as TestCallCommand, with the UpdateNomine
        /// command and no index.
        /// </summary>
        private void UpdateNomine()
        {
            if (View_RXIPInfo == null)
            {
                View_RXIPInfo = new RXIPCommInfoWindow();
            }
            if (Ctrl_TXCmd == null)
            {
                Ctrl_TXCmd = new Control_TXCommandToIPComm(View_RXIPInfo, TxCommandType_e.UpdateNomine);
            }
            try
            {
                View_RXIPInfo.ShowDialog();
            }
            catch (System.Exception obj)
            {
                FAPLog.App(obj.ToString(), FAPLog.Type.Error);
            }
            Ctrl_TXCmd = null;
            View_RXIPInfo = null;
            // Reloads the vocal list, the count and the sync state, since the command may have
            // changed Nomine in the model.
            RestoreVocalDetails();
        }

        /// <summary>
        /// Follows the same pattern with UpdateLang. The language index reaches the controller only
        /// when one is newly created, and the vocal tab is reloaded afterwards, which updates the
        /// current-language label.
        /// </summary>
        private void UpdateLanguage(int index)
        {
            if (View_RXIPInfo == null)
            {
                View_RXIPInfo = new RXIPCommInfoWindow();
            }
            if (Ctrl_TXCmd == null)
            {
                Ctrl_TXCmd = new Control_TXCommandToIPComm(View_RXIPInfo, TxCommandType_e.UpdateLang);
                Ctrl_TXCmd.SetIndexLanguage(index);
            }
            try
            {
                View_RXIPInfo.ShowDialog();
            }
            catch (System.Exception obj)
            {
                FAPLog.App(obj.ToString(), FAPLog.Type.Error);
            }
            Ctrl_TXCmd = null;
            View_RXIPInfo = null;
            RestoreVocalDetails();
        }

        public int GetDeviceVocalDetails(ref Dictionary<ushort, string> out_list)
        {
            int pts = 0;
            FAPDataModel fAPDataModel = FAPDataModel.GetInstance();
            for (int k = 0; k < 16; k++)
            {
                for (int j = 0; j < 128; j++)
                {
                    if (fAPDataModel.Punti.Punti[k, j].HaveVocal)
                    {
                        pts++;
                        ushort key = (ushort)((k << 8) + j);
                        out_list.Add(key, fAPDataModel.Punti.Punti[k, j].Descrizione);
                    }
                }
            }
            return pts;
        }

        /// <summary>
        /// Adds each of the 480 zones that has a vocal name under its one-based number, so Zone[0]
        /// becomes key 1, and returns how many zones were added. The same duplicate-key rule as
        /// GetDeviceVocalDetails applies to out_list.
        /// </summary>
        public int GetZoneVocalDetails(ref Dictionary<ushort, string> out_list)
        {
            int zones = 0;
            FAPDataModel fAPDataModel = FAPDataModel.GetInstance();
            for (int k = 0; k < 480; k++)
            {
                if (fAPDataModel.Zone.Zone[k].HaveVocal)
                {
                    zones++;
                    out_list.Add((ushort)(k + 1), fAPDataModel.Zone.Zone[k].Descrizione);
                }
            }
            return zones;
        }

        /// <summary>
        /// Prepares the vocal grid once, with no row headers, fixed row heights and two columns
        /// that share the width. It also fills the language list.
        /// </summary>
        private void VocalDetails_Init()
        {
            PopulateLanguage();
            MyView.VocalDetails_DGV.RowHeadersVisible = false;
            MyView.VocalDetails_DGV.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            MyView.VocalDetails_DGV.AllowUserToResizeRows = false;
            MyView.VocalDetails_DGV.ColumnCount = 2;
            MyView.VocalDetails_DGV.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            MyView.VocalDetails_DGV.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // Sorting is disabled, so rows stay in the zones-then-points order in which
            // RestoreVocalDetails adds them.
            foreach (DataGridViewColumn column in MyView.VocalDetails_DGV.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// Colours the APN box coral while it is empty and green otherwise, using the same rule as
        /// Restore4GLTE.
        /// </summary>
        private void OnLTEAPNChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            string text = tb.Text;
            if (text.Length == 0)
            {
                tb.BackColor = Color.LightCoral;
            }
            else
            {
                tb.BackColor = Color.LightGreen;
            }
        }
    }
}
