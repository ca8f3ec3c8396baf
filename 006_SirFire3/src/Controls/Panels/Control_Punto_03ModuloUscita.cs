/*
 * Binds the parameter panel for output-module points to a Punto_03ModuloUscita working object and
 * keeps the two in step. The constructor fills the combos from localized enum descriptions and
 * wires the handlers. SetParamToView shallow-copies the point, adapts visible fields and the
 * commercial-name combo to the panel firmware revision, and then calls LoadParametersToView. That
 * method copies fields into controls, picking the field group by the point's CodiceFirmware.
 * GetParamsFromView does the reverse and returns the working object. The TriggerDefault flag and
 * the base ForceSave flag decide whether control changes apply firmware defaults or save
 * immediately.
 */
using static SirFire3.FirmwareVersion;
using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.DataTypes;
using SirFire3.GUI.Controls;
using SirFire3.GUI.Panels;
using SirFire3.Lang;
using System;
using System.Windows.Forms;

namespace SirFire3.Controls.Panels
{
    /// <summary>
    /// Classe che gestisce il pannello di gestione dei parametri dei punti di tipo Modulo uscite.
    /// </summary>
    public class Control_Punto_03ModuloUscita : Control_Punto
    {
        /// <summary>
        /// Same object as the base field view, held with its concrete type so its controls can be
        /// reached without casting each time.
        /// </summary>
        private Panel_Punto_03_ModuloUscita MyView;
        /// <summary>
        /// Working data; it is replaced by a shallow copy in SetParamToView, and GetParamsFromView
        /// returns this very instance, not a copy.
        /// </summary>
        private Punto_03ModuloUscita MyData;
        /// <summary>
        /// Has no control of its own: it is read from the data in LoadParametersToView and written
        /// back unchanged in GetParamsFromView.
        /// </summary>
        private Boolean IsIOM500_First;
        /// <summary>
        /// When true, a change of commercial name writes firmware defaults into MyData and reloads
        /// the view. SetParamToView clears it while it sets the combo text itself, so loading a
        /// point does not overwrite its stored values.
        /// </summary>
        private Boolean TriggerDefault;


        /// <summary>
        /// Costruttore.
        /// </summary>
        /// <param name="panel">Riferimento al pannello principale di tutti i controlli del punto</param>
        public Control_Punto_03ModuloUscita(Panel panel) : base(panel)
        {
            // Assigned to the base field first; MyView below is only a typed alias of it.
            view = new Panel_Punto_03_ModuloUscita();
            MyView = (Panel_Punto_03_ModuloUscita)view;
            // Placeholder until SetParamToView supplies a real point.
            MyData = new Punto_03ModuloUscita(0);

            MyView.Dock = DockStyle.Fill;


            TriggerDefault = true;

            // Popola il combo "Tipo"
            foreach (var item in EnumLocalized<Punto_03ModuloUscita.ModuloUscitaTipo_e>.GetDescriptionsList())
            {
                // Each combo lists the full localized description list of its enum. Later code
                // maps the selected text back with ValueFromDescription, so entries must match
                // those descriptions exactly.
                MyView.Tipo_CB.Items.Add(item);
            }

            // Popola il combo "Attivazione"
            foreach (var item in EnumLocalized<Punto_03ModuloUscita.Attivazione_e>.GetDescriptionsList())
            {
                MyView.Attivazione_CB.Items.Add(item);
            }

            // Popola il combo "Modo"
            foreach (var item in EnumLocalized<Punto_03ModuloUscita.Modo_e>.GetDescriptionsList())
            {
                MyView.Modo_CB.Items.Add(item);
            }

            // Popola il combo "Volume"
            foreach (var item in EnumLocalized<Punto_03ModuloUscita.Volume_e>.GetDescriptionsList())
            {
                MyView.Volume_CB.Items.Add(item);
            }

            // Popola il combo "Modo acustico"
            foreach (var item in EnumLocalized<Punto_03ModuloUscita.ModoAcustico_e>.GetDescriptionsList())
            {
                MyView.ModoAcust_CB.Items.Add(item);
            }

            // Popola il combo "Modo Ottica"
            foreach (var item in EnumLocalized<Punto_03ModuloUscita.ModoOttica_e>.GetDescriptionsList())
            {
                MyView.ModOttica_CB.Items.Add(item);
            }

            // OnCodeFWChanged fires on every index change, including ones made by code.
            // SetParamToView detaches and reattaches it around its own changes.
            MyView.NomeCommerciale_CB.SelectedIndexChanged += new EventHandler(OnCodeFWChanged);
            MyView.Attivazione_CB.SelectionChangeCommitted += new EventHandler(OnAttivazioneChanged);
            // TextChanged also fires when code assigns Text, as LoadParametersToView does. This
            // handler therefore runs during loads too, and a user selection can raise it through
            // both events.
            MyView.Attivazione_CB.TextChanged += new EventHandler(OnAttivazioneChanged);
            MyView.Modo_CB.SelectionChangeCommitted += new EventHandler(OnModoChanged);
            MyView.Modo_CB.TextChanged += new EventHandler(OnModoChanged);
            MyView.Tipo_CB.SelectionChangeCommitted += new EventHandler(OnTipoChanged);
            // The same pairing as above: setting Tipo_CB.Text from code also runs OnTipoChanged.
            MyView.Tipo_CB.TextChanged += new EventHandler(OnTipoChanged);

            // Toggling exclusion saves the selected point at once instead of waiting for
            // GetParamsFromView.
            MyView.GrpPuntiForm_Escluso.Click += delegate (Object s, EventArgs e)
            {
                Control_Punti.SelectedPointSave();
            };


            // Language and theme are applied before the tooltip is created, so the tooltip title
            // uses the current language.
            ApplyLanguage();
            ApplyTheme(MyView);
            MyView.Create_Tooltip(Language.GetString("TooltipTitle"));

            MyView.PuntiForm_Vocale.MouseHover += new System.EventHandler(this.OnPuntiForm_VocaleMouseOver);
            MyView.PuntiForm_Vocale.CheckedChanged += new System.EventHandler(this.OnPuntiForm_VocaleChanged);
            // The description is committed when the box loses focus, not on every keystroke.
            MyView.PointDescription_TB.Leave += new System.EventHandler(this.OnDescriptionChanged);

            // The caption is a fixed string, so ApplyLanguage does not translate it.
            MyView.IOM500.Text = PuntoCodFWType.IOM500_String;
        }

