 /*
  * Supplies localized labels for point device types through the EnumLocalized base, plus helpers
  * that render the current type as a two-digit code or as a single byte. Each label is the device
  * class's name, followed by two spaces and its code in parentheses, so a selection list shows
  * both.
  */
 using SirFire3.AppEngine.DataModel;
using System.Text;

namespace SirFire3 . AppEngine . DataTypes
{
    public class PuntoType : EnumLocalized<Punto.Tipo_e>
    {
        public PuntoType()
        {
            Value = Punto.Tipo_e._00_Non_presente;
        }

        /// <summary>
        /// Sets Value to val; the default constructor uses _00_Non_presente instead.
        /// </summary>
        public PuntoType(Punto.Tipo_e val) : base(val)
        {
            Value = val;
        }

        public override void FillDictonary()
        {
            // The non-present entry takes its text from the language resources; all the others
            // call the matching point class's GetName.
            MyDictionary.Add(Punto.Tipo_e._00_Non_presente, Lang.Language.GetString("PuntiForm_TipoNonPresente") + "  (00)");
            MyDictionary.Add(Punto.Tipo_e._01_Rivelatore_Fumo, Punto_01RivelatoreFumo.GetName() + "  (01)");
            MyDictionary.Add(Punto.Tipo_e._02_Rivelatore_Calore, Punto_02RivelatoreCalore.GetName() + "  (02)");
            MyDictionary.Add(Punto.Tipo_e._03_Modulo_Uscita, Punto_03ModuloUscita.GetName() + "  (03)");
            MyDictionary.Add(Punto.Tipo_e._04_Concentratore, Punto_04Concentratore.GetName() + "  (04)");
            MyDictionary.Add(Punto.Tipo_e._05_Manuale, Punto_05Manuale.GetName() + "  (05)");
            MyDictionary.Add(Punto.Tipo_e._06_Ingresso_4_20mA, Punto_06Ingresso4_20mA.GetName() + "  (06)");
            MyDictionary.Add(Punto.Tipo_e._07_Rivelatore_Lineare, Punto_07RivelatoreLineare.GetName() + "  (07)");
            MyDictionary.Add(Punto.Tipo_e._08_Rivelatore_Fumo_e_Calore, Punto_08RivelatoreFumoCalore.GetName() + "  (08)");
            MyDictionary.Add(Punto.Tipo_e._09_Ingresso_Stabile, Punto_09IngressoStabile.GetName() + "  (09)");
            MyDictionary.Add(Punto.Tipo_e._10_Ingresso_impulsivo, Punto_10IngressoImpulsivo.GetName() + "  (10)");
            MyDictionary.Add(Punto.Tipo_e._11_Rivelatore_Fumo_Calore_e_Gas, Punto_11RivelatoreFumoCaloreGas.GetName() + "  (11)");
            MyDictionary.Add(Punto.Tipo_e._12_Ingresso_tirante_bagno, Punto_12IngressoTiranteBagno.GetName() + "  (12)");
            MyDictionary.Add(Punto.Tipo_e._13_Rivelatore_Gas, Punto_13RivelatoreGas.GetName() + "  (13)");
            MyDictionary.Add(Punto.Tipo_e._14_Ingresso_stabile_con_sirena, Punto_14IngressoStabileConSirena.GetName() + "  (14)");

        }
        public string GetID()
        {
            try
            {
                // D2 pads to at least two digits, so a numeric value of 7 gives "07" and 12 gives
                // "12"; on any exception "99" is returned.
                return ((int)Value).ToString("D2");
            }
            catch
            {
                return ("99");
            }
        }

        public byte ToByte()
        {
            // The numeric value of the type, the same number GetID shows in decimal.
            return (byte)Value;

        }
    }
}
