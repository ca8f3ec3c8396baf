/*
 * Holds a 16 by 128 grid of Punto entries. The first index is the line, counted from 0, and the
 * second is the point position. Each entry starts as Punto_00NonPresente, with number j+1 and
 * Linea set to i.
 */
using SirFire3.AppEngine.DataTypes;
using System.Runtime.Serialization.Formatters.Binary;

namespace MellaRio
{
    public class Data_Punti : FAPConfigParam
    {
        public const int Punti_NumberMax = 128;
        
        public  Punto[,] Punti { get; set; }

        public Data_Punti()
        {
            Punti = new Punto[16, Punti_NumberMax];
            for (int i = 0; i < 16; i++)
            {
                for (int j = 0; j < Punti_NumberMax; j++)
                {
                    Punti[i, j] = new Punto_00NonPresente(j+1);
                    Punti[i, j].Linea = i;
                }
            }
        }
    }
}
