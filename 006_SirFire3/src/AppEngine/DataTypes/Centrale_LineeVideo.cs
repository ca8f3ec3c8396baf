using System;
using System.Xml.Serialization;

namespace SirFire3.AppEngine.DataTypes
{
    /// <summary>
    /// Class Centrale_LineeVideo : Collezione di dati sulla configurazione delle linee
    /// </summary>
    public class Centrale_LineeVideo
    {
        /// <summary>
        /// Both arrays hold four entries, one per line, and start with every entry null.
        /// </summary>
        public String[] Riposo { get; set; }
        public String[] Allarme { get; set; }
        public Centrale_LineeVideo()
        {
            this.Riposo = new String[4];
            this.Allarme = new String[4];
        }
    }


}
