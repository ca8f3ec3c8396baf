using Newtonsoft.Json;
using SirFire3.Lang;
using System;
using System.Linq;

namespace SirFire3.AppEngine.DataTypes
{
    /// <summary>
    /// Class Centrale_MasterSlave : Comprende la struttura dei dati della scheda MASTER SLAVE della centrale
    /// </summary>
    public class Centrale_MasterSlave
    {



        //======================================================================
        // Constants
        //======================================================================
        /// <summary>
        /// Numero masters
        /// </summary>		
        public const int Master_Number = 32;



        //======================================================================
        // Public properties, part of transferable data from/to memory
        //======================================================================

        /// <summary>
        /// Lista dei master masters
        /// </summary>
        public Master[] Masters { get; set; }

        /// <summary>
        /// Stato master slave
        /// </summary>
        public Boolean IsMaster { get; set; }

        //======================================================================
        // Constructor
        //======================================================================

        /// <summary>
        /// Costruttore predefinito (Setta valori coerenti).
        /// </summary>
        public Centrale_MasterSlave()
        {
            // A new object starts as slave, with every master slot filled.
            IsMaster = false;
            // Exactly Master_Number (32) entries, each created with Master(0), so no slot is ever
            // null after construction.
            Masters = new Master[Master_Number];
            for (int i = 0; i < Master_Number; i++)
            {
                Masters[i] = new Master(0);
            }
        }
    }


}
