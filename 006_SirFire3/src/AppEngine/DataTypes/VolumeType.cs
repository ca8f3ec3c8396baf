/*
 * Gives the output-module volume enumeration localized display labels through the EnumLocalized
 * base; a new instance starts at Spento, and FillDictonary supplies one label per level, read from
 * the language resources.
 */
using SirFire3.AppEngine.DataModel;
using SirFire3.Lang;
using System.Text;

namespace SirFire3.AppEngine.DataTypes
{
    public class VolumeType : EnumLocalized<Punto_03ModuloUscita.Volume_e>
    {
        public VolumeType() 
        {
            Value = Punto_03ModuloUscita.Volume_e.Spento;
        }

        /// <summary>
        /// Four levels, Spento through Massimo, each paired with its own resource key.
        /// </summary>
        public override void FillDictonary()
        {
            MyDictionary.Add(Punto_03ModuloUscita.Volume_e.Spento, Language.GetString("PuntiForm_GruppoD_VolumeSpento"));
            MyDictionary.Add(Punto_03ModuloUscita.Volume_e.Minimo, Language.GetString("PuntiForm_GruppoD_VolumeMinimo"));
            MyDictionary.Add(Punto_03ModuloUscita.Volume_e.Medio, Language.GetString("PuntiForm_GruppoD_VolumeMedio"));
            MyDictionary.Add(Punto_03ModuloUscita.Volume_e.Massimo, Language.GetString("PuntiForm_GruppoD_VolumeMassimo"));
        }
    }
}
