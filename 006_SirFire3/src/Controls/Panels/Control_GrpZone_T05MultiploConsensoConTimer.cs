/*
 * Edits a technological zone group in multiple-consent-with-timer mode, carrying both Peso and the
 * delay RitardoGruppo alongside the description, exclusion and signalling flag. SetParamToView
 * fills the panel and arms ForceSave, and GetParamsFromView reads everything back and disarms it.
 * In between, leaving the description box copies the text into the held data and calls
 * Control_GrpZone.ForceUpdateGrpZone.
 */
namespace SirFire3.Controls.Panels
{
    using GUI.Panels;
    using System;
    using System.Windows.Forms;
    using SirFire3.AppEngine.DataTypes;

    public class Control_GrpZone_T05MultiploConsensoConTimer : Control_GrpoZona
    {
        /// <summary>
        /// GRPzone view instance
        /// </summary>
        private Panel_GrpZone_T05MultiploConsensoConTimer MyView;

        /// <summary>
        /// GRPZone data instance
        /// </summary>
        private GrpZone_02Tecnologico MyData;

        /// <summary>
        /// True from a load until the next read of the panel.
        /// </summary>
        private bool ForceSave { get; set; }

        public Control_GrpZone_T05MultiploConsensoConTimer(Panel panel):base(panel)
        {
            view = new Panel_GrpZone_T05MultiploConsensoConTimer();
            MyView = (Panel_GrpZone_T05MultiploConsensoConTimer)view;
            MyData = new GrpZone_02Tecnologico(0);

            MyView.Dock = DockStyle.Fill;

            //Qui associo tutti gli eventi ai componenti                         
            this.MyView.GrpZoneForm_Escluso.Click += (s, e) =>
            {
                // Each click on the exclusion box triggers Control_GrpZone.SelectedGrpZoneSave,
                // regardless of ForceSave.
                Control_GrpZone.SelectedGrpZoneSave();
            }; 

            ApplyLanguage();
            ApplyTheme(MyView);

            MyView.GrpZoneForm_Descrizione_TB.Leave += OnDescriptionChanged;
        }

        public override void ApplyLanguage()
        {
            base.ApplyLanguage(MyView);
        }

        public override void SetParamToView(GrpZone param)
        {
            MyData = (GrpZone_02Tecnologico)param.ShallowCopy();

            MyView.GrpZoneForm_Descrizione_TB.Text = MyData.Descrizione;
            MyView.GrpZoneForm_Escluso.Checked = (MyData.Escluso);
            MyView.GrpZoneForm_Segnalazioni.Checked = !(MyData.Segnalazione);
            
            // Both numeric boxes throw ArgumentOutOfRangeException if the stored value is outside
            // their range. If Peso throws, RitardoGruppo is not set and ForceSave keeps its
            // previous value.
            MyView.GrpZoneForm_SommaPesi_NUD.Value = MyData.Peso;
            MyView.GrpZoneForm_RitardoGruppo_NUD.Value = MyData.RitardoGruppo;

            ForceSave = true;
        }

        public override GrpZone GetParamsFromView()
        {
            ForceSave = false;

            // When IsLoadProject is true the panel is ignored, and the data from SetParamToView,
            // with its own type and mode, is returned.
            if (!Control_GrpZone.IsLoadProject)
            {                
                MyData.Descrizione = MyView.GrpZoneForm_Descrizione_TB.Text;
                MyData.Escluso = MyView.GrpZoneForm_Escluso.Checked;
                MyData.Tipo = GrpZone.Tipo_e._02_Tecnologico;
                MyData.Modo = GrpZone.Modo_e.MultiploConsensoConTimer;
                MyData.Segnalazione = !MyView.GrpZoneForm_Segnalazioni.Checked;

                //Traggo dalla pagina i dati significativi
                MyData.Peso = (int)MyView.GrpZoneForm_SommaPesi_NUD.Value;
                // The decimal box value is truncated to int, so 30.9 gives 30.
                MyData.RitardoGruppo = (int)MyView.GrpZoneForm_RitardoGruppo_NUD.Value;
            }

            return MyData;
        }

        private void OnDescriptionChanged(object sender, EventArgs e)
        {
            GUI.Controls.TextBoxNoSpecialChars MyControl = (GUI.Controls.TextBoxNoSpecialChars)sender;

            if (ForceSave)
            {
                // Only the description is written here; the other fields stay as loaded until
                // GetParamsFromView runs.
                MyData.Descrizione = MyControl.Text;                
                Control_GrpZone.ForceUpdateGrpZone(sender, e);
            }
        }
    }
}
