/*
 * Holds the panel's configuration data model as fixed-size arrays built in constructors, plus a
 * singleton that carries the chronological log and saves or loads it as JSON. Each Data_ class
 * fills its arrays with default objects numbered from 1, so no slot is null after construction.
 * All of them except Data_ComunicatoreIP and Data_Cronologico derive from FAPConfigParam for
 * shallow copying. ChronoDataModel creates its instance lazily in GetInstance. Read replaces that
 * instance from a UTF-16 JSON stream once CheckTypeNames has vetted every $type name, and Write
 * serializes it back in the same encoding and settings, so a file written by Write is the form
 * Read expects.
 */
using LibFAPLogger;
using SirFire3.AppEngine.Engine;
using SirFire3.AppEngine.Engine.Chronological;
using SirFire3.Exception;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace SirFire3.AppEngine.DataModel
{
    //----------CLASSI GENERICHE PER IL MODELLO--------

    public class Data_Centrale : FAPConfigParam
    {
        //Manutenzione
        public DataTypes.Centrale_Manutenzione Manutenzione { get; set; }

        //Generale
        public DataTypes.Centrale_Generale Generale { get; set; }

        //Linee Video
        public DataTypes.Centrale_LineeVideo LineeVideo { get; set; }

        //MasterSlave
        public DataTypes.Centrale_MasterSlave MasterSlave { get; set; }

        //ParametriComunicazioni
        public DataTypes.Centrale_ParametriComunicazione ParametriComunicazione { get; set; }

        //Rele
        public DataTypes.Centrale_Rele Rele { get; set; }

        //Modem
        public DataTypes.Centrale_Modem Modem { get; set; }

        //ComunicatoreIP
        public DataTypes.Centrale_ComunicatoreIP ComIP { get; set; }

        //GSM/LTE
        public DataTypes.CentraleGsmLTE ComGsmLTE { get; set; } 

        /// <summary>
        /// Creates every section up front, so callers can reach any sub-object of a fresh
        /// Data_Centrale without null checks.
        /// </summary>
        public Data_Centrale()
        {
            Generale = new DataTypes.Centrale_Generale();
            Manutenzione = new DataTypes.Centrale_Manutenzione();
            LineeVideo = new DataTypes.Centrale_LineeVideo();
            MasterSlave = new DataTypes.Centrale_MasterSlave();
            ParametriComunicazione = new DataTypes.Centrale_ParametriComunicazione();
            Rele = new DataTypes.Centrale_Rele();
            Modem = new DataTypes.Centrale_Modem();
            ComIP = new DataTypes.Centrale_ComunicatoreIP();
            ComGsmLTE = new DataTypes.CentraleGsmLTE();
        }
    }

    public class Data_ComunicatoreIP
    {
        /// <summary>
        /// Static, so it is shared by all instances and by direct readers, and the constructor
        /// below overwrites it each time an instance is made.
        /// </summary>
        public static DataTypes.Centrale_ComunicatoreIP ComIP{ get; set; }

        public Data_ComunicatoreIP()
        {
            ComIP = new DataTypes.Centrale_ComunicatoreIP();
        }
    }

    // QUI CERCA TUTTA LA PARTE DI CRONOLOGICO X IL MODELLO
    public class Data_Cronologico
    {
        public SirFire3.AppEngine.Engine.Chronological.Cronologico Crono { get; set; }

        public Data_Cronologico()
        {
            // A fresh model starts with a log of the Generale kind.
            Crono = new Cronologico(Cronologico.Tipo_e.Generale);
        }
    }

    public class Data_Configurazione : FAPConfigParam
    {
        public DataTypes.Configurazione Data { get; set; }

        public Data_Configurazione()
        {
            Data = new DataTypes.Configurazione();
        }
    }

    public class Data_GrpPunti: FAPConfigParam
    {
        public const int GrpPunti_NumberMax = 240;
        public DataTypes.GrpPunti[] GrpPunti { get; set; }

        /// <summary>
        /// This is the last array index, 239, not a group number; the constructor numbers the
        /// groups 1 to 240.
        /// </summary>
        public const int Default_GrpPunti = GrpPunti_NumberMax - 1;
        
        public Data_GrpPunti()
        {
            GrpPunti = new DataTypes.GrpPunti[GrpPunti_NumberMax];
            for (int i = 0; i < GrpPunti.Length; i++)
            {
                // Slot i holds the group numbered i+1, so GrpPunti[0] is group 1, and every slot
                // starts as the 01Antincendio variant.
                GrpPunti[i] = new DataTypes.GrpPunti_01Antincendio(i+1);
            }
            
        }
    }

    public class Data_GrpZone: FAPConfigParam
    {
        public const int GrpZone_NumberMax = 240;
        public DataTypes.GrpZone[] GrpZone { get; set; }

        public Data_GrpZone()
        {
            GrpZone = new DataTypes.GrpZone[GrpZone_NumberMax];
            for (int i = 0; i < GrpZone.Length; i++)
            {
                // Same layout as the point groups: slot i holds group i+1, and all 240 start as
                // the 01Antincendio variant.
                GrpZone[i] = new DataTypes.GrpZone_01Antincendio(i + 1);
            }
        }
    }

    public class Data_Linee : FAPConfigParam
    {
        public const int Linee_NumberMax = 16;
        /// <summary>
        /// Counts the lines flagged Presente across all 16 slots, so after SetLineNumber(4) it
        /// returns 4.
        /// </summary>
        public int Linee_Number
        {
            get
            {
                int Ret = 0;
                for (int a = 0; a < Linee_NumberMax; a++)
                {
                    if (Linee[a].Presente)
                    {
                        Ret++;
                    }
                }
                return Ret;
            }
        }

        public DataTypes.Linea[] Linee { get; set; }

        public Data_Linee()
        {
            Linee = new DataTypes.Linea[Linee_NumberMax];
            // Fills all 16 slots at construction so Linee_Number and SetLineNumber never meet a
            // null entry.
            ResetLinee();
        }

        /// <summary>
        /// Replaces every line with a new Linea numbered i+1, dropping whatever settings the old
        /// objects held, not just their presence flag.
        /// </summary>
        public void ResetLinee()
        {
            for (int i = 0; i < Linee_NumberMax; i++)
            {
                //RESET Linea
                Linee[i] = new DataTypes.Linea(i+1);
            }
        }

        /// <summary>
        /// Marks the first Lines slots present and the rest absent. Lines = 4 sets indexes 0 to 3
        /// and clears 4 to 15, 0 clears them all, and a value above 16 leaves every flag as it was.
        /// </summary>
        public void SetLineNumber(int Lines)
        {
            if (Lines <= Linee_NumberMax)
            {
                for (int i = 0; i < Lines; i++)
                {
                    Linee[i].Presente = true;
                }
                for (int i = Lines; i < Linee_NumberMax; i++)
                {
                    Linee[i].Presente = false;
                }
            }
        }
    }

    public class Data_PannelliRemoti : FAPConfigParam
    {
        public const int PannelliRemoti_NumberMax = 16;
        public DataTypes.PannelloRemoto[] PannelliRemoti { get; set; }

        public Data_PannelliRemoti()
        {
            this.PannelliRemoti = new DataTypes.PannelloRemoto[PannelliRemoti_NumberMax];

            for (int i = 0; i < PannelliRemoti.Length; i++)
            {
                PannelliRemoti[i] = new DataTypes.PannelloRemoto(i+1);
            }
        }
    }

    public class Data_Punti : FAPConfigParam
    {
        public const int Punti_NumberMax = 128;
        public DataTypes.Punto[,] Punti { get; set; }

        public Data_Punti()
        {
            // The first dimension is the line (16, the same count as Linee_NumberMax) and the
            // second is the point on that line.
            Punti = new DataTypes.Punto[16, Punti_NumberMax];
            for (int i = 0; i < 16; i++)
            {
                for (int j = 0; j < Punti_NumberMax; j++)
                {
                    // Each point begins as Punto_00NonPresente numbered j+1 within its line, while
                    // Linea stores the zero-based line index i. So Punti[3, 9] is point 10 with
                    // Linea 3, whereas the matching Linea object in Data_Linee carries number 4.
                    Punti[i, j] = new DataTypes.Punto_00NonPresente(j+1);
                    Punti[i, j].Linea = i;
                }
            }
        }
    }

    public class Data_Zone : FAPConfigParam
    {
        public const int Zone_NumberMax = 480;
        /// <summary>
        /// Static and not assigned in this file, so it reads 0 until some other code sets it.
        /// </summary>
        public static Int32 Default_Zone { get; set; }

        public DataTypes.Zona[] Zone { get; set; }

        public Data_Zone()
        {
            Zone = new DataTypes.Zona[Zone_NumberMax];
            for (int i = 0; i < Zone.Length; i++)
            {
                Zone[i] = new DataTypes.Zona_01Antincendio(i+1);
            }
        }
    }



    //----- CLASSI PER IL MODELLO (REINTERPRET CAST)  ------

    public abstract class FAPConfigParam
    {
        /// <summary>
        /// MemberwiseClone copies field values only, so the copy shares the same arrays and section
        /// objects as the original, and a change made to Linee[i] through either one is seen by
        /// both.
        /// </summary>
        public FAPConfigParam ShallowCopy()
        {
            return (FAPConfigParam)this.MemberwiseClone();
        }
    }

    //----- CLASSE CHRONODATAMODEL
    public class ChronoDataModel
    {
        /* SINGLETON CLASS */

        private static readonly object _sync = new object();
        private static ChronoDataModel _instance;

        /// <summary>
        /// Static event raised only by NotifyChronoDataModelUpdated; Read, Write and New do not
        /// raise it themselves.
        /// </summary>
        public static event EventHandler ChronoDataModelUpdated;

        private ChronoDataModel() {
            Cronologico = new Data_Cronologico();
        }

        /// <summary>
        /// Required.Always makes deserialization throw a JsonSerializationException when the JSON
        /// lacks Cronologico; Read catches that as a JsonException and ends with no instance.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(Required = Newtonsoft.Json.Required.Always)]
        public Data_Cronologico Cronologico { get; set; }


        /// <summary>
        /// The outer null test skips the lock once an instance exists, and the inner test stops two
        /// threads that both saw null from each building their own instance.
        /// </summary>
        public static ChronoDataModel GetInstance()
        {
            if (_instance == null)
            {
                lock (_sync)
                {
                    if (_instance == null)
                    {
                        _instance = new ChronoDataModel();
                    }
                }
            }
            return _instance;
        }

        /// <summary>
        /// Drops the instance so the next GetInstance builds a fresh one. When there is no
        /// instance, the access to _instance.Cronologico throws, the empty catch swallows it, and
        /// _instance simply stays null.
        /// </summary>
        private static void ResetInstance()
        {
            try
            {
                _instance.Cronologico = null;
                _instance = null;
                GC.Collect();
            }
            catch
            {

            }
        }

        /// <summary>
        /// After this call GetInstance returns a newly constructed, empty model.
        /// </summary>
        public static void New()
        {
            ResetInstance();
        }

        /* RESET CRONO */
        public static void ResetChonologico()
        {
            // Calls Clear on the four static stores of Cronologico directly; the singleton
            // instance and its Cronologico property are left untouched.
            SirFire3.AppEngine.Engine.Chronological.Cronologico.Servizio.Clear();
            SirFire3.AppEngine.Engine.Chronological.Cronologico.StatoSensori.Clear();
            SirFire3.AppEngine.Engine.Chronological.Cronologico.Manutenzione.Clear();
            SirFire3.AppEngine.Engine.Chronological.Cronologico.Generale.Clear();

        }

        /// <summary>
        /// An empty name throws FAPException; FileMode.Create makes a new file or truncates an
        /// existing one before the stream overload writes.
        /// </summary>
        public static void Write(string FileName)
        {
            if (FileName != "")
            {
                using (Stream FileOUT = new FileStream(FileName, System.IO.FileMode.Create, FileAccess.Write))
                {
                    Write(FileOUT);
                }
            }
            else
            {
                throw new FAPException("Empty FileName");
            }
        }

        /// <summary>
        /// File.Exists is false for a missing file and also for null, empty or inaccessible paths,
        /// so all of these end in the same FAPException.
        /// </summary>
        public static void Read(string FileName)
        {
            if (File.Exists(FileName))
            {
                using (Stream FileIN = new FileStream(FileName, FileMode.Open, FileAccess.Read))
                {
                    Read(FileIN);
                }
            } else
            {
                throw new FAPException("Unreadable File", true);
            }
        }

        /// <summary>
        /// The sender is the current instance, which can be null right after New or after a failed
        /// Read.
        /// </summary>
        public static void NotifyChronoDataModelUpdated()
        {
            if (ChronoDataModelUpdated != null)
            {
                ChronoDataModelUpdated(_instance, new EventArgs());
            }
        }

        //METODI A LIVELLO DI STREAM PER IL MODELLO
        public static void Read(Stream StreamIN)
        {
            
            string StringIN = "";
            if (StreamIN != null)
            {
                // Seeking is required because the method reads from position 0 and sizes the
                // buffer from Length, whatever the caller's current position is.
                if (StreamIN.CanRead && StreamIN.CanSeek)
                {
                    byte[] ByteArrayIN = new byte[StreamIN.Length];
                    StreamIN.Seek(0, SeekOrigin.Begin);
                    StreamIN.Read(ByteArrayIN, 0, (int)StreamIN.Length);
                    // Decodes the bytes as UTF-16 little-endian (Encoding.Unicode), the same
                    // encoding Write uses.
                    StringIN = Encoding.Unicode.GetString(ByteArrayIN);
                    // The old instance is discarded before parsing, so a failed read leaves no
                    // model rather than the previous one, and GetInstance then creates an empty
                    // model.
                    ResetInstance();
                    try
                    {
                        // Runs before deserializing, so no object is built from a $type outside
                        // the allowed set. Its JsonSerializationException, like a parse error on
                        // malformed text, is a JsonException and lands in the catch below.
                        CheckTypeNames(StringIN);
                        // TypeNameHandling.Auto honours the $type entries that Write emits
                        // wherever an object's runtime type differs from its declared type.
                        _instance = Newtonsoft.Json.JsonConvert.DeserializeObject<ChronoDataModel>(StringIN, new Newtonsoft.Json.JsonSerializerSettings
                        {
                            TypeNameHandling = Newtonsoft.Json.TypeNameHandling.Auto
                        });
                    }
                    catch (Newtonsoft.Json.JsonException json_ex)
                    {
                        // Only JsonException is handled here, by logging it and clearing the
                        // instance; any other exception from reading or deserializing reaches the
                        // caller.
                        FAPLog.App(json_ex.ToString());
                        ResetInstance();
                    }
                }
                else
                {
                    throw new FAPException("Unreadable File", true);
                }
            }
            else
            {
                throw new FAPException("Unreadable File", true);
            }
        }

        private static void CheckTypeNames(string json)
        {
            // Parses the whole text into a token tree and visits every property at any depth; a
            // root that is a bare value rather than an object or array yields nothing to check.
            foreach (Newtonsoft.Json.Linq.JProperty prop in (Newtonsoft.Json.Linq.JToken.Parse(json) as Newtonsoft.Json.Linq.JContainer)?.Descendants().OfType<Newtonsoft.Json.Linq.JProperty>() ?? Enumerable.Empty<Newtonsoft.Json.Linq.JProperty>())
            {
                if (prop.Name != "$type")
                {
                    continue;
                }
                // A $type whose value is not a string, or is an empty string, leaves resolved at
                // null and is rejected below with its name shown as empty.
                string typeName = prop.Value.Type == Newtonsoft.Json.Linq.JTokenType.String ? (string)prop.Value : null;
                Type resolved = null;
                if (!string.IsNullOrEmpty(typeName))
                {
                    try
                    {
                        // The resolver matches assemblies already loaded in the current domain by
                        // simple name only, so types from an assembly not yet loaded resolve to
                        // null and are rejected. throwOnError false turns an unknown name into
                        // null, and the catch treats an ArgumentException the same way.
                        resolved = Type.GetType(typeName,
                            an => AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(asm => asm.GetName().Name == an.Name),
                            null, false);
                    }
                    catch (ArgumentException)
                    {
                        resolved = null;
                    }
                }
                if (!IsModelType(resolved))
                {
                    throw new Newtonsoft.Json.JsonSerializationException("Unexpected type: " + typeName);
                }
            }
        }

        /// <summary>
        /// Checks a type recursively. An array qualifies by its element type, and so does any type
        /// from this model's assembly, any primitive or string, and any generic type from
        /// System.Collections.Generic whose type arguments all qualify. For example,
        /// List&lt;string&gt; and int[] pass, while a generic type from another namespace fails.
        /// </summary>
        private static bool IsModelType(Type t)
        {
            if (t == null) return false;
            if (t.IsArray) return IsModelType(t.GetElementType());
            if (t.Assembly == typeof(ChronoDataModel).Assembly) return true;
            if (t.IsPrimitive || t == typeof(string)) return true;
            return t.IsGenericType && t.Namespace == "System.Collections.Generic" && t.GetGenericArguments().All(IsModelType);
        }

        public static void Write(Stream StreamOUT)
        {
            string StringOUT = "";
            if (StreamOUT != null)
            {
                // A null stream, or one that cannot be written or sought, throws FAPException
                // before anything is serialized.
                if (StreamOUT.CanWrite && StreamOUT.CanSeek)
                {
                    // Serializes the current singleton with indentation and Auto type names, the
                    // form that Read parses back.
                    StringOUT = Newtonsoft.Json.JsonConvert.SerializeObject(_instance, Newtonsoft.Json.Formatting.Indented, new Newtonsoft.Json.JsonSerializerSettings
                    {
                        TypeNameHandling = Newtonsoft.Json.TypeNameHandling.Auto
                    });
                    if (StringOUT.Length != 0)
                    {
                        byte[] ByteArrayOUT = new byte[StringOUT.Length];
                        // Encoding.Unicode yields two bytes per string character, so a
                        // 500-character JSON text becomes 1000 bytes.
                        ByteArrayOUT = Encoding.Unicode.GetBytes(StringOUT);
                        // The stream position is reset to 0 and the stream is then cut to the new
                        // length.
                        StreamOUT.Seek(0, SeekOrigin.Begin);
                        StreamOUT.Write(ByteArrayOUT, 0, ByteArrayOUT.Length);
                        // Without this cut, a shorter model written over a longer one would leave
                        // the old tail after the JSON. Writing 1000 new bytes over 1400 old ones
                        // would keep 400 stale bytes, which Read would then decode as part of the
                        // text.
                        StreamOUT.SetLength(ByteArrayOUT.Length);
                    }
                    else
                    {
                        throw new FAPException("Empty JSON");
                    }
                }
                else
                {
                    throw new FAPException("Empty FileName");
                }
            }
            else
            {
                throw new FAPException("Empty FileName");
            }
        }
    }
}
