/*
 * Holds two sets of four display text lines, one for the alarm state and one for the rest state,
 * each starting as an empty string, so no element is null after construction.
 */
using System.Runtime.Serialization.Formatters.Binary;

namespace AlvoTix.AppEngine.DataTypes
{
    public class Centrale_LineeVideo
    {
        public string[] Allarme { get; set; }
        public string[] Riposo { get; set; }

        public Centrale_LineeVideo()
        {
            Riposo = new string[4];
            Riposo[0] = "";
            Riposo[1] = "";
            Riposo[2] = "";
            Riposo[3] = "";

            Allarme = new string[4];
            Allarme[0] = "";
            Allarme[1] = "";
            Allarme[2] = "";
            Allarme[3] = "";
        }
    }
}
