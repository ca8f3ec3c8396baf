/*
 * Controller for the modal dialog that edits one zone's timings. It fills the dialog from the
 * zone: a header, two sets of T0/T1/T2 timers for alarm 1 and alarm 2, and one row per output
 * module linked to the zone, with two activation selectors. The timer handlers keep each set
 * strictly rising. On close, the data is validated and then stored into the zone object and into
 * the modules in the model. While it lives, the controller also sits in the main window's load and
 * save lists.
 */
using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.DataQueries;
using SirFire3.AppEngine.DataTypes;
using SirFire3.Controls.Panels;
using SirFire3.GUI.Controls;
using SirFire3.GUI.Panels;
using SirFire3.GUI.Panels.Panel_Zona;
using SirFire3.Lang;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SirFire3.Controls.Panels
{
    public class Control_Zone_Temporizzazioni : Control_FAPConfigParam, IDisposable
    {
        private Zone_Temporizzazioni MyView;

        /// <summary>
        /// Point array taken from the model at construction; StoreParams fetches it again before
        /// writing.
        /// </summary>
        private Punto[,] MyDataPunti;
        private Zona[] MyDataZone;

        /// <summary>
        /// The same object the caller passed; timings are written straight into it.
        /// </summary>
        private Zona MyZona;

        private Zone_Temporizzazioni_Legenda LegendaView;

        private List<Punto_03ModuloUscita> MyMUs;
        /// <summary>
        /// Each tuple holds a module and the controls editing Item1 and Item2 of that module's
        /// entry for this zone.
        /// </summary>
        private List<(Punto_03ModuloUscita, AttivazioneTemporizzata_UserControl, AttivazioneTemporizzata_UserControl)> MyAttivazioni;

        public Control_Zone_Temporizzazioni(Zone_Temporizzazioni View, ref Zona MyZona)
        {
            // A null view or zone throws FAPException.
            if ((View != null) && (MyZona != null))
            {
                LegendaView = new Zone_Temporizzazioni_Legenda();
                View.Text = Language.GetString("Zone_Temporizzazioni");
                LegendaView.Text = Language.GetString("Zone_Temporizzazioni_Legenda");

                MyView = View;
                MyMUs = new List<Punto_03ModuloUscita>();
                MyAttivazioni = new List<(Punto_03ModuloUscita, AttivazioneTemporizzata_UserControl, AttivazioneTemporizzata_UserControl)>();
                MyDataPunti = FAPDataModel.GetInstance().Punti.Punti;
                MyDataZone = FAPDataModel.GetInstance().Zone.Zone;
                this.MyZona = MyZona;
                // Runs before the ValueChanged handlers are attached, so loading the stored timers
                // does not trigger the ordering adjustments.
                RestoreParams();

                MyView.T0_All1_NUD.ValueChanged += new EventHandler(OnTimerAll1Changed);
                MyView.T1_All1_NUD.ValueChanged += new EventHandler(OnTimerAll1Changed);
                MyView.T2_All1_NUD.ValueChanged += new EventHandler(OnTimerAll1Changed);
                MyView.T0_All2_NUD.ValueChanged += new EventHandler(OnTimerAll2Changed);
                MyView.T1_All2_NUD.ValueChanged += new EventHandler(OnTimerAll2Changed);
                MyView.T2_All2_NUD.ValueChanged += new EventHandler(OnTimerAll2Changed);
                MyView.FormClosing += new FormClosingEventHandler(OnClose);
                MyView.Shown += new EventHandler((s, e) =>
                {
                    LegendaView.Show();
                    // The legend opens only once the dialog is shown, placed 50 px right of and
                    // 400 px below the dialog's location.
                    LegendaView.Location = new System.Drawing.Point(MyView.Location.X + 50, MyView.Location.Y + 400);
                });
                ApplyLanguage();
                ApplyTheme(MyView);
                // The dialog also registers with the main window's load and save lists; Dispose
                // removes it from every list again.
                Control_MainWindow.AddToLoadList(new LoadParameter(RestoreParams));
                Control_MainWindow.AddToSaveList(new SaveParameter(StoreParams));
            }
            else
            {
                throw new SirFire3.Exception.FAPException("null view or wrong Zone_IDX", false);
            }
        }

        private void OnTimerAll1Changed(object sender, EventArgs e)
        {
            // Keeps T0 < T1 < T2 for alarm 1 by nudging a neighbour, and the neighbour's own
            // ValueChanged carries the change on. For example, with 4, 5, 6, raising T0 to 5 makes
            // T1 6, which makes T2 7.
            if ((sender as NumericUpDownNoScrollWheel) == (MyView.T0_All1_NUD))
            {
                if (MyView.T0_All1_NUD.Value >= MyView.T1_All1_NUD.Value)
                {
                    MyView.T1_All1_NUD.Value++;
                }
            }
            else if ((sender as NumericUpDownNoScrollWheel) == (MyView.T1_All1_NUD))
            {
                if (MyView.T1_All1_NUD.Value >= MyView.T2_All1_NUD.Value)
                {
                    MyView.T2_All1_NUD.Value++;
                }
                // Lowering T1 onto or below T0 pulls T0 down by one.
                if (MyView.T1_All1_NUD.Value <= MyView.T0_All1_NUD.Value)
                {
                    MyView.T0_All1_NUD.Value--;
                }
            }
            else if ((sender as NumericUpDownNoScrollWheel) == (MyView.T2_All1_NUD))
            {
                if (MyView.T2_All1_NUD.Value <= MyView.T1_All1_NUD.Value)
                {
                    MyView.T1_All1_NUD.Value--;
                }
            }
        }

        private void OnTimerAll2Changed(object sender, EventArgs e)
        {
            // Same ordering rule for the alarm 2 timers.
            if ((sender as NumericUpDownNoScrollWheel) == (MyView.T0_All2_NUD))
            {
                if (MyView.T0_All2_NUD.Value >= MyView.T1_All2_NUD.Value)
                {
                    MyView.T1_All2_NUD.Value++;
                }
            }
            else if ((sender as NumericUpDownNoScrollWheel) == (MyView.T1_All2_NUD))
            {
                if (MyView.T1_All2_NUD.Value >= MyView.T2_All2_NUD.Value)
                {
                    MyView.T2_All2_NUD.Value++;
                }
                if (MyView.T1_All2_NUD.Value <= MyView.T0_All2_NUD.Value)
                {
                    MyView.T0_All2_NUD.Value--;
                }
            }
            else if ((sender as NumericUpDownNoScrollWheel) == (MyView.T2_All2_NUD))
            {
                if (MyView.T2_All2_NUD.Value <= MyView.T1_All2_NUD.Value)
                {
                    MyView.T1_All2_NUD.Value--;
                }
            }
        }

        private void OnClose(object sender, FormClosingEventArgs e)
        {
            // An invalid selector cancels the close, so the dialog stays open. A valid close
            // stores the data and disposes the legend.
            if (DataValid())
            {
                StoreParams();
                LegendaView.Dispose();
            }
            else
                e.Cancel = true;
        }

        public override void ApplyLanguage()
        {
            Language.ApplyLanguage(MyView);
        }

        public void Dispose()
        {
            // Undoes the constructor's registration in the main window lists, then disposes the
            // dialog.
            Control_MainWindow.RemoveFromLists(this);
            ((IDisposable) MyView).Dispose();
        }

        public override void RestoreParams()
        {
            // The main window's load list may call this after the dialog has closed.
            if (MyView.IsDisposed)
                return;

            // The ID is padded to three digits, so 7 shows as "007".
            MyView.Zona_ID.Text = MyZona.ID.ToString("D3");
            MyView.Zona_Tipo.Text = ZonaTipoType.GetName(MyZona.Tipo);
            MyView.Zona_Modo.Text = ZonaModoType.GetName(MyZona.Modo);
            MyView.Zona_Descrizione.Text = MyZona.Descrizione;
            MyView.T0_All1_NUD.Value = MyZona.T0_Allarme1;
            MyView.T1_All1_NUD.Value = MyZona.T1_Allarme1;
            MyView.T2_All1_NUD.Value = MyZona.T2_Allarme1;
            MyView.T0_All2_NUD.Value = MyZona.T0_Allarme2;
            MyView.T1_All2_NUD.Value = MyZona.T1_Allarme2;
            MyView.T2_All2_NUD.Value = MyZona.T2_Allarme2;

            // Zones are indexed from 0 here, so zone ID 5 is looked up as index 4.
            MyMUs = Associazioni_Punti_Zone.GetModuliUscita(MyZona.ID - 1);
            foreach (Punto_03ModuloUscita item in MyMUs)
            {
                AttivazioneTemporizzata_UserControl TC_1 = new AttivazioneTemporizzata_UserControl(item.Zone[MyZona.ID - 1].Item1);
                AttivazioneTemporizzata_UserControl TC_2 = new AttivazioneTemporizzata_UserControl(item.Zone[MyZona.ID - 1].Item2);
                MyAttivazioni.Add((item, TC_1, TC_2));

                // Only modules activated by Allarme1 or Allarme2 get editable selectors in their
                // row. Every module is still added to MyAttivazioni, so StoreParams writes its
                // values back too.
                if ((item.MUAttivazione.Value == Punto_03ModuloUscita.Attivazione_e.Allarme1)
                    ||
                    (item.MUAttivazione.Value == Punto_03ModuloUscita.Attivazione_e.Allarme2))
                {
                    MyView.NuovaRiga(item, TC_1, TC_2);
                }
                else
                {
                    MyView.NuovaRiga(item, null, null);
                }
            }
        }

        public override FAPConfigParam StoreParams()
        {
            // A closed dialog would write its stale timings into the model on every save.
            if (MyView.IsDisposed)
                return null;

            List<(Punto_03ModuloUscita, AttivazioneTemporizzata_UserControl, AttivazioneTemporizzata_UserControl)> ToBeDeleted = new List<(Punto_03ModuloUscita, AttivazioneTemporizzata_UserControl, AttivazioneTemporizzata_UserControl)>();

            // Fetched again so writes go into the model's current point array.
            MyDataPunti = FAPDataModel.GetInstance().Punti.Punti;

            // Each timer is stored as a byte.
            MyZona.T0_Allarme1 = (byte) MyView.T0_All1_NUD.Value;
            MyZona.T1_Allarme1 = (byte) MyView.T1_All1_NUD.Value;
            MyZona.T2_Allarme1 = (byte) MyView.T2_All1_NUD.Value;
            MyZona.T0_Allarme2 = (byte) MyView.T0_All2_NUD.Value;
            MyZona.T1_Allarme2 = (byte) MyView.T1_All2_NUD.Value;
            MyZona.T2_Allarme2 = (byte) MyView.T2_All2_NUD.Value;

            foreach ((Punto_03ModuloUscita, AttivazioneTemporizzata_UserControl, AttivazioneTemporizzata_UserControl) item in MyAttivazioni)
            {
                // The module is taken from the model by line and ID−1, not from the object held in
                // the tuple.
                Punto_03ModuloUscita PuntoMU = MyDataPunti[item.Item1.Linea, item.Item1.ID - 1] as Punto_03ModuloUscita;
                Punto_03ModuloUscita.AttivazionteTemporizzata_e Attivazione_TC_1 = item.Item2.GetAttivazioneTemporizzata();
                Punto_03ModuloUscita.AttivazionteTemporizzata_e Attivazione_TC_2 = item.Item3.GetAttivazioneTemporizzata();

                // If the module still has an entry for this zone, that entry is written with both
                // selector values. If not, the association has gone, and the tuple is queued for
                // removal.
                if (PuntoMU.Zone.ContainsKey(MyZona.ID - 1))
                {
                    PuntoMU.Zone.Add(MyZona.ID - 1, Attivazione_TC_1, Attivazione_TC_2);
                }
                else
                {
                    ToBeDeleted.Add(item);
                }
            }

            // Removal waits until after the loop because a List cannot change while foreach is
            // enumerating it. RemoveAll drops every tuple for that module.
            if (ToBeDeleted.Count > 0)
            {
                foreach (var deleteObj in ToBeDeleted)
                {
                    MyAttivazioni.RemoveAll(x => x.Item1 == deleteObj.Item1);
                }
            }

            // The changes live in MyZona and the model's points, so nothing is returned.
            return null;
        }

        /// <summary>
        /// Returns false if reading any selector throws. Every row is still checked, because the
        /// catch only records the failure.
        /// </summary>
        private bool DataValid()
        {
            bool Ret = true;
            Punto_03ModuloUscita.AttivazionteTemporizzata_e Attivazione_TC_1;
            Punto_03ModuloUscita.AttivazionteTemporizzata_e Attivazione_TC_2;

            foreach ((Punto_03ModuloUscita, AttivazioneTemporizzata_UserControl, AttivazioneTemporizzata_UserControl) item in MyAttivazioni)
            {
                try
                {
                    Attivazione_TC_1 = item.Item2.GetAttivazioneTemporizzata();
                    Attivazione_TC_2 = item.Item3.GetAttivazioneTemporizzata();
                }
                catch
                {
                    Ret = false;
                }
            }
            return Ret;
        }
    }
}
