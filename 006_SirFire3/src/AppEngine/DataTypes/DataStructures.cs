/*
 * Holds a panel's configuration data and its point groups, plus the tables that turn brand, model,
 * firmware version, group type and group mode values into display texts and back. Configurazione's
 * static tables feed the selection lists and reverse lookups, and GetModels also filters Belbedex
 * models by firmware revision. GrpPunti.Create builds the fire or technological subclass from
 * received raw values, and each subclass decodes its own flag from Bitmap1 and adds its own report
 * lines. GrpPuntiModoType and GrpPuntiTipoType fill their localized texts in their static
 * constructors, and CronologicoType fills the names of chronological log kinds.
 */
using System.Collections.Generic;
using System.Linq;
using SirFire3.Lang;
using SirFire3.Exception;
using SirFire3.AppEngine.Engine.Chronological;
using SirFire3.AppEngine.DataModel;
using SirFire3.AppEngine.DataTypes;

namespace SirFire3.AppEngine.DataTypes
{
/// <summary>
/// Describes one panel configuration. Its static members are shared lookups between enum values,
/// display texts and line counts, used by every instance.
/// </summary>
public class Configurazione
{
	public string Descrizione { get; set; } 

	public string Autore { get; set; }

	public string Data { get; set; }

	public Centrale.Brand_e Brand { get; set; }

	public Centrale.Model_e Model { get; set; }

	public string Note { get; set; }

	/// <summary>
	/// Stored value of the default zone choice. The constructor sets 479, which DefaultZoneString
	/// shows as "480".
	/// </summary>
	public int DefaultZone { get; set; }

	private static readonly Dictionary<Centrale.Brand_e, string> BrandsString = new Dictionary<Centrale.Brand_e, string>
	{
		{
			Centrale.Brand_e.MIBEZA,
			"Mibeza"
		},
		{
			Centrale.Brand_e.BELBEDEX,
			"Belbedex"
		}
	};

	private static readonly Dictionary<Centrale.Version_e, string> VersionString = new Dictionary<Centrale.Version_e, string>
	{
		{
			Centrale.Version_e.VER25,
			"FW Ver. 25"
		},
		{
			Centrale.Version_e.VER24,
			"FW Ver. 24"
		},
		{
			Centrale.Version_e.VER23,
			"FW Ver. 23"
		},
		{
			Centrale.Version_e.VER22,
			"FW Ver. 22"
		},
		{
			Centrale.Version_e.VER21,
			"FW Ver. 21"
		},
		{
			Centrale.Version_e.POST20,
			"FW Ver. 20"
		},
		{
			Centrale.Version_e.VER15,
			"FW Ver. 15"
		},
		{
			Centrale.Version_e.PRE14,
			"FW Ver. 14"
		}
	};

	/// <summary>
	/// Not readonly, unlike the other tables, because ChangeBelbedexModelName and
	/// RestoreBelbedexModelName overwrite entries. A change here is seen at once by GetModelName,
	/// GetModel(string) and GetModels for all callers.
	/// </summary>
	private static Dictionary<Centrale.Model_e, string> ModelsString = new Dictionary<Centrale.Model_e, string>
	{
		{
			Centrale.Model_e._1043_550,
			"1043/550"
		},
		{
			Centrale.Model_e._1043_560,
			"1043/560"
		},
		{
			Centrale.Model_e._1043_570,
			"1043/570"
		},
		{
			Centrale.Model_e.FAP541,
			"FAP 541"
		},
		{
			Centrale.Model_e.FAP544,
			"FAP 544"
		},
		{
			Centrale.Model_e.FAP548,
			"FAP 548"
		},
		{
			Centrale.Model_e.FAP5416,
			"FAP 5416"
		},
		{
			Centrale.Model_e._1043_550A,
			"1043/550A"
		},
		{
			Centrale.Model_e._1043_560A,
			"1043/560A"
		},
		{
			Centrale.Model_e._1043_570A,
			"1043/570A"
		}
	};

	/// <summary>
	/// Each key is one less than the text shown for it, so the form lists "480" and "64" while the
	/// configuration keeps 479 and 63.
	/// </summary>
	public static readonly Dictionary<int, string> DefaultZoneString = new Dictionary<int, string>
	{
		{
			479,
			"480"
		},
		{
			63,
			"64"
		}
	};

