/*
 * Edits the maintenance settings of the Centrale block: the check frequency and time, plus an
 * optional UNI 11224 section with installation, periodic-check and conformity dates and an
 * interval in months. Two checkbox handlers keep the section consistent: the UNI 11224 box enables
 * or disables the section's controls, and the conformity box enables its own date and today
 * button. A lock flag in the data can freeze the conformity controls. The constructor runs both
 * handlers once, then RestoreParams loads the data, and StoreParams writes every control back.
 * HideShowElement only records whether the UNI 11224 table should show, and OnShown applies it.
 */
using System;
using System.Text;
using System.Windows.Forms;
using SirFire3.Theme;
using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.DataTypes;
using SirFire3.Lang;
using SirFire3.Conf;
using SirFire3.Exception;
using SirFire3.GUI.Panels;

namespace SirFire3.Controls.Panels
{
    class Control_Centrale_Manutenzione : Control_FAPConfigParam
    {
        Panel_Centrale_Manutenzione MyView;
        Data_Centrale MyData;
        /// <summary>
        /// Whether OnShown shows the UNI 11224 table; it is true by default and set through
        /// HideShowElement.
        /// </summary>
        bool UNI11224Visible;
        PeriodoType periodType;

        public Control_Centrale_Manutenzione()
        {
            MyBaseView = new Panel_Centrale_Manutenzione();
            MyBaseData = FAPDataModel.GetInstance().Centrale;

            MyView = (Panel_Centrale_Manutenzione)MyBaseView;
            MyData = (Data_Centrale)MyBaseData;

            periodType = new PeriodoType();
            UNI11224Visible = true;

            // The combo lists localized descriptions; StoreParams maps the chosen text back with
            // ValueFromDescription.
            MyView.Frequency_CB.DataSource = EnumLocalized<Centrale_Manutenzione.Periodo_e>.GetDescriptionsList();

            // CheckedChanged rather than CheckStateChanged: Mono raises CheckStateChanged on a click
            // only, not when RestoreParams sets Checked, and the dates would stay disabled.
            MyView.AdeguamentoUNI11224_CB.CheckedChanged += new EventHandler(OnAdeguamentoUNI11224CheckedChanged);
            MyView.Manutenzione_DataConformitaAbilita.CheckedChanged += new EventHandler(OnDataConformitaAbilitaCheckedChanged);

            // Each today button sets only its own picker, to today's date at midnight.
            MyView.Manutenzione_DataOggiI_Btn.Click += new EventHandler((object s, EventArgs e) => { MyView.DataInstallazione_TP.Value = DateTime.Today; });
            MyView.Manutenzione_DataOggiCP_Btn.Click += new EventHandler((object s, EventArgs e) => { MyView.DataControlloPeriodico_TP.Value = DateTime.Today; });
            MyView.Manutenzione_DataOggiC_Btn.Click += new EventHandler((object s, EventArgs e) => { MyView.DataConformita_TP.Value = DateTime.Today; });

            MyView.UNI11224Table.Visible = true;
            MyView.Manutenzione_DataOggiCP_Btn.Visible = true;

            // The handlers ignore sender and e, so null is passed to align the enabled states with
            // the initial checkbox states before any data is loaded.
            OnAdeguamentoUNI11224CheckedChanged(null, null);
            OnDataConformitaAbilitaCheckedChanged(null, null);

            ApplyLanguage();
            ApplyTheme(MyView);
            RestoreParams();
            DirtyRegister(MyBaseView);
        }

        public override void InitParams()
        {
            MyBaseData = FAPDataModel.GetInstance().Centrale;
            MyData = (Data_Centrale)MyBaseData;

            RestoreDefaultParams();
        }