        /// <summary>
        /// Una modifica sul codice firmware del modulo.
        /// </summary>
        private void OnCodeFWChanged(object sender, EventArgs e)
        {
            // Maps the shown commercial name back to its firmware code. Layout and defaults below
            // both depend on this value.
            MyData.CodiceFirmware = PuntoFW.GetValueFromDescription(MyView.NomeCommerciale_CB.Text);

            // The current mode is passed along because the layout depends on both the firmware
            // code and the mode.
            MyView.SetLayout(MyData.CodiceFirmware, MyData.MUModo.Value);

            if (TriggerDefault)
            {
                // Defaults go into MyData, not the controls. LoadParametersToView then pushes the
                // whole of MyData to the view, so unsaved edits in other controls are replaced by
                // MyData values.
                SetDefault(MyData.CodiceFirmware);

                LoadParametersToView();
            }
        }

        /// <summary>
        /// Una modifica sul tipo di attivazione.
        /// </summary>
        private void OnAttivazioneChanged(object sender, EventArgs e)
        {
            AttivazioneType IndexAttivazione = new AttivazioneType();
            ModuloUscitaType ModuloUscitaType = new ModuloUscitaType();

            // The activation read from the combo text decides which module types are offered.
            IndexAttivazione.Value = EnumLocalized<Punto_03ModuloUscita.Attivazione_e>.ValueFromDescription(MyView.Attivazione_CB.Text);
            // The type list is rebuilt on each call. An activation that matches no case leaves it
            // empty, apart from Tipo_T on revision 20 or later.
            MyView.Tipo_CB.Items.Clear();
            switch (IndexAttivazione.Value)
            {
                case Punto_03ModuloUscita.Attivazione_e.Diversa:
                case Punto_03ModuloUscita.Attivazione_e.DiversaAL2:
                {
                    MyView.Tipo_CB.Items.Add(EnumLocalized<Punto_03ModuloUscita.ModuloUscitaTipo_e>.DescriptionFromValue(Punto_03ModuloUscita.ModuloUscitaTipo_e.Tipo_C));
                    MyView.Tipo_CB.Items.Add(EnumLocalized<Punto_03ModuloUscita.ModuloUscitaTipo_e>.DescriptionFromValue(Punto_03ModuloUscita.ModuloUscitaTipo_e.Tipo_G));
                    // Setting the text also runs OnTipoChanged through TextChanged.
                    MyView.Tipo_CB.Text = EnumLocalized<Punto_03ModuloUscita.ModuloUscitaTipo_e>.DescriptionFromValue(Punto_03ModuloUscita.ModuloUscitaTipo_e.Tipo_C);
                }
                break;
                case Punto_03ModuloUscita.Attivazione_e.Garanzia:
                case Punto_03ModuloUscita.Attivazione_e.GaranziaAL2:
                {
                    MyView.Tipo_CB.Items.Add(EnumLocalized<Punto_03ModuloUscita.ModuloUscitaTipo_e>.DescriptionFromValue(Punto_03ModuloUscita.ModuloUscitaTipo_e.Tipo_J));
                    MyView.Tipo_CB.Text = EnumLocalized<Punto_03ModuloUscita.ModuloUscitaTipo_e>.DescriptionFromValue(Punto_03ModuloUscita.ModuloUscitaTipo_e.Tipo_J);
                }
                break;
            }
            // Tipo_T is appended after the per-activation entries. For example, Garanzia on
            // revision 20 offers J then T, with J selected.
            if (FirmwareVersion.GetRevision() >= 20)
            {
                MyView.Tipo_CB.Items.Add(EnumLocalized<Punto_03ModuloUscita.ModuloUscitaTipo_e>.DescriptionFromValue(Punto_03ModuloUscita.ModuloUscitaTipo_e.Tipo_T));
            }
        }

