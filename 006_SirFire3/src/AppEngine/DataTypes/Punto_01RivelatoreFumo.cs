/*
 * Extends the base point with an alarm-repeat flag packed into Config and ties Bitmap1 to the
 * exclusion flag, so the two always agree. Its report appends that flag after the base lines.
 */
using SirFire3.Lang;
using System;
using System.Collections.Generic;

namespace SirFire3.AppEngine.DataTypes
{

  public class Punto_01RivelatoreFumo : Punto
  {
    private static string SettingsString = "PuntiForm_TipoFumo";


    public Boolean RipetizioneAllarme { get; set; }

    /// <summary>
    /// Same layout as the base Config, plus RipetizioneAllarme, which the setter reads from bit 1.
    /// </summary>
    public override Byte Config
    {
      get => (Byte)(Utils.GetByte(!this.LedLampeggiante,
                           this.RipetizioneAllarme,
                           this.LedLampeggioFrequente,
                           false, false, false, false, false)
             | (this.Posizione == "B" ? (Byte)0x80 : (Byte)0x00));

      set
      {
        LedLampeggiante = !Utils.IsBitSet(value, 0);
        RipetizioneAllarme = Utils.IsBitSet(value, 1);
        LedLampeggioFrequente = Utils.IsBitSet(value, 2);
        if (Utils.IsBitSet(value, 7))
        {
          Posizione = "B";
        }
        else
        {
          Posizione = "A";
        }
      }
    }

    /// <summary>
    /// Derived from Escluso: reading yields only the exclusion bit, while writing copies bit 0 into
    /// Escluso and drops the rest, so a received 0x03 leaves Escluso true and reads back without
    /// its other bits.
    /// </summary>
    public override Byte Bitmap1
    {
      get => Utils.GetByte(Escluso,
                            false, false, false, false, false, false, false);
      set
      {
        Escluso = Utils.IsBitSet(value, 0);
      }
    }

    /// <summary>
    /// Runs after the base constructor, so these values replace the base defaults; ModoAttuatore
    /// starts at 1 and both timers start at 0.
    /// </summary>
    public Punto_01RivelatoreFumo(Int32 id) : base(id)
    {
      Tipo.Value = Tipo_e._01_Rivelatore_Fumo;
      Peso = 1;
      ModoAttuatore = 1;
      LedLampeggiante = true;
      LedLampeggioFrequente = true;
      RipetizioneAllarme = true;
      Timer1 = 0;
      Timer2 = 0;
    }


    public static string GetName()
    {
      return Language.GetString(SettingsString);
    }

    public override List<String> GetReportString()
    {
      List<String> RetVal = base.GetReportString();

      if (FirmwareVersion.GetRevision()<20)
      {
          RetVal.Add(Language.GetString("PuntiForm_GruppoB_UscitaRipAllarme") + " : " + Language.ApplyLanguage(RipetizioneAllarme));
      }
      else
      {
          RetVal.Add(Language.GetString("PuntiForm_GruppoB_UscitaRipAllarme") + " : " + Language.ApplyLanguage(RipetizioneAllarme));
      }

      return RetVal;
    }
  }
}
