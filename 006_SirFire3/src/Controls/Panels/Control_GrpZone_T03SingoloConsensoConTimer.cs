/*
 * Edits a technological zone group in single-consent-with-timer mode. Besides the description,
 * exclusion and signalling flag, it carries the group delay RitardoGruppo through a numeric box.
 * SetParamToView fills the panel and arms ForceSave, and GetParamsFromView reads the panel back
 * and disarms it. While ForceSave is armed, leaving the description box pushes the text through
 * Control_GrpZone.ForceUpdateGrpZone.
 */
namespace SirFire3.Controls.Panels
{
    using GUI.Panels;
    using System;
    using System.Windows.Forms;
    using SirFire3.AppEngine.DataTypes;

    public class Control_GrpZone_T03SingoloConsensoConTimer : Control_GrpoZona
    {
        /// <summary>
        /// GRPzone view instance
        /// </summary>
        private Panel_GrpZone_T03SingoloConsensoConTimer MyView;

        /// <summary>
        /// GRPZone data instance
        /// </summary>
        private GrpZone_02Tecnologico MyData;

        /// <summary>
        /// Set by SetParamToView and cleared by GetParamsFromView; it gates the description
        /// handler.
        /// </summary>
        private bool ForceSave { get; set; }

        public Control_GrpZone_T03SingoloConsensoConTimer(Panel panel):base(panel)
        {
            view = new Panel_GrpZone_T03SingoloConsensoConTimer();
            MyView = (Panel_GrpZone_T03SingoloConsensoConTimer)view;
            MyData = new GrpZone_02Tecnologico(0);

            MyView.Dock = DockStyle.Fill;

            //Qui associo tutti gli eventi ai componenti                         
            this.MyView.GrpZoneForm_Escluso.Click += (s, e) =>
            {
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

            // NumericUpDown.Value throws ArgumentOutOfRangeException if RitardoGruppo lies outside
            // the box's Minimum to Maximum range, so stored delays must fit that range.
            MyView.GrpZoneForm_RitardoGruppo_NUD.Value = MyData.RitardoGruppo;

            ForceSave = true;
        }

        public override GrpZone GetParamsFromView()
        {
            ForceSave = false;

            // During a project load the panel is skipped and the stored data comes back as it was
            // loaded.
            if (!Control_GrpZone.IsLoadProject)
            {                
                MyData.Descrizione = MyView.GrpZoneForm_Descrizione_TB.Text;
                MyData.Escluso = MyView.GrpZoneForm_Escluso.Checked;
                MyData.Tipo = GrpZone.Tipo_e._02_Tecnologico;
                MyData.Modo = GrpZone.Modo_e.SingoloConsensoConTimer;
                // Stores the inverse of the checkbox, matching the inversion in SetParamToView.
                MyData.Segnalazione = !MyView.GrpZoneForm_Segnalazioni.Checked;

                //Traggo dalla pagina i dati significativi
                MyData.RitardoGruppo = (int)MyView.GrpZoneForm_RitardoGruppo_NUD.Value;
            }

            // The delay is cast from decimal to int, which drops any fraction, so 2.5 becomes 2.
            // The field itself is returned, so later description edits through the handler reach
            // whoever holds the result.
            return MyData;
        }

        private void OnDescriptionChanged(object sender, EventArgs e)
        {
            GUI.Controls.TextBoxNoSpecialChars MyControl = (GUI.Controls.TextBoxNoSpecialChars)sender;

            if (ForceSave)
            {
                MyData.Descrizione = MyControl.Text;                
                Control_GrpZone.ForceUpdateGrpZone(sender, e);
            }
        }
    }
}