        /// <summary>
        /// Imposta la corretta visualizzazione del campo "Modo" dipendentemente dalla versione del firmware della centrale.
        /// </summary>
        private void SetModeControl()
        {
            // An item count above three marks the full list as present. On revision 20 or later,
            // the list is rebuilt only when it was trimmed before.
            if (FirmwareVersion.GetRevision() >= 20)
            {
                if (MyView.Modo_CB.Items.Count > 3)
                {
                    return;
                }

                MyView.Modo_CB.Items.Clear();

                foreach (var item in EnumLocalized<Punto_03ModuloUscita.Modo_e>.GetDescriptionsList())
                {
                    MyView.Modo_CB.Items.Add(item);
                }
            }
            else
            {
                if (MyView.Modo_CB.Items.Count <= 3)
                {
                    return;
                }

                // Below revision 20 only the fourth entry is removed, and only if it is still
                // there. Repeated calls therefore do not trim further.
                MyView.Modo_CB.Items.RemoveAt(3);
            }
        }

        /// <summary>
        /// Una modifica sul modo.
        /// </summary>
        private void OnModoChanged(object sender, EventArgs e)
        {
            ModoType IndexModo = new ModoType();

            // The mode read from the combo picks which group-D timing fields are shown.
            IndexModo.Value = EnumLocalized<Punto_03ModuloUscita.Modo_e>.ValueFromDescription(MyView.Modo_CB.Text);

            switch (IndexModo.Value)
            {
                // Zero, Uno and Due give the same layout: hold-off and feedback times are shown;
                // activation control, reset and activation times are hidden.
                case Punto_03ModuloUscita.Modo_e.Zero:
                case Punto_03ModuloUscita.Modo_e.Uno:
                {
                    MyView.PuntiForm_ControlloAttivazione.Visible = false;
                    MyView.PuntiForm_GruppoD_HoldOff.Visible = true;
                    MyView.PuntiForm_GruppoD_HoldOff_NUD.Visible = true;
                    MyView.PuntiForm_GruppoD_TempoFeed.Visible = true;
                    MyView.PuntiForm_GruppoD_TempoFeed_NUD.Visible = true;
                    MyView.PuntiForm_GruppoD_TempoReset.Visible = false;
                    MyView.PuntiForm_GruppoD_TempoReset_NUD.Visible = false;
                    MyView.PuntiForm_GruppoD_TempoAtt.Visible = false;
                    MyView.PuntiForm_GruppoD_TempoAtt_NUD.Visible = false;
                }
                break;
                case Punto_03ModuloUscita.Modo_e.Due:
                {
                    MyView.PuntiForm_ControlloAttivazione.Visible = false;
                    MyView.PuntiForm_GruppoD_HoldOff.Visible = true;
                    MyView.PuntiForm_GruppoD_HoldOff_NUD.Visible = true;
                    MyView.PuntiForm_GruppoD_TempoFeed.Visible = true;
                    MyView.PuntiForm_GruppoD_TempoFeed_NUD.Visible = true;
                    MyView.PuntiForm_GruppoD_TempoReset.Visible = false;
                    MyView.PuntiForm_GruppoD_TempoReset_NUD.Visible = false;
                    MyView.PuntiForm_GruppoD_TempoAtt.Visible = false;
                    MyView.PuntiForm_GruppoD_TempoAtt_NUD.Visible = false;
                }
                break;
                // Tre swaps the groups: activation control with reset and activation times. The
                // same visibility is repeated in LoadParametersToView for points loaded in this
                // mode.
                case Punto_03ModuloUscita.Modo_e.Tre:
                {
                    MyView.PuntiForm_ControlloAttivazione.Visible = true;
                    MyView.PuntiForm_GruppoD_HoldOff.Visible = false;
                    MyView.PuntiForm_GruppoD_HoldOff_NUD.Visible = false;
                    MyView.PuntiForm_GruppoD_TempoFeed.Visible = false;
                    MyView.PuntiForm_GruppoD_TempoFeed_NUD.Visible = false;
                    MyView.PuntiForm_GruppoD_TempoReset.Visible = true;
                    MyView.PuntiForm_GruppoD_TempoReset_NUD.Visible = true;
                    MyView.PuntiForm_GruppoD_TempoAtt.Visible = true;
                    MyView.PuntiForm_GruppoD_TempoAtt_NUD.Visible = true;
                }
                break;
            }

            // This overload writes to the view. Only Tre changes anything.
            SetDefault(IndexModo.Value);
        }

