/*
 * Keeps 16 Linea objects, numbered 1 to 16, and uses each Presente flag to record which lines
 * exist. Linee_Number recounts the present lines on every read, and SetLineNumber marks a leading
 * block of lines present.
 */
using SirFire3.AppEngine.DataTypes;
using System.Runtime.Serialization.Formatters.Binary;

namespace MellaRio
{
    public class Data_Linee : FAPConfigParam
    {
        public const int Linee_NumberMax = 16;

        public int Linee_Number
        {
            get
            {
                int Lines = 0;
                for (int i = 0; i < Linee_NumberMax; i++)
                {
                    if (Linee[i].Presente)
                    {
                        Lines++;
                    }
                }
                return Lines;
            }
        }

        public Linea[] Linee { get; set; }

        public Data_Linee()
        {
            Linee = new Linea[Linee_NumberMax];
            for (int i = 0; i < Linee_NumberMax; i++)
            {
                Linee[i] = new Linea(i+1);
            }
        }

        /// <summary>
        /// Marks the first Lines entries present and the rest absent: 3 sets indexes 0 to 2 true
        /// and 3 to 15 false. Zero marks every line absent, and a value above 16 changes nothing.
        /// </summary>
        public void SetLineNumber(int Lines)
        {
            if (Lines <= Linee_NumberMax)
            {
                
                for (int i = 0; i < Lines; i++)
                {
                    Linee[i].Presente = true;
                }

                for (int i = Lines; i < Linee_NumberMax; i++)
                {
                    Linee[i].Presente = false;
                }
            }
        }
    }
}
