/*
 * Binds the panel for the control unit's general parameters to the Centrale section of the shared
 * FAPDataModel singleton. The constructor fills the language list, filtered by firmware revision,
 * brand and model, and the three state combos. It then loads the model into the panel before
 * attaching the change handlers, so that first load raises none of them. RestoreParams copies
 * model to panel and StoreParams copies panel to model, with the enum combos going through
 * localized descriptions. The IP and LTE handlers lock each other's combo, show the E/J exclusion
 * controls only for a present communicator, and report a selection code through IPCommAvailable.
 */
using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.DataTypes;
using static SirFire3.AppEngine.DataTypes.Centrale_Generale;
using SirFire3.Conf;
using SirFire3.GUI.Controls;
using SirFire3.GUI.Panels;
using SirFire3.Lang;

using System;

namespace SirFire3.Controls.Panels
{
	// Classe che implementa il controllo di personalizzazione della centrale
	// i parametri generali sono: lingua, tempi, password, stampante, comunicatori

	internal class Control_Centrale_Generale : Control_FAPConfigParam
	{
		private Panel_Centrale_Generale MyView;                  // vista del pannello

        /// <summary>
        /// Same object as MyBaseData, typed as Data_Centrale; it is fetched again from the
        /// singleton on each RestoreParams.
        /// </summary>
        private Data_Centrale MyData;   // parametri da gestire
        private StampanteStateType printerState;
        private Ip543StateType IPComState;

        public Control_Centrale_Generale()
		{
            MyBaseView = new Panel_Centrale_Generale();
            MyBaseData = FAPDataModel.GetInstance().Centrale;
            MyView = (Panel_Centrale_Generale)MyBaseView;
            MyData = (Data_Centrale)MyBaseData;
            printerState = new StampanteStateType();
            IPComState = new Ip543StateType();
            Data_Configurazione configuration = FAPDataModel.GetInstance().Configurazione;
            // RestoreParams repeats this call, so the language list is rebuilt from the current
            // revision and configuration on every reload.
            PopulateLanguage(FirmwareVersion.current_rev, configuration.Data.Brand, configuration.Data.Model);
            MyView.Printer_CB.DataSource = EnumLocalized<StampanteState_e>.GetDescriptionsList();
            MyView.IPComm_CB.DataSource = EnumLocalized<Ip543State_e>.GetDescriptionsList();
            MyView.LTEComm_CB.DataSource = EnumLocalized<GSMLTEState_e>.GetDescriptionsList();
            ApplyLanguage();
            ApplyTheme(MyView);
            // RestoreParams runs before the handlers below are attached, so setting the IP and LTE
            // combo texts here toggles no Enabled state, clears no exclusion flag and raises no
            // IPCommAvailable.
            RestoreParams();

            MyView.IPComm_CB.SelectedValueChanged += OnIPCommChanged;
            MyView.LTEComm_CB.SelectedValueChanged += OnLTECommChanged;
            MyView.CentraleGenerale_Descrizione_TB.Leave += OnDescriptionChanged;

            DirtyRegister(MyBaseView);
		}

        /// <summary>
        /// Items is cleared first, so repeated calls rebuild the list without duplicates. Poland is
        /// dropped on Rev15 or any revision numbered 20 or more. Bulgarian is dropped on Rev14, on
        /// brand value 0 or on model FAP541. For example, a Rev20 FAP541 lists neither.
        /// </summary>
        void PopulateLanguage(FirmwareVersion.Revision_type rev, Centrale.Brand_e brand, Centrale.Model_e model)
        {
            MyView.CentraleGenerale_Lingua_CB.Items.Clear();
            foreach (Lingua_e lang in (Lingua_e[])Enum.GetValues(typeof(Lingua_e)))
            {
                if (rev == FirmwareVersion.Revision_type.Rev15 || (int)rev >= 20)
                    if (lang == Lingua_e.Poland)
                        continue;
                if (rev == FirmwareVersion.Revision_type.Rev14 || brand == 0 || model == Centrale.Model_e.FAP541)
                    if (lang == Lingua_e.Bulgarian)
                        continue;
                MyView.CentraleGenerale_Lingua_CB.Items.Add(lang);
            }

            // This test uses FirmwareVersion.GetRevision(), not the rev argument. Below 20, the
            // first '+' in each Pwd06–Pwd09 text (not the _TB boxes) is removed. A '+' at index 0
            // stays because of the index > 0 test.
            if(FirmwareVersion.GetRevision() < 20)
            {
                string s = MyView.CentraleGenerale_Pwd06.Text;
                int index = s.IndexOf("+");
                if (index > 0)
                    MyView.CentraleGenerale_Pwd06.Text = s.Remove(index, 1);

                s = MyView.CentraleGenerale_Pwd07.Text;
                index = s.IndexOf("+");
                if (index > 0)
                    MyView.CentraleGenerale_Pwd07.Text = s.Remove(index, 1);

                s = MyView.CentraleGenerale_Pwd08.Text;
                index = s.IndexOf("+");
                if (index > 0)
                    MyView.CentraleGenerale_Pwd08.Text = s.Remove(index, 1);

                s = MyView.CentraleGenerale_Pwd09.Text;
                index = s.IndexOf("+");
                if (index > 0)
                    MyView.CentraleGenerale_Pwd09.Text = s.Remove(index, 1);
            }
        }

