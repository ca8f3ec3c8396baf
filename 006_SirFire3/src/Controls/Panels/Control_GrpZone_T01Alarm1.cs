/*
 * Edits a technological zone group in Alarm1 mode. SetParamToView loads the description, exclusion
 * and signalling flags into the panel and arms ForceSave, and GetParamsFromView writes the panel
 * back into the held data and disarms it. While ForceSave is armed, leaving the description box
 * pushes the text at once through Control_GrpZone.ForceUpdateGrpZone.
 */
namespace SirFire3.Controls.Panels
{
    using GUI.Panels;
    using System;
    using System.Windows.Forms;
    using SirFire3.AppEngine.DataTypes;

    public class Control_GrpZone_T01Alarm1 : Control_GrpoZona
    {
        /// <summary>
        /// GRPzone view instance
        /// </summary>
        private Panel_GrpZone_T01Alarm1 MyView;

        /// <summary>
        /// GRPZone data instance
        /// </summary>
        private GrpZone_02Tecnologico MyData;

        /// <summary>
        /// True only between SetParamToView and the next GetParamsFromView; while it is false,
        /// leaving the description box changes nothing.
        /// </summary>
        private bool ForceSave { get; set; }

        public Control_GrpZone_T01Alarm1(Panel panel):base(panel)
        {
            view = new Panel_GrpZone_T01Alarm1();
            MyView = (Panel_GrpZone_T01Alarm1)view;
            MyData = new GrpZone_02Tecnologico(0);

            MyView.Dock = DockStyle.Fill;

            //Qui associo tutti gli eventi ai componenti                         
            this.MyView.GrpZoneForm_Escluso.Click += (s, e) =>
            {
                Control_GrpZone.SelectedGrpZoneSave();
            };

            // Runs after MyView is assigned, because the override passes MyView to the language
            // helper.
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
            // The box shows the inverse of Segnalazione, so a group with Segnalazione true shows
            // an unchecked box. GetParamsFromView inverts it back, so a load followed by a read
            // keeps the value.
            MyView.GrpZoneForm_Segnalazioni.Checked = !(MyData.Segnalazione);

            ForceSave = true;
        }

        public override GrpZone GetParamsFromView()
        {
            ForceSave = false;

            // While a project is loading the panel is not read, so the data stored by
            // SetParamToView comes back as it is.
            if (!Control_GrpZone.IsLoadProject)
            {                
                MyData.Descrizione = MyView.GrpZoneForm_Descrizione_TB.Text;
                MyData.Escluso = MyView.GrpZoneForm_Escluso.Checked;
                MyData.Tipo = GrpZone.Tipo_e._02_Tecnologico;
                MyData.Modo = GrpZone.Modo_e.Alarm1;                
                MyData.Segnalazione = !MyView.GrpZoneForm_Segnalazioni.Checked;
            }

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