        public override void RestoreDefaultParams()
        {
            // Resets only the UNI 11224 part of the view; the frequency, time and interval keep
            // their values, and the model is not changed.
            MyView.AdeguamentoUNI11224_CB.Checked = false;
            MyView.Manutenzione_DataConformitaAbilita.Checked = false;
            // Enabled here even though the conformity box was just unchecked; if that uncheck
            // raised CheckedChanged, the handler ran first and this line overrides it.
            MyView.DataConformita_TP.Enabled = true;

            // All three dates get Centrale_Manutenzione.DataUnset, the same value RestoreParams
            // uses when the section is off.
            MyView.DataInstallazione_TP.Value = Centrale_Manutenzione.DataUnset;
            MyView.DataControlloPeriodico_TP.Value = Centrale_Manutenzione.DataUnset;
            MyView.DataConformita_TP.Value = Centrale_Manutenzione.DataUnset;
        }

        private void OnDataConformitaAbilitaCheckedChanged(object sender, EventArgs e)
        {
            // The conformity date picker and its today button follow the conformity box.
            MyView.DataConformita_TP.Enabled = MyView.Manutenzione_DataConformitaAbilita.Checked;
            MyView.Manutenzione_DataOggiC_Btn.Enabled = MyView.Manutenzione_DataConformitaAbilita.Checked;
        }

        private void OnAdeguamentoUNI11224CheckedChanged(object sender, EventArgs e)
        {
            MyView.DataInstallazione_TP.Enabled = MyView.AdeguamentoUNI11224_CB.Checked;
            MyView.DataControlloPeriodico_TP.Enabled = MyView.AdeguamentoUNI11224_CB.Checked;
            MyView.Manutenzione_DataConformitaAbilita.Enabled = MyView.AdeguamentoUNI11224_CB.Checked;
            // Follows the conformity box rather than the UNI 11224 box, so a checked conformity
            // box keeps its date enabled here.
            MyView.DataConformita_TP.Enabled = MyView.Manutenzione_DataConformitaAbilita.Checked;
            MyView.Manutenzione_DataOggiI_Btn.Enabled = MyView.AdeguamentoUNI11224_CB.Checked;
            MyView.Manutenzione_DataOggiCP_Btn.Enabled = MyView.AdeguamentoUNI11224_CB.Checked;
            MyView.ManutenzioneIntrvallo_NUD.Enabled = MyView.AdeguamentoUNI11224_CB.Checked;

            // Unchecking UNI 11224 clears the conformity box unless the data locks it; that change
            // runs OnDataConformitaAbilitaCheckedChanged, which disables the date. With the lock
            // on, the conformity box keeps its state.
            if ((MyView.AdeguamentoUNI11224_CB.Checked == false) && (MyData.Manutenzione.HasConformitaLocked == false))
                MyView.Manutenzione_DataConformitaAbilita.Checked = false;
        }

        public override void ApplyLanguage()
        {
            Label = Language.GetString("CentraleTab_Manutenzione");
            this.Text = Label;
            base.ApplyLanguage(MyView);
        }