        /// <summary>
        /// Applica alla view le impostazioni di default
        /// </summary>
        /// <param name="Modo"></param>
        private void SetDefault(Punto_03ModuloUscita.Modo_e Modo)
        {
            switch (Modo)
            {
                case Punto_03ModuloUscita.Modo_e.Zero:
                {

                }
                break;
                case Punto_03ModuloUscita.Modo_e.Uno:
                {

                }
                break;
                case Punto_03ModuloUscita.Modo_e.Due:
                {

                }
                break;
                case Punto_03ModuloUscita.Modo_e.Tre:
                {
                    // These view values are overwritten by stored values when LoadParametersToView
                    // runs, because it sets the Modo text before assigning the fields.
                    MyView.PuntiForm_GruppoD_Alimentazione.Checked = true;
                    MyView.PuntiForm_GruppoD_TempoReset_NUD.Value = 1;
                    MyView.PuntiForm_GruppoD_TempoAtt_NUD.Value = 1;
                }
                break;
            }
        }

        /// <summary>
        /// Applica al Data i valori di default
        /// </summary>
        /// <param name="Fw"></param>
        private void SetDefault(CodiceFW_e Fw)
        {
            // Codes other than those listed leave MyData untouched.
            switch (Fw)
            {
                case CodiceFW_e.Cod_165:
                case CodiceFW_e.Cod_169:
                {
                    // Cod_165 and Cod_169 differ from Cod_179 only by also turning on base
                    // flashing.
                    MyData.LampeggioBase = true;
                    MyData.ModoAcustico.Value = Punto_03ModuloUscita.ModoAcustico_e.Continuo;
                    MyData.AttivazioneSyncro = true;
                }
                break;
                case CodiceFW_e.Cod_179:
                {
                    MyData.ModoAcustico.Value = Punto_03ModuloUscita.ModoAcustico_e.Continuo;
                    MyData.AttivazioneSyncro = true;
                }
                break;
            }
        }

        /// <summary>
        /// Una modifica sul tipo modulo.
        /// </summary>
        private void OnTipoChanged(object sender, EventArgs e)
        {
            // True when the code is NonDefinito, Cod_126 or Cod_132. For example, Cod_132 passes
            // through the right-hand test even though it is neither of the first two values.
            if (!(MyData.CodiceFirmware != CodiceFW_e.NonDefinito && MyData.CodiceFirmware != CodiceFW_e.Cod_126) || MyData.CodiceFirmware == CodiceFW_e.Cod_132)
            {
                ModuloUscitaType ModuloUscitaType = new ModuloUscitaType();
                ModuloUscitaType.Value = EnumLocalized<Punto_03ModuloUscita.ModuloUscitaTipo_e>.ValueFromDescription(MyView.Tipo_CB.Text);
                if (ModuloUscitaType.Value == Punto_03ModuloUscita.ModuloUscitaTipo_e.Tipo_T)
                {
                    ModoType Modo = new ModoType();
                    Modo.Value = Punto_03ModuloUscita.Modo_e.Tre;
                    // Choosing Tipo_T forces mode Tre. The text assignment runs OnModoChanged,
                    // which shows the Tre fields and applies its view defaults.
                    MyView.Modo_CB.Text = Modo.ToString();
                }
            }
        }

        /// <summary>
        /// Applica la lingua attualmente selezionata ai controlli della vista.
        /// </summary>
        public override void ApplyLanguage()
        {
            // Passes the typed view so the base translates this panel's controls.
            base.ApplyLanguage(MyView);
        }

