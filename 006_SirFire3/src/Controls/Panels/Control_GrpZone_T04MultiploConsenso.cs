/*
 * Edits a technological zone group in multiple-consent mode, where the group also carries Peso,
 * edited in the SommaPesi numeric box. Loading a group fills the panel and enables immediate
 * description updates through Control_GrpZone.ForceUpdateGrpZone. Reading the panel back writes
 * every field into the held data, fixes the type and mode, and disables those updates until the
 * next load.
 */
namespace SirFire3.Controls.Panels
{
    using GUI.Panels;
    using System;
    using System.Windows.Forms;
    using SirFire3.AppEngine.DataTypes;

    public class Control_GrpZone_T04MultiploConsenso : Control_GrpoZona
    {
        /// <summary>
        /// GRPzone view instance
        /// </summary>
        private Panel_GrpZone_T04MultiploConsenso MyView;

        /// <summary>
        /// GRPZone data instance
        /// </summary>
        private GrpZone_02Tecnologico MyData;

        private bool ForceSave { get; set; }

        public Control_GrpZone_T04MultiploConsenso(Panel panel):base(panel)
        {
            view = new Panel_GrpZone_T04MultiploConsenso();
            MyView = (Panel_GrpZone_T04MultiploConsenso)view;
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
            MyData = (GrpZone_02Tecnologico) param.ShallowCopy();

            MyView.GrpZoneForm_Descrizione_TB.Text = MyData.Descrizione;
            MyView.GrpZoneForm_Escluso.Checked = (MyData.Escluso);
            MyView.GrpZoneForm_Segnalazioni.Checked = !(MyData.Segnalazione);
            
            // Setting Value throws ArgumentOutOfRangeException when Peso falls outside the box's
            // Minimum and Maximum.
            MyView.GrpZoneForm_SommaPesi_NUD.Value = MyData.Peso;

            ForceSave = true;
        }

        public override GrpZone GetParamsFromView()
        {
            // Cleared first, so a description change after this read no longer forces an update.
            ForceSave = false;

            if (!Control_GrpZone.IsLoadProject)
            {                
                MyData.Descrizione = MyView.GrpZoneForm_Descrizione_TB.Text;
                MyData.Escluso = MyView.GrpZoneForm_Escluso.Checked;
                MyData.Tipo = GrpZone.Tipo_e._02_Tecnologico;
                MyData.Modo = GrpZone.Modo_e.MultiploConsenso;
                MyData.Segnalazione = !MyView.GrpZoneForm_Segnalazioni.Checked;

                //Traggo dalla pagina i dati significativi
                MyData.Peso = (int)MyView.GrpZoneForm_SommaPesi_NUD.Value;
            }

            // Peso is taken as the integer part of the box's decimal value. The field itself is
            // returned, so later changes to it reach whoever holds the result.
            return MyData;
        }

        private void OnDescriptionChanged(object sender, EventArgs e)
        {
            // The handler relies on the sender being the description box it was attached to in the
            // constructor.
            GUI.Controls.TextBoxNoSpecialChars MyControl = (GUI.Controls.TextBoxNoSpecialChars)sender;

            if (ForceSave)
            {
                MyData.Descrizione = MyControl.Text;               
                Control_GrpZone.ForceUpdateGrpZone(sender, e);
            }
        }
    }
}