	/// <summary>
	/// Maps each model to its brand and line count. GetModels, GetNumberOfLines and GetModel(byte,
	/// byte) all search this array in order, so the array order decides list order and ties.
	/// </summary>
	private static readonly Centrale[] Centrals = new Centrale[10]
	{
		new Centrale(Centrale.Brand_e.BELBEDEX, Centrale.Model_e._1043_550, 1),
		new Centrale(Centrale.Brand_e.BELBEDEX, Centrale.Model_e._1043_560, 4),
		new Centrale(Centrale.Brand_e.BELBEDEX, Centrale.Model_e._1043_570, 12),
		new Centrale(Centrale.Brand_e.MIBEZA, Centrale.Model_e.FAP541, 1),
		new Centrale(Centrale.Brand_e.MIBEZA, Centrale.Model_e.FAP544, 4),
		new Centrale(Centrale.Brand_e.MIBEZA, Centrale.Model_e.FAP548, 8),
		new Centrale(Centrale.Brand_e.MIBEZA, Centrale.Model_e.FAP5416, 16),
		new Centrale(Centrale.Brand_e.BELBEDEX, Centrale.Model_e._1043_550A, 1),
		new Centrale(Centrale.Brand_e.BELBEDEX, Centrale.Model_e._1043_560A, 4),
		new Centrale(Centrale.Brand_e.BELBEDEX, Centrale.Model_e._1043_570A, 12)
	};

	public static List<string> GetBrands()
	{
		return BrandsString.Values.ToList();
	}

	/// <summary>
	/// Reverse lookup by exact, case-sensitive text, for example "Mibeza" gives MIBEZA. When
	/// nothing matches, First throws, and the catch turns that into a FAPException.
	/// </summary>
	public static Centrale.Brand_e GetBrand(string text)
	{
		try
		{
			return (from x in BrandsString
				where x.Value == text
				select x).First().Key;
		}
		catch
		{
			throw new FAPException("Unknown Brand", false);
		}
	}

	public static string GetBrandName(Centrale.Brand_e Brand)
	{
		return BrandsString[Brand];
	}

	/// <summary>
	/// Same reverse lookup over ModelsString, for example "FAP 544" gives FAP544. Because the table
	/// can be renamed at run time, a text saved before a rename may no longer match.
	/// </summary>
	public static Centrale.Model_e GetModel(string text)
	{
		try
		{
			return (from x in ModelsString
				where x.Value == text
				select x).First().Key;
		}
		catch
		{
			throw new FAPException("Unknown Model", false);
		}
	}

	/// <summary>
	/// Builds the list in Centrals order for the brand. For Belbedex it starts as 550, 560, 570,
	/// 550A, 560A, 570A before the firmware filtering below.
	/// </summary>
	public static List<string> GetModels(Centrale.Brand_e Brand)
	{
		List<string> list = new List<string>();
		foreach (Centrale item in Centrals.Where((Centrale x) => x.Brand == Brand))
		{
			list.Add(ModelsString[item.Model]);
		}
		if (Brand == Centrale.Brand_e.BELBEDEX)
		{
			// Belbedex model list depends on firmware revision: below 20 only the plain 1043 models
			// stay, 21 and above only the "A" models, and at exactly 20 both are kept with the
			// plain models moved after the "A" ones.
			if (FirmwareVersion.GetRevision() < 20)
			{
				list.Remove(ModelsString[Centrale.Model_e._1043_550A]);
				list.Remove(ModelsString[Centrale.Model_e._1043_560A]);
				list.Remove(ModelsString[Centrale.Model_e._1043_570A]);
			}
			else if (FirmwareVersion.GetRevision() >= 21)
			{
				list.Remove(ModelsString[Centrale.Model_e._1043_550]);
				list.Remove(ModelsString[Centrale.Model_e._1043_560]);
				list.Remove(ModelsString[Centrale.Model_e._1043_570]);
			}
			else if (FirmwareVersion.GetRevision() == 20)
			{
				list.Remove(ModelsString[Centrale.Model_e._1043_550]);
				list.Remove(ModelsString[Centrale.Model_e._1043_560]);
				list.Remove(ModelsString[Centrale.Model_e._1043_570]);
				list.Add(ModelsString[Centrale.Model_e._1043_550]);
				list.Add(ModelsString[Centrale.Model_e._1043_560]);
				list.Add(ModelsString[Centrale.Model_e._1043_570]);
			}
		}
		return list;
	}

