/*
 * Holds one Comunicazione record of LAN, USB, COM and modem settings. The parameterless
 * constructor presets the two DNS strings and caches the reflected column names in the static
 * Fields on first use. SetFields copies all twenty properties from another Comunicazione, and the
 * copy constructor relies on it alone.
 */
using Dapper;
using System.Collections.Generic;

namespace AccessDataModel
{
    public class Comunicazione : FAPDBTable
    {
        public static List<string> Fields { get; private set; }
        /// <summary>
        /// Read by Centrali to set the capacity of its Comunicazione list to 1.
        /// </summary>
        public static readonly int Size = 1;

        public Comunicazione()
        {
            // Only the two DNS properties get defaults; the other strings start null and the
            // numbers 0.
            LAN_DNS1 = "8.8.8.8";
            LAN_DNS2 = "8.8.4.4";

            if (Fields == null)
                Fields = GetFields(this);
        }

        /// <summary>
        /// Copies through SetFields only. Fields is not filled here, so GetFields() returns null if
        /// no parameterless Comunicazione was built before.
        /// </summary>
        public Comunicazione(Comunicazione comunicazione)
        {
            
            SetFields(comunicazione);
        }
        public override List<string> GetFields()
        {
            return Fields;
        }

        /// <summary>
        /// Unlike Centrali.SetFields, this copies ID as well, so the copy has the same key; a
        /// non-Comunicazione argument throws InvalidCastException.
        /// </summary>
        public override void SetFields(FAPDBTable table)
        {
            this.ID = ((Comunicazione)table).ID;
            this.ID_Centrale = ((Comunicazione)table).ID_Centrale;
            this.LAN_MACADDR = ((Comunicazione)table).LAN_MACADDR;
            this.LAN_IP = ((Comunicazione)table).LAN_IP;
            this.LAN_SUBNETMASK = ((Comunicazione)table).LAN_SUBNETMASK;
            this.LAN_GATEWAY = ((Comunicazione)table).LAN_GATEWAY;
            this.LAN_DNS1 = ((Comunicazione)table).LAN_DNS1;
            this.LAN_DNS2 = ((Comunicazione)table).LAN_DNS2;
            this.LAN_DHCP = ((Comunicazione)table).LAN_DHCP;
            this.LAN_NAME = ((Comunicazione)table).LAN_NAME;
            this.LAN_PORT = ((Comunicazione)table).LAN_PORT;
            this.USB_DEVICE = ((Comunicazione)table).USB_DEVICE;
            this.USB_REPORT_ID = ((Comunicazione)table).USB_REPORT_ID;
            this.COM_NUMBER = ((Comunicazione)table).COM_NUMBER;
            this.COM_BAUD = ((Comunicazione)table).COM_BAUD;
            this.COM_PARITY = ((Comunicazione)table).COM_PARITY;
            this.COM_DATABITS = ((Comunicazione)table).COM_DATABITS;
            this.COM_STOP = ((Comunicazione)table).COM_STOP;
            this.MODEM_TEL_NUMBER = ((Comunicazione)table).MODEM_TEL_NUMBER;
            this.MODEM_DEVNAME = ((Comunicazione)table).MODEM_DEVNAME; ;
        }

        [Dapper.Key]
        public int ID { get; set; }

        public int ID_Centrale { get; set; }
        public string LAN_MACADDR { get; set; }
        public string LAN_IP { get; set; }
        public string LAN_SUBNETMASK { get; set; }
        public string LAN_GATEWAY { get; set; }
        public string LAN_DNS1 { get; set; }
        public string LAN_DNS2 { get; set; }
        public bool LAN_DHCP { get; set; }
        public string LAN_NAME { get; set; }
        /// <summary>
        /// LAN_PORT is a short, so it holds values only up to 32767.
        /// </summary>
        public short LAN_PORT { get; set; }
        public string USB_DEVICE { get; set; }
        public int USB_REPORT_ID { get; set; }
        public int COM_NUMBER { get; set; }
        public int COM_BAUD { get; set; }
        public int COM_PARITY { get; set; }
        public int COM_DATABITS { get; set; }
        public int COM_STOP { get; set; }
        public string MODEM_TEL_NUMBER { get; set; }
        public string MODEM_DEVNAME { get; set; }
    }
}
