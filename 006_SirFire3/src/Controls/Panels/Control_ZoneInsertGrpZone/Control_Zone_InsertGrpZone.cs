/*
 * Drives the insert-zone-group panel through a Control_GrpZone_Selection helper. On construction
 * it loads zone group 0 from the data model and displays it, then listens to the static
 * index-selected event plus the helper's type and mode events. When the type changes, the held
 * group is replaced by a new GrpZone subclass instance that keeps the ID and description. When the
 * mode changes, the held group is edited in place. GetGrpZone returns the helper's group, and the
 * static subscription is dropped when the form closes.
 */
using SirFire3.AppEngine.DataTypes;
using SirFire3.GUI.Panels;

using SirFire3.AppEngine.DataModel;

using SirFire3.Exception;
using System.Windows.Forms;
using SirFire3.Theme;
using SirFire3.Lang;

namespace SirFire3.Controls.Panels.Control_ZoneInsertGrpZone
{
    internal class Control_Zone_InsertGrpZone
    {
        /// <summary>
        /// Holds the data model's own GrpZone at first, so mode edits reach the model until a type
        /// change swaps in a new object.
        /// </summary>
        GrpZone MyGrpZone;

        Zone_InsertGrpZone MyView;

        Control_GrpZone_Selection ControlGrpZoneSelection;

        public Control_Zone_InsertGrpZone(Zone_InsertGrpZone view)
        {
            if (view != null)
            {
                this.MyView = view;

                this.ControlGrpZoneSelection = new Control_GrpZone_Selection(
                    new UserControl(),  // Questo non serve per questo specifico controllo
                    this.MyView.panel_GrpZoneSelection,
                    this.MyView.panel_GrpZoneConfiguration);

                // Group 0 is taken with no check that the group list is non-empty.
                this.SelectGrpZone(0);
                this.ShowMyGrpZone(); // Mostra la GrpZone corrente

                // This static event keeps the handler alive past the form; FormClosed removes it
                // so that a closed form stops handling selections.
                Control_GrpZone_Selection.GrpZoneIDXSelected += OnGrpZoneIDChanged;

                this.ControlGrpZoneSelection.GrpZoneTypeSelected += delegate (object s, GrpZone.Tipo_e t)
                {
                    this.SetGrpZoneType(t);
                };
                this.ControlGrpZoneSelection.GrpZoneModeSelected += delegate (object s, GrpZone.Modo_e m)
                {
                    this.SetGrpZoneMode(m);
                };

                this.MyView.FormClosed += delegate (object s, FormClosedEventArgs e)
                {
                    Control_GrpZone_Selection.GrpZoneIDXSelected -= OnGrpZoneIDChanged;
                };

                SirFireTheme.ApplyTheme(this.MyView);
                Language.ApplyLanguage(this.MyView);
            }
            else
            {
                throw new FAPException("Null view", false);
            }
        }

        public GrpZone GetGrpZone()
        {
            // Reads from the helper, which last got the held group via ShowGrpZone.
            return this.ControlGrpZoneSelection.GetGrpZone();
        }

        #region EVENT HANDLER
        void OnGrpZoneIDChanged(object sender, int GrpZoneIDX)
        {
            // Selection comes before display so that the helper shows the newly indexed group.
            this.SelectGrpZone(GrpZoneIDX);
            this.ShowMyGrpZone();
        }
        #endregion

        private void SelectGrpZone(int GrpZoneID)
        {
            // The event's index is used directly, with no range check.
            this.MyGrpZone = FAPDataModel.GetInstance().GrpZone.GrpZone[GrpZoneID];
        }

        private void ShowMyGrpZone()
        {
            // The group's current type is passed, so nothing is rebuilt; the helper is only
            // refreshed, then the mode is set.
            this.SetGrpZoneType(this.MyGrpZone.Tipo);
            this.SetGrpZoneMode(this.MyGrpZone.Modo);
        }

        private void SetGrpZoneType(GrpZone.Tipo_e t)
        {
            // Only a differing type creates a new group. It inherits the ID and description, and
            // no other field is copied.
            if (t != this.MyGrpZone.Tipo)
            {
                string description = this.MyGrpZone.Descrizione;
                if (t == GrpZone.Tipo_e._01_Antincendio)
                {
                    this.MyGrpZone = new GrpZone_01Antincendio(this.MyGrpZone.ID);
                }
                else if (t == GrpZone.Tipo_e._02_Tecnologico)
                {
                    this.MyGrpZone = new GrpZone_02Tecnologico(this.MyGrpZone.ID);
                }
                else
                {
                    // A type other than the two handled ones is logged as a byte and thrown.
                    FAPException err = new FAPException("Error in SetGrpZoneType!", true);
                    err.Log("GrpZoneType : " + (byte)t, false);
                    throw err;
                }

                this.MyGrpZone.Descrizione = description;
            }

            // The type is pushed to the helper and the group is redrawn on every call, changed or
            // not.
            this.ControlGrpZoneSelection.SetGrpZoneType(t);
            this.ControlGrpZoneSelection.ShowGrpZone(this.MyGrpZone);
        }

        private void SetGrpZoneMode(GrpZone.Modo_e m)
        {
            // Mutates the held group, possibly the model's own instance.
            this.MyGrpZone.Modo = m;

            this.ControlGrpZoneSelection.SetGrpZoneMode(m);
            this.ControlGrpZoneSelection.ShowGrpZone(this.MyGrpZone);
        }
    }
}
