/*
 * Models a gas detector point. The Config byte packs the LED flags and three dip switches. The
 * base Timer1 and Timer2 bytes carry the two thresholds, Soglia1 and Soglia2. GetReportString
 * appends all of these to the base report lines.
 */
using System.Collections.Generic;
using System.Text;

namespace SirFire3.AppEngine.DataTypes
{
    public class Punto_13RivelatoreGas : Punto
    {
        private static string SettingsString = "PuntiForm_TipoGas";
        
        public bool DipSwitch1 { get; set; }

        public bool DipSwitch2 { get; set; }

        public bool DipSwitch3 { get; set; }
                
        public byte Soglia1 { get; set; }

        public byte Soglia2 { get; set; }

        public override byte Config
        {
            get
            {
                // Bit 0 is stored inverted, so a set bit means LedLampeggiante is false. The
                // second, seventh and eighth arguments are always false, and the setter reads back
                // only bits 0, 2, 3, 4 and 5.
                byte RetValue = Utils.GetByte(!LedLampeggiante, false, LedLampeggioFrequente, DipSwitch1, DipSwitch2, DipSwitch3, false, false);

                return RetValue;
            }
            set
            {
                LedLampeggiante = !Utils.IsBitSet(value, 0);
                LedLampeggioFrequente = Utils.IsBitSet(value, 2);
                DipSwitch1 = Utils.IsBitSet(value, 3);
                DipSwitch2 = Utils.IsBitSet(value, 4);
                DipSwitch3 = Utils.IsBitSet(value, 5);
            }
        }

        /// <summary>
        /// Timer1 and Timer2 are the base class's byte slots, and for this point type they hold the
        /// thresholds: writing Timer1 changes Soglia1 and the reverse.
        /// </summary>
        public override byte Timer1
        {
            get
            {
                return Soglia1;
            }
            set
            {
                Soglia1 = value;
            }
        }

        public override byte Timer2
        {
            get
            {
                return Soglia2;
            }
            set
            {
                Soglia2 = value;
            }
        }
        public Punto_13RivelatoreGas(int id) : base(id)
        {
            Tipo.Value = Tipo_e._13_Rivelatore_Gas;

            LedLampeggiante = true;
            LedLampeggioFrequente = true;
            // The defaults 64 and 88 appear in the report as 6.4 and 8.8, because GetReportString
            // divides by 10.
            Soglia1 = 64;
            Soglia2 = 88;
        }
        public static string GetName()
        {
            return Lang.Language.GetString(SettingsString);
        }
        public override List<string> GetReportString()
        {
            List<string> RetValue = base.GetReportString();
            RetValue.Add(Lang.Language.GetString("PuntiForm_GruppoE_DipSwitch1") + " : " + Lang.Language.ApplyLanguage(DipSwitch1));
            RetValue.Add(Lang.Language.GetString("PuntiForm_GruppoE_DipSwitch2") + " : " + Lang.Language.ApplyLanguage(DipSwitch2));
            RetValue.Add(Lang.Language.GetString("PuntiForm_GruppoE_DipSwitch3") + " : " + Lang.Language.ApplyLanguage(DipSwitch3));
            // Casting to decimal before dividing keeps the tenth: 64 gives 6.4, where integer
            // division would give 6.
            RetValue.Add(Lang.Language.GetString("PuntiForm_GruppoE_Soglia1") + " : " + ((decimal)Soglia1 / 10));
            RetValue.Add(Lang.Language.GetString("PuntiForm_GruppoE_Soglia2") + " : " + ((decimal)Soglia2 / 10));

            return RetValue;
        }
    }
}
