using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using AlvoTix.AppEngine.DataTypes;
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace MellaRio
{
    /// <summary>
    /// Writes bare type names and, on reading, admits only types from this assembly, primitives,
    /// enums, strings, decimals, DateTime and generic collections of those.
    /// </summary>
    public class MySerializationBinder : ISerializationBinder
    {
        public void BindToName(Type serializedtype, out string assemblyName, out string typeName)
        {
            assemblyName = null;
            typeName = serializedtype.Name;
        }

        public Type BindToType(string assemblyName, string typeName)
        {
            // Bare names resolve only for types in mscorlib or the calling assembly; an unresolved
            // name returns null and is not rejected here.
            System.Type type = System.Type.GetType(typeName);
            if (type != null && !IsModelType(type))
                throw new JsonSerializationException("Type not allowed in data model: " + typeName);
            return type;
        }

        private static bool IsModelType(Type type)
        {
            // Arrays are accepted when their element type is accepted.
            if (type.HasElementType)
                return IsModelType(type.GetElementType());

            if (type.IsGenericType)
            {
                Type def = type.GetGenericTypeDefinition();
                if (def.Assembly != typeof(MySerializationBinder).Assembly
                    && def.Namespace != "System.Collections.Generic"
                    && def != typeof(Nullable<>))
                    return false;
                // Every generic argument must pass as well, e.g. a List of a foreign type is
                // refused.
                return type.GetGenericArguments().All(IsModelType);
            }

            return type.Assembly == typeof(MySerializationBinder).Assembly
                || type.IsPrimitive
                || type.IsEnum
                || type == typeof(string)
                || type == typeof(decimal)
                || type == typeof(DateTime);
        }

    }

    /// <summary>
    /// Root of the panel configuration, saved and loaded as one JSON document.
    /// </summary>
    public class FAPDataModel
    {
        /// <summary>
        /// Written into every save and checked on load.
        /// </summary>
        public const int MyDataModelVersion = 109;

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

        public FAPDataModel()
        {
            DataModelVersion = MyDataModelVersion;
            Centrale = new Data_Centrale();
            Configurazione = new Data_Configurazione();
            // Must follow the Configurazione construction, since it reads its DefaultZone.
            Data_Zone.Default_Zone = Configurazione.Data.DefaultZone;
            GrpPunti = new Data_GrpPunti();
            GrpZone = new Data_GrpZone();
            Linee = new Data_Linee();
            PannelliRemoti = new Data_PannelliRemoti();
            Punti = new Data_Punti();
            Zone = new Data_Zone();
        }

        private void ResetInstance()
        {
            try
            {
                Centrale = null;
                Configurazione = null;
                GrpPunti = null;
                GrpZone = null;
                Linee = null;
                PannelliRemoti = null;
                Punti = null;
                Zone = null;
                GC.Collect();
            }
            catch { }
        }

        public void New()
        {
            ResetInstance();
        }

        public bool Write(Stream StreamOUT)
        {
            string txt = "";
            bool Ret = false;

            if(StreamOUT!=null)
            {
                if(StreamOUT.CanWrite && StreamOUT.CanSeek)
                {
                    txt = JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented, new JsonSerializerSettings
                    {
                        TypeNameHandling = TypeNameHandling.All
                    });

                    if (txt.Length > 0)
                    {
                        // Rewrites every occurrence of the text, including inside user strings
                        // such as descriptions.
                        txt = txt.Replace("LibFAPDataModel", "AlvoTix");
                        byte[] b = new byte[txt.Length];
                        b = Encoding.Unicode.GetBytes(txt);

                        StreamOUT.Seek(0, SeekOrigin.Begin);
                        StreamOUT.Write(b,0, b.Length);
                        Ret = true;
                    }
                    else
                        Ret = false;
                }
                else
                    Ret = false;
            }
            else
                Ret = false;

            return Ret;
        }

        /// <summary>
        /// Returns 0 on success, -1 on parse failure or an unsupported version, 1 for an unusable
        /// stream.
        /// </summary>
        public int Read(Stream StreamIN, ref FAPDataModel model)
        {
            int Ret = 0;
            string txt="";

            MySerializationBinder binder = new MySerializationBinder();


            if (StreamIN != null)
            {
                if (StreamIN.CanRead && StreamIN.CanSeek)
                {
                    bool Err = false;
                    byte[] b = new byte[StreamIN.Length];

                    StreamIN.Seek(0, SeekOrigin.Begin);
                    StreamIN.Read(b, 0, (int)StreamIN.Length);
                    txt = Encoding.Unicode.GetString(b);

                    // The current instance's sections are nulled before parsing, regardless of
                    // outcome.
                    ResetInstance();
                    try
                    {
                        model = JsonConvert.DeserializeObject<FAPDataModel>(txt, new JsonSerializerSettings
                        {
                            TypeNameHandling = TypeNameHandling.All,
                            SerializationBinder = binder
                        });

                        // Newer versions are refused except the 320 to 329 range; older ones are
                        // accepted.
                        if(model.DataModelVersion > MyDataModelVersion)
                        {
                            if((model.DataModelVersion < 320)||(model.DataModelVersion > 329))
                            {
                                Err = true;
                            }
                        }

                        // After loading, the model always reports this library's version, so the
                        // next save writes 109.
                        model.DataModelVersion = MyDataModelVersion;
                    }
                    catch (JsonSerializationException)
                    {
                        Err = true;
                    }

                    if (!Err)
                        Ret = 0;
                    else
                    {
                        Ret = -1;
                        ResetInstance();
                    }
                }
                else
                    Ret = 1;
            }
            else
                Ret = 1;

            return Ret;
        }
    }
}
