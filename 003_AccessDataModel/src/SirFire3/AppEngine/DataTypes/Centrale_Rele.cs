/*
 * Holds a set of relay and output settings as plain mutable properties. A new instance starts with
 * every flag set to true, ReleSirenaRitardo and ReleGuastoRitardo at 0, and ReleEsclusioneRitardo
 * at 10.
 */
namespace SirFire3.AppEngine.DataTypes
{
    public class Centrale_Rele
    {
        public bool UscitaSirena { get; set; }

        public bool ReleGuasto { get; set; }

        public byte ReleGuastoRitardo { get; set; } = 0;

        public bool ReleSirena { get; set; }

        public byte ReleSirenaRitardo { get; set; } = 0;

        public bool ReleEsclusione { get; set; }

        public bool PresenzaRete { get; set; }

        public byte ReleEsclusioneRitardo { get; set; } = 10;

        /// <summary>
        /// Reassigns the three delay values to the same numbers their initializers already give, so
        /// the defaults are set in two places.
        /// </summary>
        public Centrale_Rele() : base()
        {
            UscitaSirena = true;

            ReleSirena = true;
            ReleSirenaRitardo = 0;

            ReleGuasto = true;
            ReleGuastoRitardo = 0;

            ReleEsclusione = true;
            PresenzaRete = true;
            ReleEsclusioneRitardo = 10;
        }

    }
}
