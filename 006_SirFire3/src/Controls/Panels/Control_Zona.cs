/*
 * Abstract base for the per-mode zone editors. It holds the host panel and a view that a subclass
 * assigns; Show swaps that view into the panel. Subclasses move one Zona into their controls with
 * SetParamToView and read it back with GetParamsFromView. ForceSave is a shared flag that
 * ChangeZona clears and subclasses set once loading is done. The base also opens the modal timing
 * dialog for a zone and counts voice-enabled zones and points in the model.
 */
using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.DataTypes;
using SirFire3.Controls.Panels;
using SirFire3.Exception;
using SirFire3.GUI.Panels.Panel_Zona;
using SirFire3.Lang;
using SirFire3.Theme;
using System.Windows.Forms;

namespace SirFire3.Controls.Panels
{
    public abstract class Control_Zona
    {
        public UserControl view { get; protected set; }

        private Panel panel;
        public int ID { get; protected set; }

        public bool ForceSave { get; set; }

        private Control_Zone_Temporizzazioni Ctrl_ZoneTemporizzazioni;
        private Zone_Temporizzazioni View_ZoneTemporizzazioni;

        /// <summary>
        /// A null panel throws FAPException, so Show can use the panel without checking it.
        /// </summary>
        public Control_Zona(Panel panel)
        {
            if (panel != null)
            {
                this.panel = panel;
            }
            else
                throw new FAPException("Null View!", false);
        }

        public virtual void Show()
        {
            // Clearing first leaves the subclass's view as the panel's only child; view must
            // already be set by the subclass constructor.
            panel.Controls.Clear();
            panel.Controls.Add(view);
        }

        public abstract void SetParamToView(Zona param);

        public abstract Zona GetParamsFromView();

        public virtual void ApplyLanguage()
        {
        }

        public virtual void ApplyLanguage(object Item)
        {
            Language.ApplyLanguage(Item);
        }

        public virtual void ApplyTheme(object Item)
        {
            SirFireTheme.ApplyTheme(Item);
        }

        protected virtual void ShowTemporizzazioni(ref Zona MyZona)
        {
            // The nested usings dispose the timing controller first and then the dialog, once
            // ShowDialog returns. The controller edits the zone object in place while the dialog
            // is open.
            using (View_ZoneTemporizzazioni = new Zone_Temporizzazioni())
            using (Ctrl_ZoneTemporizzazioni = new Control_Zone_Temporizzazioni(View_ZoneTemporizzazioni, ref MyZona))
            {
                View_ZoneTemporizzazioni.ShowDialog();
            }
        }

        public virtual int GetNumberOfVocal()
        {
            // Counts every zone in the first 480 entries and every point over 16 lines × 128
            // addresses whose HaveVocal is set; for example, 3 such zones and 2 such points give
            // 5.
            int sum = 0;

            FAPDataModel model = FAPDataModel.GetInstance();
            for (int i = 0; i < 480; i++)
            {
                if (model.Zone.Zone[i].HaveVocal)
                {
                    sum += 1;
                }
            }

            for (int i_line = 0; i_line < 16; i_line++)
            {
                for (int j_address = 0; j_address < 128; j_address++)
                {
                    if (model.Punti.Punti[i_line, j_address].HaveVocal)
                    {
                        sum += 1;
                    }
                }
            }

            return sum;
        }

        protected virtual void ShowTemporizzazioni(ref Zona_01Antincendio MyZona)
        {
            // Copied into a Zona-typed local so the base ref overload accepts it. Edits to the
            // object's fields reach the caller, but reassigning temp would not change MyZona.
            Zona temp = MyZona;
            ShowTemporizzazioni(ref temp);
        }

        protected void ShowTemporizzazioni(ref Zona_02Tecnologica MyZona)
        {
            Zona temp = MyZona;
            ShowTemporizzazioni(ref temp);
        }

        public void ChangeZona()
        {
            // Subclasses set ForceSave to true at the end of SetParamToView, and their change
            // handlers skip saving while it is false.
            ForceSave = false;
        }
    }
}
