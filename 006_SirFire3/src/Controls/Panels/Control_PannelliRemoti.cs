/*
 * Binds the remote-panel page to the PannelliRemoti section of the shared FAPDataModel. The page
 * has 16 rows, each with a state combo box and a description, plus panel type and speed selectors
 * that read and write UART2_Speed in the central's communication parameters. RestoreParams fills
 * the view from the model and StoreParams writes it back. The type and speed selectors are touched
 * only when byte index 2 of the central firmware code is at least 23. The constructor subscribes
 * OnPaneltypeChanged last, after the first RestoreParams has set the selectors.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SirFire3.GUI.Panels;
using SirFire3.AppEngine.DataModel;
using SirFire3.Lang;
using SirFire3.AppEngine.DataTypes;
using SirFire3.Conf;


namespace SirFire3.Controls.Panels
{
    //*********************************************************************
    //**  Pannelli Remoti
    //*********************************************************************
    class Control_PannelliRemoti : Control_FAPConfigParam
    {
        Panel_PannelliRemoti MyView;
        Data_PannelliRemoti MyData;

        public Control_PannelliRemoti()
        {
            MyBaseView = new Panel_PannelliRemoti();

            /* Get pointer to raw data and cast it */
            MyBaseData = FAPDataModel.GetInstance().PannelliRemoti;

            /* Cast to GUI object and data structure */
            MyView = (Panel_PannelliRemoti)MyBaseView;
            MyData = (Data_PannelliRemoti)MyBaseData;
            
            /* Apply Language*/
            ApplyLanguage();

            /* Apply Theme */
            ApplyTheme(MyView);

            /* Restore params from MyData class */
            RestoreParams();

            DirtyRegister(MyBaseView);

            // Subscribing after RestoreParams keeps the initial type selection from running
            // OnPaneltypeChanged and overwriting the restored speed index.
            MyView.PannelliForm_PanelTypeCbx.SelectedValueChanged += OnPaneltypeChanged;
        }

        public override void ApplyLanguage()
        {
            this.Label = Language.GetString("Config_Tab_Pannelli");
            this.Text = this.Label;

            /* Localize text on evry controls */
            this.ApplyLanguage(MyView);
        }

        public override void RestoreParams()
        {
            /* Restore the data from MyData */
            MyBaseData = FAPDataModel.GetInstance().PannelliRemoti;

            // UART2_Speed maps to the selectors as follows: 0 gives type index 1 with speed
            // hidden, 1 gives type 0 with speed index 1, and any other value gives type 0 with
            // speed index 0.
            if (FAPDataModel.GetInstance().Centrale.Generale.FirmwareCode[2] >= 23)
            {
                System.Int32 UART2_Speed = FAPDataModel.GetInstance().Centrale.ParametriComunicazione.UART2_Speed;
                // The speed controls are shown by default and hidden again only in the 0 branch.
                MyView.PannelliForm_PanelSpeedLabel.Visible = true;
                MyView.PannelliForm_PanelSpeedCbx.Visible = true;
                if (UART2_Speed == 0)
                {
                    MyView.PannelliForm_PanelTypeCbx.SelectedIndex = 1;
                    MyView.PannelliForm_PanelSpeedLabel.Visible = false;
                    MyView.PannelliForm_PanelSpeedCbx.Visible = false;
                }
                else if (UART2_Speed == 1)
                {
                    // The type is set before the speed, so a speed reset from OnPaneltypeChanged
                    // is overwritten by the restored value.
                    MyView.PannelliForm_PanelTypeCbx.SelectedIndex = 0;
                    MyView.PannelliForm_PanelSpeedCbx.SelectedIndex = 1;
                }
                else
                {
                    MyView.PannelliForm_PanelTypeCbx.SelectedIndex = 0;
                    MyView.PannelliForm_PanelSpeedCbx.SelectedIndex = 0;
                }
            }

            MyData = (Data_PannelliRemoti)MyBaseData;
            /* Visualizzazione parametri */
            for (int LOOP1 = 0; LOOP1 < 16; LOOP1++)
            {
                /* Stato */
                MyView.State_CB[LOOP1].Text = MyData.PannelliRemoti[LOOP1].State.GetDescription();
                /* Descrizione */
                MyView.Description_TB[LOOP1].Text = MyData.PannelliRemoti[LOOP1].Descrizione;
            }
        }

        public override FAPConfigParam StoreParams()
        {
            for (int LOOP1 = 0; LOOP1 < 16; LOOP1++)
            {
                // The state is parsed back from the combo's displayed text, so that text must
                // equal one of the localized descriptions of State_e.
                MyData.PannelliRemoti[LOOP1].State.Value = EnumLocalized<PannelloRemoto.State_e>.ValueFromDescription(MyView.State_CB[LOOP1].Text);
                MyData.PannelliRemoti[LOOP1].Descrizione = MyView.Description_TB[LOOP1].Text;
            }

            /* Firmware hw >= 2.3 */
            if (FAPDataModel.GetInstance().Centrale.Generale.FirmwareCode[2] >= 23)
            {
                // Inverse of the mapping in RestoreParams: type 0 with speed index 0 stores 2,
                // type 0 with any other speed index stores 1, and any other type stores 0. For
                // example, a stored 3 restores as speed index 0 and is saved back as 2.
                if (MyView.PannelliForm_PanelTypeCbx.SelectedIndex == 0)
                {
                    int primo = MyView.PannelliForm_PanelSpeedCbx.SelectedIndex;
                    if(primo==0)
                    {
                        FAPDataModel.GetInstance().Centrale.ParametriComunicazione.UART2_Speed = 2;
                    }
                    else
                    {
                        FAPDataModel.GetInstance().Centrale.ParametriComunicazione.UART2_Speed = 1;
                    }
                }
                else
                {
                    FAPDataModel.GetInstance().Centrale.ParametriComunicazione.UART2_Speed = 0;
                }
            }


            return MyBaseData;
        }

        public override void InitParams()
        {
            // Resets only the selectors and, with default labels on, the descriptions; the panel
            // states stay as stored.
            RestoreDefaultParams();
        }

        public override void RestoreDefaultParams()
        {
            // Read before the firmware check but used only when the firmware code is at least 23.
            int UART2_Speed = FAPDataModel.GetInstance().Centrale.ParametriComunicazione.UART2_Speed;
            /* Firmware hw >= 2.3 */
            if (FAPDataModel.GetInstance().Centrale.Generale.FirmwareCode[2] >= 23)
            {
                if (UART2_Speed == 0)
                {
                    MyView.PannelliForm_PanelSpeedLabel.Visible = false;
                    MyView.PannelliForm_PanelSpeedCbx.Visible = false;
                    MyView.PannelliForm_PanelTypeCbx.SelectedIndex = 1; // rs485
                }
                else
                {
                    MyView.PannelliForm_PanelSpeedLabel.Visible = true;
                    MyView.PannelliForm_PanelSpeedCbx.Visible = true;
                    // Type first: selecting it runs OnPaneltypeChanged, which resets the speed.
                    MyView.PannelliForm_PanelTypeCbx.SelectedIndex = 0;  // double rs485
                    // Any nonzero value other than 1 selects speed index 0, matching
                    // RestoreParams.
                    MyView.PannelliForm_PanelSpeedCbx.SelectedIndex = (UART2_Speed == 1) ? 1 : 0;
                }
            }
            if (Settings.DefaultLables)
            {
                MyBaseData = FAPDataModel.GetInstance().PannelliRemoti;

                MyData = (Data_PannelliRemoti)MyBaseData;

                for (int LOOP1 = 0; LOOP1 < 16; LOOP1++)
                {
                    // Uses the 0-based index, giving "Pannello - 00" to "Pannello - 15", unlike
                    // the 1-based IDs of the line page; only the model changes, so the text boxes
                    // show it after the next RestoreParams.
                    MyData.PannelliRemoti[LOOP1].Descrizione = "Pannello - " + (LOOP1).ToString("D2");
                }
            }
        }

        public void HideShowElement(bool hide)
        {
            // Shows or hides all four type and speed controls together, whatever type is selected.
            if(hide)
            {
                MyView.PannelliForm_PanelTypeLabel.Visible = false;
                MyView.PannelliForm_PanelTypeCbx.Visible = false;
                MyView.PannelliForm_PanelSpeedLabel.Visible = false;
                MyView.PannelliForm_PanelSpeedCbx.Visible = false;

            }
            else
            {
                MyView.PannelliForm_PanelTypeLabel.Visible = true;
                MyView.PannelliForm_PanelTypeCbx.Visible = true;
                MyView.PannelliForm_PanelSpeedLabel.Visible = true;
                MyView.PannelliForm_PanelSpeedCbx.Visible = true;
            }

        }
        private void OnPaneltypeChanged(object sender, EventArgs e)
        {
            if (MyView.PannelliForm_PanelTypeCbx.SelectedIndex == 0)
            {
                MyView.PannelliForm_PanelSpeedLabel.Visible = true;
                MyView.PannelliForm_PanelSpeedCbx.Visible = true;
                // Choosing type index 0 resets the speed to index 1, which is why the restore code
                // sets the type before the speed.
                MyView.PannelliForm_PanelSpeedCbx.SelectedIndex = 1;
            }
            else
            {
                MyView.PannelliForm_PanelSpeedLabel.Visible = false;
                MyView.PannelliForm_PanelSpeedCbx.Visible = false;
            }
        }
    }
}
