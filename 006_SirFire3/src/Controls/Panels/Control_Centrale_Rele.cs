using SirFire3.AppEngine.DataModel;
using SirFire3.GUI.Panels;
using SirFire3.Lang;

namespace SirFire3.Controls.Panels
{
	// Classe che implementa il controllo dei relè della centrale
	// i parametri gestiti sono: uscita sirena, relè di allarme, guasto ed esclusione con i ritardi,
	// descrizione dell'ingresso di controllo alimentatori (dalla revisione 23)

	internal class Control_Centrale_Rele : Control_FAPConfigParam
	{
		private Panel_Centrale_Rele MyView;                  // vista del pannello
        private Data_Centrale MyData;   // dati sulla centrale

        public Control_Centrale_Rele()
		{
            MyBaseView = new Panel_Centrale_Rele();
            MyBaseData = FAPDataModel.GetInstance().Centrale;
            MyView = (Panel_Centrale_Rele)MyBaseView;
            MyData = (Data_Centrale)MyBaseData;
            ApplyLanguage();
            ApplyTheme(MyView);
            RestoreParams();

            DirtyRegister(MyBaseView);
		}

        public override void ApplyLanguage()
        {
            Label = Language.GetString("CentraleTab_Rele");
            Text = Label;
            ApplyLanguage(MyView);
        }

        /// <summary>
        /// Si rilegge la centrale dal modello: dopo Nuovo/Apri l'oggetto non è più quello della
        /// costruzione.
        /// </summary>
        public override void InitParams()
        {
            MyBaseData = FAPDataModel.GetInstance().Centrale;
            MyData = (Data_Centrale)MyBaseData;
        }

        public override void RestoreParams()
        {
            MyBaseData = FAPDataModel.GetInstance().Centrale;
            MyData = (Data_Centrale)MyBaseData;

            MyView.CentraleRele_SirenaCheck.Checked = MyData.Rele.UscitaSirena;
            MyView.CentraleRele_AllarmeCheck.Checked = MyData.Rele.ReleSirena;
            MyView.CentraleRele_AllarmeTimer_NUD.Value = MyData.Rele.ReleSirenaRitardo;
            MyView.CentraleRele_GuastoCheck.Checked = MyData.Rele.ReleGuasto;
            MyView.CentraleRele_GuastoTimer_NUD.Value = MyData.Rele.ReleGuastoRitardo;
            MyView.CentraleRele_ExcluCheck.Checked = MyData.Rele.ReleEsclusione;
            // Le due scelte del relè di esclusione sono una sola proprietà: presenza rete sì/no.
            MyView.CentraleRele_ExcluRete.Checked = MyData.Rele.PresenzaRete;
            MyView.CentraleRele_ExcluExclu.Checked = !MyData.Rele.PresenzaRete;
            MyView.CentraleRele_ExcluTimer_NUD.Value = MyData.Rele.ReleEsclusioneRitardo;
            MyView.CentraleRele_InPSCTRL_TB.Text = MyData.Rele.psctr_description;
        }

        public override FAPConfigParam StoreParams()
        {
            MyData.Rele.UscitaSirena = MyView.CentraleRele_SirenaCheck.Checked;
            MyData.Rele.ReleSirena = MyView.CentraleRele_AllarmeCheck.Checked;
            MyData.Rele.ReleSirenaRitardo = (byte)MyView.CentraleRele_AllarmeTimer_NUD.Value;
            MyData.Rele.ReleGuasto = MyView.CentraleRele_GuastoCheck.Checked;
            MyData.Rele.ReleGuastoRitardo = (byte)MyView.CentraleRele_GuastoTimer_NUD.Value;
            MyData.Rele.ReleEsclusione = MyView.CentraleRele_ExcluCheck.Checked;
            MyData.Rele.PresenzaRete = MyView.CentraleRele_ExcluRete.Checked;
            MyData.Rele.ReleEsclusioneRitardo = (byte)MyView.CentraleRele_ExcluTimer_NUD.Value;
            MyData.Rele.psctr_description = MyView.CentraleRele_InPSCTRL_TB.Text;
            return MyBaseData;
        }

        public override void OnShown()
        {
            // La descrizione dell'ingresso alimentatori va alla centrale solo dalla revisione 23
            // (TXCommandWorker), quando il nodo diventa "Relè/IO".
            MyView.tableLayoutPanel1.Visible = FirmwareVersion.GetRevision() >= 23;
        }
    }
}