	public static List<string> GetVersions()
	{
		return VersionString.Values.ToList();
	}

	public static List<string> GetDefaultZoneType()
	{
		return DefaultZoneString.Values.ToList();
	}

	/// <summary>
	/// Reverse lookup of a firmware text such as "FW Ver. 20", which gives POST20. An unknown text
	/// raises FAPException.
	/// </summary>
	public static Centrale.Version_e GetVersion(string text)
	{
		try
		{
			return (from x in VersionString
				where x.Value == text
				select x).First().Key;
		}
		catch
		{
			throw new FAPException("Unknown Version", false);
		}
	}

	public static string GetModelName(Centrale.Model_e Model)
	{
		return ModelsString[Model];
	}

	/// <summary>
	/// Writes the plain 1043 model texts into the shared table, so later lookups by text and the
	/// model lists use these strings.
	/// </summary>
	public static void ChangeBelbedexModelName()
	{
		ModelsString[Centrale.Model_e._1043_550] = "1043/550";
		ModelsString[Centrale.Model_e._1043_560] = "1043/560";
		ModelsString[Centrale.Model_e._1043_570] = "1043/570";
	}

	public static void RestoreBelbedexModelName()
	{
		// After this call the plain 1043 models show their original text again, distinct from the
		// "A" models.
		ModelsString[Centrale.Model_e._1043_550] = "1043/550";
		ModelsString[Centrale.Model_e._1043_560] = "1043/560";
		ModelsString[Centrale.Model_e._1043_570] = "1043/570";
	}

	/// <summary>
	/// Walks Centrals from the start and returns the line count of the first entry with this model,
	/// for example FAP548 gives 8 and 1043/570A gives 12.
	/// </summary>
	public static int GetNumberOfLines(Centrale.Model_e Model)
	{
		int result = -1;
		bool found = false;
		int num = 0;
		while (!found)
		{
			if (Centrals[num].Model == Model)
			{
				result = Centrals[num].Linee;
				found = true;
			}
			num++;
		}
		return result;
	}

	/// <summary>
	/// Model of the brand with the fewest lines that still holds the given number of lines (the
	/// converter derives it from the lines of a panel); ERROR when the brand has no such model.
	/// </summary>
	public static Centrale.Model_e GetModel(byte Lines, byte Brand)
	{
		// Brand is compared through the enum's numeric value. Example: MIBEZA with 5 lines keeps
		// FAP548 (8) and FAP5416 (16), and the ordering picks FAP548. For Belbedex with 2 lines,
		// 1043/560 and 1043/560A tie at 4, and the stable OrderBy keeps array order, so the plain
		// 1043/560 wins.
		Centrale centrale = (from x in Centrals
			where (byte)x.Brand == Brand && x.Linee >= Lines
			orderby x.Linee
			select x).FirstOrDefault();
		return (centrale != null) ? centrale.Model : Centrale.Model_e.ERROR;
	}

	public Configurazione()
	{
		DefaultZone = 479;
	}
}
/// <summary>
/// Localized names for the kinds of chronological log, built on EnumLocalized.
/// </summary>
public class CronologicoType : EnumLocalized<Cronologico.Tipo_e>
{
	public CronologicoType()
	{
		Value = Cronologico.Tipo_e.Generale;
	}

	public CronologicoType(Cronologico.Tipo_e val)
		: base(val)
	{
		Value = val;
	}

	/// <summary>
	/// Fills the shared MyDictionary with the four log kinds. GetDescriptionsListRev20 reads
	/// exactly this content, so it lists nothing until this has run.
	/// </summary>
	public override void FillDictonary()
	{
		EnumLocalized<Cronologico.Tipo_e>.MyDictionary.Add(Cronologico.Tipo_e.Generale, Language.GetString("Chrono_General"));
		EnumLocalized<Cronologico.Tipo_e>.MyDictionary.Add(Cronologico.Tipo_e.Manutenzione, Language.GetString("Chrono_Maintenance"));
		EnumLocalized<Cronologico.Tipo_e>.MyDictionary.Add(Cronologico.Tipo_e.StatoSensori, Language.GetString("Chrono_Sensor"));
		EnumLocalized<Cronologico.Tipo_e>.MyDictionary.Add(Cronologico.Tipo_e.Servizio, Language.GetString("Chrono_Service"));
	}

