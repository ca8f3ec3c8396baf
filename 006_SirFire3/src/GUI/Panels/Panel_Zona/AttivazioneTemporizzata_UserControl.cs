/*
 * A three-column row of three-state buttons that edits one timed-activation enum value, where each
 * button shows "---", "ON" or "OFF". SetAttivazione writes an enum value onto the buttons, and
 * GetAttivazioneTemporizzata reads the three labels back into an enum value. A combination with no
 * enum value paints the control red and throws. The next edit of any button clears the red. Lock
 * and Unlock are passed on to every button.
 */
using System;
using System.Windows.Forms;

using SirFire3.Theme;
using SirFire3.AppEngine.DataTypes;
using SirFire3.Exception;

using SirFire3.GUI.Controls;

using static SirFire3.Theme.SirFireTheme;

namespace SirFire3.GUI.Panels.Panel_Zona
{
    /// <summary>
    /// Classe estesa da UserControl per sfruttare la compatibilità con Containers come Panel e molti altri. In più inizializza tutti i componenti
    /// </summary>
    public partial class AttivazioneTemporizzata_UserControl : UserControl
    {
        /// <summary>
        /// Index 0, 1 and 2 pair with the T0, T1 and T2 parts of the enum names in both the get and
        /// set mappings, so reordering the buttons swaps those meanings.
        /// </summary>
        public ButtonThreeState[] btns;
        /// <summary>
        /// Goes false only when a read fails, and back to true on the next button edit.
        /// </summary>
        bool Valid;

        public AttivazioneTemporizzata_UserControl()
        {
            Constructor();
        }

        /// <summary>
        /// Buttons must exist before SetAttivazione writes to them, hence Constructor runs first.
        /// </summary>
        public AttivazioneTemporizzata_UserControl(Punto_03ModuloUscita.AttivazionteTemporizzata_e Val)
        {
            Constructor();
            SetAttivazione(Val);
        }

        private void Constructor()
        {
            // Must run before the loop below, since it creates Cb_TLP, the panel the buttons are
            // added into.
            InitializeComponent();

            btns = new ButtonThreeState[3];
            Valid = true;

            // The three buttons fill the three percent-width columns that the designer gives
            // Cb_TLP.
            for (int b = 0; b < btns.Length; b++)
            {
                // These three label strings are the exact values that GetAttivazioneTemporizzata
                // compares and SetAttivazione writes, so renaming one here means changing both
                // methods.
                btns[b] = new ButtonThreeState("---", "ON", "OFF", ThemeColors.White, ThemeColors.Red, ThemeColors.Green);
                Cb_TLP.Controls.Add(btns[b]);
                btns[b].Modified += OnModified;
            }
        }

        /// <summary>
        /// Reacts only while the control is marked invalid, so ordinary edits do nothing. The first
        /// edit after a failed read restores a transparent background and the valid flag.
        /// </summary>
        private void OnModified(Object sender, EventArgs e)
        {
            if (!Valid)
            {
                //VALID
                BackColor = ThemeColors.Transparent;
                Valid = true;
            }
        }

        /// <summary>
        /// Forwards to each button. What unlocking changes is decided inside ButtonThreeState.
        /// </summary>
        public void Unlock()
        {
            for (int b = 0; b < btns.Length; b++)
            {
                btns[b].Unlock();
            }
        }

        public void Lock()
        {
            for (int b = 0; b < btns.Length; b++)
            {
                btns[b].Lock();
            }
        }

