/*
 * Binds the display-lines panel to the LineeVideo part of the Centrale section in the shared
 * FAPDataModel singleton. RestoreParams copies the four rest lines (Riposo) into boxes 1–4 and the
 * four alarm lines (Allarme) into boxes 5–8. StoreParams copies them back with the same mapping.
 * InitParams fetches the model again and applies the defaults.
 */
using SirFire3.AppEngine.DataModel;
using SirFire3.Conf;
using SirFire3.GUI.Panels;
using SirFire3.Lang;

namespace SirFire3.Controls.Panels
{
	// Classe che implementa il controllo di personalizzazione delle linee video della centrale
	// i parametri gestiti sono: righe visualizzate a riposo e in allarme

	internal class Control_Centrale_LineeVideo : Control_FAPConfigParam
	{
		private Panel_Centrale_LineeVideo MyView;                  // vista del pannello
        private Data_Centrale MyData;   // dati sulla centrale

        public Control_Centrale_LineeVideo()
		{
            MyBaseView = new Panel_Centrale_LineeVideo();
            MyBaseData = FAPDataModel.GetInstance().Centrale;
            MyView = (Panel_Centrale_LineeVideo)MyBaseView;
            MyData = (Data_Centrale)MyBaseData;
            ApplyLanguage();
            ApplyTheme(MyView);
            RestoreParams();

            DirtyRegister(MyBaseView);
		}

        public override void ApplyLanguage()
        {
            Label = Language.GetString("CentraleTab_Video");
            Text = Label;
            ApplyLanguage(MyView);
        }

        /// <summary>
        /// Both arrays need at least four entries; with fewer, an IndexOutOfRangeException is
        /// raised here and in StoreParams.
        /// </summary>
        public override void RestoreParams()
        {
            MyBaseData = FAPDataModel.GetInstance().Centrale;
            MyData = (Data_Centrale)MyBaseData;
            MyView.CentraleVideo_Linee1_TB.Text = MyData.LineeVideo.Riposo[0];
            MyView.CentraleVideo_Linee2_TB.Text = MyData.LineeVideo.Riposo[1];
            MyView.CentraleVideo_Linee3_TB.Text = MyData.LineeVideo.Riposo[2];
            MyView.CentraleVideo_Linee4_TB.Text = MyData.LineeVideo.Riposo[3];

            MyView.CentraleVideo_Linee5_TB.Text = MyData.LineeVideo.Allarme[0];
            MyView.CentraleVideo_Linee6_TB.Text = MyData.LineeVideo.Allarme[1];
            MyView.CentraleVideo_Linee7_TB.Text = MyData.LineeVideo.Allarme[2];
            MyView.CentraleVideo_Linee8_TB.Text = MyData.LineeVideo.Allarme[3];
        }

        public override FAPConfigParam StoreParams()
        {
            MyData.LineeVideo.Riposo[0] = MyView.CentraleVideo_Linee1_TB.Text;
            MyData.LineeVideo.Riposo[1] = MyView.CentraleVideo_Linee2_TB.Text;
            MyData.LineeVideo.Riposo[2] = MyView.CentraleVideo_Linee3_TB.Text;
            MyData.LineeVideo.Riposo[3] = MyView.CentraleVideo_Linee4_TB.Text;

            MyData.LineeVideo.Allarme[0] = MyView.CentraleVideo_Linee5_TB.Text;
            MyData.LineeVideo.Allarme[1] = MyView.CentraleVideo_Linee6_TB.Text;
            MyData.LineeVideo.Allarme[2] = MyView.CentraleVideo_Linee7_TB.Text;
            MyData.LineeVideo.Allarme[3] = MyView.CentraleVideo_Linee8_TB.Text;
            // MyBaseData and MyData refer to the same object, so returning the base reference
            // returns the updated data.
            return MyBaseData;
        }

        /// <summary>
        /// The Centrale object is fetched again before the reset, so the defaults land in the
        /// current model rather than one held since construction.
        /// </summary>
        public override void InitParams()
        {
            MyBaseData = FAPDataModel.GetInstance().Centrale;
            MyData = (Data_Centrale)MyBaseData;
            RestoreDefaultParams();
        }
        
        /// <summary>
        /// Blanks all eight lines only when Settings.DefaultLables is set; otherwise the model is
        /// left as it is. Only the model changes, and the text boxes keep their old text until
        /// RestoreParams runs.
        /// </summary>
        public override void RestoreDefaultParams()
        {
            if (Settings.DefaultLables)
            {
                MyData.LineeVideo.Riposo[0] = "";
                MyData.LineeVideo.Riposo[1] = "";
                MyData.LineeVideo.Riposo[2] = "";
                MyData.LineeVideo.Riposo[3] = "";

                MyData.LineeVideo.Allarme[0] = "";
                MyData.LineeVideo.Allarme[1] = "";
                MyData.LineeVideo.Allarme[2] = "";
                MyData.LineeVideo.Allarme[3] = "";
            }
        }
    }
}
