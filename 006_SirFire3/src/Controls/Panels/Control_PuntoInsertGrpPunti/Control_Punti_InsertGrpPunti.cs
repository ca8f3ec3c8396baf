/*
 * Drives the insert-point-group panel through a Control_GrpPunti_Selection helper. At construction
 * it takes group 0 from the data model and shows it, then follows the static index-selected event
 * and the helper's type and mode events. A type change replaces the held group with a new instance
 * of the matching subclass, which keeps the ID and description. A mode change edits the held
 * instance in place. GetGrpPunti returns the helper's group, not the held field, and the static
 * subscription is removed when the view's form closes.
 */
using SirFire3.AppEngine.DataTypes;
using SirFire3.GUI.Panels;

using SirFire3.AppEngine.DataModel;

using SirFire3.Exception;
using System.Windows.Forms;
using SirFire3.Theme;
using SirFire3.Lang;

namespace SirFire3.Controls.Panels.Control_PuntoInsertGrpPunti
{
    internal class Control_Punti_InsertGrpPunti
    {
        /// <summary>
        /// Starts as the data-model entry itself, so mode changes write into that shared object
        /// until a type change swaps in a new instance.
        /// </summary>
        GrpPunti MyGrpPunti;

        Punti_InsertGrpPunti MyView;

        Control_GrpPunti_Selection ControlGrpPuntiSelection;

        public Control_Punti_InsertGrpPunti(Punti_InsertGrpPunti view)
        {
            if (view != null)
            {
                this.MyView = view;

                this.ControlGrpPuntiSelection = new Control_GrpPunti_Selection(
                    new UserControl(),  // Questo non serve per questo specifico controllo
                    this.MyView.panel_GrpPunti_Selection,
                    this.MyView.panel_GrpPuntiConfiguration);

                // Index 0 reaches the model's indexer with no check here, so an empty group list
                // fails at construction.
                this.SelectGrpPunti(0);
                this.ShowMyGrpPunti(); // Mostra la GrpPunti adesso

                // The event is static, so the class keeps this handler referenced; FormClosed
                // removes it so that a closed form's controller stops reacting to selections.
                Control_GrpPunti_Selection.GrpPuntiIDXSelected += OnGrpPuntiIDChanged;

                this.ControlGrpPuntiSelection.GrpPuntiTypeSelected += delegate (object s, GrpPunti.Tipo_e t)
                {
                    this.SetGrpPuntiType(t);
                };
                this.ControlGrpPuntiSelection.GrpPuntiModeSelected += delegate (object s, GrpPunti.Modo_e m)
                {
                    this.SetGrpPuntiMode(m);
                };

                this.MyView.FormClosed += delegate (object s, FormClosedEventArgs e)
                {
                    Control_GrpPunti_Selection.GrpPuntiIDXSelected -= OnGrpPuntiIDChanged;
                };

                SirFireTheme.ApplyTheme(this.MyView);
                Language.ApplyLanguage(this.MyView);
            }
            else
            {
                throw new FAPException("Null view", false);
            }
        }

        public GrpPunti GetGrpPunti()
        {
            // The result comes from the helper, which was last given the held group through
            // ShowGrpPunti.
            return this.ControlGrpPuntiSelection.GetGrpPunti();
        }

        #region EVENT HANDLER
        void OnGrpPuntiIDChanged(object sender, int GrpPuntiIDX)
        {
            // Select first so that Show works on the newly chosen group.
            this.SelectGrpPunti(GrpPuntiIDX);
            this.ShowMyGrpPunti();
        }
        #endregion

        private void SelectGrpPunti(int GrpPuntiID)
        {
            // The index arrives straight from the event, with no range check.
            this.MyGrpPunti = FAPDataModel.GetInstance().GrpPunti.GrpPunti[GrpPuntiID];
        }

        private void ShowMyGrpPunti()
        {
            // The group's own type is passed, so SetGrpPuntiType creates nothing and only
            // refreshes the helper; then the mode is applied.
            this.SetGrpPuntiType(this.MyGrpPunti.Tipo);
            this.SetGrpPuntiMode(this.MyGrpPunti.Modo);
        }

        private void SetGrpPuntiType(GrpPunti.Tipo_e t)
        {
            // Only a real change of type builds a new object. It gets the old ID and description;
            // any other field of the old group is not copied.
            if (t != this.MyGrpPunti.Tipo)
            {
                string description = this.MyGrpPunti.Descrizione;
                if (t == GrpPunti.Tipo_e._01_Antincendio)
                {
                    this.MyGrpPunti = new GrpPunti_01Antincendio(this.MyGrpPunti.ID);
                }
                else if (t == GrpPunti.Tipo_e._02_Tecnologico)
                {
                    this.MyGrpPunti = new GrpPunti_02Tecnologico(this.MyGrpPunti.ID);
                }
                else
                {
                    // Any Tipo_e other than these two is logged with its byte value and thrown.
                    FAPException err = new FAPException("Error in SetGrpPuntiType!", true);
                    err.Log("GrpPuntiType : " + (byte)t, false);
                    throw err;
                }

                this.MyGrpPunti.Descrizione = description;
            }

            // The helper is told the type and redrawn with the held group on every call, even when
            // the type did not change.
            this.ControlGrpPuntiSelection.SetGrpPuntiType(t);
            this.ControlGrpPuntiSelection.ShowGrpPunti(this.MyGrpPunti);
        }

        private void SetGrpPuntiMode(GrpPunti.Modo_e m)
        {
            // Writes into the held instance, which can be the data model's own object.
            this.MyGrpPunti.Modo = m;

            this.ControlGrpPuntiSelection.SetGrpPuntiMode(m);
            this.ControlGrpPuntiSelection.ShowGrpPunti(this.MyGrpPunti);
        }
    }
}