        /// <summary>
        /// Of the 27 possible label triples, 11 map to an enum value. Every other triple is
        /// rejected, so the user cannot leave two buttons ON at once, for example.
        /// </summary>
        public Punto_03ModuloUscita.AttivazionteTemporizzata_e GetAttivazioneTemporizzata()
        {
            // Each branch that does not throw overwrites this start value.
            Punto_03ModuloUscita.AttivazionteTemporizzata_e retVal = Punto_03ModuloUscita.AttivazionteTemporizzata_e.EMPTY;

            String btn0 = btns[0].Get();
            String btn1 = btns[1].Get();
            String btn2 = btns[2].Get();

            if ((btn0 == "---") && (btn1 == "---") && (btn2 == "---"))
            {
                retVal = Punto_03ModuloUscita.AttivazionteTemporizzata_e.EMPTY;
            }
            else if ((btn0 == "ON") && (btn1 == "---") && (btn2 == "---"))
            {
                retVal = Punto_03ModuloUscita.AttivazionteTemporizzata_e.T0_ON;
            }
            else if ((btn0 == "---") && (btn1 == "ON") && (btn2 == "---"))
            {
                retVal = Punto_03ModuloUscita.AttivazionteTemporizzata_e.T1_ON;
            }
            else if ((btn0 == "---") && (btn1 == "---") && (btn2 == "ON"))
            {
                retVal = Punto_03ModuloUscita.AttivazionteTemporizzata_e.T2_ON;
            }
            else if ((btn0 == "ON") && (btn1 == "OFF") && (btn2 == "---"))
            {
                retVal = Punto_03ModuloUscita.AttivazionteTemporizzata_e.T0_ON_T1_OFF;
            }
            else if ((btn0 == "ON") && (btn1 == "---") && (btn2 == "OFF"))
            {
                retVal = Punto_03ModuloUscita.AttivazionteTemporizzata_e.T0_ON_T2_OFF;
            }
            else if ((btn0 == "---") && (btn1 == "ON") && (btn2 == "OFF"))
            {
                retVal = Punto_03ModuloUscita.AttivazionteTemporizzata_e.T1_ON_T2_OFF;
            }
            else if ((btn0 == "OFF") && (btn1 == "---") && (btn2 == "---"))
            {
                retVal = Punto_03ModuloUscita.AttivazionteTemporizzata_e.T0_OFF;
            }
            else if ((btn0 == "OFF") && (btn1 == "ON") && (btn2 == "---"))
            {
                retVal = Punto_03ModuloUscita.AttivazionteTemporizzata_e.T0_OFF_T1_ON;
            }
            else if ((btn0 == "OFF") && (btn1 == "---") && (btn2 == "ON"))
            {
                retVal = Punto_03ModuloUscita.AttivazionteTemporizzata_e.T0_OFF_T2_ON;
            }
            else if ((btn0 == "OFF") && (btn1 == "ON") && (btn2 == "OFF"))
            {
                // The only accepted triple with all three buttons set: OFF, ON, OFF.
                retVal = Punto_03ModuloUscita.AttivazionteTemporizzata_e.T0_OFF_T1_ON_T2_OFF;
            }
            else
            {
                // Marks the control red before throwing, so the user still sees which control
                // failed if the caller catches the exception. For example ON, ON, --- matches no
                // branch and ends here.
                NotValid();
                // The labels are joined with no separator, so ON, ON, --- appears in the message
                // as "ONON---".
                throw new FAPException("GetAttivazioneTemporizzata() = " + btn0 + btn1 + btn2, false);
            }

            return retVal;
        }
        /// <summary>
        /// The exact reverse of the read mapping, so any value written here reads back as the same
        /// value. An enum value with no case below leaves all three buttons unchanged.
        /// </summary>
        public void SetAttivazione(Punto_03ModuloUscita.AttivazionteTemporizzata_e Val)
        {
            switch (Val)
            {
                case Punto_03ModuloUscita.AttivazionteTemporizzata_e.EMPTY:
                    {
                        btns[0].Set("---");
                        btns[1].Set("---");
                        btns[2].Set("---");
                        break;
                    }
                case Punto_03ModuloUscita.AttivazionteTemporizzata_e.T0_ON:
                    {
                        btns[0].Set("ON");
                        btns[1].Set("---");
                        btns[2].Set("---");
                        break;
                    }
                case Punto_03ModuloUscita.AttivazionteTemporizzata_e.T1_ON:
                    {
                        btns[0].Set("---");
                        btns[1].Set("ON");
                        btns[2].Set("---");
                        break;
                    }
                case Punto_03ModuloUscita.AttivazionteTemporizzata_e.T2_ON:
                    {
                        btns[0].Set("---");
                        btns[1].Set("---");
                        btns[2].Set("ON");
                        break;
                    }
                case Punto_03ModuloUscita.AttivazionteTemporizzata_e.T0_ON_T1_OFF:
                    {
                        btns[0].Set("ON");
                        btns[1].Set("OFF");
                        btns[2].Set("---");
                        break;
                    }
                case Punto_03ModuloUscita.AttivazionteTemporizzata_e.T0_ON_T2_OFF:
                    {
                        btns[0].Set("ON");
                        btns[1].Set("---");
                        btns[2].Set("OFF");
                        break;
                    }
                case Punto_03ModuloUscita.AttivazionteTemporizzata_e.T1_ON_T2_OFF:
                    {
                        btns[0].Set("---");
                        btns[1].Set("ON");
                        btns[2].Set("OFF");
                        break;
                    }
                case Punto_03ModuloUscita.AttivazionteTemporizzata_e.T0_OFF:
                    {
                        btns[0].Set("OFF");
                        btns[1].Set("---");
                        btns[2].Set("---");
                        break;
                    }
                case Punto_03ModuloUscita.AttivazionteTemporizzata_e.T0_OFF_T1_ON:
                    {
                        btns[0].Set("OFF");
                        btns[1].Set("ON");
                        btns[2].Set("---");
                        break;
                    }
                case Punto_03ModuloUscita.AttivazionteTemporizzata_e.T0_OFF_T2_ON:
                    {
                        btns[0].Set("OFF");
                        btns[1].Set("---");
                        btns[2].Set("ON");
                        break;
                    }
                case Punto_03ModuloUscita.AttivazionteTemporizzata_e.T0_OFF_T1_ON_T2_OFF:
                    {
                        btns[0].Set("OFF");
                        btns[1].Set("ON");
                        btns[2].Set("OFF");
                        break;
                    }
            }
        }

        /// <summary>
        /// Stays red until OnModified sees the next button edit. Nothing else in this control
        /// clears it.
        /// </summary>
        private void NotValid()
        {
            Valid = false;
            BackColor = ThemeColors.Red;
        }
    }
}
