using System;
using System.IO;
using System.Text;
using LibFAPLogger;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using SirFire3.Exception;

namespace SirFire3.AppEngine.DataModel
{
    /// <summary>
    /// Defines a complete implementation of the Data Model for the project.
    /// The Data Model is a container for all the data of the project, defining all the relevant data structures to be saved/loaded to/from file.
    /// It can be assumed that the complete project is limited to the set of data that makes up the Data Model, that does not exist anything else to take into account.
    /// Additional source files might be defined to expand the Data Model definitions (all present in this project or other oneor more libraries).
    /// Actual content of the Data Model is set by the application creating the project. The Data Model does not validate input and does not contain any logic. It is just a
    /// container of data.
    /// </summary>
    public class FAPDataModel
    {
        #region CONSTS

        public const int MyDataModelVersion = 109;

        #endregion

        #region INSTANCE MANAGEMENT

        private static FAPDataModel _instance;
        private static readonly object _sync = new object();

        #endregion

        #region EVENTS

        public static event EventHandler DataModelUpdated;

        #endregion

        #region PRIVATE CONSTRUCTOR
        /// <summary>
        /// Constructor is private.
        /// Use GetInstance() to get an existing or new instance of the Data Model.
        /// Use New() to discard the existing instance of the Data Model, if any.
        /// </summary>
        private FAPDataModel()
        {
            DataModelVersion = FAPDataModel.MyDataModelVersion;

            Centrale = new Data_Centrale();
            Configurazione = new Data_Configurazione();
            // Must follow the creation of Configurazione, since the shared default zone is taken
            // from its data.
            Data_Zone.Default_Zone = Configurazione.Data.DefaultZone;
            GrpPunti = new Data_GrpPunti();
            GrpZone = new Data_GrpZone();
            Linee = new Data_Linee();
            PannelliRemoti = new Data_PannelliRemoti();
            Punti = new Data_Punti();
            Zone = new Data_Zone();
        }
        #endregion

        #region DATA MODEL ELEMENTS

        /// <summary>
        /// Required.Always makes a file without a version number fail to load instead of defaulting
        /// to zero.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int DataModelVersion { get; set; }

        public Data_Centrale Centrale { get; set; }
        public Data_Configurazione Configurazione { get; set; }
        public Data_GrpPunti GrpPunti { get; set; }
        public Data_GrpZone GrpZone { get; set; }
        public Data_Linee Linee { get; set; }
        public Data_PannelliRemoti PannelliRemoti { get; set; }
        public Data_Punti Punti { get; set; }
        public Data_Zone Zone { get; set; }
        #endregion

        #region INSTANCE MANAGEMENT

        /// <summary>
        /// Gets the current instance of the Data Model, if it exists. Else create a new instance of the Data Model.
        /// </summary>
        /// <returns>The current Data Model instance.</returns>
        public static FAPDataModel GetInstance()
        {
            // Double-checked locking: the unlocked test avoids taking the lock once an instance
            // exists, the second test stops two threads both creating one.
            if (_instance == null)
            {
                lock (FAPDataModel._sync)
                {
                    if (_instance == null)
                    {
                        _instance = new FAPDataModel();
                    }
                }
            }
            return _instance;
        }
        #endregion


