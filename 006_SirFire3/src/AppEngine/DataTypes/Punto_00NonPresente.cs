/*
 * Represents an empty address: the zone is fixed to the default and the group set is always empty,
 * and both setters discard whatever they receive.
 */
using System;
using System.Collections.Generic;
using SirFire3.AppEngine.DataModel;

namespace SirFire3.AppEngine.DataTypes
{
  public class Punto_00NonPresente : Punto
  {
    private static String SettingsString = "PuntiForm_TipoNonPresente";

    public override SortedSet<Int32> GrpPunti { get => new SortedSet<Int32>(); set { } }


    public override Int32 Zona { get => Data_Zone.Default_Zone; set { } }

    public Punto_00NonPresente(Int32 id) : base(id)
    {
      Tipo.Value = Tipo_e._00_Non_presente;
    }


  }
}