        /// <summary>
        /// Imposta alla vista un punto.
        /// </summary>
        /// <param name="param"></param>
        public override void SetParamToView(Punto param)
        {
            // Set when the point's firmware code is reset because the line's main code is not
            // Cod_115. It forces the layout to be applied again below.
            bool ForzaFWRestore = false;
            // Imposto la visualizzazione del campo Modo dipendentemente dalla versione del firmware della centrale.
            SetModeControl();

            if (FirmwareVersion.GetRevision() < 20)
            {
                MyView.PuntiForm_GruppoComune_Nome.Visible = false;
                MyView.NomeCommerciale_CB.Visible = false;
                // Below revision 20 the firmware code is not chosen in the view, and the layout
                // always uses mode Zero.
                MyData = (Punto_03ModuloUscita)param.ShallowCopy();
                MyView.SetLayout(MyData.CodiceFirmware, Punto_03ModuloUscita.Modo_e.Zero);
                MyView.PuntiForm_Vocale.Visible = false;
                LoadParametersToView();
            }
            if (FirmwareVersion.GetRevision() >= 20)
            {
                // Detached so that changing DataSource, Items or SelectedIndex below does not
                // apply defaults. It is reattached only in the generic branch, which keeps at most
                // one subscription; after an IO502 or IOM500 point it stays off.
                MyView.NomeCommerciale_CB.SelectedIndexChanged -= new EventHandler(OnCodeFWChanged);
                MyView.PuntiForm_GruppoComune_Nome.Visible = true;
                MyView.NomeCommerciale_CB.Visible = true;
                MyView.PuntiForm_Vocale.Visible = false;
                MyData = (Punto_03ModuloUscita)param.ShallowCopy();
                // Ottengo il codice firmware della linea del punto
                Data_Linee IndexLinee = FAPDataModel.GetInstance().Linee;
                // The line's main firmware code comes from the shared data model, indexed by the
                // point's line number.
                FirmwareVersion.CodiceFW_e CodiceFW_Principale = IndexLinee.Linee[MyData.Linea].CodiceFirmware;

                if (MyData.IsIO502)
                {
                    // DataSource must be cleared before Items can be edited directly on a WinForms
                    // combo.
                    MyView.NomeCommerciale_CB.DataSource = null;
                    // IO502 and IOM500 points get a fixed firmware code and a single combo entry,
                    // so the user cannot choose another name.
                    MyData.CodiceFirmware = PuntoCodFWType.IO502_FV;
                    MyView.SetLayout(MyData.CodiceFirmware, Punto_03ModuloUscita.Modo_e.Zero);
                    MyView.NomeCommerciale_CB.Items.Clear();
                    MyView.NomeCommerciale_CB.Items.Add(PuntoCodFWType.IO502_String);
                    MyView.NomeCommerciale_CB.SelectedIndex = 0;
                }
                else if (MyData.IsIOM500)
                {
                    MyView.NomeCommerciale_CB.DataSource = null;
                    MyData.CodiceFirmware = PuntoCodFWType.IOM500_FV;
                    MyView.SetLayout(MyData.CodiceFirmware, Punto_03ModuloUscita.Modo_e.Zero);
                    MyView.NomeCommerciale_CB.Items.Clear();
                    MyView.NomeCommerciale_CB.Items.Add(PuntoCodFWType.IOM500_String);
                    MyView.NomeCommerciale_CB.SelectedIndex = 0;
                }
                else
                {
                    // In questo modo la lista nomi visibili cambia dinamicamente con il tipo di uscita 
                    MyView.NomeCommerciale_CB.DataSource = FirmwareVersion.PuntoFW.GetPunto03Description();
                    // Unless the line runs Cod_115, the point's stored code is dropped to
                    // NonDefinito before it is shown.
                    if (CodiceFW_Principale != CodiceFW_e.Cod_115)
                    {
                        MyData.CodiceFirmware = CodiceFW_e.NonDefinito;
                        ForzaFWRestore = true;
                    }

                    MyView.NomeCommerciale_CB.SelectedIndexChanged += new EventHandler(OnCodeFWChanged);
                    // With the flag off, OnCodeFWChanged still updates the code and layout but
                    // skips defaults and the reload, leaving the point's values intact.
                    TriggerDefault = false;
                    MyView.NomeCommerciale_CB.Text = FirmwareVersion.PuntoFW.GetDescription(MyData.CodiceFirmware);
                    TriggerDefault = true;
                    // Applies the layout explicitly, because assigning the same text raises no
                    // SelectedIndexChanged when the selection is unchanged.
                    if (ForzaFWRestore || (MyData.CodiceFirmware == CodiceFW_e.NonDefinito))
                    {
                        MyView.SetLayout(MyData.CodiceFirmware, MyData.MUModo.Value);
                    }
                }

                MyView.PuntiForm_Vocale.Checked = MyData.HaveVocal;

                LoadParametersToView();
            }

            if (FirmwareVersion.GetRevision() >= 21)
            {
                Data_Centrale IndexCentrale = FAPDataModel.GetInstance().Centrale;
                // The vocal option is shown only when the GSM/LTE state differs from the enum's
                // default value.
                if (IndexCentrale.Generale.GSMLTEState.Value != default(Centrale_Generale.GSMLTEState_e))
                {
                    MyView.PuntiForm_Vocale.Visible = true;
                } else
                {
                    MyView.PuntiForm_Vocale.Visible = false;
                }
                MyView.PuntiForm_Vocale.Checked = MyData.HaveVocal;
            }
            // From here on, vocal and description changes are saved immediately by their handlers.
            ForceSave = true;
        }

