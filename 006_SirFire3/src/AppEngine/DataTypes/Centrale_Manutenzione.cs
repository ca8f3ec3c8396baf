/*
 * Holds the maintenance settings of the panel as properties that move to and from memory. The
 * constructor supplies one fixed moment for all four date properties, a monthly period, a count of
 * six and seven day flags that are all cleared.
 */
using Newtonsoft.Json;
using System;
using System.Linq;

namespace SirFire3.AppEngine.DataTypes
{
    /// <summary>
    /// Class Centrale_Manutenzione : Comprende la struttura dei dati della parte di GESTIONE della centrale
    /// </summary>
    public class Centrale_Manutenzione
    {
        //======================================================================
        // Enumerations
        //======================================================================

        public enum Periodo_e : byte
        {
            /// <summary>
            /// Periodo_e starts at 0x01, so no member has the value zero.
            /// </summary>
            Mensile = 0x01,
            Settimanale = 0x02,
            Giornaliero = 0x03
        }
       

        /// <summary>
        /// A shared read-only DateTime that is set once and differs from every default the
        /// constructor assigns.
        /// </summary>
        public readonly static DateTime DataUnset = new DateTime(2000, 1, 1, 9, 0, 0);


        //======================================================================
        // Public properties, part of transferable data from/to memory
        //======================================================================

        public Boolean AdeguamentoUNI11224 { get; set; }

        public Boolean HasConformita { get; set; }

        public Boolean HasConformitaLocked { get; set; }

        public DateTime Orario { get; set; }

        public PeriodoType Periodo { get; set; }

        public DateTime DataInstallazione { get; set; }

        public DateTime DataControlloPeriodico { get; set; }

        public DateTime DataConformita { get; set; }

        /// <summary>
        /// A public field rather than a property, set to 6 by the constructor; as a ushort it
        /// ranges from 0 to 65535.
        /// </summary>
        public ushort n_mesi;

        public DateTime OraInizio { get; set; }
        public DateTime OraFine { get; set; }
        /// <summary>
        /// Holds one flag per day; the constructor allocates seven entries.
        /// </summary>
        public Boolean[] AttivazioneGiorno { get; set; }


        //======================================================================
        // Constructor
        //======================================================================

        /// <summary>
        /// Costruttore predefinito (Setta valori coerenti).
        /// </summary>
        public Centrale_Manutenzione()
        {
            this.Periodo = new PeriodoType(Periodo_e.Mensile);
            // All four date properties start at the same moment, and OraInizio and OraFine start
            // at midnight of that same day.
            this.Orario = new DateTime(2021, 1, 1, 9, 0, 0);
            this.DataInstallazione = new DateTime(2021, 1, 1, 9, 0, 0);
            this.DataControlloPeriodico = new DateTime(2021, 1, 1, 9, 0, 0);
            this.DataConformita = new DateTime(2021, 1, 1, 9, 0, 0);
            this.OraInizio = new DateTime(2021, 1, 1, 0, 0, 0);
            this.OraFine = new DateTime(2021, 1, 1, 0, 0, 0);
            this.AttivazioneGiorno = new Boolean[7];
            n_mesi = 6;
            // Every day flag starts cleared.
            for (int i = 0; i < this.AttivazioneGiorno.Length; i++)
            {
                this.AttivazioneGiorno[i] = false;
            }
        }
    }
}