        /// <summary>
        /// Raised by both communicator handlers with a selection code: 1 when IP is Presente, 2
        /// when LTE is Presente, and 0 in every other case.
        /// </summary>
        public event EventHandler<int> IPCommAvailable;
        /// <summary>
        /// Esclusa or Presente disables the LTE combo. NonPresente enables it and clears both
        /// exclusion flags directly in the model singleton, not in the checkboxes. A value matching
        /// no case leaves the LTE Enabled state unchanged and reports 0.
        /// </summary>
        private void OnIPCommChanged(object sender, EventArgs e)
        {
            int default_selection = 0;
            Ip543StateType State = new Ip543StateType();
            // The displayed localized text is mapped back to an enum value, so it has to match one
            // of the descriptions loaded as the combo's DataSource.
            State.Value = EnumLocalized<Ip543State_e>.ValueFromDescription(MyView.IPComm_CB.Text);
            switch (State.Value)
            {
                case Ip543State_e.Esclusa:
                    MyView.LTEComm_CB.Enabled = false;
                    default_selection = 0;
                    break;

                case Ip543State_e.Presente:
                    MyView.LTEComm_CB.Enabled = false;
                    default_selection = 1;
                    break;

                case Ip543State_e.NonPresente:
                    MyView.LTEComm_CB.Enabled = true;
                    default_selection = 0;
                    FAPDataModel.GetInstance().Centrale.Generale.ComunicatoreEEscluso = false;
                    FAPDataModel.GetInstance().Centrale.Generale.ComunicatoreJEscluso = false;
                    break;
            }

            // Enable/Disable Communicator E & J exclusion for IP543 Layer
            if (State.Value == Ip543State_e.Presente)
            {
                MyView.ExcludComE_CB.Visible = true;
                MyView.ExcludComJ_CB.Visible = true;
                MyView.ExcludComE_lbl.Visible = true;
                MyView.ExcludComJ_lbl.Visible = true;
            }
            else
            {
                MyView.ExcludComE_CB.Visible = false;
                MyView.ExcludComJ_CB.Visible = false;
                MyView.ExcludComE_lbl.Visible = false;
                MyView.ExcludComJ_lbl.Visible = false;
            }

            if (IPCommAvailable != null)
                IPCommAvailable(this, default_selection);
        }

        /// <summary>
        /// Mirrors OnIPCommChanged for the LTE combo: it locks or frees the IP combo and reports 2
        /// when LTE is Presente. The exclusion controls follow this combo's own state, so whichever
        /// handler ran last decides their visibility.
        /// </summary>
        private void OnLTECommChanged(object sender, EventArgs e)
        {
            int default_selection = 0;
            GSMLTEStateType State = new GSMLTEStateType();
            State.Value = EnumLocalized<GSMLTEState_e>.ValueFromDescription(MyView.LTEComm_CB.Text);
            switch (State.Value)
            {
                case GSMLTEState_e.Esclusa:
                    MyView.IPComm_CB.Enabled = false;
                    default_selection = 0;
                    break;

                case GSMLTEState_e.Presente:
                    MyView.IPComm_CB.Enabled = false;
                    default_selection = 2;
                    break;

                case GSMLTEState_e.NonPresente:
                    MyView.IPComm_CB.Enabled = true;
                    default_selection = 0;
                    FAPDataModel.GetInstance().Centrale.Generale.ComunicatoreEEscluso = false;
                    FAPDataModel.GetInstance().Centrale.Generale.ComunicatoreJEscluso = false;
                    break;
            }

            // Enable/Disable Communicator E & J exclusion for IP543 Layer
            if (State.Value == GSMLTEState_e.Presente)
            {
                MyView.ExcludComE_CB.Visible = true;
                MyView.ExcludComJ_CB.Visible = true;
                MyView.ExcludComE_lbl.Visible = true;
                MyView.ExcludComJ_lbl.Visible = true;
            }
            else
            {
                MyView.ExcludComE_CB.Visible = false;
                MyView.ExcludComJ_CB.Visible = false;
                MyView.ExcludComE_lbl.Visible = false;
                MyView.ExcludComJ_lbl.Visible = false;
            }
            


            if (IPCommAvailable != null)
                IPCommAvailable(this, default_selection);
        }