	/// <summary>
	/// Offers only the general and service kinds, built straight from the language texts without
	/// the dictionary.
	/// </summary>
	public static List<string> GetDescriptionsListRev14()
	{
		List<string> list = new List<string>();
		list.Add(Language.GetString("Chrono_General"));
		list.Add(Language.GetString("Chrono_Service"));
		return list;
	}

	public static List<string> GetDescriptionsListRev20()
	{
		return EnumLocalized<Cronologico.Tipo_e>.MyDictionary.Values.ToList();
	}
}
/// <summary>
/// One group of points as sent to or read from the panel. Create is the path for received data, and
/// the constructors give editing defaults.
/// </summary>
public class GrpPunti : IFAPConfigurationString
{
	public enum Tipo_e
	{
		_01_Antincendio = 1,
		_02_Tecnologico,
		_99_ERROR
	}

	public enum Modo_e
	{
		Alarm1 = 0,
		SingoloConsenso,
		SingoloConsensoConTimer,
		MultiploConsenso,
		MultiploConsensoConTimer,
		_99_ERROR
	}

	private string _Descrizione;

	public const string Default_Description = "";

	public const Tipo_e Default_Type = Tipo_e._01_Antincendio;

	public const Modo_e Default_Mode = Modo_e.SingoloConsenso;

	/// <summary>
	/// Keyed by (type, mode). Example: (Tecnologico, Alarm1) gives "T1". There is no (Antincendio,
	/// Alarm1) entry, and no entry for the _99_ERROR type.
	/// </summary>
	private static readonly Dictionary<(Tipo_e, Modo_e), string> ShortName = new Dictionary<(Tipo_e, Modo_e), string>
	{
		{
			(Type: Tipo_e._01_Antincendio, Mode: Modo_e.SingoloConsenso),
			"A2"
		},
		{
			(Type: Tipo_e._01_Antincendio, Mode: Modo_e.SingoloConsensoConTimer),
			"A3"
		},
		{
			(Type: Tipo_e._01_Antincendio, Mode: Modo_e.MultiploConsenso),
			"A4"
		},
		{
			(Type: Tipo_e._01_Antincendio, Mode: Modo_e.MultiploConsensoConTimer),
			"A5"
		},
		{
			(Type: Tipo_e._01_Antincendio, Mode: Modo_e._99_ERROR),
			"NA"
		},
		{
			(Type: Tipo_e._02_Tecnologico, Mode: Modo_e.Alarm1),
			"T1"
		},
		{
			(Type: Tipo_e._02_Tecnologico, Mode: Modo_e.SingoloConsenso),
			"T2"
		},
		{
			(Type: Tipo_e._02_Tecnologico, Mode: Modo_e.SingoloConsensoConTimer),
			"T3"
		},
		{
			(Type: Tipo_e._02_Tecnologico, Mode: Modo_e.MultiploConsenso),
			"T4"
		},
		{
			(Type: Tipo_e._02_Tecnologico, Mode: Modo_e.MultiploConsensoConTimer),
			"T5"
		},
		{
			(Type: Tipo_e._02_Tecnologico, Mode: Modo_e._99_ERROR),
			"NA"
		}
	};

	public int ID { get; set; }

	public Tipo_e Tipo { get; set; }

	public Modo_e Modo { get; set; }

	public string Descrizione
	{
		get
		{
			return _Descrizione;
		}
		set
		{
			// Keeps at most 32 characters: a 40-character text is cut to its first 32, and 32 or
			// fewer pass unchanged. A null value throws when its Length is read.
			if (value.Length < 33)
			{
				_Descrizione = value;
			}
			else
			{
				_Descrizione = value.Substring(0, 32);
			}
		}
	}

	public bool Escluso { get; set; }

	public int RitardoSensore { get; set; }

