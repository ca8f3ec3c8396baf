/*
 * Edits a technological zone group in single-consent mode, moving the description, exclusion and
 * signalling flag between a GrpZone_02Tecnologico and its panel. Once a group is loaded, leaving
 * the description box updates the held data and calls Control_GrpZone.ForceUpdateGrpZone. Reading
 * the panel back stops that until the next load.
 */
namespace SirFire3.Controls.Panels
{
    using GUI.Panels;
    using System;
    using System.Windows.Forms;
    using SirFire3.AppEngine.DataTypes;

    public class Control_GrpZone_T02SingoloConsenso : Control_GrpoZona
    {
        /// <summary>
        /// GRPzone view instance
        /// </summary>
        private Panel_GrpZone_T02SingoloConsenso MyView;

        /// <summary>
        /// GRPZone data instance
        /// </summary>
        private GrpZone_02Tecnologico MyData;

        private bool ForceSave { get; set; }

        public Control_GrpZone_T02SingoloConsenso(Panel panel):base(panel)
        {
            view = new Panel_GrpZone_T02SingoloConsenso();
            MyView = (Panel_GrpZone_T02SingoloConsenso)view;
            // Placeholder with ID 0, so GetParamsFromView returns an object even if no group was
            // loaded yet.
            MyData = new GrpZone_02Tecnologico(0);

            MyView.Dock = DockStyle.Fill;

            //Qui associo tutti gli eventi ai componenti                         
            this.MyView.GrpZoneForm_Escluso.Click += (s, e) =>
            {
                // Clicking the exclusion box asks Control_GrpZone to save the selected group
                // immediately.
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
            // The cast throws InvalidCastException unless the ShallowCopy result is a
            // GrpZone_02Tecnologico, so only technological groups may be loaded here.
            MyData = (GrpZone_02Tecnologico)param.ShallowCopy();

            MyView.GrpZoneForm_Descrizione_TB.Text = MyData.Descrizione;
            MyView.GrpZoneForm_Escluso.Checked = (MyData.Escluso);
            MyView.GrpZoneForm_Segnalazioni.Checked = !(MyData.Segnalazione);

            ForceSave = true;
        }

        public override GrpZone GetParamsFromView()
        {
            ForceSave = false;

            if (!Control_GrpZone.IsLoadProject)
            {                
                MyData.Descrizione = MyView.GrpZoneForm_Descrizione_TB.Text;
                MyData.Escluso = MyView.GrpZoneForm_Escluso.Checked;
                MyData.Tipo = GrpZone.Tipo_e._02_Tecnologico;
                // The mode is stamped by this editor, not taken from the loaded data.
                MyData.Modo = GrpZone.Modo_e.SingoloConsenso;
                MyData.Segnalazione = !MyView.GrpZoneForm_Segnalazioni.Checked;
            }

            return MyData;
        }

        private void OnDescriptionChanged(object sender, EventArgs e)
        {
            // Only the description box is wired to this handler, and it must be a
            // TextBoxNoSpecialChars or the cast throws.
            GUI.Controls.TextBoxNoSpecialChars MyControl = (GUI.Controls.TextBoxNoSpecialChars)sender;

            if (ForceSave)
            {
                MyData.Descrizione = MyControl.Text;                           
                Control_GrpZone.ForceUpdateGrpZone(sender, e);
            }
        }
    }
}