        /// <summary>
        /// Any exception, such as a null _instance when nothing is loaded, is swallowed, so this
        /// can be called at any time.
        /// </summary>
        private static void ResetInstance()
        {
            try
            {
                _instance.Centrale = null;
                _instance.Configurazione = null;
                _instance.GrpPunti = null;
                _instance.GrpZone = null;
                _instance.Linee = null;
                _instance.PannelliRemoti = null;
                _instance.Punti = null;
                _instance.Zone = null;
                _instance = null;
                System.GC.Collect();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only discards the instance; the next GetInstance() call creates the fresh empty model.
        /// </summary>
        public static void New()
        {
            ResetInstance();
        }

        #region I/O
        /// <summary>
        /// Save the actual instance of the Data Model to a JSON file (plain text).
        /// </summary>
        /// <param name="FileName">The path to the file where to save the actual Data Model in JSON format.</param>
        public static void Write(String FileName)
        {
            // A null FileName passes this test and fails later in the FileStream constructor
            // instead.
            if (FileName != "")
            {
                // FileMode.Create truncates an existing file, so no bytes of a longer previous
                // project remain after the new content.
                using (Stream StreamOUT = new FileStream(FileName, FileMode.Create, FileAccess.Write))
                {
                    Write(StreamOUT);
                }
            }
            else throw new FAPException("Empty FileName", false);
        }

        /// <summary>
        /// Read the content of a JSON file (plain text) and load it as the actual instance of the Data Model.
        /// </summary>
        /// <param name="FileName">The path to the file where to load the JSON file from.</param>
        public static void Read(String FileName)
        {
            if (File.Exists(FileName) == true)
            {
                using (Stream StreamIN = new FileStream(FileName, FileMode.Open, FileAccess.Read))
                {
                    Read(StreamIN);
                }
            }
            else
                throw new FAPException("Unreadable File", true);
        }

        public static void NotifyDataModelUpdated()
        {
            // The sender is the current instance, which may be null after a reset.
            if (DataModelUpdated != null)
                DataModelUpdated(FAPDataModel._instance, new EventArgs());
        }

        /// <summary>
        /// Read the content of the input stream (that must support Read() and Seek() operations) and load it as the actual instance of the Data Model, if the content is a JSON file (plain text).
        /// </summary>
        /// <param name="StreamIN">The input stream from where to load the JSON file from - it must support Read() and Seek() operations.</param>
        public static void Read(Stream StreamIN)
        {
            if (StreamIN != null && StreamIN.CanRead == true && StreamIN.CanSeek == true)
            {
                string s = "";
                bool versionError = false;

                // The whole stream is read as one buffer, so a file longer than int.MaxValue bytes
                // fails the checked cast below with an OverflowException.
                byte[] bytes = new byte[StreamIN.Length];
                StreamIN.Seek(0, SeekOrigin.Begin);
                StreamIN.Read(bytes, 0, checked((int)StreamIN.Length));
                // Files are decoded as UTF-16 (Encoding.Unicode), matching Write; a file saved in
                // UTF-8 will not decode into valid JSON here.
                s = Encoding.Unicode.GetString(bytes);

                // The existing instance is dropped before parsing, so a failed load leaves no data
                // model loaded rather than the previous one.
                ResetInstance();

                try
                {
                    // TypeNameHandling.All makes the file name the types to create;
                    // DataModelBinder limits those to the application's own types, primitives,
                    // enums, a few value types, arrays, and value tuples and generic collections
                    // of allowed types.
                    _instance = JsonConvert.DeserializeObject<FAPDataModel>(s, new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.All, SerializationBinder = new DataModelBinder() });
                    // A file written by a newer program version is rejected; an older or equal
                    // version is accepted and stamped with the current version number below.
                    if (_instance == null)
                    {
                        versionError = true;
                    }
                    else if (_instance.DataModelVersion > FAPDataModel.MyDataModelVersion)
                    {
                        versionError = true;
                        // Listeners are signalled here on a rejected file as well, before the
                        // instance is reset and the exception thrown.
                        NotifyDataModelUpdated();
                    }
                    if (_instance != null)
                        _instance.DataModelVersion = FAPDataModel.MyDataModelVersion;
                }
                catch (JsonException e)
                {
                    FAPLog.App(e.ToString(), FAPLog.Type.Error);
                    // Any serialization failure, including a disallowed type or a missing
                    // DataModelVersion, is reported to the caller as an incompatible version.
                    versionError = true;
                }

                if (versionError == false)
                {
                    NotifyDataModelUpdated();
                }
                else
                {
                    ResetInstance();
                    throw new FAPException("Version file NOT compatible", true);
                }

            }
            else
                throw new FAPException("Unreadable File", true);
        }

        /// <summary>
        /// Write the actual instance of the Data Model in the output stream (that must support Write() and Seek() operations), encoding it as a JSON file (plain text).
        /// </summary>
        /// <param name="StreamOUT">The output stream to write the output to - it must support Write() and Seek() operations.</param>
        public static void Write(Stream StreamOUT)
        {
            if (StreamOUT != null && StreamOUT.CanWrite == true && StreamOUT.CanSeek == true)
            {
                string s = "";
                // Saves with full type names so Read can recreate the exact types; Read requires
                // the same setting.
                s = JsonConvert.SerializeObject(FAPDataModel._instance, Formatting.Indented, new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.All });
                if (s.Length != 0)
                {
                    // The content is UTF-16, two bytes per character, so the real buffer comes
                    // from GetBytes on the next line.
                    byte[] bytes = new byte[s.Length];
                    bytes = Encoding.Unicode.GetBytes(s);
                    // Writing starts at offset zero and the stream is then cut to the new length.
                    StreamOUT.Seek(0, SeekOrigin.Begin);
                    StreamOUT.Write(bytes, 0, bytes.Length);
                    StreamOUT.SetLength(bytes.Length);
                }
                else
                    throw new FAPException("Empty JSON", false);
            }
            else
                throw new FAPException("Empty FileName", false);
        }
        #endregion

        /// <summary>
        /// Restricts the types that can be instantiated while loading a project file.
        /// </summary>
        private sealed class DataModelBinder : DefaultSerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = base.BindToType(assemblyName, typeName);
                if (!IsAllowed(type))
                    throw new JsonSerializationException("Type not allowed: " + typeName);
                return type;
            }

            private static bool IsAllowed(Type type)
            {
                if (type.IsArray)
                    return IsAllowed(type.GetElementType());
                if (type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime) || type == typeof(Guid) || type == typeof(TimeSpan))
                    return true;
                if (type.IsGenericType && (type.GetGenericTypeDefinition() == typeof(Nullable<>) || type.GetGenericTypeDefinition() == typeof(ValueTuple<,>) || type.Namespace == "System.Collections.Generic" || type.Namespace == "System.Collections.ObjectModel"))
                {
                    foreach (Type arg in type.GetGenericArguments())
                    {
                        if (!IsAllowed(arg))
                            return false;
                    }
                    return true;
                }
                // Only types in the application's own namespaces are allowed, covering its data
                // classes; framework and other library types are refused.
                if (type.Namespace == null || (type.Namespace != "SirFire3" && !type.Namespace.StartsWith("SirFire3.", StringComparison.Ordinal)))
                    return false;
                foreach (Type arg in type.GetGenericArguments())
                {
                    if (!IsAllowed(arg))
                        return false;
                }
                return true;
            }
        }
    }
}