	public int RitardoPulsante { get; set; }

	public int Peso { get; set; }

	/// <summary>
	/// One raw byte stands for the exclusion flag. Writing 0 excludes the group, and any other
	/// value such as 5 includes it, which then reads back as 1.
	/// </summary>
	public virtual byte State
	{
		get
		{
			return (byte)(Escluso ? 0u : 1u);
		}
		set
		{
			if (value == 0)
			{
				Escluso = true;
			}
			else
			{
				Escluso = false;
			}
		}
	}

	/// <summary>
	/// Raw flag bytes. The subclasses override Bitmap1 to map it onto their own boolean.
	/// </summary>
	public virtual byte Bitmap0 { get; set; }

	public virtual byte Bitmap1 { get; set; }

	/// <summary>
	/// Default ID 239 and default single-consent fire settings, with both delays 1 and weight 2.
	/// </summary>
	public GrpPunti()
	{
		ID = 239;
		Descrizione = "";
		Modo = Modo_e.SingoloConsenso;
		Tipo = Tipo_e._01_Antincendio;
		RitardoSensore = 1;
		RitardoPulsante = 1;
		Peso = 2;
	}

	public GrpPunti(int ID)
	{
		this.ID = ID;
		Descrizione = "";
		Modo = Modo_e.SingoloConsenso;
		Tipo = Tipo_e._01_Antincendio;
		RitardoSensore = 1;
		RitardoPulsante = 1;
		Peso = 2;
	}

	/// <summary>
	/// Chooses the subclass from Type before anything else, so that Bitmap1 is decoded by the right
	/// override. The subclass constructor sets Modo to MultiploConsenso, and the Mode argument then
	/// replaces it. Any other Type logs its numeric value and throws FAPException.
	/// </summary>
	public static GrpPunti Create(int ID, Tipo_e Type, byte State, Modo_e Mode, byte Weight, byte Bitmap0, byte Bitmap1, byte SensorDelay, byte ButtonDelay)
	{
		GrpPunti grpPunti = null;
		if (Type == Tipo_e._01_Antincendio)
		{
			grpPunti = new GrpPunti_01Antincendio(ID);
		}
		else if (Type == Tipo_e._02_Tecnologico)
		{
			grpPunti = new GrpPunti_02Tecnologico(ID);
		}
		else
		{
			FAPException ex = new FAPException("Error in GrpPunti reception!", false);
			ex.Log("Received Type : " + (int)Type, false);
			throw ex;
		}
		grpPunti.Tipo = Type;
		grpPunti.State = State;
		grpPunti.Modo = Mode;
		grpPunti.Peso = Weight;
		grpPunti.Bitmap0 = Bitmap0;
		grpPunti.Bitmap1 = Bitmap1;
		grpPunti.RitardoSensore = SensorDelay;
		grpPunti.RitardoPulsante = ButtonDelay;
		return grpPunti;
	}

	/// <summary>
	/// MemberwiseClone keeps the runtime subclass, so MasterAlarm or Segnalazione is copied along
	/// with the base fields.
	/// </summary>
	public GrpPunti ShallowCopy()
	{
		return (GrpPunti)MemberwiseClone();
	}

	public string GetTypeName()
	{
		return GrpPuntiTipoType.GetName(Tipo);
	}

	/// <summary>
	/// The indexer throws KeyNotFoundException for pairs missing from ShortName, such as
	/// (Antincendio, Alarm1).
	/// </summary>
	public string GetShortName()
	{
		return ShortName[(Tipo, Modo)];
	}

	/// <summary>
	/// Same lookup, but a missing pair gives an empty string instead of an exception.
	/// </summary>
	public static string GetShortName(Tipo_e t, Modo_e m)
	{
		try
		{
			return ShortName[(t, m)];
		}
		catch
		{
			return "";
		}
	}

	public string GetModeName()
	{
		return GrpPuntiModoType.GetName(Modo);
	}