        /// <summary>
        /// Prende dal dato interno i parametri e li mette alla vista.
        /// </summary>
        private void LoadParametersToView()
        {
            MyView.GrpPuntiForm_Escluso.Checked = MyData.Escluso;
            MyView.PuntiForm_GruppoB_LedLampeggiante.Checked = MyData.LedLampeggiante;
            MyView.PuntiForm_GruppoB_LedLampeggioFrequente.Checked = MyData.LedLampeggioFrequente;

            // Setting Attivazione first matters: its handler rebuilds the Tipo list and selects a
            // default type, which the next line then overwrites with the stored type.
            MyView.Attivazione_CB.Text = MyData.MUAttivazione.ToString();
            MyView.Tipo_CB.Text = MyData.MUTipo.ToString();
            MyView.PuntiForm_GruppoC_MasterAlarm.Checked = MyData.MasterAlarm;

            // Always loaded. In mode Tre the reset field below shows the same stored value
            // instead.
            MyView.PuntiForm_GruppoD_HoldOff_NUD.Value = MyData.TempoHoldOff;

            // Codes missing from this switch load only the common fields above and below it.
            switch (MyData.CodiceFirmware)
            {
                case CodiceFW_e.NonDefinito:
                case CodiceFW_e.Cod_126:
                case CodiceFW_e.Cod_132:
                case CodiceFW_e.Cod_193:
                {
                    MyView.PuntiForm_GruppoB_UscitaRipAllarme.Checked = MyData.RipetizioneAllarme;
                    // Setting the mode text runs OnModoChanged, which may apply Tre view defaults.
                    // The assignments that follow restore the stored values over them.
                    MyView.Modo_CB.Text = MyData.MUModo.ToString();
                    MyView.PuntiForm_ControlloAttivazione.Checked = MyData.ControlloAttivazione;
                    MyView.PuntiForm_GruppoD_Silenziabile.Checked = MyData.Silenziabile;
                    MyView.PuntiForm_GruppoD_Alimentazione.Checked = MyData.PresenzaAlimentazioneEsterna;
                    // The reset time and the hold-off share the single stored TempoHoldOff value.
                    MyView.PuntiForm_GruppoD_TempoReset_NUD.Value = MyData.TempoHoldOff;
                    MyView.PuntiForm_GruppoD_TempoFeed_NUD.Value = MyData.TempoFeedback;

                    if (MyData.MUModo.Value == Punto_03ModuloUscita.Modo_e.Tre)
                    {
                        // Con il modo 3 i valori lo andiamo a riempire cambiando le combobox di interfaccia
                        MyView.PuntiForm_ControlloAttivazione.Visible = true;
                        MyView.PuntiForm_GruppoD_HoldOff.Visible = false;
                        MyView.PuntiForm_GruppoD_HoldOff_NUD.Visible = false;
                        MyView.PuntiForm_GruppoD_TempoFeed.Visible = false;
                        MyView.PuntiForm_GruppoD_TempoFeed_NUD.Visible = false;
                        MyView.PuntiForm_GruppoD_TempoReset.Visible = true;
                        MyView.PuntiForm_GruppoD_TempoReset_NUD.Visible = true;
                        MyView.PuntiForm_GruppoD_TempoAtt.Visible = true;
                        MyView.PuntiForm_GruppoD_TempoAtt_NUD.Visible = true;

                        // In mode Tre the reset and activation times show the stored hold-off and
                        // feedback values, matching how GetParamsFromView saves them.
                        MyView.PuntiForm_GruppoD_TempoReset_NUD.Value = MyData.TempoHoldOff;
                        MyView.PuntiForm_GruppoD_TempoAtt_NUD.Value = MyData.TempoFeedback;
                    }
                }
                break;
                case CodiceFW_e.Cod_134:
                {
                    // Cod_134 has no mode, feedback or acoustic fields.
                    MyView.PuntiForm_GruppoD_Silenziabile.Checked = MyData.Silenziabile;
                    MyView.PuntiForm_GruppoD_Alimentazione.Checked = MyData.PresenzaAlimentazioneEsterna;
                    MyView.PuntiForm_GruppoD_TempoReset_NUD.Value = MyData.TempoHoldOff;
                }
                break;
                case CodiceFW_e.Cod_165:
                case CodiceFW_e.Cod_169:
                {
                    MyView.PuntiForm_GruppoB_LampeggioBase.Checked = MyData.LampeggioBase;
                    MyView.PuntiForm_GruppoD_Silenziabile.Checked = MyData.Silenziabile;
                    // Acoustic modules show volume and sound mode. Cod_179 adds the optical mode
                    // and drops base flashing.
                    MyView.Volume_CB.Text = MyData.Volume.ToString();
                    MyView.ModoAcust_CB.Text = MyData.ModoAcustico.ToString();
                    MyView.PuntiForm_GruppoC_AttivaSyncro.Checked = MyData.AttivazioneSyncro;
                    MyView.PuntiForm_GruppoC_GestioneAL1AL2.Checked = MyData.AttivazioneAllarmiSeparata;
                }
                break;
                case CodiceFW_e.Cod_179:
                {
                    MyView.PuntiForm_GruppoD_Silenziabile.Checked = MyData.Silenziabile;
                    MyView.Volume_CB.Text = MyData.Volume.ToString();
                    MyView.ModoAcust_CB.Text = MyData.ModoAcustico.ToString();
                    MyView.ModOttica_CB.Text = MyData.ModoOttico.ToString();
                    MyView.PuntiForm_GruppoC_AttivaSyncro.Checked = MyData.AttivazioneSyncro;
                    MyView.PuntiForm_GruppoC_GestioneAL1AL2.Checked = MyData.AttivazioneAllarmiSeparata;
                }
                break;
            }
            MyView.IOM500.Checked = MyData.IsIOM500;
            // The IOM500 box is shown only for panel version PRE14 or VER15, and then only on
            // points already flagged as IOM500.
            if (FAPDataModel.GetInstance().Centrale.Generale.FirmwareVersion_ == Centrale.Version_e.PRE14 || 
                    FAPDataModel.GetInstance().Centrale.Generale.FirmwareVersion_ == Centrale.Version_e.VER15)
            {
                MyView.IOM500.Visible = MyData.IsIOM500;
            }
            else
            {
                MyView.IOM500.Visible = false;
            }

            MyView.PointDescription_TB.Text = MyData.Descrizione;
            // Zone and position are handed to the shared selection control, not to this panel.
            Control_Punto_Selection.SetZone(MyData);
            Control_Punto_Selection.SetPosition(MyData.Posizione);
            IsIOM500_First = MyData.IsIOM500_First;
        }