        /// <summary>
        /// The IP and LTE captions join a shared resource string with a brand-specific suffix.
        /// Settings.Brand is lowercased before the substring test, so the match ignores case, and
        /// any other brand takes the else branch.
        /// </summary>
        public override void ApplyLanguage()
        {
            Label = Language.GetString("CentraleTab_Generale");
            Text = Label;
            ApplyLanguage(MyView);

            if (Settings.Brand.ToLower().Contains("mibeza"))
            {
                MyView.CentraleGenerale_CheckIPComm.Text = Language.GetString("CentraleGenerale_CheckIPComm") + " " + Language.GetString("ComIP_Mibeza");
                MyView.CentraleGenerale_CheckLTEComm.Text = Language.GetString("CentraleGenerale_Check059Comm") + " " + Language.GetString("Com059_Mibeza");
            }
            else
            {
                MyView.CentraleGenerale_CheckIPComm.Text = Language.GetString("CentraleGenerale_CheckIPComm") + " " + Language.GetString("ComIP_Belbedex");
                MyView.CentraleGenerale_CheckLTEComm.Text = Language.GetString("CentraleGenerale_Check059Comm") + " " + Language.GetString("Com059_Belbedex");
            }
        }

        /// <summary>
        /// Takes the Centrale object again from the singleton, so a model replaced since
        /// construction is shown. Once the handlers are attached, the combo text assignments below
        /// may run them, changing Enabled states and model flags.
        /// </summary>
        public override void RestoreParams()
        {
            MyBaseData = FAPDataModel.GetInstance().Centrale;
            MyData = (Data_Centrale)MyBaseData;
            Data_Configurazione configuration = FAPDataModel.GetInstance().Configurazione;
            PopulateLanguage(FirmwareVersion.current_rev, configuration.Data.Brand, configuration.Data.Model);
            MyView.CentraleGenerale_Descrizione_TB.Text = MyData.Generale.Descrizione;
            // The language combo holds enum values, so the stored language is matched through its
            // ToString name, the same name StoreParams parses back.
            MyView.CentraleGenerale_Lingua_CB.Text = MyData.Generale.Lingua.ToString();
            // Assigning a NumericUpDown Value outside its Minimum..Maximum range throws
            // ArgumentOutOfRangeException, so stored values must fit the ranges set on the panel.
            MyView.CentraleGenerale_Indirizzo_NUD.Value = MyData.Generale.Indirizzo;
            MyView.CentraleGenerale_TempoVerAllarme_NUD.Value = MyData.Generale.TempoVerificaAllarme;
            MyView.CentraleGenerale_TempoHotel_NUD.Value = MyData.Generale.TempoRicaricaHotel;
            MyView.CentraleGenerale_CheckBeep_CB.Checked = MyData.Generale.BeepAbilitato;
            MyView.CentraleGenerale_CheckPwd_CB.Checked = MyData.Generale.PasswordAbilitato;
            MyView.Printer_CB.Text = MyData.Generale.StampanteState.GetDescription();
            // The stored exclusion flags are read before the combo texts change, because the
            // attached handlers may clear them in the model.
            bool comEEscluso = MyData.Generale.ComunicatoreEEscluso;
            bool comJEscluso = MyData.Generale.ComunicatoreJEscluso;
            MyView.IPComm_CB.Text = MyData.Generale.Ip543State.GetDescription();

            // The LTE combo text is still the previous value here and is parsed as an
            // Ip543State_e. Its result is overwritten by the LTE block below, so only the LTE
            // state decides whether the exclusion controls are visible.
            if (EnumLocalized<Ip543State_e>.ValueFromDescription(MyView.LTEComm_CB.Text) == Ip543State_e.Presente)
            {
                MyView.ExcludComE_CB.Visible = true;
                MyView.ExcludComJ_CB.Visible = true;
                MyView.ExcludComE_lbl.Visible = true;
                MyView.ExcludComJ_lbl.Visible = true;
            }
            else
            {
                MyView.ExcludComE_CB.Visible = false;
                MyView.ExcludComJ_CB.Visible = false;
                MyView.ExcludComE_lbl.Visible = false;
                MyView.ExcludComJ_lbl.Visible = false;
            }

            // The LTE text is set last, so its state, checked right after, decides the exclusion
            // controls' visibility at the end of a restore.
            MyView.LTEComm_CB.Text = MyData.Generale.GSMLTEState.GetDescription();

            if (EnumLocalized<GSMLTEState_e>.ValueFromDescription(MyView.LTEComm_CB.Text) == GSMLTEState_e.Presente)
            {
                MyView.ExcludComE_CB.Visible = true;
                MyView.ExcludComJ_CB.Visible = true;
                MyView.ExcludComE_lbl.Visible = true;
                MyView.ExcludComJ_lbl.Visible = true;
            }
            else
            {
                MyView.ExcludComE_CB.Visible = false;
                MyView.ExcludComJ_CB.Visible = false;
                MyView.ExcludComE_lbl.Visible = false;
                MyView.ExcludComJ_lbl.Visible = false;
            }
            
            // Writes the saved flags back to the model and the checkboxes, undoing any clearing a
            // NonPresente handler did during the combo updates above.
            MyData.Generale.ComunicatoreEEscluso = comEEscluso;
            MyData.Generale.ComunicatoreJEscluso = comJEscluso;
            MyView.ExcludComE_CB.Checked = comEEscluso;
            MyView.ExcludComJ_CB.Checked = comJEscluso;
            MyView.CentraleGenerale_Pwd01_TB.Text = MyData.Generale.Pwd01;
            MyView.CentraleGenerale_Pwd02_TB.Text = MyData.Generale.Pwd02;
            MyView.CentraleGenerale_Pwd03_TB.Text = MyData.Generale.Pwd03;
            MyView.CentraleGenerale_Pwd04_TB.Text = MyData.Generale.Pwd04;
            MyView.CentraleGenerale_Pwd05_TB.Text = MyData.Generale.Pwd05;
            MyView.CentraleGenerale_Pwd06_TB.Text = MyData.Generale.Pwd06;
            MyView.CentraleGenerale_Pwd07_TB.Text = MyData.Generale.Pwd07;
            MyView.CentraleGenerale_Pwd08_TB.Text = MyData.Generale.Pwd08;
            MyView.CentraleGenerale_Pwd09_TB.Text = MyData.Generale.Pwd09;
            MyView.CentraleGenerale_Pwd10_TB.Text = MyData.Generale.Pwd10;
            // All three code bytes being zero means no firmware code is known. Otherwise the label
            // uses byte 0 (four digits, or four spaces if zero), byte 2 (two digits) and
            // FirmwareRevision (two digits); byte 1 is never shown. Example: bytes 12, 5, 21 with
            // revision 3 give "0012 . 21 . 03".
            if (MyData.Generale.FirmwareCode[0]==0 && MyData.Generale.FirmwareCode[1] == 0 && MyData.Generale.FirmwareCode[2] == 0)
                MyView.FirmwareVersion_Lbl.Text = Language.GetString("NotAvailable");
            else
            {
                string device = MyData.Generale.FirmwareCode[0] == 0 ? "    " : MyData.Generale.FirmwareCode[0].ToString("D4");
                string revision = " . " + MyData.Generale.FirmwareRevision.ToString("D2");
                MyView.FirmwareVersion_Lbl.Text = $"{device} . {MyData.Generale.FirmwareCode[2].ToString("D2")}{revision}";
            }
        }