	/// <summary>
	/// Four base lines: description, type, mode and exclusion. GetName throws for a _99_ERROR mode
	/// or type, because neither text table holds it.
	/// </summary>
	public virtual List<string> GetReportString()
	{
		List<string> obj = new List<string>
		{
			Language.GetString("Report_Zone_Colonna2") + " : " + Descrizione,
			Language.GetString("Report_Zone_Colonna4") + " : " + GrpPuntiTipoType.GetName(Tipo),
			Language.GetString("Report_GrpD_Colonna5") + " : " + GrpPuntiModoType.GetName(Modo),
			Language.GetString("Report_Escluso") + " : " + Language.ApplyLanguage(Escluso)
		};
		return obj;
	}
}
/// <summary>
/// Localized mode texts. TypeA holds the fire-group modes, which leave out the Alarm1 pre-alarm.
/// TypeT and TypeAll hold all five real modes.
/// </summary>
public class GrpPuntiModoType
{
	private static Dictionary<GrpPunti.Modo_e, string> TypeA;

	private static Dictionary<GrpPunti.Modo_e, string> TypeT;

	private static Dictionary<GrpPunti.Modo_e, string> TypeAll;

	static GrpPuntiModoType()
	{
		TypeA = new Dictionary<GrpPunti.Modo_e, string>();
		TypeT = new Dictionary<GrpPunti.Modo_e, string>();
		TypeAll = new Dictionary<GrpPunti.Modo_e, string>();
		ApplyLanguage();
	}

	/// <summary>
	/// Reads the texts from Language. In this code it runs only from the static constructor, so the
	/// texts come from the language active when the class is first used.
	/// </summary>
	private static void ApplyLanguage()
	{
		TypeA.Clear();
		TypeA.Add(GrpPunti.Modo_e.SingoloConsenso, Language.GetString("ZoneForm_ModoSingolo"));
		TypeA.Add(GrpPunti.Modo_e.SingoloConsensoConTimer, Language.GetString("ZoneForm_ModoSingoloT"));
		TypeA.Add(GrpPunti.Modo_e.MultiploConsenso, Language.GetString("ZoneForm_ModoMulti"));
		TypeA.Add(GrpPunti.Modo_e.MultiploConsensoConTimer, Language.GetString("ZoneForm_ModoMultiT"));
		TypeT.Clear();
		TypeT.Add(GrpPunti.Modo_e.Alarm1, Language.GetString("ZoneForm_ModoPreallarme"));
		TypeT.Add(GrpPunti.Modo_e.SingoloConsenso, Language.GetString("ZoneForm_ModoSingolo"));
		TypeT.Add(GrpPunti.Modo_e.SingoloConsensoConTimer, Language.GetString("ZoneForm_ModoSingoloT"));
		TypeT.Add(GrpPunti.Modo_e.MultiploConsenso, Language.GetString("ZoneForm_ModoMulti"));
		TypeT.Add(GrpPunti.Modo_e.MultiploConsensoConTimer, Language.GetString("ZoneForm_ModoMultiT"));
		TypeAll.Clear();
		TypeAll.Add(GrpPunti.Modo_e.Alarm1, Language.GetString("ZoneForm_ModoPreallarme"));
		TypeAll.Add(GrpPunti.Modo_e.SingoloConsenso, Language.GetString("ZoneForm_ModoSingolo"));
		TypeAll.Add(GrpPunti.Modo_e.SingoloConsensoConTimer, Language.GetString("ZoneForm_ModoSingoloT"));
		TypeAll.Add(GrpPunti.Modo_e.MultiploConsenso, Language.GetString("ZoneForm_ModoMulti"));
		TypeAll.Add(GrpPunti.Modo_e.MultiploConsensoConTimer, Language.GetString("ZoneForm_ModoMultiT"));
	}

	/// <summary>
	/// Any type other than fire, _99_ERROR included, gets the five TypeT modes.
	/// </summary>
	public static List<string> GetModeList(GrpPunti.Tipo_e t)
	{
		List<string> result = null;
		if (t == GrpPunti.Tipo_e._01_Antincendio)
		{
			result = TypeA.Select((KeyValuePair<GrpPunti.Modo_e, string> x) => x.Value).ToList();
		}
		else
		{
			result = TypeT.Select((KeyValuePair<GrpPunti.Modo_e, string> x) => x.Value).ToList();
		}
		return result;
	}

