/*
 * Models a point with its type, firmware code, zone, flags and raw status bytes, and converts
 * between packed bytes and typed properties. Create picks the subclass from the numeric type code,
 * then passes every received byte through the property setters, so clamping and decoding run on
 * incoming data. Subclasses override Config, Bitmap1, Zona or GrpPunti to add fields or pin
 * values, while the base versions handle only the common flags. GetReportString builds localized
 * report lines that subclasses extend.
 */
using Newtonsoft.Json;
using SirFire3.AppEngine.DataModel;
using SirFire3.Exception;
using SirFire3.Lang;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SirFire3.AppEngine.DataTypes
{
  public class Punto : IFAPConfigurationString
  {

    #region DefaultSettings

    /// <summary>
    /// Empty by default; the Descrizione setter stores it unchanged because it is under the
    /// 32-character cap.
    /// </summary>
    public const String Default_Description = "";

    #endregion
    #region JsonSerialization


    /// <summary>
    /// Order -2 places these properties ahead of properties with no explicit order when Json.NET
    /// writes the object.
    /// </summary>
    [JsonProperty(Order = -2)]
    public Int32 ID { get; set; }
    [JsonProperty(Order = -2)]
    public PuntoType Tipo { get; set; }


    [JsonProperty(Order = -2)]
    public virtual FirmwareVersion.CodiceFW_e CodiceFirmware { get; set; }


    private string _Descrizione;
    public String Descrizione
    {
      get
      {
        return _Descrizione;
      }
      set
      {
        // Keeps at most 32 characters: a 40-character value is cut to its first 32, and a
        // 32-character one is stored whole.
        if (value.Length < 33)
        {
          this._Descrizione = value;
        }
        else
        {
          this._Descrizione = value.Substring(0,32);
        }
      }
    }

    public Boolean HaveVocal { get; set; }

    public Boolean Escluso { get; set; }

    /// <summary>
    ///   Linea [0..3]
    /// </summary>
    public Int32 Linea { get; set; }

    public virtual Int32 Zona { get; set; }

    /// <summary>
    ///  Gruppo comune al punto
    /// </summary>
    public virtual SortedSet<Int32> GrpPunti { get; set; }

    public String Posizione { get; set; }
    public Boolean LedLampeggiante { get; set; }
    public Boolean LedLampeggioFrequente { get; set; }
    #endregion

    /// <summary>
    /// Compares with the virtual Zona, so a subclass that pins Zona answers against its pinned
    /// value.
    /// </summary>
    public virtual Boolean isInZone(int zone)
    {
      return zone == this.Zona;
    }

    /// <summary>
    /// Stato del punto (bitmap).
    /// </summary>
    public virtual Byte Stato
    {
      get
      {
        // Only exclusion is encoded: 5 when excluded, 0 otherwise, so no other state value is
        // kept.
        Byte B = 0;
        if (Escluso)
        {
          B = 5;
        }
        else
        {
          B = 0;
        }
        return B;
      }

      set
      {

        // Any value other than 5 clears exclusion. Setting 5 also raises bit 0 of Bitmap1, but
        // Create assigns Bitmap1 afterwards, so the Bitmap1 argument decides the final byte and,
        // in subclasses that derive Escluso from Bitmap1, the final exclusion.
        if (value == 5)
        {
          Escluso = true;
          Bitmap1 = (Byte)(Bitmap1 | 0x01);
        }
        else
        {
          Escluso = false;
        }
      }
    }

    public virtual Byte Config
    {
      get
      {
        Byte Config = 0;
        // The blink flag enters negated, mirroring the setter, which reads bit 0 inverted into
        // LedLampeggiante.
        Config = Utils.GetByte(!LedLampeggiante, false, LedLampeggioFrequente, false, false, false, false, false);
        // Any Posizione other than "B" leaves 0x80 clear.
        if (Posizione == "B")
        {
          Config |= 0x80;
        }
        return Config;
      }
      set
      {
        LedLampeggiante = !Utils.IsBitSet(value, 0);
        LedLampeggioFrequente = Utils.IsBitSet(value, 2);
        // Posizione only ever becomes "A" or "B" here; a clear bit 7 gives "A".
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

    private Byte _Peso;
    public virtual byte Peso
    {
      get
      {
        return this._Peso;
      }
      set
      {
        // Clamps to 1..5: 0 becomes 1, 9 becomes 5, and 3 stays 3.
        if(value == 0)
        {
          this._Peso = 1;
        }
        else if(value > 5)
        {
          this._Peso = 5;
        }
        else
        {
          this._Peso = value;
        }
      }
    }


    /// <summary>
    /// The base class stores these raw bytes without decoding them; Create copies them in
    /// unchanged.
    /// </summary>
    public virtual byte Bitmap0 { get; set; }

    public virtual byte Bitmap1 { get; set; }
    public virtual byte ModoAttuatore { get; set; }
    public virtual Byte LocateInfo { get; set; }
    public virtual byte Timer1 { get; set; }
    public virtual byte Timer2 { get; set; }
    public virtual byte Measure1 { get; set; }
    public virtual byte Measure2 { get; set; }
    public virtual byte ModuleFirmwareVersion { get; set; }
    /// <summary>
    /// Values match the type codes passed to Create; _99_ERROR has no explicit value and so takes
    /// 15, which Create has no branch for and rejects.
    /// </summary>
    public enum Tipo_e
    {
      _00_Non_presente = 0,
      _01_Rivelatore_Fumo = 1,
      _02_Rivelatore_Calore = 2,
      _03_Modulo_Uscita = 3,
      _04_Concentratore = 4,
      _05_Manuale = 5,
      _06_Ingresso_4_20mA = 6,
      _07_Rivelatore_Lineare = 7,
      _08_Rivelatore_Fumo_e_Calore = 8,
      _09_Ingresso_Stabile = 9,
      _10_Ingresso_impulsivo = 10,
      _11_Rivelatore_Fumo_Calore_e_Gas = 11,
      _12_Ingresso_tirante_bagno = 12,
      _13_Rivelatore_Gas= 13, 
      _14_Ingresso_stabile_con_sirena = 14,
      _99_ERROR
    }

    /// <summary>
    /// Subclass constructors run after this and then set Tipo.Value, so Tipo must already exist
    /// here. Peso goes through its setter, so the 1..5 clamp applies.
    /// </summary>
    public Punto(Int32 id)
    {
      ID = id;
      Tipo = new PuntoType();
      CodiceFirmware = FirmwareVersion.CodiceFW_e.NonDefinito;
      Descrizione = Default_Description;
      HaveVocal = false;
      Escluso = false;
      Linea = 0;
      Zona = Data_Zone.Default_Zone;
      GrpPunti = new SortedSet<Int32>();
      Posizione = "A";
      LedLampeggiante = true;
      LedLampeggioFrequente = true;
      Peso = 1;
      ModuleFirmwareVersion = 0xFF;
    }

      /// <summary>
      /// Builds the subclass for the type code, then assigns the fields through the setters. Order
      /// matters: the subclass constructor sets Tipo.Value before the zone branch reads it, and
      /// Stato runs before Bitmap1 so the Bitmap1 argument wins. Unknown codes, including _99_ERROR
      /// or any cast value above 14, are logged and raise FAPException.
      /// </summary>
      public static Punto Create(int ID,
                                 byte Linea_IDX,
                                 Tipo_e Tipo,
                                 byte State,
                                 ushort Zona,
                                 byte Config,
                                 byte Peso,
                                 byte Bitmap0,
                                 byte Bitmap1,
                                 byte ModoAttuatore,
                                 byte LocateInfo,
                                 byte Measure1,
                                 byte Measure2,
                                 byte Timer1,
                                 byte Timer2,
                                 ushort FWCode,
                                 byte FWVersion) {
      Punto P;
      if (Tipo == Tipo_e._00_Non_presente)
      {
        P = new Punto_00NonPresente(ID);
      }
      else if (Tipo == Tipo_e._01_Rivelatore_Fumo)
      {
        P = new Punto_01RivelatoreFumo(ID);
      }
      else if (Tipo == Tipo_e._02_Rivelatore_Calore)
      {
        P = new Punto_02RivelatoreCalore(ID);
      }
      else if (Tipo == Tipo_e._03_Modulo_Uscita)
      {
        P = new Punto_03ModuloUscita(ID);
      }
      else if (Tipo == Tipo_e._04_Concentratore)
      {
        P = new Punto_04Concentratore(ID);
      }
      else if (Tipo == Tipo_e._05_Manuale)
      {
        P = new Punto_05Manuale(ID);
      }
      else if (Tipo == Tipo_e._13_Rivelatore_Gas)
      {
        P = new Punto_13RivelatoreGas(ID);
      }
      else if (Tipo == Tipo_e._07_Rivelatore_Lineare)
      {
        P = new Punto_07RivelatoreLineare(ID);
      }
      else if (Tipo == Tipo_e._08_Rivelatore_Fumo_e_Calore)
      {
        P = new Punto_08RivelatoreFumoCalore(ID);
      }
      else if (Tipo == Tipo_e._09_Ingresso_Stabile)
      {
        P = new Punto_09IngressoStabile(ID);
      }
      else if (Tipo == Tipo_e._10_Ingresso_impulsivo)
      {
        P = new Punto_10IngressoImpulsivo(ID);
      }
      else if (Tipo == Tipo_e._11_Rivelatore_Fumo_Calore_e_Gas)
      {
        P = new Punto_11RivelatoreFumoCaloreGas(ID);
      }
      else if (Tipo == Tipo_e._12_Ingresso_tirante_bagno)
      {
        P = new Punto_12IngressoTiranteBagno(ID);
      }
      else if (Tipo == Tipo_e._06_Ingresso_4_20mA)
      {
        P = new Punto_06Ingresso4_20mA(ID);
      }
      else if (Tipo == Tipo_e._14_Ingresso_stabile_con_sirena)
      {
        P = new Punto_14IngressoStabileConSirena(ID);
      }
      else
      {
        FAPException E = new FAPException("Error in Point reception!", false);
        E.Log("Received Type : " + (Byte)Tipo, false);
        throw E;
      }

      // A code of 0xFF means undefined; any other value is cast directly, even when the enum has
      // no member for it.
      if (FWCode == 0xFF)
      {
        P.CodiceFirmware = FirmwareVersion.CodiceFW_e.NonDefinito;
      }
      else
      {
        P.CodiceFirmware = (FirmwareVersion.CodiceFW_e)FWCode;
      }

      P.ModuleFirmwareVersion = FWVersion;
      P.Stato = State;
      P.Linea = Linea_IDX;
      // Output modules keep the zone from their constructor, so the Zona argument is ignored for
      // them; non-present points get the default zone.
      if (P.Tipo.Value == Tipo_e._00_Non_presente)
      {
        P.Zona = Data_Zone.Default_Zone;
      }
      else if (P.Tipo.Value == Tipo_e._03_Modulo_Uscita)
      {
        //Nulla
      }
      else
      {
        P.Zona = Zona;
      }
      P.Config = Config;
      P.Peso = Peso;
      P.Bitmap0 = Bitmap0;
      P.Bitmap1 = Bitmap1;
      P.ModoAttuatore = ModoAttuatore;
      P.LocateInfo = LocateInfo;
      P.Measure1 = Measure1;
      P.Measure2 = Measure2;
      P.Timer1 = Timer1;
      P.Timer2 = Timer2;
      return P;
    }

    /// <summary>
    /// MemberwiseClone copies references, so the copy shares its Tipo object and GrpPunti set with
    /// the original, and changes through one show in the other.
    /// </summary>
    public Punto ShallowCopy()
    {
      return (Punto)this.MemberwiseClone();
    }

    /// <summary>
    /// Every type except 00 counts as present.
    /// </summary>
    public bool IsPresent()
    {
      Boolean b = false;
      if (Tipo.Value == Tipo_e._00_Non_presente)
      {
        b = false;
      }
      else
      {
        b = true;
      }
      return b;
    }

    public virtual String GetTypeName()
    {
      return Tipo.GetDescription();
    }

    /// <summary>
    /// Zero-padded to two digits: type 6 gives "06", type 13 gives "13".
    /// </summary>
    public virtual String GetTypeID()
    {
      return ((Int32)Tipo.Value).ToString("D2");
    }

    public virtual List<String> GetReportString()
    {
      List<String> RetVal = new List<String>();
      // Revisions below 20 omit the firmware-name line; from revision 20 it is inserted second,
      // after the point name.
      if (FirmwareVersion.GetRevision()<20)
      {
          RetVal.Add(Language.GetString("PuntiForm_NomePunto") + " : " + Descrizione);
          RetVal.Add(Language.GetString("PuntiForm_SelezioneTipo") + " : " + Tipo.GetDescription());
          // Zona is stored zero-based and shown one-based: zone 0 prints as 1.
          RetVal.Add(Language.GetString("PuntiForm_GruppoComune_Zona") + " : " + (Zona+1));
          RetVal.Add(Language.GetString("PuntiForm_GruppoComune_PosAB") + " : " + Posizione);
          RetVal.Add(Language.GetString("Report_Escluso") + " : " + Language.ApplyLanguage(Escluso));
          RetVal.Add(Language.GetString("PuntiForm_GruppoB_LedLampeggiante") + " : " + Language.ApplyLanguage(LedLampeggiante));
          RetVal.Add(Language.GetString("PuntiForm_GruppoB_LedLampeggioFrequente") + " : " + Language.ApplyLanguage(LedLampeggioFrequente));

      }
      else
      {
          RetVal.Add(Language.GetString("PuntiForm_NomePunto") + " : " + Descrizione);
          RetVal.Add(Language.GetString("PuntiForm_GruppoComune_Nome") + " : " + FirmwareVersion.PuntoFW.GetDescription(this.CodiceFirmware));
          RetVal.Add(Language.GetString("PuntiForm_SelezioneTipo") + " : " + Tipo.GetDescription());
          RetVal.Add(Language.GetString("PuntiForm_GruppoComune_Zona") + " : " + (Zona+1));
          RetVal.Add(Language.GetString("PuntiForm_GruppoComune_PosAB") + " : " + Posizione);
          RetVal.Add(Language.GetString("Report_Escluso") + " : " + Language.ApplyLanguage(Escluso));
          RetVal.Add(Language.GetString("PuntiForm_GruppoB_LedLampeggiante") + " : " + Language.ApplyLanguage(LedLampeggiante));
          RetVal.Add(Language.GetString("PuntiForm_GruppoB_LedLampeggioFrequente") + " : " + Language.ApplyLanguage(LedLampeggioFrequente));
      }
      return RetVal;
    }
  }
}
