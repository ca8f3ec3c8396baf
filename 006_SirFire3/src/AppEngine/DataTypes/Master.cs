using SirFire3.AppEngine.DataModel;
using SirFire3.Conf;
using SirFire3.Lang;
using System;
using System.Linq;
using System.Windows.Forms;


namespace SirFire3.AppEngine.DataTypes
{
    public class Master
    {
        public enum State : byte
        {
            NonPresente = 0 ,
            Presente    = 1 ,
            Escluso     = 3 ,
        }
 
        public Int32 SlaveIndirizzo { get; set; }

        /// <summary>
        /// Fase dello slave: nel database Access (convertitore) sta nei due bit bassi
        /// dell'Identificatore, sotto l'indirizzo.
        /// </summary>
        public Byte SlaveFase { get; set; }

        private String _SlaveDescrizione;
        public String SlaveDescrizione
        {
            get { return _SlaveDescrizione; }
            set
            {
                // A null value is stored as an empty string. Longer values are cut to 32
                // characters, as in the other descriptions.
                if (value == null)
                {
                    value = "";
                }

                if (value.Length < 33)
                {
                    this._SlaveDescrizione = value;
                }
                else
                {
                    this._SlaveDescrizione = value.Substring(0, 32);
                }
            }
        }

        /// <summary>
        /// Rappresenta lo stato della periferica
        /// </summary>
        public MasterStateType SlaveState{ get; set; }

        /// <summary>
        /// Extinction message bit is sent as a bit RectifierStateBmp2Bits.ExtMessageFlag
        /// of the group command GrpLedCommand and is sent by the Master devices. 
        /// This bit resets any under test condition and from any control panel display, 
        /// so any test still in course in the received panel will result terminated as described in 
        /// the 'TESTS ON CENTRAL UNIT' paragraph.
        /// </summary>
        public Boolean ExtintionFlag { get; set; }

        /// <summary>
        /// the bit MessageALM is sent together with the Audio and Pulse for Alarm2
        /// GrpLedCommand.RectifierStateBmp2Bits.ALM2_Flag 
        /// </summary>
        public Boolean ReleAlmFlag { get; set; }

        /// <summary>
        ///  Acknowledge
        /// </summary>
        public Boolean AckFlag { get; set; }

        /// <summary>
        ///  to send the information to have or not the colour Leds on the slave ripetitore
        /// </summary>
        public Boolean ColorDisplayFlag { get; set; }

        /// <summary>
        ///  is set in alarm mode
        /// </summary>
        public Boolean GenAlarmFlag { get; set; }


        /// <summary>
        /// is the 'logic' zone associated by the setting of a zone to 
        /// the display. If the display number is set to zero then the parameter ZoneMaster's value 
        /// is ignored. To this parameter is associated the bit 
        /// </summary>
        public int ZoneMaster { get; set; }

        /// <summary>
        /// WARNING: in June 2020 the FW variable was introduced into the Master class
        /// For correct identification of Master on line and correct interpretation of color part.
        /// At now, possible values are: 21, 25, 35
        /// For identification operation of new firmware (more than 21), are tested just 3 color leds:
        /// LED 4 , 5 , 6 of red part.
        /// For old firmware, all RgB are analyzed.
        /// Analysis of FW = 35 is done bitwise of white led part
        /// ,,, N.B: firmware version of master fw is saved as first node_wsSegnaletica regTipoHw frame, available in 'Gestore messaggi' 
        /// but as internal HEX saved as 0x0123 in which value corresponds to version: ver 1.2.3
        /// ,,, but in app you shall take care to decode 3bytes of HW Version. To decode do as in code below:                    
        ///         UInt32 X_HWver = RegTipoHw;
        ///         this.FWver = (int)BitConverter.ToSingle(new byte[] { (byte)X_HWver, (byte)(X_HWver >> 8), (byte)(X_HWver >> 16), 0 }, 0);
        /// </summary>
        public int FWver { get; set; }
 
        public Byte Bitmap { get; set; }

        /// <summary>
        /// Error is always 0.
        /// </summary>
        public byte Error { get { return 0; } }

        /// <summary>
        /// Bit layout: 0 extinction, 1 alarm relay, 2 ack, 3 color display, 4 general alarm. Bits 5
        /// to 7 are ignored.
        /// </summary>
        public void SetBitmap(Byte bmp)
        {
            this.Bitmap = bmp;
            this.ExtintionFlag      = Utils.IsBitSet(bmp, 0);
            this.ReleAlmFlag        = Utils.IsBitSet(bmp, 1);
            this.AckFlag            = Utils.IsBitSet(bmp, 2);
            this.ColorDisplayFlag   = Utils.IsBitSet(bmp, 3);
            this.GenAlarmFlag       = Utils.IsBitSet(bmp, 4);
        }

        /// <summary>
        /// Rebuilds the byte from the flags and also refreshes Bitmap. Bits 5 to 7 always come out
        /// 0, so a raw Bitmap set earlier is overwritten.
        /// </summary>
        public Byte GetBitmap()
        {
            Byte bmp = 0;
            bmp = Utils.GetByte( this.ExtintionFlag, 
                                     this.ReleAlmFlag, 
                                     this.AckFlag,
                                     this.ColorDisplayFlag, 
                                     this.GenAlarmFlag, 
                                     false, 
                                     false, 
                                     false);
            this.Bitmap = bmp;
            return this.Bitmap;
        }

        public Master(int ID)
        {
            this.SlaveIndirizzo = ID;
            this.SlaveState             = new MasterStateType();
            this._SlaveDescrizione      = "";

            this.ExtintionFlag      = false;
            this.ReleAlmFlag        = false;
            this.AckFlag            = false;
            this.ColorDisplayFlag   = false;
            this.GenAlarmFlag       = false;
            this.ZoneMaster         = 0;
            // 25 is used until a real firmware version is read from the device.
            this.FWver              = 25;        //Initial setting next overwrite by true FWVers
        }
    }
}
