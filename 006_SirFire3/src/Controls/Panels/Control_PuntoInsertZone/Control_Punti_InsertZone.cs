/*
 * Drives the insert-zone panel through a Control_Zona_Selection helper. It starts by showing zone
 * 0 from the data model, then reacts to the static zone-index event and to the helper's type and
 * mode events. Changing the type builds a fresh Zona subclass with the same ID and description,
 * while changing the mode edits the current zone in place. GetZona asks the helper rather than
 * returning MyZone, and the static handler is removed on FormClosed.
 */
using SirFire3.AppEngine.DataTypes;
using SirFire3.GUI.Panels;

using SirFire3.AppEngine.DataModel;

using SirFire3.Exception;
using System.Windows.Forms;
using SirFire3.Theme;
using SirFire3.Lang;

namespace SirFire3.Controls.Panels.Control_PuntoInsertZone
{
    internal class Control_Punti_InsertZone
    {
        /// <summary>
        /// At first this is the model's own Zona object, so mode edits change the model until a
        /// type change replaces it.
        /// </summary>
        Zona MyZone;

        Punti_InsertZone MyView;

        Control_Zona_Selection ControlZoneSelection;

        public Control_Punti_InsertZone(Punti_InsertZone view)
        {
            if (view != null)
            {
                this.MyView = view;

                this.ControlZoneSelection = new Control_Zona_Selection(
                    new UserControl(),  // Questo non serve per questo specifico controllo
                    this.MyView.panel_Zone_Selection,
                    this.MyView.panel_ZoneConfiguration);

                // Zone 0 is read with no check that the zone list has any entries.
                this.SelectZone(0);
                this.ShowMyZone(); // Mostra la zona adesso

                // Static event: without the FormClosed removal below, this controller would stay
                // subscribed after its form closes.
                Control_Zona_Selection.ZoneIDXSelected += OnZoneIDChanged;

                this.ControlZoneSelection.ZoneTypeSelected += delegate (object s, Zona.Tipo_e t)
                {
                    this.SetZoneType(t);
                };
                this.ControlZoneSelection.ZoneModeSelected += delegate (object s, Zona.Modo_e m)
                {
                    this.SetZoneMode(m);
                };

                this.MyView.FormClosed += delegate (object s, FormClosedEventArgs e)
                {
                    Control_Zona_Selection.ZoneIDXSelected -= OnZoneIDChanged;
                };

                SirFireTheme.ApplyTheme(this.MyView);
                Language.ApplyLanguage(this.MyView);
            }
            else
            {
                throw new FAPException("Null view", false);
            }
        }

        public Zona GetZona()
        {
            // Returns whatever zone the helper last received through ShowZone.
            return this.ControlZoneSelection.GetZone();
        }

        #region EVENT HANDLER
        void OnZoneIDChanged(object sender, int ZoneIDX)
        {
            // The zone is selected before it is shown, so the display follows the new index.
            this.SelectZone(ZoneIDX);
            this.ShowMyZone();
        }
        #endregion

        private void SelectZone(int Zone_IDX)
        {
            // ZoneIDX comes from the event and is used unchecked.
            this.MyZone = FAPDataModel.GetInstance().Zone.Zone[Zone_IDX];
        }

        private void ShowMyZone()
        {
            // Passing the zone's own type creates no new object; it only refreshes the helper
            // before the mode is set.
            this.SetZoneType(this.MyZone.Tipo);
            this.SetZoneMode(this.MyZone.Modo);
        }

        private void SetZoneType(Zona.Tipo_e t)
        {
            // A new zone object is made only when the type actually differs, carrying over the ID
            // and description alone.
            if (t != this.MyZone.Tipo)
            {
                string description = this.MyZone.Descrizione;
                if (t == Zona.Tipo_e._01_Antincendio)
                {
                    this.MyZone = new Zona_01Antincendio(this.MyZone.ID);
                }
                else if (t == Zona.Tipo_e._02_Tecnologico)
                {
                    this.MyZone = new Zona_02Tecnologica(this.MyZone.ID);
                }
                else
                {
                    // Unknown types are logged with their byte value, then thrown.
                    FAPException err = new FAPException("Error in SetZoneType!", true);
                    err.Log("ZoneType : " + (byte)t, false);
                    throw err;
                }

                this.MyZone.Descrizione = description;
            }

            // The helper is updated and redrawn even when the type was unchanged.
            this.ControlZoneSelection.SetZoneType(t);
            this.ControlZoneSelection.ShowZone(this.MyZone);
        }

        private void SetZoneMode(Zona.Modo_e m)
        {
            // Changes the held zone directly.
            this.MyZone.Modo = m;

            this.ControlZoneSelection.SetZoneMode(m);
            this.ControlZoneSelection.ShowZone(this.MyZone);
        }
    }
}
