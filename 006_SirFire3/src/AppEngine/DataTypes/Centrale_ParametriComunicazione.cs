/*
 * Holds the network and serial settings of the panel: a hostname, a DHCP flag, IPv4 addresses as
 * four-byte arrays, a port, a six-byte MAC and a speed code for the second UART. The constructor
 * allocates every array with zeroed bytes and sets the port to 10000.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace SirFire3.AppEngine.DataTypes
{
    /// <summary>
    /// Class Centrale_ParametriComunicazione : Comprende la struttura dei dati di configurazione della comunicazione per la Centrale 
    /// </summary>
    public class Centrale_ParametriComunicazione
    {
        //======================================================================
        // Enumerations
        //======================================================================


        public enum uart2_speed : byte
        {
            /// <summary>
            /// The codes are not in speed order: 0x01 selects 115200 and 0x02 selects 57600.
            /// </summary>
            Bps_9600 = 0x00,    /* 9600 bps */
            Bps_115200 = 0x01,    /* 115200 bps */
            Bps_57600 = 0x02     /* 57600  bps */
        }

        //======================================================================
        // Public properties, part of transferable data from/to memory
        //======================================================================

        public string Hostname { get; set; }
        public bool DHCP { get; set; }

        public byte[] IP { get; set; }

        public int Port { get; set; }

        public byte[] Subnet { get; set; }

        public byte[] Gateway { get; set; }

        public byte[] DNS1 { get; set; }

        public byte[] DNS2 { get; set; }

        public byte[] MAC { get; set; }
        private readonly byte[] EmptyMAC = new byte[6];

        /// <summary>
        /// Stored as a byte rather than as uart2_speed; the constructor casts Bps_9600 to give
        /// 0x00.
        /// </summary>
        public byte UART2_Speed { get; set; }

        /// <summary>
        /// Costruttore predefinito (Setta valori coerenti).
        /// </summary>
        public Centrale_ParametriComunicazione()
        {
            IP = new byte[4];
            Port = 10000;
            Subnet = new byte[4];
            Gateway = new byte[4];
            DNS1 = new byte[4];
            DNS2 = new byte[4];
            MAC = new byte[6];
            // Copies the zeroed MAC into EmptyMAC; the two arrays stay separate, so later writes
            // to MAC do not reach EmptyMAC.
            Array.Copy(MAC, 0, EmptyMAC, 0, 6);
            UART2_Speed = (byte)uart2_speed.Bps_9600;
            Hostname = "";
        }
    }
}