        /// <summary>
        /// Preleva le modifiche apportate a schermo, le 
        /// mette nel data interno e le restituisce.
        /// </summary>
        /// <returns></returns>
        public override Punto GetParamsFromView()
        {
            // Below revision 20 the combo is hidden, so the firmware code loaded with the point is
            // kept.
            if (FirmwareVersion.GetRevision() >= 20)
                MyData.CodiceFirmware = PuntoFW.GetValueFromDescription(MyView.NomeCommerciale_CB.Text);
            MyData.HaveVocal = MyView.PuntiForm_Vocale.Checked;
            MyData.Descrizione = MyView.PointDescription_TB.Text;
            MyData.Escluso = MyView.GrpPuntiForm_Escluso.Checked;
            MyData.LedLampeggiante = MyView.PuntiForm_GruppoB_LedLampeggiante.Checked;
            MyData.LedLampeggioFrequente = MyView.PuntiForm_GruppoB_LedLampeggioFrequente.Checked;

            MyData.MUAttivazione.Value = EnumLocalized<Punto_03ModuloUscita.Attivazione_e>.ValueFromDescription(MyView.Attivazione_CB.Text);
            MyData.MUTipo.Value = EnumLocalized<Punto_03ModuloUscita.ModuloUscitaTipo_e>.ValueFromDescription(MyView.Tipo_CB.Text);
            MyData.MasterAlarm = MyView.PuntiForm_GruppoC_MasterAlarm.Checked;

            // Read from the hold-off field in every case. Mode Tre replaces it below with the
            // reset field value.
            MyData.TempoHoldOff = (byte)MyView.PuntiForm_GruppoD_HoldOff_NUD.Value;

            // The code read above picks which controls are saved. Cod_193 loads through the shared
            // group but saves only its own three fields, so its mode, activation control and alarm
            // repetition keep the MyData values.
            switch (MyData.CodiceFirmware)
            {
                case CodiceFW_e.NonDefinito:
                case CodiceFW_e.Cod_126:
                case CodiceFW_e.Cod_132:
                {
                    MyData.RipetizioneAllarme = MyView.PuntiForm_GruppoB_UscitaRipAllarme.Checked;
                    MyData.MUModo.Value = EnumLocalized<Punto_03ModuloUscita.Modo_e>.ValueFromDescription(MyView.Modo_CB.Text);
                    MyData.ControlloAttivazione = MyView.PuntiForm_ControlloAttivazione.Checked;
                    MyData.Silenziabile = MyView.PuntiForm_GruppoD_Silenziabile.Checked;
                    MyData.PresenzaAlimentazioneEsterna = MyView.PuntiForm_GruppoD_Alimentazione.Checked;
                    MyData.TempoFeedback = (byte)MyView.PuntiForm_GruppoD_TempoFeed_NUD.Value;

                    if (MyData.MUModo.Value == Punto_03ModuloUscita.Modo_e.Tre)
                    {
                        // Example: mode Tre with reset 5 and activation 3 saves TempoHoldOff 5 and
                        // TempoFeedback 3; the hidden hold-off and feedback fields are ignored.
                        MyData.TempoHoldOff = (byte)MyView.PuntiForm_GruppoD_TempoReset_NUD.Value;
                        MyData.TempoFeedback = (byte)MyView.PuntiForm_GruppoD_TempoAtt_NUD.Value;
                    }
                }
                break;
                case CodiceFW_e.Cod_134:
                {
                    MyData.Silenziabile = MyView.PuntiForm_GruppoD_Silenziabile.Checked;
                    MyData.PresenzaAlimentazioneEsterna = MyView.PuntiForm_GruppoD_Alimentazione.Checked;
                }
                break;
                case CodiceFW_e.Cod_165:
                case CodiceFW_e.Cod_169:
                {
                    MyData.LampeggioBase = MyView.PuntiForm_GruppoB_LampeggioBase.Checked;
                    MyData.Silenziabile = MyView.PuntiForm_GruppoD_Silenziabile.Checked;
                    MyData.Volume.Value = EnumLocalized<Punto_03ModuloUscita.Volume_e>.ValueFromDescription(MyView.Volume_CB.Text);
                    MyData.ModoAcustico.Value = EnumLocalized<Punto_03ModuloUscita.ModoAcustico_e>.ValueFromDescription(MyView.ModoAcust_CB.Text);
                    MyData.AttivazioneSyncro = MyView.PuntiForm_GruppoC_AttivaSyncro.Checked;
                    MyData.AttivazioneAllarmiSeparata = MyView.PuntiForm_GruppoC_GestioneAL1AL2.Checked;
                }
                break;
                case CodiceFW_e.Cod_179:
                {
                    MyData.Silenziabile = MyView.PuntiForm_GruppoD_Silenziabile.Checked;
                    MyData.Volume.Value = EnumLocalized<Punto_03ModuloUscita.Volume_e>.ValueFromDescription(MyView.Volume_CB.Text);
                    MyData.ModoAcustico.Value = EnumLocalized<Punto_03ModuloUscita.ModoAcustico_e>.ValueFromDescription(MyView.ModoAcust_CB.Text);
                    MyData.ModoOttico.Value = EnumLocalized<Punto_03ModuloUscita.ModoOttica_e>.ValueFromDescription(MyView.ModOttica_CB.Text);
                    MyData.AttivazioneSyncro = MyView.PuntiForm_GruppoC_AttivaSyncro.Checked;
                    MyData.AttivazioneAllarmiSeparata = MyView.PuntiForm_GruppoC_GestioneAL1AL2.Checked;
                }
                break;
                case CodiceFW_e.Cod_193:
                {
                    MyData.Silenziabile = MyView.PuntiForm_GruppoD_Silenziabile.Checked;
                    MyData.PresenzaAlimentazioneEsterna = MyView.PuntiForm_GruppoD_Alimentazione.Checked;
                    MyData.TempoFeedback = (byte)MyView.PuntiForm_GruppoD_TempoFeed_NUD.Value;
                }
                break;
            }

            // The caller receives MyData itself, so later edits through this control also change
            // the returned object.
            MyData.IsIOM500 = MyView.IOM500.Checked;
            MyData.IsIOM500_First = IsIOM500_First;
            return MyData;
        }

