/*
 * A button that cycles through three labelled, coloured states on each click, skipping states
 * switched off with Disable. The constructor fills the state table and shows state 0. The Click
 * handler advances the index, repaints through SetFace and raises Modified. Set jumps to a state
 * by label without raising Modified, and Lock/Unlock detach or reattach the click handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SirFire3.GUI.Controls
{
    public class ButtonThreeState : Button
    {
        /// <summary>
        /// Curr_IDX indexes this table as the current state. Labels must all differ, so a label
        /// names exactly one entry.
        /// </summary>
        private (string Label, Color Color, bool Enabled)[] MyData;
        private int Curr_IDX;
        /// <summary>
        /// Guards Lock and Unlock so the click handler is subscribed at most once.
        /// </summary>
        private bool Locked;

        public event EventHandler Modified;

        public ButtonThreeState(string Label1, string Label2, string Label3, Color Color1, Color Color2, Color Color3)
        {
            // Check inputs have sense
            if ((Label1 != Label2) && (Label2 != Label3) && (Label1 != Label3))
            {
                //We create a 3 values tuple array to store values for the 3 states / colors of the buttons
                // We also store wether each value is enabled or disabled for the selector
                MyData = new (string Label, Color Color, bool Enabled)[3];
                MyData[0] = (Label1, Color1, true);
                MyData[1] = (Label2, Color2, true);
                MyData[2] = (Label3, Color3, true);

                Margin = new Padding(0);

                //Set first state and Color
                Curr_IDX = 0;
                Locked = false;     // Controls if we respond to button presses


                SetFace(MyData[Curr_IDX].Label, MyData[Curr_IDX].Color);

                // Evento 
                Click += OnClick;
             }// end of valid CTOR params

        }

        /// <summary>
        /// Ignores the Enabled flag and raises no Modified. An unknown label leaves the state
        /// unchanged.
        /// </summary>
        public void Set(string Str)
        {
            for (int f = 0; f < MyData.Length; f++)
            {
                if (MyData[f].Label == Str)
                {
                    Curr_IDX = f;
                    SetFace(MyData[Curr_IDX].Label, MyData[Curr_IDX].Color);
                    break;
                }
            }
        }

        public string Get()
        {
            // The current label is read back from the button text that SetFace wrote.
            return Text;
        }

        public void Enable(string Str)
        {
            for (int f = 0; f < MyData.Length; f++)
            {
                if (Str == MyData[f].Label)
                {
                    MyData[f].Enabled = true;
                }
            }
        }

        public void Disable(string Str)
        {
            for (int f = 0; f < MyData.Length; f++)
            {
                if (Str == MyData[f].Label)
                {
                    MyData[f].Enabled = false;
                }
            }
        }


        public void Lock()
        {
            if (!Locked)
            {
                Click -= OnClick;
                Locked = true;
            }
        } // End of Lock

        public void Unlock()
        {
            if (Locked)
            {
                Click += OnClick;
                Locked = false;
            }
        }//End of Unlock

        protected void OnClick(object sender, EventArgs e)
        {
            // Caps the search at three steps, one full turn of the table.
            int Junk = 0;

            // Example with Enabled {true,false,true}: from index 0 it steps to 1 (disabled), then
            // to 2 and stops; from 2 it wraps to 0. If only the current state is enabled, three
            // steps land back on it and Modified still fires. If none is enabled, the face stays
            // unchanged.
            do
            {
                if (Curr_IDX < (MyData.Length - 1))
                {
                    Curr_IDX++;
                }
                else
                {
                    Curr_IDX = 0;
                }
                Junk++;
            }
            while ((!MyData[Curr_IDX].Enabled) && (Junk < 3));

            if (MyData[Curr_IDX].Enabled)
            {
                SetFace(MyData[Curr_IDX].Label, MyData[Curr_IDX].Color);
                Modified?.Invoke(this, null);
            }
        }//End OnClick

        private void SetFace(string Label, Color Color)
        {
            Text = Label;
            BackColor = Color;
        }//End SetFace
    }//End Class
}