	/// <summary>
	/// Searches TypeAll, so a text picked from either list maps back, for example the
	/// single-consent text gives SingoloConsenso. A text with no match gives _99_ERROR.
	/// </summary>
	public static GrpPunti.Modo_e GetGrpPuntiModeType(string descr)
	{
		GrpPunti.Modo_e result = GrpPunti.Modo_e._99_ERROR;
		try
		{
			foreach (GrpPunti.Modo_e item in TypeAll.Keys)
			{
				if (TypeAll[item] == descr)
				{
					result = item;
					break;
				}
			}
			return result;
		}
		catch
		{
			return GrpPunti.Modo_e._99_ERROR;
		}
	}

	public static string GetName(GrpPunti.Modo_e t)
	{
		return TypeAll[t];
	}
}
public class GrpPuntiTipoType
{
	private static Dictionary<GrpPunti.Tipo_e, string> Types;

	static GrpPuntiTipoType()
	{
		Types = new Dictionary<GrpPunti.Tipo_e, string>();
		ApplyLanguage();
	}

	private static void ApplyLanguage()
	{
		Types.Clear();
		Types.Add(GrpPunti.Tipo_e._01_Antincendio, Language.GetString("ZoneForm_Tipo0"));
		Types.Add(GrpPunti.Tipo_e._02_Tecnologico, Language.GetString("ZoneForm_Tipo1"));
	}

	public static List<string> GetTypeList()
	{
		return Types.Values.ToList();
	}

	/// <summary>
	/// Reverse lookup of a type text, and _99_ERROR when no text matches.
	/// </summary>
	public static GrpPunti.Tipo_e GetGrpPuntiType(string descr)
	{
		GrpPunti.Tipo_e result = GrpPunti.Tipo_e._99_ERROR;
		try
		{
			foreach (GrpPunti.Tipo_e item in Types.Keys)
			{
				if (Types[item] == descr)
				{
					result = item;
					break;
				}
			}
			return result;
		}
		catch
		{
			return GrpPunti.Tipo_e._99_ERROR;
		}
	}

	public static string GetName(GrpPunti.Tipo_e t)
	{
		return Types[t];
	}
}
/// <summary>
/// Fire group whose Bitmap1 carries the MasterAlarm flag.
/// </summary>
public class GrpPunti_01Antincendio : GrpPunti
{
	public bool MasterAlarm { get; set; }

	/// <summary>
	/// The setter reads bit 0 of the received byte. The getter passes MasterAlarm as the first of
	/// the eight flags given to Utils.GetByte, and the other seven are false.
	/// </summary>
	public override byte Bitmap1
	{
		get
		{
			return Utils.GetByte(MasterAlarm, false, false, false, false, false, false, false);
		}
		set
		{
			MasterAlarm = Utils.IsBitSet(value, 0);
		}
	}

	/// <summary>
	/// Chains to the base default constructor, so ID is 239, then changes the mode to
	/// MultiploConsenso.
	/// </summary>
	public GrpPunti_01Antincendio()
	{
		Tipo = Tipo_e._01_Antincendio;
		Modo = Modo_e.MultiploConsenso;
	}

	public GrpPunti_01Antincendio(int ID)
		: base(ID)
	{
		Tipo = Tipo_e._01_Antincendio;
		Modo = Modo_e.MultiploConsenso;
		base.ID = ID;
	}

