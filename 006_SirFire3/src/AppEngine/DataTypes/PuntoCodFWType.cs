/*
 * Holds the firmware-code table for field devices. FillDictonary first adds the NonDefinito entry.
 * It then fills one of two brand naming sets, chosen from Conf.Settings.Brand, each pairing every
 * listed CodiceFW_e with a device name and a number. It also sets the two static strings that name
 * the IOM500 and IO502 modules. Each GetPuntoNNDescription method then builds a list of
 * descriptions for one point type, always headed by the NonDefinito text. FillDictonary has to run
 * first: the static strings stay null until then, and every code the lists ask for is added only
 * by FillDictonary.
 */
using System;
using System.Collections.Generic;

namespace SirFire3.AppEngine.DataTypes
{
    public class PuntoCodFWType : FWDictionary
    {
        /// <summary>
        /// These are the firmware codes of the two IO modules named by IOM500_String and
        /// IO502_String: Cod_132 and Cod_193. They are readonly statics, so the codes are the same
        /// for both brands.
        /// </summary>
        public static readonly FirmwareVersion.CodiceFW_e 
            IOM500_FV = FirmwareVersion.CodiceFW_e.Cod_132, IO502_FV = FirmwareVersion.CodiceFW_e.Cod_193;

        /// <summary>
        /// Both strings are static and shared by every instance, so each FillDictonary call
        /// overwrites them for all instances. They are null until the first call.
        /// </summary>
        public static string IOM500_String { get; private set; }
        public static string IO502_String { get; private set; }
                
