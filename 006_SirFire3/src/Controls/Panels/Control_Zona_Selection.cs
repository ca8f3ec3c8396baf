/*
 * Drives the zone selection strip and the configuration area below it. The constructor builds one
 * editor per mode for each zone type, all sharing ConfigurationPanel, and keeps them in two
 * dictionaries keyed by mode. ShowZone loads a zone into the matching editor, SetZoneType and
 * SetZoneMode swap editors when the zone's kind changes, and GetZone reads the current editor
 * back. User choices in the three selector controls are only reported through events, and acting
 * on them is left to the subscribers.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using SirFire3.AppEngine.DataTypes;
using SirFire3.GUI.Panels;
using SirFire3.Exception;
using SirFire3.Theme;
using SirFire3.Lang;
using SirFire3.GUI.Controls;

namespace SirFire3.Controls.Panels
{
    public class Control_Zona_Selection
    {
        private UserControl Parent;

        private Panel SelectionPanel;
        private Panel ConfigurationPanel;

        /// <summary>
        /// Both start as _99_ERROR until a zone or type is chosen.
        /// </summary>
        public Zona.Tipo_e MyZoneType;
        public Zona.Modo_e MyZoneMode;

        private Panel_Zone_Selection MyView;
        /// <summary>
        /// Antifire editors; a mode with no entry here, such as Alarm1, makes the dictionary
        /// indexer throw KeyNotFoundException.
        /// </summary>
        private Dictionary<Zona.Modo_e, Control_Zona> ControlZoneA;
        /// <summary>
        /// Technological editors; Hotel has no entry here.
        /// </summary>
        private Dictionary<Zona.Modo_e, Control_Zona> ControlZoneT;

        private Zona MyZona;

        /// <summary>
        /// Static, so every subscriber hears zone-number changes from any instance.
        /// </summary>
        public static event EventHandler<int> ZoneIDXSelected;
        public event EventHandler<Zona.Tipo_e> ZoneTypeSelected;
        public event EventHandler<Zona.Modo_e> ZoneModeSelected;

        public Control_Zona_Selection(UserControl Parent, Panel SelectionPanel, Panel ConfigurationPanel)
        {
            // All three arguments are required; any null one throws FAPException instead of
            // building a partial view.
            if ((null != Parent) && (null != SelectionPanel) && (null != ConfigurationPanel))
            {
                this.Parent = Parent;

                this.SelectionPanel = SelectionPanel;
                this.ConfigurationPanel = ConfigurationPanel;

                MyView = new Panel_Zone_Selection();
                MyZoneType = Zona.Tipo_e._99_ERROR;
                MyZoneMode = Zona.Modo_e._99_ERROR;

                ControlZoneA = new Dictionary<Zona.Modo_e, Control_Zona>();
                ControlZoneT = new Dictionary<Zona.Modo_e, Control_Zona>();
                ControlZoneA.Add(Zona.Modo_e.SingoloConsenso, new Control_Zona_A02SingoloConsenso(ConfigurationPanel));
                ControlZoneA.Add(Zona.Modo_e.SingoloConsensoConTimer, new Control_Zona_A03SingoloConsensoConTimer(ConfigurationPanel));
                ControlZoneA.Add(Zona.Modo_e.MultiploConsenso, new Control_Zona_A04MultiploConsenso(ConfigurationPanel));
                ControlZoneA.Add(Zona.Modo_e.MultiploConsensoConTimer, new Control_Zona_A05MultiploConsensoConTimer(ConfigurationPanel));
                ControlZoneA.Add(Zona.Modo_e.Hotel, new Control_Zona_A07Hotel(ConfigurationPanel));

                ControlZoneT.Add(Zona.Modo_e.Alarm1, new Control_Zona_T01Alarm1(ConfigurationPanel));
                ControlZoneT.Add(Zona.Modo_e.SingoloConsenso, new Control_Zona_T02SingoloConsenso(ConfigurationPanel));
                ControlZoneT.Add(Zona.Modo_e.SingoloConsensoConTimer, new Control_Zona_T03SingoloConsensoConTimer(ConfigurationPanel));
                ControlZoneT.Add(Zona.Modo_e.MultiploConsenso, new Control_Zona_T04MultiploConsenso(ConfigurationPanel));
                ControlZoneT.Add(Zona.Modo_e.MultiploConsensoConTimer, new Control_Zona_T05MultiploConsensoConTimer(ConfigurationPanel));
                ControlZoneT.Add(Zona.Modo_e.MultiploConsensoConReset, new Control_Zona_T06MultiploConsensoConReset(ConfigurationPanel));

                this.SelectionPanel.Controls.Add(MyView);

                for (int i = 0; i < ZonaTipoType.GetTypeList().Count; ++i)
                {
                    MyView.ZoneForm_TipoZona_CB.Items.Add(ZonaTipoType.GetTypeList()[i]);
                }

                // Type changes use SelectionChangeCommitted, which WinForms raises for user picks
                // only, while mode changes use SelectedIndexChanged, which also fires when code
                // changes the selection.
                MyView.ZoneForm_ZonaNumero_Num.ValueChanged += ZoneForm_ZonaNumero_Num_ValueChanged;
                MyView.ZoneForm_TipoZona_CB.SelectionChangeCommitted += OnZoneTypeChanged;
                MyView.ZoneForm_GroupModo_CB.SelectedIndexChanged += OnZoneModeChanged;

                Language.ApplyLanguage(MyView);
                SirFireTheme.ApplyTheme(MyView);
            }
            else
            {
                throw new FAPException("Null View!", false);
            }
        }

        private void ZoneForm_ZonaNumero_Num_ValueChanged(object sender, EventArgs e)
        {
            // The up-down shows a one-based number, and a value equal to the selected index plus
            // one is ignored; so 5 selects index 4 only when index 4 is not already current.
            if (MyView.ZoneForm_ZonaNumero_Num.Value != Control_Zone.SelectedZone_IDX + 1)
            {
                int idx = (int)MyView.ZoneForm_ZonaNumero_Num.Value - 1;

                Control_Zone.Select(idx);

                if (null != ZoneIDXSelected)
                {
                    ZoneIDXSelected(this, idx);
                }
            }
        }

        public void Show()
        {
            SelectionPanel.Visible = true;
            ConfigurationPanel.Visible = true;
        }

        public void Hide()
        {
            SelectionPanel.Visible = false;
            ConfigurationPanel.Visible = false;
        }

        internal void ShowZone(Zona zona)
        {
            if (null != zona)
            {
                MyZona = zona;
                MyZoneType = MyZona.Tipo;

                // The number is written with three digits, for example ID 7 as "007".
                MyView.ZoneForm_ZonaNumero_Num.Text = MyZona.ID.ToString("D3");
                MyView.ZoneForm_TipoZona_CB.Text = MyZona.GetTypeName();
                MyView.ZoneForm_GroupModo_CB.Text = MyZona.GetModeName();

                // The editor for the zone's type and mode is shown before it is filled.
                SetView(MyZona.Tipo, MyZona.Modo);

                if (MyZona.Tipo == Zona.Tipo_e._01_Antincendio)
                {
                    ControlZoneA[MyZona.Modo].SetParamToView(MyZona);
                }
                else
                {
                    ControlZoneT[MyZona.Modo].SetParamToView(MyZona);
                }
            }
            else
            {
                throw new FAPException("Null zone", false);
            }
        }

        internal void ChangeZone()
        {
            // Relies on MyZona being set by ShowZone; called before that, it throws on the null
            // field.
            if (MyZona.Tipo == Zona.Tipo_e._01_Antincendio)
            {
                ControlZoneA[MyZona.Modo].ChangeZona();
            }
            else
            {
                ControlZoneT[MyZona.Modo].ChangeZona();
            }
        }

        internal Zona GetZone()
        {
            Zona temp;

            // The dictionary is chosen by MyZoneType, which SetZoneType can change, while the key
            // always comes from MyZona.Modo.
            if (MyZoneType == Zona.Tipo_e._01_Antincendio)
            {
                temp = ControlZoneA[MyZona.Modo].GetParamsFromView();
            }
            else
            {
                temp = ControlZoneT[MyZona.Modo].GetParamsFromView();
            }

            return temp;
        }

        private void OnZoneTypeChanged(object sender, EventArgs e)
        {
            if (null != ZoneTypeSelected)
            {
                // The selected item's text is turned back into a type before the event is raised;
                // the type is not stored here, only in SetZoneType.
                ZoneTypeSelected(sender, ZonaTipoType.GetZoneType(((ComboBoxNoScrollWheel)sender).SelectedItem.ToString()));
            }
        }

        private void OnZoneModeChanged(object sender, EventArgs e)
        {
            if (null != ZoneModeSelected)
            {
                ZoneModeSelected(sender, ZonaModoType.GetZoneModeType(((ComboBoxNoScrollWheel)sender).Text));
            }
        }

        public void SetZoneType(Zona.Tipo_e t)
        {
            MyZoneType = t;

            // The mode list is rebuilt for the new type, and the type box is written only when its
            // text differs.
            MyView.ZoneForm_GroupModo_CB.Items.Clear();

            if (MyView.ZoneForm_TipoZona_CB.Text != ZonaTipoType.GetName(t))
            {
                MyView.ZoneForm_TipoZona_CB.Text = ZonaTipoType.GetName(t);
            }

            for (int i = 0; i < ZonaModoType.GetModeList(t).Count; ++i)
            {
                MyView.ZoneForm_GroupModo_CB.Items.Add(ZonaModoType.GetModeList(t)[i]);
            }

            // The mode box shows the type's name until SetZoneMode writes a mode name.
            MyView.ZoneForm_GroupModo_CB.Text = ZonaTipoType.GetName(t);
        }

        public void SetZoneMode(Zona.Modo_e m)
        {
            MyZoneMode = m;
            MyView.ZoneForm_GroupModo_CB.Text = ZonaModoType.GetName(m);

            // Pairs the stored type with the new mode, so SetZoneType must come before SetZoneMode
            // when both change.
            SetView(MyZoneType, MyZoneMode);
        }

        private void SetView(Zona.Tipo_e t, Zona.Modo_e m)
        {
            // Every editor shares ConfigurationPanel, so whatever it held is removed before the
            // chosen editor's Show runs.
            ConfigurationPanel.Controls.Clear();

            if (t == Zona.Tipo_e._01_Antincendio)
            {
                ControlZoneA[m].Show();
            }
            else
            {
                ControlZoneT[m].Show();
            }
        }
    }
}
