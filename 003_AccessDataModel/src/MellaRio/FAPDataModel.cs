/*
 * Saves and loads the full panel configuration as indented JSON with type names, encoded as UTF-16
 * on a seekable stream. When writing, MySerializationBinder renames this assembly's types to
 * SirFire3's names; when reading, it maps them back and refuses any type outside an allow-list, so
 * files move both ways. FAPDataModel builds every section in its constructor, and Write replaces
 * the stream's content. Read clears this instance and returns a new model through its ref
 * parameter: 0 on success, -1 on bad JSON, a null result or a refused version, and 1 for an
 * unusable stream.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using SirFire3.AppEngine.DataTypes;
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace MellaRio
{
    /// <summary>
    /// Writes and reads the model classes under SirFire3's names (SirFire3.AppEngine.DataModel.X,
    /// assembly SirFire3), so a file opens in SirFire3 and a file SirFire3 saves loads here; every
    /// other type keeps its own name. On reading it admits only types of this assembly and of
    /// SirFire3, primitives, enums, strings, decimals, DateTime and generic collections of those.
    /// </summary>
    public class MySerializationBinder : DefaultSerializationBinder
    {
        /// <summary>
        /// Shared prefix: writing puts it in front of the bare class name, and reading strips it
        /// off.
        /// </summary>
        private const string SirFire3Model = "SirFire3.AppEngine.DataModel.";

        public override void BindToName(Type serializedtype, out string assemblyName, out string typeName)
        {
            // Only the simple Name is kept and the namespace is dropped, so MellaRio.Data_Punti is
            // written as SirFire3.AppEngine.DataModel.Data_Punti.
            if (serializedtype.Assembly == typeof(MySerializationBinder).Assembly)
            {
                assemblyName = "SirFire3";
                typeName = SirFire3Model + serializedtype.Name;
            }
            else
            {
                base.BindToName(serializedtype, out assemblyName, out typeName);
            }
        }

        public override Type BindToType(string assemblyName, string typeName)
        {
            // SirFire3's model classes are this assembly's MellaRio classes of the same name; an
            // unresolved name throws (JsonSerializationException).
            System.Type type;
            // For example, SirFire3.AppEngine.DataModel.Data_Zone becomes MellaRio.Data_Zone and
            // is looked up in this assembly.
            if (typeName.StartsWith(SirFire3Model))
                type = typeof(MySerializationBinder).Assembly.GetType("MellaRio." + typeName.Substring(SirFire3Model.Length), true);
            else
                type = base.BindToType(assemblyName, typeName);
            // This check runs on both paths, so a name resolved by the default binder must also
            // pass the allow-list.
            if (!IsModelType(type))
                throw new JsonSerializationException("Type not allowed in data model: " + typeName);
            return type;
        }

        private static bool IsModelType(Type type)
        {
            // Arrays are judged by their element type, so Punto[,] passes because Punto does.
            if (type.HasElementType)
                return IsModelType(type.GetElementType());

            // A generic definition must come from this assembly, System.Collections.Generic,
            // Nullable or a two-item ValueTuple, and every type argument must also pass. For
            // example, List<Zona> passes, but List<object> fails because object matches none of
            // the allowed kinds.
            if (type.IsGenericType)
            {
                Type def = type.GetGenericTypeDefinition();
                // Value tuples hold the timed activations of an output module (SirFire3.MyDictionary).
                if (def.Assembly != typeof(MySerializationBinder).Assembly
                    && def.Namespace != "System.Collections.Generic"
                    && def != typeof(Nullable<>)
                    && def != typeof(ValueTuple<,>))
                    return false;
                return type.GetGenericArguments().All(IsModelType);
            }

            // For a non-generic type, anything from this assembly or from Punto's assembly passes,
            // as does any primitive, any enum from any assembly, string, decimal or DateTime.
            return type.Assembly == typeof(MySerializationBinder).Assembly
                || type.Assembly == typeof(Punto).Assembly
                || type.IsPrimitive
                || type.IsEnum
                || type == typeof(string)
                || type == typeof(decimal)
                || type == typeof(DateTime);
        }

    }

    public class FAPDataModel
    {
        /// <summary>
        /// Write stores this version in every saved file, and Read uses it as the upper bound of
        /// what it accepts outside the 320 to 329 range.
        /// </summary>
        public const int MyDataModelVersion = 109;

        /// <summary>
        /// Required.Always makes a file without DataModelVersion fail during deserialization, which
        /// Read reports as -1.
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

        public FAPDataModel()
        {
            DataModelVersion = MyDataModelVersion;
            Centrale = new Data_Centrale();
            Configurazione = new Data_Configurazione();
            // Must follow the Configurazione construction, since it reads its DefaultZone; the data
            // types (Punto, Zona) read SirFire3's Data_Zone.Default_Zone.
            Data_Zone.Default_Zone = SirFire3.AppEngine.DataModel.Data_Zone.Default_Zone = Configurazione.Data.DefaultZone;
            GrpPunti = new Data_GrpPunti();
            GrpZone = new Data_GrpZone();
            Linee = new Data_Linee();
            PannelliRemoti = new Data_PannelliRemoti();
            Punti = new Data_Punti();
            Zone = new Data_Zone();
        }

        /// <summary>
        /// Sets every section to null but leaves DataModelVersion unchanged; any exception is
        /// swallowed.
        /// </summary>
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

        /// <summary>
        /// This leaves the instance with null sections rather than fresh defaults; only a new
        /// FAPDataModel gives default values.
        /// </summary>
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
                    // TypeNameHandling.All writes a $type entry for every object and collection,
                    // and the binder supplies those names, so the file carries SirFire3's class
                    // names.
                    txt = JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented, new JsonSerializerSettings
                    {
                        TypeNameHandling = TypeNameHandling.All,
                        SerializationBinder = new MySerializationBinder()
                    });

                    if (txt.Length > 0)
                    {
                        byte[] b = new byte[txt.Length];
                        // The result holds two bytes per UTF-16 code unit, so its length is twice
                        // txt.Length.
                        b = Encoding.Unicode.GetBytes(txt);

                        // Writing starts at offset 0 and SetLength then cuts the stream, so a
                        // shorter save leaves no tail from an older, longer one.
                        StreamOUT.Seek(0, SeekOrigin.Begin);
                        StreamOUT.Write(b,0, b.Length);
                        StreamOUT.SetLength(b.Length);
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
                    // The whole stream is read in one call, with its length cast to int.
                    StreamIN.Read(b, 0, (int)StreamIN.Length);
                    txt = Encoding.Unicode.GetString(b);

                    // This instance is cleared before parsing, and the result goes to model, so
                    // after Read this instance holds null sections whatever the outcome.
                    ResetInstance();
                    try
                    {
                        // The binder enforces the allow-list, so a $type naming a refused type
                        // throws a JsonSerializationException, which the catch below handles as a
                        // JsonException.
                        model = JsonConvert.DeserializeObject<FAPDataModel>(txt, new JsonSerializerSettings
                        {
                            TypeNameHandling = TypeNameHandling.All,
                            SerializationBinder = binder
                        });

                        // JSON text that is just null produces a null model, which counts as an
                        // error.
                        if(model == null)
                        {
                            Err = true;
                        }
                        else if(model.DataModelVersion > MyDataModelVersion)
                        {
                            // Version rule: any value up to 109 passes, 110 to 319 fails, 320 to
                            // 329 passes, and anything above 329 fails. For example, 325 is
                            // accepted and 200 is refused.
                            if((model.DataModelVersion < 320)||(model.DataModelVersion > 329))
                            {
                                Err = true;
                            }
                        }

                        // Any non-null model, even a refused one, is stamped with 109, so the next
                        // Write saves the current version. On refusal, Read still returns -1, but
                        // model already points at the parsed object.
                        if(model != null)
                            model.DataModelVersion = MyDataModelVersion;
                    }
                    catch (JsonException)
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
