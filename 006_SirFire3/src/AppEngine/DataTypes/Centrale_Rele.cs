/*
 * Holds the relay and siren output settings of the panel. Each output starts enabled, each relay
 * has a delay byte, and the text field is preset to nodata.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

namespace SirFire3.AppEngine.DataTypes
{
    public class Centrale_Rele
    {

        //======================================================================
        // Public properties, part of transferable data from/to memory
        //======================================================================

        public Boolean UscitaSirena { get; set; }

        /// <summary>
        /// Each relay flag pairs with a byte delay, so every delay ranges from 0 to 255.
        /// </summary>
        public Boolean ReleGuasto { get; set; }

        public byte ReleGuastoRitardo { get; set; }

        public Boolean ReleSirena { get; set; }

        public byte ReleSirenaRitardo { get; set; }

        public Boolean ReleEsclusione { get; set; }

        public Boolean PresenzaRete { get; set; }

        public byte ReleEsclusioneRitardo { get; set; }

        public String psctr_description { get; set; }
		

		/// <summary>
		/// Costruttore predefinito (Setta valori coerenti).
		/// </summary>
		public Centrale_Rele()
        {
            this.UscitaSirena = true;
            this.ReleSirena = true;
            this.ReleSirenaRitardo = 0;
            this.ReleGuasto = true;
            this.ReleGuastoRitardo = 0;
            this.ReleEsclusione = true;
            this.PresenzaRete = true;
            // The exclusion relay delay starts at 10, while the siren and fault delays start at 0.
            this.ReleEsclusioneRitardo = 10;
            this.psctr_description = "nodata";

		}

    }
}
