/*
 * Wraps an event history and saves or loads it as indented JSON, encoded as UTF-16
 * (Encoding.Unicode), on a seekable stream. Write serializes this object and replaces the stream's
 * content. Read decodes the whole stream, clears this instance's history and passes a newly
 * deserialized model back through the ref parameter, so the caller must keep that new object. Read
 * returns 0 on success, -1 when JSON reading fails, and 1 when the stream is null or cannot both
 * read and seek.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using SirFire3.AppEngine.DataTypes;
using System;
using System.IO;
using System.Text;

namespace MellaRio
{
    public class ChronoDataModel
    {
        /// <summary>
        /// Required.Always makes deserialization throw a JsonException when the Cronologico key is
        /// missing or null, and Read turns that into -1.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public Data_Cronologico Cronologico { get; set; }

        
        public ChronoDataModel()
        {
            Cronologico = new Data_Cronologico();
        }


        /// <summary>
        /// Drops the history reference and forces a garbage collection; any exception is swallowed,
        /// so callers never see a failure from this step.
        /// </summary>
        private void ResetInstance()
        {
            try
            {
                Cronologico=null;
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

            if (StreamOUT != null)
            {
                if (StreamOUT.CanWrite && StreamOUT.CanSeek)
                {
                    // Auto, as SirFire3 writes its history: no type names (every object is of its
                    // declared type), so SirFire3 reads the file.
                    txt = JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented, new JsonSerializerSettings
                    {
                        TypeNameHandling = TypeNameHandling.Auto
                    });

                    if (txt.Length > 0)
                    {
                        // GetBytes replaces the first buffer and returns two bytes per UTF-16 code
                        // unit, so 100 characters become 200 bytes.
                        byte[] b = new byte[txt.Length];
                        b = Encoding.Unicode.GetBytes(txt);

                        // Writing starts at offset 0 and the stream is then cut to the new length,
                        // so no older content remains after the new JSON.
                        StreamOUT.Seek(0, SeekOrigin.Begin);
                        StreamOUT.Write(b, 0, b.Length);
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

        public int Read(Stream StreamIN, ref ChronoDataModel model)
        {
            int Ret = 0;
            string txt = "";

            if (StreamIN != null)
            {
                if (StreamIN.CanRead && StreamIN.CanSeek)
                {
                    bool Err = false;
                    // The whole stream is read in one call into a buffer sized from its length,
                    // cast to int.
                    byte[] b = new byte[StreamIN.Length];

                    StreamIN.Seek(0, SeekOrigin.Begin);
                    StreamIN.Read(b, 0, (int)StreamIN.Length);
                    txt = Encoding.Unicode.GetString(b);

                    // This instance is cleared before parsing, and the result goes to model rather
                    // than to this object, so after the call this instance has no history whatever
                    // the outcome.
                    ResetInstance();
                    try
                    {
                        // Type names in the text are not used to choose types, so every object is
                        // created as its declared type.
                        model = JsonConvert.DeserializeObject<ChronoDataModel>(txt, new JsonSerializerSettings
                        {
                            TypeNameHandling = TypeNameHandling.None
                        });
                    }
                    catch (JsonException)
                    {
                        Err = true;
                    }

                    if (!Err)
                        Ret = 0;
                    else
                    {
                        // On a parse error, the model argument keeps the value it had before the
                        // call.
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