        /// <summary>
        /// Copies the panel into the same MyData instance and returns it. When the combo text names
        /// no member, Enum.TryParse leaves lang at the default Lingua_e value, and that default is
        /// stored. The decimal-to-byte casts throw OverflowException for values outside 0–255. The
        /// exclusion checkboxes are stored even when hidden.
        /// </summary>
        public override FAPConfigParam StoreParams()
        {
            Lingua_e lang;
            Enum.TryParse<Lingua_e>(MyView.CentraleGenerale_Lingua_CB.Text, out lang);
            MyData.Generale.Descrizione = MyView.CentraleGenerale_Descrizione_TB.Text;
            MyData.Generale.Lingua = lang;
            MyData.Generale.Indirizzo = (byte)MyView.CentraleGenerale_Indirizzo_NUD.Value;
            MyData.Generale.TempoVerificaAllarme = (byte)MyView.CentraleGenerale_TempoVerAllarme_NUD.Value;
            MyData.Generale.TempoRicaricaHotel = (byte)MyView.CentraleGenerale_TempoHotel_NUD.Value;
            MyData.Generale.BeepAbilitato = MyView.CentraleGenerale_CheckBeep_CB.Checked;
            MyData.Generale.PasswordAbilitato = MyView.CentraleGenerale_CheckPwd_CB.Checked;
            MyData.Generale.StampanteState.Value = EnumLocalized<StampanteState_e>.ValueFromDescription(MyView.Printer_CB.Text);
            MyData.Generale.Ip543State.Value = EnumLocalized<Ip543State_e>.ValueFromDescription(MyView.IPComm_CB.Text);
            MyData.Generale.GSMLTEState.Value = EnumLocalized<GSMLTEState_e>.ValueFromDescription(MyView.LTEComm_CB.Text);
            MyData.Generale.ComunicatoreEEscluso = MyView.ExcludComE_CB.Checked;
            MyData.Generale.ComunicatoreJEscluso = MyView.ExcludComJ_CB.Checked;
            MyData.Generale.Pwd01 = MyView.CentraleGenerale_Pwd01_TB.Text;
            MyData.Generale.Pwd02 = MyView.CentraleGenerale_Pwd02_TB.Text;
            MyData.Generale.Pwd03 = MyView.CentraleGenerale_Pwd03_TB.Text;
            MyData.Generale.Pwd04 = MyView.CentraleGenerale_Pwd04_TB.Text;
            MyData.Generale.Pwd05 = MyView.CentraleGenerale_Pwd05_TB.Text;
            MyData.Generale.Pwd06 = MyView.CentraleGenerale_Pwd06_TB.Text;
            MyData.Generale.Pwd07 = MyView.CentraleGenerale_Pwd07_TB.Text;
            MyData.Generale.Pwd08 = MyView.CentraleGenerale_Pwd08_TB.Text;
            MyData.Generale.Pwd09 = MyView.CentraleGenerale_Pwd09_TB.Text;
            MyData.Generale.Pwd10 = MyView.CentraleGenerale_Pwd10_TB.Text;
            return MyData;
        }

