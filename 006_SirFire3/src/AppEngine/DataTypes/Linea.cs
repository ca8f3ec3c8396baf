/*
 * Models a line with its presence, exclusion and open state, a length-capped description, and a
 * firmware code and revision. Presence and exclusion travel in the Stato byte and the open flag
 * travels in Bitmap; each setter decodes its byte and each getter rebuilds it. LineaCodFWType
 * fills a firmware dictionary with a not-defined entry plus two codes. Their names and third
 * values depend on the configured brand.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using SirFire3.AppEngine.DataModel;
using SirFire3.Conf;
using SirFire3.Exception;
using SirFire3.Lang;


namespace SirFire3.AppEngine.DataTypes
{
    public class Linea : IFAPConfigurationString
    {
    
        public const String Default_Description = ""; 
        public int ID { get; set; }

        private String _Descrizione;
        public String Descrizione
        {
            get { return _Descrizione; }
            set
            {
                // Values of up to 40 characters are kept and longer ones are cut to their first
                // 39, so a 41-character text is stored as 39. The value must not be null.
                if (value.Length < 41)
                {
                    _Descrizione = value;
                }
                else
                {
                    _Descrizione = value.Substring(0, 39);
                }
            }
        }

        public Boolean Presente { get; set; }
        public Boolean Esclusa { get; set; }
        public Boolean Aperta { get; set; }
        public FirmwareVersion.CodiceFW_e CodiceFirmware { get; set; }

        /*== == == == == == == == == == == == == == == == == ==
         * Per TX/RX Seriale, i bit disposti su 1 Byte!
         * == == == == == == == == == == == == == == == == == == 
         */
        public Byte Stato
        {
            get
            {
                Byte bmp = 0;
                // Encodes three cases: 0x00 not present, 0x04 present and excluded, 0x05 present
                // and included. Exclusion is only reported for a present line.
                if (this.Presente == true)
                {
                    if (this.Esclusa)
                    {
                        bmp = 0x04;
                    }
                    else                        //non escluse
                    {
                        bmp = 0x05;
                    }
                }
                else
                {
                    bmp = 0x00;
                }
                return bmp;
            }
            set
            {
                // Any non-zero byte marks the line present, and only exactly 0x04 marks it
                // excluded. For example 0x01 reads back as 0x05, and 0 also clears Esclusa.
                if (value == 0) //Non Presente
                {
                    this.Presente   = false;
                }
                else                        //Presente Escl o non
                {
                    this.Presente   = true;
                }

                if (value == 0x04)         //Escluso
                {
                    this.Esclusa = true;
                }
                else                        //non escluse
                {
                    this.Esclusa = false;
                }
            }
        }

        /*== == == == == == == == == == == == == == == == == ==
         * Per TX/RX Seriale, i bit disposti su 1 Byte!
         * == == == == == == == == == == == == == == == == == ==
         */
        // bit 0 : Aperta
        //     1 ... 7 : Reserved
        public Byte Bitmap
        {
            get
            {
                // A set byte means the line is closed: the getter gives 1 when the line is not
                // open and 0 when it is open.
                return Convert.ToByte(!Aperta);
            }
            set
            {
                // Any non-zero value, not only bit 0, counts as closed. Only 0 sets Aperta.
                Aperta = !Convert.ToBoolean(value);
            }
        }



        /// <summary>
        /// Versione Firmware di Linea
        /// </summary>
        public Byte RevisioneFirmware { get; set; }

        /// <summary>
        /// A new line starts absent, included, closed and with an undefined firmware code, so Stato
        /// reads 0 and Bitmap reads 1.
        /// </summary>
        public Linea(int ID)
        {
            this.ID = ID;
            this.Descrizione = Default_Description;
            this.Presente = false;
            this.Esclusa = false;
            this.Aperta = false;
            this.CodiceFirmware = FirmwareVersion.CodiceFW_e.NonDefinito;
            this.RevisioneFirmware = 0;
        }

        public  virtual List<String> GetReportString()
        {
            List<string> StrList = new List<string>();

            StrList.Add(Language.GetString("LineeTab_LineNumber") + " : " + this.ID.ToString());
            // The description line is added without a label.
            StrList.Add(this.Descrizione);
            StrList.Add(Language.GetString("LineeTab_LinePresente") + " : " + Language.ApplyLanguage(this.Presente));
            StrList.Add(Language.GetString("LineeTab_LineEsclusa")  + " : " + Language.ApplyLanguage(this.Esclusa));
            StrList.Add(Language.GetString("LineeTab_LineAperta")   + " : " + Language.ApplyLanguage(this.Aperta));

            return StrList;
        }
    }


    public class LineaCodFWType : FWDictionary
    {
        public LineaCodFWType() : base()
        {
        }

        /// <summary>
        /// "N/A" is always added first. Brand "belbedex", matched ignoring case, chooses the first
        /// code set, and any other brand chooses the second. Calling this twice adds the same keys
        /// again.
        /// </summary>
        public void FillDictionary()
        {
            base.Add(FirmwareVersion.CodiceFW_e.NonDefinito    , "N/A"          , 0);

            if(Settings.Brand.ToLower() == "belbedex")
            {
                BelbedexPopulateLineName();
            }
            else
            {
                MibezaPopulateLineName();
            }

            
        }

        private void BelbedexPopulateLineName()
        {
            base.Add(FirmwareVersion.CodiceFW_e.Cod_115         , "1043/531"     , 11);
            base.Add(FirmwareVersion.CodiceFW_e.Cod_174          , "1043/540"    , 1);
        }

        private void MibezaPopulateLineName()
        {
            base.Add(FirmwareVersion.CodiceFW_e.Cod_115         , "FA128"        , 11);
            base.Add(FirmwareVersion.CodiceFW_e.Cod_147         , "ML54FAP"      , 1);
        }
    }
}