        /// <summary>
        /// Funzione invocata quando avviene l'evento di MouseHover
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPuntiForm_VocaleMouseOver(System.Object sender, System.EventArgs e)
        {
            // Delays are in milliseconds: the tip appears after 2 seconds and stays for 4.
            MyView.t_Tip.AutoPopDelay = 4000;
            MyView.t_Tip.InitialDelay = 2000;
            // The text shows the vocal count from GetNumberOfVocal over a fixed 400, for example
            // "12/400".
            string tooltipmessage = GetNumberOfVocal().ToString() + "/" + 400.ToString(); 
            MyView.t_Tip.SetToolTip(MyView.PuntiForm_Vocale, tooltipmessage);
        }
        
        /// <summary>
        /// Funzione invocata quando avviene l'evento di CheckedChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPuntiForm_VocaleChanged(object sender, EventArgs e)
        {
            CheckBox checkbox = (CheckBox)sender;
            // Skipped until SetParamToView has run, so loading Checked values does not save by
            // itself.
            if (ForceSave)
            {
                MyData.HaveVocal = MyView.PuntiForm_Vocale.Checked;
                // Saves the point at once and then marks the announcement list for the GSM/LTE
                // module as changed.
                Control_Punti.ForceUpdatePoint(sender, e);
                SetNomineChanged();
            }
        }

        /// <summary>
        /// Funzione invocata quando la TextBox  perde il focus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDescriptionChanged(object sender, EventArgs e)
        {
            // The cast holds only because this handler is attached only to the description box.
            TextBoxNoSpecialChars textBoxNoSpecialChars = (TextBoxNoSpecialChars)sender;
            if (ForceSave)
            {
                MyData.Descrizione = textBoxNoSpecialChars.Text;
                Control_Punti.ForceUpdatePoint(sender, e);
                SetNomineChanged();
            }
        }

        /// <summary>
        /// Funzione che setta il flag di nomine changed 
        /// </summary>
        private void SetNomineChanged()
        {
            Data_Centrale centrale = FAPDataModel.GetInstance().Centrale;
            // The flag is raised only when the firmware code at index 2 is at least 21 and the
            // vocal option is checked; unchecking the option sets nothing.
            if (centrale.Generale.FirmwareCode[2] >= 21 && MyView.PuntiForm_Vocale.Checked)
            {
                centrale.ComGsmLTE.Nomine.IsChanged = true;
            }
        }
    }
}