        /// <summary>
        /// Only repaints the view; no data is reloaded when the panel is shown.
        /// </summary>
        public override void OnShown()
        {
            MyView.Refresh();
        }

        /// <summary>
        /// With hide set, both communicator combos and their captions are hidden. Otherwise
        /// visibility follows GetRevision(): at 20 only the IP combo shows, and at 21 or more both
        /// show. Below 20 nothing changes, so the earlier visibility remains.
        /// </summary>
        public void HideShowElement(bool hide)
        {
            if(hide) // the panel should not be showed as it has been suppressed 
            {
                MyView.IPComm_CB.Visible = false;
                MyView.CentraleGenerale_CheckIPComm.Visible = false;

                MyView.LTEComm_CB.Visible = false;
                MyView.CentraleGenerale_CheckLTEComm.Visible = false;

            }
            else
            {
                if (FirmwareVersion.GetRevision() >= 20)
                {
                    MyView.IPComm_CB.Visible = true;
                    MyView.CentraleGenerale_CheckIPComm.Visible = true;

                    MyView.LTEComm_CB.Visible = false;
                    MyView.CentraleGenerale_CheckLTEComm.Visible = false;
                }

                if (FirmwareVersion.GetRevision() >= 21)
                {
                    MyView.LTEComm_CB.Visible = true;
                    MyView.CentraleGenerale_CheckLTEComm.Visible = true;
                }
            }
        }

        /// <summary>
        /// Runs when focus leaves the description box. If firmware code byte 2 is at least 0x15 and
        /// the text differs from the model's description, the LTE communicator's Nomine section is
        /// marked changed. Only StoreParams updates the model description, so every Leave with a
        /// differing text before a store sets the flag again.
        /// </summary>
        private void OnDescriptionChanged(object sender, EventArgs e)
        {
            TextBoxNoSpecialChars tb = (TextBoxNoSpecialChars)sender;
            var configuration = FAPDataModel.GetInstance().Centrale;

            if (configuration.Generale.FirmwareCode[2] >= 0x15)
                if (tb.Text != configuration.Generale.Descrizione)
                    configuration.ComGsmLTE.Nomine.IsChanged = true;
        }
    }
}