        public PuntoCodFWType() : base()
        {
        }
        /// <summary>
        /// Adds 27 entries in all: NonDefinito here plus 26 from whichever brand method runs.
        /// Conf.Settings.Brand must not be null, since ToLower is called on it directly.
        /// </summary>
        public void FillDictonary()
        {
            // NonDefinito goes in before either brand set, so it is present whichever branch runs.
            Add(FirmwareVersion.CodiceFW_e.NonDefinito, "N/A", 0);

            // The brand match ignores case; any brand other than "belbedex" gets the other naming
            // set.
            if (Conf.Settings.Brand.ToLower() == "belbedex")
            {
                BelbedexPopulateDeviceName();
                // For this brand, IOM500_String equals the name given to Cod_132 in
                // BelbedexPopulateDeviceName, 1043/533.
                IOM500_String = "1043/533";
                IO502_String = "1043/522";
            }
            else
            {
                MibezaPopulateDeviceName();
                // Here IOM500_String matches the Cod_132 name, IOM500, and IO502_String matches
                // the Cod_193 name, IO502.
                IOM500_String = "IOM500";
                IO502_String = "IO502";
            }
        }
        /// <summary>
        /// Every GetPuntoNNDescription method builds a new list on each call, with the NonDefinito
        /// text at index 0 and the point type's codes after it in the order written. Punto01 adds
        /// only Cod_110, named 1043/501 or FDO500 depending on the brand.
        /// </summary>
        public List<string> GetPunto01Description()
        {
            List<string> RetValue = new List<string>();

            RetValue.Add(GetDescription(FirmwareVersion.CodiceFW_e.NonDefinito));
            RetValue.Add(GetDescription(FirmwareVersion.CodiceFW_e.Cod_110));

            return RetValue;
        }
        /// <summary>
        /// Two codes for this point type, Cod_109 then Cod_111, giving a three-item list.
        /// </summary>
        public List<string> GetPunto02Description()
        {
            List<string> RetValue = new List<string>();

            RetValue.Add(GetDescription(FirmwareVersion.CodiceFW_e.NonDefinito));
            RetValue.Add(GetDescription(FirmwareVersion.CodiceFW_e.Cod_109));
            RetValue.Add(GetDescription(FirmwareVersion.CodiceFW_e.Cod_111));

            return RetValue;
        }
        /// <summary>
        /// The longest list, with six items: NonDefinito plus five codes from Cod_126 to Cod_179.
        /// Cod_126 also makes up the whole code part of the Punto09 and Punto10 lists.
        /// </summary>
        public List<string> GetPunto03Description()
        {
            List<string> RetValue = new List<string>();

            RetValue.Add(GetDescription(FirmwareVersion.CodiceFW_e.NonDefinito));
            RetValue.Add(GetDescription(FirmwareVersion.CodiceFW_e.Cod_126));
            RetValue.Add(GetDescription(FirmwareVersion.CodiceFW_e.Cod_134));
            RetValue.Add(GetDescription(FirmwareVersion.CodiceFW_e.Cod_169));
            RetValue.Add(GetDescription(FirmwareVersion.CodiceFW_e.Cod_165));
            RetValue.Add(GetDescription(FirmwareVersion.CodiceFW_e.Cod_179));

            return RetValue;
        }
        public List<string> GetPunto04Description()
        {
            List<string> RetValue = new List<string>();

            RetValue.Add(GetDescription(FirmwareVersion.CodiceFW_e.NonDefinito));
            RetValue.Add(GetDescription(FirmwareVersion.CodiceFW_e.Cod_144));

            return RetValue;
        }
        public List<string> GetPunto05Description()
        {
            List<string> RetValue = new List<string>();

            RetValue.Add(GetDescription(FirmwareVersion.CodiceFW_e.NonDefinito));
            RetValue.Add(GetDescription(FirmwareVersion.CodiceFW_e.Cod_113));

            return RetValue;
        }
        public List<string> GetPunto06Description()
        {
            List<string> RetValue = new List<string>();

            RetValue.Add(GetDescription(FirmwareVersion.CodiceFW_e.NonDefinito));
            RetValue.Add(GetDescription(FirmwareVersion.CodiceFW_e.Cod_142));

            return RetValue;
        }
        public List<string> GetPunto07Description()
        {
            List<string> RetValue = new List<string>();

            RetValue.Add(GetDescription(FirmwareVersion.CodiceFW_e.NonDefinito));
            RetValue.Add(GetDescription(FirmwareVersion.CodiceFW_e.Cod_184));

            return RetValue;
        }
        public List<string> GetPunto08Description()
        {
            List<string> RetValue = new List<string>();

            RetValue.Add(GetDescription(FirmwareVersion.CodiceFW_e.NonDefinito));
            RetValue.Add(GetDescription(FirmwareVersion.CodiceFW_e.Cod_112));

            return RetValue;
        }
        public List<string> GetPunto09Description()
        {
            List<string> RetValue = new List<string>();

            RetValue.Add(GetDescription(FirmwareVersion.CodiceFW_e.NonDefinito));
            RetValue.Add(GetDescription(FirmwareVersion.CodiceFW_e.Cod_126));

            return RetValue;
        }
        public List<string> GetPunto10Description()
        {
            List<string> RetValue = new List<string>();

            RetValue.Add(GetDescription(FirmwareVersion.CodiceFW_e.NonDefinito));
            RetValue.Add(GetDescription(FirmwareVersion.CodiceFW_e.Cod_126));

            return RetValue;
        }
        /// <summary>
        /// Punto11, Punto13 and Punto14 return only the NonDefinito text, so these point types list
        /// no firmware code of their own.
        /// </summary>
        public List<string> GetPunto11Description()
        {
            List<string> RetValue = new List<string>();

            RetValue.Add(GetDescription(FirmwareVersion.CodiceFW_e.NonDefinito));

            return RetValue;
        }
        public List<string> GetPunto12Description()
        {
            List<string> RetValue = new List<string>();

            RetValue.Add(GetDescription(FirmwareVersion.CodiceFW_e.NonDefinito));
            RetValue.Add(GetDescription(FirmwareVersion.CodiceFW_e.Cod_135));

            return RetValue;
        }
        public List<string> GetPunto13Description()
        {
            List<string> RetValue = new List<string>();

            RetValue.Add(GetDescription(FirmwareVersion.CodiceFW_e.NonDefinito));

            return RetValue;
        }
        public List<string> GetPunto14Description()
        {
            List<string> RetValue = new List<string>();

            RetValue.Add(GetDescription(FirmwareVersion.CodiceFW_e.NonDefinito));

            return RetValue;
        }
        /// <summary>
        /// Belbedex naming set of 26 codes, with N/A for codes that have no device name. It lists
        /// the same codes in the same order, with the same third argument for each, as
        /// MibezaPopulateDeviceName; only the names differ.
        /// </summary>
        void BelbedexPopulateDeviceName()
        {
            Add(FirmwareVersion.CodiceFW_e.Cod_5, "N/A", 0);
            Add(FirmwareVersion.CodiceFW_e.Cod_26, "N/A", 0);
            Add(FirmwareVersion.CodiceFW_e.Cod_34, "N/A", 0);
            Add(FirmwareVersion.CodiceFW_e.Cod_35, "N/A", 0);
            Add(FirmwareVersion.CodiceFW_e.Cod_50, "N/A", 0);
            Add(FirmwareVersion.CodiceFW_e.Cod_55, "N/A", 0);
            Add(FirmwareVersion.CodiceFW_e.Cod_63, "N/A", 0);
            Add(FirmwareVersion.CodiceFW_e.Cod_70, "N/A", 0);
            Add(FirmwareVersion.CodiceFW_e.Cod_109, "1043/502", 1);
            Add(FirmwareVersion.CodiceFW_e.Cod_110, "1043/501", 4);
            Add(FirmwareVersion.CodiceFW_e.Cod_111, "1043/503", 1);
            Add(FirmwareVersion.CodiceFW_e.Cod_112, "1043/504", 3);
            Add(FirmwareVersion.CodiceFW_e.Cod_113, "1043/506-507", 0);
            Add(FirmwareVersion.CodiceFW_e.Cod_126, "1043/532", 1);
            Add(FirmwareVersion.CodiceFW_e.Cod_132, "1043/533", 0);
            Add(FirmwareVersion.CodiceFW_e.Cod_134, "1043/549", 0);
            Add(FirmwareVersion.CodiceFW_e.Cod_135, "1043/539", 0);
            Add(FirmwareVersion.CodiceFW_e.Cod_142, "1043/537", 1);
            Add(FirmwareVersion.CodiceFW_e.Cod_144, "1043/538", 0);
            Add(FirmwareVersion.CodiceFW_e.Cod_147, "N/A", 0);
            Add(FirmwareVersion.CodiceFW_e.Cod_165, "1043/512", 0);
            Add(FirmwareVersion.CodiceFW_e.Cod_169, "1043/254", 0);
            Add(FirmwareVersion.CodiceFW_e.Cod_170, "N/A", 0);
            Add(FirmwareVersion.CodiceFW_e.Cod_179, "1043/251", 0);
            Add(FirmwareVersion.CodiceFW_e.Cod_184, "1043/208", 0);
            Add(FirmwareVersion.CodiceFW_e.Cod_193, "1043/533", 0);
        }
        /// <summary>
        /// Naming set used for every brand other than belbedex. Keep it in step with
        /// BelbedexPopulateDeviceName, since both fill the same 26 codes.
        /// </summary>
        void MibezaPopulateDeviceName()
        {
            Add(FirmwareVersion.CodiceFW_e.Cod_5, "N/A", 0);
            Add(FirmwareVersion.CodiceFW_e.Cod_26, "N/A", 0);
            Add(FirmwareVersion.CodiceFW_e.Cod_34, "N/A", 0);
            Add(FirmwareVersion.CodiceFW_e.Cod_35, "N/A", 0);
            Add(FirmwareVersion.CodiceFW_e.Cod_50, "N/A", 0);
            Add(FirmwareVersion.CodiceFW_e.Cod_55, "N/A", 0);
            Add(FirmwareVersion.CodiceFW_e.Cod_63, "N/A", 0);
            Add(FirmwareVersion.CodiceFW_e.Cod_70, "N/A", 0);
            Add(FirmwareVersion.CodiceFW_e.Cod_109, "FDTD500", 1);
            Add(FirmwareVersion.CodiceFW_e.Cod_110, "FDO500", 4);
            Add(FirmwareVersion.CodiceFW_e.Cod_111, "FDT500", 1);
            Add(FirmwareVersion.CodiceFW_e.Cod_112, "FDOT500", 3);
            Add(FirmwareVersion.CodiceFW_e.Cod_113, "FM500/FMR500", 0);
            Add(FirmwareVersion.CodiceFW_e.Cod_126, "IO500", 1);
            Add(FirmwareVersion.CodiceFW_e.Cod_132, "IOM500", 0);
            Add(FirmwareVersion.CodiceFW_e.Cod_134, "IO501", 0);
            Add(FirmwareVersion.CodiceFW_e.Cod_135, "ITB500", 0);
            Add(FirmwareVersion.CodiceFW_e.Cod_142, "ITG500", 1);
            Add(FirmwareVersion.CodiceFW_e.Cod_144, "MC500", 0);
            Add(FirmwareVersion.CodiceFW_e.Cod_147, "N/A", 0);
            Add(FirmwareVersion.CodiceFW_e.Cod_165, "SD500LI", 0);
            Add(FirmwareVersion.CodiceFW_e.Cod_169, "TM24I", 0);
            Add(FirmwareVersion.CodiceFW_e.Cod_170, "N/A", 0);
            Add(FirmwareVersion.CodiceFW_e.Cod_179, "DVS500", 0);
            Add(FirmwareVersion.CodiceFW_e.Cod_184, "FLR500", 0);
            Add(FirmwareVersion.CodiceFW_e.Cod_193, "IO502", 0);
        }
    }
}
