/*
 * Extends the base point with an alarm-repeat flag packed into Config and ties Bitmap1 to
 * exclusion in both directions. The constructor leaves Peso, timers and ModoAttuatore at their
 * base defaults.
 */
using System;
using System.Collections.Generic;
using SirFire3.Lang;

namespace SirFire3.AppEngine.DataTypes
{
  public class Punto_02RivelatoreCalore : Punto
  {
    private static string SettingsString = "PuntiForm_TipoCalore";

    public Boolean RipetizioneAllarme { get; set; }

    /// <summary>
    /// Same layout as the base Config, with RipetizioneAllarme read from and written to bit 1.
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
        this.LedLampeggiante = !Utils.IsBitSet(value, 0);
        this.RipetizioneAllarme = Utils.IsBitSet(value, 1);
        this.LedLampeggioFrequente = Utils.IsBitSet(value, 2);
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
    /// Only bit 0 survives: setting 0x03 makes Escluso true, and reading returns just the exclusion
    /// bit.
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
    /// Called after the base constructor; it only sets the type and turns on the blink and
    /// alarm-repeat flags.
    /// </summary>
    public Punto_02RivelatoreCalore(Int32 id) : base(id)
    {
      Tipo.Value = Tipo_e._02_Rivelatore_Calore;
      LedLampeggiante = true;
      LedLampeggioFrequente = true;
      RipetizioneAllarme = true;
    }


    public static string GetName()
    {
      return Language.GetString(SettingsString);
    }

    /// <summary>
    /// Appends the alarm-repeat line after the base report lines.
    /// </summary>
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
