/*
 * Binds a page of 16 line rows to the Linee section of the shared FAPDataModel. Each row's active,
 * excluded and open checkboxes, description and firmware-module combo box are mirrored through a
 * local Linea array. The constructor builds the view, disables extra rows for the belbedex brand
 * and wires the checkbox and central-model events. It then calls SetLineNumber, ApplyLanguage,
 * ApplyTheme and RestoreParams in that order. The checkbox handlers keep the local array in step
 * with the view, while StoreParams reads the view straight back into the data model. Lines_Number
 * is static, so all instances share the last line count applied.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SirFire3.Controls.Panels;
using SirFire3.GUI.Panels;
using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.DataTypes;
using SirFire3.Lang;
using SirFire3.Conf;

namespace SirFire3.Controls.Panels
{
    //*********************************************************************
    //**  LINEE
    //*********************************************************************
    class Control_Linee : Control_FAPConfigParam
    {
        /// <summary>
        /// Static, so shared by all instances; holds the count last applied by SetLineNumber, which
        /// skips the refresh when asked for the same count again.
        /// </summary>
        static int Lines_Number;
        /// <summary>
        /// Set once in the constructor by a case-insensitive substring match on Settings.Brand;
        /// RestoreParams also uses it to keep the modules of lines at index 12 and above disabled.
        /// </summary>
        bool isBelbedex;
        /// <summary>
        /// Working copy of the 16 lines, indexed 0..15 with IDs 1..16; the checkbox handlers write
        /// into it using the checkbox Name as the index.
        /// </summary>
        Linea[] Linee;

        Panel_Linee MyView;
        Data_Linee MyData;

        public Control_Linee()
        {

            MyBaseView = new Panel_Linee();

            /* Get pointer to raw data and cast it */
            MyBaseData = FAPDataModel.GetInstance().Linee;

            /* Cast to GUI object and data structure */
            MyView = (Panel_Linee)MyBaseView;
            MyData = (Data_Linee)MyBaseData;

            /* If the brand is belbedex, lines from 13 to 16 are not present (only 12 lines) */
            isBelbedex = (Settings.Brand.ToLower().Contains("belbedex"));
            if (isBelbedex)
            {
                // Disables the control in every column of each table row from index 13 to the last
                // row.
                for (int LOOP1 = 0; LOOP1 < (int)MyView.TableLayout.ColumnCount; LOOP1++)
                    for (int LOOP2 = 13; LOOP2 < (int)MyView.TableLayout.RowCount; LOOP2++)
                    {
                        Control ctrl = MyView.TableLayout.GetControlFromPosition(LOOP1, LOOP2);
                        ctrl.Enabled = false;
                    }
            }
            
            // Fresh lines with IDs 1..16 give SetLineNumber below objects to flag before
            // RestoreParams loads the stored data.
            Linee = new Linea[16];
            for (int id = 0; id < 16; id++)
                Linee[id] = new Linea(id + 1);

            /* (SFF-42) Event Cattura dal tipo di centrale */
            Control_Configurazione.CentralModelChanged += OnCentralModelChanged;

            /* Abilitazione Dati/Descrizione in funzione di attiva */
            MyView.Line_Excluded_CheckedChanged += OnLine_Excluded_CheckedChanged;
            MyView.Line_Active_CheckedChanged += OnLine_Active_CheckedChanged;
            MyView.Line_Open_CheckedChanged += OnLine_Open_CheckedChanged;

            // Because Lines_Number is static and may still be 1 from an earlier instance,
            // resetting it to 0 makes SetLineNumber(1) pass its change check and fill the view.
            Lines_Number = 0;  //per force refresh table panel
            SetLineNumber(1);

            /* Apply Language*/
            ApplyLanguage();

            /* Apply Theme */
            ApplyTheme(MyView);

            /* Restore params from MyData class */
            RestoreParams();

            DirtyRegister(MyBaseView);
        }

        /* (SFF-42) Event Cattura dal tipo di centrale */
        void OnCentralModelChanged(object sender, int e)
        {
            // The new count is applied to the view, then StoreParams pushes the whole view into
            // the data model so the presence flags reach it at once.
            SetLineNumber(e);
            StoreParams();
        }

        void SetLineNumber(int lineNumber, bool force = false)
        {
            if ((lineNumber > 0 && lineNumber != Lines_Number) || force)
            {
                /* Set presence flags on the lines */
                for (int LOOP1 = 0; LOOP1 < lineNumber; LOOP1++)
                    Linee[LOOP1].Presente = true;
                for (int LOOP1 = lineNumber; LOOP1 < 16; LOOP1++)
                    Linee[LOOP1].Presente = false;

                Lines_Number = lineNumber;

                /* Update view */
                for (int LOOP1 = 0; LOOP1 < 16; LOOP1++)
                {
                    MyView.Line_Active_CB[LOOP1].Checked = Linee[LOOP1].Presente;
                    MyView.Line_Excluded_CB[LOOP1].Checked = Linee[LOOP1].Esclusa;
                    MyView.Line_Open_CB[LOOP1].Checked = Linee[LOOP1].Aperta;
                    MyView.Line_Description_TB[LOOP1].Text = Linee[LOOP1].Descrizione;

                    // Calling the handlers directly refreshes each label even when Checked kept
                    // its value, since WinForms raises CheckedChanged only on an actual change.
                    OnLine_Active_CheckedChanged(MyView.Line_Active_CB[LOOP1], new EventArgs());
                    OnLine_Excluded_CheckedChanged(MyView.Line_Excluded_CB[LOOP1], new EventArgs());
                    OnLine_Open_CheckedChanged(MyView.Line_Open_CB[LOOP1], new EventArgs());
                }
            }
        }

        /* Dynamic label update */
        void OnLine_Open_CheckedChanged(object sender, EventArgs e)
        {
            bool checkState = ((CheckBox)sender).Checked;
            
            if (checkState)
                MyView.CheckBox_SetLabel((CheckBox)sender, Language.GetString("Line_Open"));
            else
                MyView.CheckBox_SetLabel((CheckBox)sender, Language.GetString("Line_Loop"));

            // The checkbox Name must hold the 0-based line index as text, e.g. "3" for the line
            // with ID 4; any other Name makes int.Parse throw or the index fall outside the array.
            Linee[int.Parse(((CheckBox)sender).Name)].Aperta = checkState;
        }
        void OnLine_Active_CheckedChanged(object sender, EventArgs e)
        {
            bool checkState = ((CheckBox)sender).Checked;
            
            if (checkState)
                MyView.CheckBox_SetLabel((CheckBox)sender, Language.GetString("Line_Active"));
            else
                MyView.CheckBox_SetLabel((CheckBox)sender, Language.GetString("Line_NotActive"));

            Linee[int.Parse(((CheckBox)sender).Name)].Presente = checkState;
        }
        void OnLine_Excluded_CheckedChanged(object sender, EventArgs e)
        {
            bool checkState = ((CheckBox)sender).Checked;

            if (checkState)
                MyView.CheckBox_SetLabel((CheckBox)sender, Language.GetString("Line_Excluded"));
            else
                MyView.CheckBox_SetLabel((CheckBox)sender, Language.GetString("Line_Included"));

            Linee[int.Parse(((CheckBox)sender).Name)].Esclusa = checkState;
        }

        //Restituisce la lista delle linee attive
        public static List<int> Lines_GetActive()
        {
            // Reads the data model rather than a panel, so it needs no instance but sees only
            // values already stored; it returns 0-based indices, e.g. the first three lines
            // present gives [0, 1, 2].
            List<int> v = new List<int>();
            Data_Linee linee = FAPDataModel.GetInstance().Linee;
            for (int i = 0; i < 16; i++)
            {
                if (linee.Linee[i].Presente)
                {
                    v.Add(i);
                }
            }
            return v;
        }

        public override void ApplyLanguage()
        {
            this.Label = Language.GetString("Config_Tab_Linee");
            this.Text = this.Label;

            /* Localize text on evry controls */
            this.ApplyLanguage(MyView);
        }

        public override void RestoreParams()
        {
            /* Restore the data from MyData */
            MyBaseData = FAPDataModel.GetInstance().Linee;
            // Re-reads the Linee section from the model on each call instead of relying on the
            // reference taken in the constructor.
            MyData = (Data_Linee)MyBaseData;

            // Revisions below 20 get every module combo box disabled; the per-line branch below
            // repeats this rule and adds the belbedex limit.
            if(FirmwareVersion.GetRevision() < 20)
            {
                for (int LOOP1 = 0; LOOP1 < 16; LOOP1++)
                {
                    MyView.Line_Mod_Lin[LOOP1].Enabled = false;
                }
            }

            for (int LOOP1 = 0; LOOP1 < 16; LOOP1++)
            {
                // The stored line is copied in before the view is filled, so any checkbox handler
                // fired by the Checked assignments below writes into the entry just loaded.
                Linee[LOOP1] = MyData.Linee[LOOP1];

                MyView.Line_Active_CB[LOOP1].Checked = Linee[LOOP1].Presente;
                MyView.Line_Excluded_CB[LOOP1].Checked = Linee[LOOP1].Esclusa;
                MyView.Line_Open_CB[LOOP1].Checked = Linee[LOOP1].Aperta;
                if(FirmwareVersion.GetRevision() < 20)
                {
                    MyView.Line_Mod_Lin[LOOP1].Enabled = false;
                }
                else
                {
                    MyView.Line_Mod_Lin[LOOP1].Enabled = true;
                    if (isBelbedex)
                    {
                        if (LOOP1 >= 12)
                        {
                            MyView.Line_Mod_Lin[LOOP1].Enabled = false;
                        }
                    }
                }
                
                // Binding the description list before setting Text lets the description of the
                // stored firmware code match an entry of that list.
                MyView.Line_Mod_Lin[LOOP1].DataSource = FirmwareVersion.LineFW.GetDescriptionList();
                MyView.Line_Mod_Lin[LOOP1].Text = FirmwareVersion.LineFW.GetDescription(Linee[LOOP1].CodiceFirmware);
                MyView.Line_Description_TB[LOOP1].Text = Linee[LOOP1].Descrizione;
            }
        }

        public override FAPConfigParam StoreParams()
        {
            for (int LOOP1 = 0; LOOP1 < 16; LOOP1++)
            {
                // Reads the view, not the Linee array, so the model receives exactly what is on
                // screen.
                MyData.Linee[LOOP1].Presente = MyView.Line_Active_CB[LOOP1].Checked;
                MyData.Linee[LOOP1].Esclusa = MyView.Line_Excluded_CB[LOOP1].Checked;
                MyData.Linee[LOOP1].Aperta = MyView.Line_Open_CB[LOOP1].Checked;
                MyData.Linee[LOOP1].Descrizione = MyView.Line_Description_TB[LOOP1].Text;
                // Maps the combo text back to a firmware code, the reverse of the GetDescription
                // lookup in RestoreParams.
                MyData.Linee[LOOP1].CodiceFirmware = FirmwareVersion.LineFW.GetValueFromDescription(MyView.Line_Mod_Lin[LOOP1].Text);
            }

            return MyBaseData;
        }

        public override void InitParams()
        {
            /* Get pointer to raw data and cast it */
            MyBaseData = FAPDataModel.GetInstance().Linee;

            /* Cast to GUI object and data structure */
            MyData = (Data_Linee)MyBaseData;

            /* Renew memory area for default parms */
            Linee = new Linea[16];
            // New Linea objects discard the working values, so the defaults and the line flags
            // start from the same state as in the constructor.
            for (int id = 0; id < 16; id++)
                Linee[id] = new Linea(id + 1);

            /* Load default params */
            RestoreDefaultParams();

            /* Set the graphic interface */
            SetLineNumber(Lines_Number, true);

            /* Update the MyData structure */
            for (int LOOP1 = 0; LOOP1 < 16; LOOP1++)
            {
                // SetLineNumber above is forced because the count has not changed; this keeps the
                // current line count and shows the default descriptions. The loop then writes
                // those defaults into the model, setting every firmware code to NonDefinito.
                MyData.Linee[LOOP1].Presente = Linee[LOOP1].Presente;
                MyData.Linee[LOOP1].Esclusa = Linee[LOOP1].Esclusa;
                MyData.Linee[LOOP1].Aperta = Linee[LOOP1].Aperta;
                MyData.Linee[LOOP1].Descrizione = Linee[LOOP1].Descrizione;
                MyData.Linee[LOOP1].CodiceFirmware = FirmwareVersion.CodiceFW_e.NonDefinito;
            }
        }

        public override void RestoreDefaultParams()
        {
            /* Default lables setting */
            if (Settings.DefaultLables)
            {
                // Uses the 1-based ID with two digits, e.g. ID 1 gives "Linea - 01" and ID 16
                // gives "Linea - 16"; only the working array changes here, and InitParams later
                // pushes it to the view.
                for (int LOOP1 = 0; LOOP1 < 16; LOOP1++)
                    Linee[LOOP1].Descrizione = "Linea - " + (Linee[LOOP1].ID).ToString("D2");
            }
        }
    }
}
