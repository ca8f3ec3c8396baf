/*
 * Serves as the base for the point editors. Each subclass builds its own UserControl into view and
 * converts between it and a Punto. This class places view in the shared panel and counts the vocal
 * entries across the data model.
 */
namespace SirFire3.Controls.Panels
{
    using SirFire3.AppEngine.DataModel;
    using SirFire3.AppEngine.DataTypes;
    using SirFire3.Exception;
    using System.Windows.Forms;

    public abstract class Control_Punto
    {
        /// <summary>
        /// Must be non-null; the constructor throws FAPException otherwise.
        /// </summary>
        private Panel panel;
         public UserControl view { get; protected set; }
        /// <summary>
        /// Public flag; this class only ever clears it, in ChangePoint.
        /// </summary>
        public bool ForceSave { get; set; }

        public Control_Punto(Panel panel)
        {
            if (panel != null)
            {
                this.panel = panel;
            }
            else
            {
                throw new FAPException("Null View!", false);
            }

        }

        public abstract void SetParamToView(Punto param);
        public abstract Punto GetParamsFromView();

        public virtual void Show()
        {
            // Clearing first leaves only this editor's view in the panel.
            panel.Controls.Clear();
            panel.Controls.Add(view);
        }
        public virtual void ApplyLanguage()
        {
        }

        public virtual void ApplyLanguage(object Item)
        {
            Lang.Language.ApplyLanguage(Item);
        }

        public virtual void ApplyTheme(object Item)
        {
            Theme.SirFireTheme.ApplyTheme(Item);
        }

        public virtual int GetNumberOfVocal()
        {
            int i = 0;
            var Dm = FAPDataModel.GetInstance();

            // Scans the fixed ranges of 480 zones and 16 by 128 points, so the count is at most
            // 480 + 2048 = 2528.
            for (int idx = 0; idx < 480; idx++)
            {
                if (Dm.Zone.Zone[idx].HaveVocal)
                {
                    i++;
                }
            }

            for (int s = 0; s < 16; s++)
            {
                for (int p = 0; p < 128; p++)
                {
                    if (Dm.Punti.Punti[s, p].HaveVocal)
                    {
                        i++;
                    }
                }
            }

            return i;
        }

        /// <summary>
        /// metodo utilizzato dalla relativa pagina di gestione per notificare la modificha all'utente in caso la pagina sia presente
        /// nel database e ci siano mofiche non salvate
        /// </summary>
        public void ChangePoint()
        {
            ForceSave = false;
        }
    }
}