	/// <summary>
	/// Adds lines that depend on the mode. MultiploConsensoConTimer adds master alarm, weight sum
	/// and both delays, for 8 lines in all. Alarm1 and _99_ERROR add nothing to the 4 base lines.
	/// </summary>
	public override List<string> GetReportString()
	{
		List<string> reportString = base.GetReportString();
		switch (base.Modo)
		{
		case Modo_e.SingoloConsenso:
			reportString.Add(Language.GetString("GrpPuntiForm_MasterAlarm") + " : " + Language.ApplyLanguage(MasterAlarm));
			break;
		case Modo_e.SingoloConsensoConTimer:
			reportString.Add(Language.GetString("GrpPuntiForm_MasterAlarm") + " : " + Language.ApplyLanguage(MasterAlarm));
			reportString.Add(Language.GetString("GrpPuntiForm_RitardoSens") + " : " + base.RitardoSensore);
			reportString.Add(Language.GetString("GrpPuntiForm_RitardoPuls") + " : " + base.RitardoPulsante);
			break;
		case Modo_e.MultiploConsenso:
			reportString.Add(Language.GetString("GrpPuntiForm_MasterAlarm") + " : " + Language.ApplyLanguage(MasterAlarm));
			reportString.Add(Language.GetString("GrpPuntiForm_SommaPesi") + " : " + base.Peso);
			break;
		case Modo_e.MultiploConsensoConTimer:
			reportString.Add(Language.GetString("GrpPuntiForm_MasterAlarm") + " : " + Language.ApplyLanguage(MasterAlarm));
			reportString.Add(Language.GetString("GrpPuntiForm_SommaPesi") + " : " + base.Peso);
			reportString.Add(Language.GetString("GrpPuntiForm_RitardoSens") + " : " + base.RitardoSensore);
			reportString.Add(Language.GetString("GrpPuntiForm_RitardoPuls") + " : " + base.RitardoPulsante);
			break;
		}
		return reportString;
	}
}
/// <summary>
/// Technological group whose Bitmap1 carries the Segnalazione flag.
/// </summary>
public class GrpPunti_02Tecnologico : GrpPunti
{
	public bool Segnalazione { get; set; }

	/// <summary>
	/// The setter reads bit 1. The getter passes Segnalazione as the second flag to Utils.GetByte,
	/// and the rest are false.
	/// </summary>
	public override byte Bitmap1
	{
		get
		{
			return Utils.GetByte(false, Segnalazione, false, false, false, false, false, false);
		}
		set
		{
			Segnalazione = Utils.IsBitSet(value, 1);
		}
	}

	public GrpPunti_02Tecnologico()
	{
		Tipo = Tipo_e._02_Tecnologico;
		Modo = Modo_e.MultiploConsenso;
	}

	public GrpPunti_02Tecnologico(int ID)
		: base(ID)
	{
		Tipo = Tipo_e._02_Tecnologico;
		Modo = Modo_e.MultiploConsenso;
		base.ID = ID;
		Peso = 2;
	}

	/// <summary>
	/// Each mode, Alarm1 included, shows the signalling line using the negated Segnalazione, so a
	/// set bit 1 is reported as false. The single- and multi-consent modes then add the delays and
	/// the weight sum the same way the fire group does.
	/// </summary>
	public override List<string> GetReportString()
	{
		List<string> reportString = base.GetReportString();
		switch (base.Modo)
		{
		case Modo_e.Alarm1:
			reportString.Add(Language.GetString("GrpPuntiForm_Segnalazioni") + " : " + Language.ApplyLanguage(!Segnalazione));
			break;
		case Modo_e.SingoloConsenso:
			reportString.Add(Language.GetString("GrpPuntiForm_Segnalazioni") + " : " + Language.ApplyLanguage(!Segnalazione));
			break;
		case Modo_e.SingoloConsensoConTimer:
			reportString.Add(Language.GetString("GrpPuntiForm_Segnalazioni") + " : " + Language.ApplyLanguage(!Segnalazione));
			reportString.Add(Language.GetString("GrpPuntiForm_RitardoSens") + " : " + base.RitardoSensore);
			reportString.Add(Language.GetString("GrpPuntiForm_RitardoPuls") + " : " + base.RitardoPulsante);
			break;
		case Modo_e.MultiploConsenso:
			reportString.Add(Language.GetString("GrpPuntiForm_Segnalazioni") + " : " + Language.ApplyLanguage(!Segnalazione));
			reportString.Add(Language.GetString("GrpPuntiForm_SommaPesi") + " : " + base.Peso);
			break;
		case Modo_e.MultiploConsensoConTimer:
			reportString.Add(Language.GetString("GrpPuntiForm_Segnalazioni") + " : " + Language.ApplyLanguage(!Segnalazione));
			reportString.Add(Language.GetString("GrpPuntiForm_SommaPesi") + " : " + base.Peso);
			reportString.Add(Language.GetString("GrpPuntiForm_RitardoSens") + " : " + base.RitardoSensore);
			reportString.Add(Language.GetString("GrpPuntiForm_RitardoPuls") + " : " + base.RitardoPulsante);
			break;
		}
		return reportString;
	}
}
}