        public override void RestoreParams()
        {
            MyBaseData = FAPDataModel.GetInstance().Centrale;
            MyData = (Data_Centrale)MyBaseData;

            // The text comes from Periodo.ToString() and has to equal one of the combo
            // descriptions for StoreParams to map it back.
            MyView.Frequency_CB.Text = MyData.Manutenzione.Periodo.ToString();
            MyView.DateTimePicker_TP.Value = MyData.Manutenzione.Orario;

            if (MyData.Manutenzione.AdeguamentoUNI11224)
            {
                // Setting the box raises CheckedChanged when it changes, so the handler runs
                // before the lines below override the enabled states.
                MyView.AdeguamentoUNI11224_CB.Checked = MyData.Manutenzione.AdeguamentoUNI11224;

                MyView.DataInstallazione_TP.Value = MyData.Manutenzione.DataInstallazione;
                MyView.DataControlloPeriodico_TP.Value = MyData.Manutenzione.DataControlloPeriodico;

                MyView.Manutenzione_DataConformitaAbilita.Checked = MyData.Manutenzione.HasConformita;

                // Without a stored conformity, the picker is cleared with SetEmpty instead of
                // being given a value.
                if (MyData.Manutenzione.HasConformita)
                    MyView.DataConformita_TP.Value = MyData.Manutenzione.DataConformita;
                else
                    MyView.DataConformita_TP.SetEmpty();


                // The lock overrides the handlers: with HasConformitaLocked true, the conformity
                // box, date and today button are all disabled. The today button also needs
                // HasConformita, so it stays off when there is no conformity, even when unlocked.
                MyView.Manutenzione_DataConformitaAbilita.Enabled = !MyData.Manutenzione.HasConformitaLocked;
                MyView.DataConformita_TP.Enabled = !MyData.Manutenzione.HasConformitaLocked;
                MyView.Manutenzione_DataOggiC_Btn.Enabled = !MyData.Manutenzione.HasConformitaLocked & MyData.Manutenzione.HasConformita;
                MyView.ManutenzioneIntrvallo_NUD.Enabled = true;
            }
            else
            {
                // With UNI 11224 off, the dates show DataUnset and the interval is disabled; the
                // model's dates stay unchanged until StoreParams.
                MyView.AdeguamentoUNI11224_CB.Checked = MyData.Manutenzione.AdeguamentoUNI11224;

                MyView.DataInstallazione_TP.Value = Centrale_Manutenzione.DataUnset;
                MyView.DataControlloPeriodico_TP.Value = Centrale_Manutenzione.DataUnset;
                MyView.DataConformita_TP.Value = Centrale_Manutenzione.DataUnset;

                MyView.Manutenzione_DataConformitaAbilita.Checked = false;
                MyView.DataInstallazione_TP.SetEmptyOK();
                MyView.DataControlloPeriodico_TP.SetEmptyOK();
                MyView.DataConformita_TP.SetEmptyOK();
                MyView.ManutenzioneIntrvallo_NUD.Enabled = false;
            }

            // Set in both branches; NumericUpDown throws ArgumentOutOfRangeException if n_mesi
            // lies outside its Minimum–Maximum range.
            MyView.ManutenzioneIntrvallo_NUD.Value = MyData.Manutenzione.n_mesi;
        }

        public override FAPConfigParam StoreParams()
        {
            MyData.Manutenzione.Periodo.Value = EnumLocalized<Centrale_Manutenzione.Periodo_e>.ValueFromDescription(MyView.Frequency_CB.Text);
            MyData.Manutenzione.Orario = MyView.DateTimePicker_TP.Value;

            MyData.Manutenzione.Orario = MyView.DateTimePicker_TP.Value;

            MyData.Manutenzione.AdeguamentoUNI11224 = MyView.AdeguamentoUNI11224_CB.Checked;
            // Dates are stored whatever the UNI 11224 state, so with the section off the DataUnset
            // values from the view are saved.
            MyData.Manutenzione.DataInstallazione = MyView.DataInstallazione_TP.Value;
            MyData.Manutenzione.DataControlloPeriodico = MyView.DataControlloPeriodico_TP.Value;

            MyData.Manutenzione.HasConformita = MyView.Manutenzione_DataConformitaAbilita.Checked;
            MyData.Manutenzione.DataConformita = MyView.DataConformita_TP.Value;
            // The decimal picker value is cast to UInt16, which drops any fraction.
            MyData.Manutenzione.n_mesi = (UInt16)MyView.ManutenzioneIntrvallo_NUD.Value;

            return MyBaseData;
        }

        public override void OnShown()
        {
            // Applies the flag saved by HideShowElement each time the panel is shown.
            MyView.UNI11224Table.Visible = UNI11224Visible;
        }

        public void HideShowElement(bool hide)
        {
            // Takes effect only at the next OnShown.
            UNI11224Visible = !hide;
        }

    }
}
