using System;
using System.IO;
using System.IO.Compression;
using System.Collections.Generic;

namespace LibFAPCrypt
{
    /// <summary>
    /// Permette di leggere o scrivere i contenuti crittografati dei file Cronologico e Config.
    /// </summary>
    /// <remarks>
    /// Classe Singleton.
    /// </remarks>
    public class FAPCrypt
    {
        /// <summary>
        /// Definisce i possibili contenuti crittografati che possono essere presenti in un file Cloud.
        /// </summary>
        public enum CryptContent
        {
            /// <summary>
            /// Corrisponde al file Config.json.
            /// </summary>
            Config,
            /// <summary>
            /// Corrisponde al file Cronologico.json.
            /// </summary>
            Cronologico
        }

        /// <summary>
        /// Intestazione inserita all'inizio di ogni file crittografato.
        /// </summary>
        private static readonly byte[] BelbedexHeader = { 0x4D, 0x61, 0x6B, 0x65, 0x72, 0x20, 0x53, 0x65, 0x63, 0x72, 0x65, 0x74, 0x20, 0x59, 0x4F, 0x55, 0x20, 0x53, 0x48, 0x41, 0x4C, 0x4C, 0x20, 0x4E, 0x4F, 0x54, 0x20, 0x52, 0x45, 0x41, 0x44, 0x21 }; //Maker Secret YOU SHALL NOT READ!
       
        /// <summary>
        /// Four bytes that every clear stream is expected to start with. They are dropped when
        /// encrypting and written back when decrypting, so the encrypted file never stores them.
        /// </summary>
        private static readonly byte[] ZipHeader = { 0x50, 0x4B, 0x03, 0x04 }; //PK..
  
        /// <summary>
        /// Written after the header and skipped on read. Only its length matters to the format: the
        /// header and this field together make the 36-byte prefix.
        /// </summary>
        private static readonly byte[] Secret = { 0x00, 0x00, 0x00, 0x00 };
    
        /// <summary>
        /// Nome del file di Congifurazione all'interno del Cloud.
        /// </summary>
        private static readonly string ConfigFileName = "Config.json";

        /// <summary>
        /// Nome del file del Cronologico all'interno del Cloud.
        /// </summary>
        private static readonly string CronologicoFileName = "Cronologico.json";

        /// <summary>
        /// Se attivo, i contenuti vengono letti e scritti senza crittografia.
        /// </summary>
        private static bool DEBUG;

        /// <summary>
        /// Lock il sync dei threads, ci serve per utilizzare il pattern singleton.
        /// </summary>
        private static readonly object _sync = new object();

        /// <summary>
        /// Ritorna l'istanza della classe sotto il pattern singleton.
        /// </summary>
        private static FAPCrypt _instance;
        /// <summary>
        /// L'unica istanza della classe.
        /// </summary>
        /// <returns>
        /// L'istanza unica della classe decriptor.
        /// </returns>
        public static FAPCrypt GetInstance()
        {
            // The first check avoids taking the lock on every call once the instance exists.
            if (_instance == null)
            {
                lock (_sync)
                {
                    // Checked again under the lock so two threads that both passed the first check
                    // still create only one instance.
                    if (_instance == null)
                    {
                        // The constructor resets the static DEBUG flag, so this runs once per
                        // process.
                        _instance = new FAPCrypt();
                    }
                }
            }
            return _instance;
        }

        /// <summary>
        /// Crea un file zip da un file qualsiasi (senza creare un archivio, il file in ingresso viene trattato come se fosse un archivio).
        /// </summary>
        /// <param name="FileIN">Il percorso verso il file di Input.</param>
        /// <param name="FileOUT">Il percorso del file ZIP di output.</param>
        /// <returns>
        /// True se l'operazione ha successo, false altrimenti.
        /// </returns>
        public bool ToZIP(string FileIN, string FileOUT)
        {
            bool res = false;
            if ((FileIN != null) && (FileIN != string.Empty) &&
                (FileOUT != null) && (FileOUT != string.Empty) &&
                (File.Exists(FileIN)))
            {
                // FileToMemoryStream decrypts, so this writes the clear ZIP bytes. A missing or
                // empty input gives an empty output file.
                using (Stream FileStream = FileToMemoryStream(FileIN))
                {
                    using (Stream OUTStream = new FileStream(FileOUT, FileMode.Create))
                    {
                        FileStream.CopyTo(OUTStream);
                        res = true;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Legge il file di Configurazione dal file in input e lo salva nel file di output.
        /// </summary>
        /// <param name="FileIN">Il percorso del file di input.</param>
        /// <param name="FileOUT">Il percorso del file di output.</param>
        /// <returns>
        /// True se l'operazione ha avuto successo, false altrimenti.
        /// </returns>
        public bool ReadConfig(string FileIN, string FileOUT)
        {
            return GetContent(FileIN, FileOUT, CryptContent.Config);
        }

        /// <summary>
        /// Scrive il file di configurazione nel file di output.
        /// </summary>
        /// <param name="FileIN">Il percorso del file di Config da inserire in output.</param>
        /// <param name="FileOUT">Il percorso del file di output.</param>
        /// <returns>
        /// True se l'operazione ha avuto successo, false altrimenti.
        /// </returns>
        public bool WriteConfig(string FileIN, string FileOUT)
        {
            return AddContent(FileIN, FileOUT, CryptContent.Config);
        }

        /// <summary>
        /// Legge il file di Configurazione dal file in input e lo salva nel file di output.
        /// </summary>
        /// <param name="FileIN">Lo stream del file di input.</param>
        /// <param name="ConfigOUT">Lo stream del file di output.</param>
        /// <returns>
        /// True se l'operazione ha avuto successo, false altrimenti.
        /// </returns>
        public bool ReadConfig(string FileIN, Stream ConfigOUT)
        {
            return GetContent(FileIN, ConfigOUT, GetContentFileName(CryptContent.Config));
        }

        /// <summary>
        /// Scrive il file di configurazione nel file di output.
        /// </summary>
        /// <param name="ConfigIN">Lo stream del file di Config da inserire in output.</param>
        /// <param name="FileOUT">Lo stream del file di output.</param>
        /// <returns>
        /// True se l'operazione ha avuto successo, false altrimenti.
        /// </returns>
        public bool WriteConfig(Stream ConfigIN, string FileOUT)
        {
            return AddContent(ConfigIN, FileOUT, GetContentFileName(CryptContent.Config));
        }

        /// <summary>
        /// Legge il file di Configurazione dallo stream in input e lo salva nello stream di output.
        /// </summary>
        /// <param name="StreamIN">Lo stream del file di input.</param>
        /// <param name="ConfigOUT">Lo stream del file di output.</param>
        /// <returns>
        /// True se l'operazione ha avuto successo, false altrimenti.
        /// </returns>
        public bool ReadConfig(Stream StreamIN, Stream ConfigOUT)
        {
            return ReadContent(StreamIN, ConfigOUT, GetContentFileName(CryptContent.Config));
        }

        /// <summary>
        /// Scrive il file di configurazione nello stream di output.
        /// </summary>
        /// <param name="ConfigIN">Lo stream del file di Config da inserire in output.</param>
        /// <param name="StreamOUT">Lo stream del file di output.</param>
        /// <returns>
        /// True se l'operazione ha avuto successo, false altrimenti.
        /// </returns>
        public bool WriteConfig(Stream ConfigIN, Stream StreamOUT)
        {
            return WriteContent(ConfigIN, StreamOUT, GetContentFileName(CryptContent.Config));
        }

        /// <summary>
        /// Legge il file di Cronologico dal file in input e lo salva nel file di output.
        /// </summary>
        /// <param name="FileIN">Il percorso del file di input.</param>
        /// <param name="FileOUT">Il percorso del file di output.</param>
        /// <returns>
        /// True se l'operazione ha avuto successo, false altrimenti.
        /// </returns>
        public bool ReadCronologico(string FileIN, string FileOUT)
        {
            return GetContent(FileIN, FileOUT, CryptContent.Cronologico);
        }

        /// <summary>
        /// Scrive il file del Cronologico nel file di output.
        /// </summary>
        /// <param name="FileIN">Il percorso del file di Cronologico da inserire in output.</param>
        /// <param name="FileOUT">Il percorso del file di output.</param>
        /// <returns>
        /// True se l'operazione ha avuto successo, false altrimenti.
        /// </returns>
        public bool WriteCronologico(string FileIN, string FileOUT)
        {
            return AddContent(FileIN, FileOUT, CryptContent.Cronologico);
        }

        /// <summary>
        /// Legge il file del Cronologico dal file in input e lo salva nel file di output.
        /// </summary>
        /// <param name="FileIN">Lo stream del file di input.</param>
        /// <param name="CronologicoOUT">Lo stream del file di output.</param>
        /// <returns>
        /// True se l'operazione ha avuto successo, false altrimenti.
        /// </returns>
        public bool ReadCronologico(string FileIN, Stream CronologicoOUT)
        {
            return GetContent(FileIN, CronologicoOUT, GetContentFileName(CryptContent.Cronologico));
        }

        /// <summary>
        /// Scrive il file di Cronologico nel file di output.
        /// </summary>
        /// <param name="CronologicoIN">Lo stream del file di Cronologico da inserire in output.</param>
        /// <param name="FileOUT">Lo stream del file di output.</param>
        /// <returns>
        /// True se l'operazione ha avuto successo, false altrimenti.
        /// </returns>
        public bool WriteCronologico(Stream CronologicoIN, string FileOUT)
        {
            return AddContent(CronologicoIN, FileOUT, GetContentFileName(CryptContent.Cronologico));
        }

        /// <summary>
        /// Legge il file di Cronologico dallo stream in input e lo salva nello stream di output.
        /// </summary>
        /// <param name="StreamIN">Lo stream del file di input.</param>
        /// <param name="CronologicoOUT">Lo stream del file di output.</param>
        /// <returns>
        /// True se l'operazione ha avuto successo, false altrimenti.
        /// </returns>
        public bool ReadCronologico(Stream StreamIN, Stream CronologicoOUT)
        {
            return ReadContent(StreamIN, CronologicoOUT, GetContentFileName(CryptContent.Cronologico));
        }

        /// <summary>
        /// Scrive il file di Cronologico nello stream di output.
        /// </summary>
        /// <param name="CronologicoIN">Lo stream del file di Cronologico da inserire in output.</param>
        /// <param name="StreamOUT">Lo stream del file di output.</param>
        /// <returns>
        /// True se l'operazione ha avuto successo, false altrimenti.
        /// </returns>
        public bool WriteCronologico(Stream CronologicoIN, Stream StreamOUT)
        {
            return WriteContent(CronologicoIN, StreamOUT, GetContentFileName(CryptContent.Cronologico));
        }

        /// <summary>
        /// Fornisce le informazioni all'interno di un file crittografato, ovvero all'interno del file passato come FileIn.
        /// </summary>
        /// <param name="FileIN">Il percorso del file criptato da cui estrarre i contenuti della tipologia Type.</param>
        /// <param name="ContentOUT">Lo stream su cui scriverli.</param>
        /// <param name="Type">La tipologia di contenuto da estrarre dal FileIN.</param>
        /// <returns>
        /// Ritorna true se l'operazione ha avuto successo, oppure false se qualcosa nei parametri in ingresso e'errata oppure
        /// il percorso di input non e' valido.
        /// </returns>
        public bool ReadContent(string FileIN, Stream ContentOUT, CryptContent Type)
        {
            bool res = false;
            if ((ContentOUT != null) && (ContentOUT.CanWrite))
            {
                // The memory stream built here is closed by the ZipArchive inside GetContent.
                res = GetContent(FileToMemoryStream(FileIN), ContentOUT, Type);
            }
            return res;
        }

        /// <summary>
        /// Fornisce le informazioni all'interno di un file criptato, ovvero all'interno del file passato come FileIn, appartenenti all'apposita
        /// entry di nome ContentName dell'archivio zip criptato.
        /// </summary>
        /// <param name="FileIN">Il percorso del file criptato da cui estrarre il contenuto.</param>
        /// <param name="ContentOUT">Lo stream sul quale scrivere il contenuto.</param>
        /// <param name="ContentName">Il nome con il quale individuare e identificare il contenuto all'interno del file criptato.</param>
        /// <returns>
        /// Ritorna se l'operazione ha avuto successo, oppure false se qualcosa nei parametri in ingresso e'errata oppure
        /// il percorso di input non e' valido.
        /// </returns>
        public bool ReadContent(string FileIN, Stream ContentOUT, string ContentName)
        {
            bool res = false;
            // A null or empty entry name is rejected here, before the file is read.
            if ((ContentOUT != null) && (ContentOUT.CanWrite) && (ContentName != null) && (ContentName != string.Empty))
            {
                res = GetContent(FileToMemoryStream(FileIN), ContentOUT, ContentName);
            }
            return res;
        }

        /// <summary>
        /// Inserisce o sovrascrive le informazioni all'interno di un file crittografato, ovvero all'interno del file passato come FileIn.
        /// </summary>
        /// <param name="FileIN">Il file criptato da cui estrarre i contenuti della tipologia Type.</param>
        /// <param name="ContentOUT">Il percorso su cui scriverli.</param>
        /// <param name="Type">La tipologia di contenuto da inserire nel FileIN.</param>
        /// <returns>
        /// Ritorna true se l'operazione ha avuto successo, oppure false se qualcosa nei parametri in ingresso e'errata oppure
        /// il percorso di input non e' valido.
        /// </returns>
        public bool WriteContent(string FileIN, Stream ContentOUT, CryptContent Type)
        {
            bool res = false;
            // Despite the names, ContentOUT is the content that gets read and FileIN is the
            // encrypted file that gets rewritten. ContentOUT must be readable and seekable because
            // it is rewound before copying.
            if (ContentOUT != null && ContentOUT.CanRead && ContentOUT.CanSeek && (FileIN != null) && (FileIN != string.Empty))
            {
                res = AddContent(ContentOUT, FileIN, GetContentFileName(Type));
            }
            return res;
        }

        /// <summary>
        /// Inserisce o sovrascrive le informazioni all'interno dello stream di output.
        /// </summary>
        /// <param name="FileIN">Il file criptato da cui estrarre i contenuti della tipologia Type.</param>
        /// <param name="ContentIN">Lo stream del contenuto da inserire.</param>
        /// <param name="ContentName">La tipologia di contenuto da inserire.</param>
        /// <returns>
        /// Ritorna true se l'operazione ha avuto successo, oppure false se qualcosa nei parametri in ingresso e'errata oppure
        /// il percorso di input non e' valido.
        /// </returns>
        public bool WriteContent(string FileIN, Stream ContentIN, string ContentName)
        {
            bool res = false;
            if (ContentIN != null && ContentIN.CanRead && ContentIN.CanSeek && (FileIN != null) && (FileIN != string.Empty))
            {
                res = AddContent(ContentIN, FileIN, ContentName);
            }
            return res;
        }

        /// <summary>
        /// Mostra i contenuti all'interno di un file crittografato.
        /// </summary>
        /// <param name="CryptedStreamIN">Lo stream criptato da cui estrarre il contenuto.</param>
        /// <param name="ContentOUT">Lo stream in cui scriverli.</param>
        /// <param name="ContentName">Il nome del contenuto da estrarre dal CryptedStreamIN.</param>
        /// <returns>
        /// Ritorna true se l'operazione ha avuto successo, oppure false se qualcosa nei parametri in ingresso e'errata.
        /// </returns>
        public bool ReadContent(Stream CryptedStreamIN, Stream ContentOUT, string ContentName)
        {
            // This does not take the caller's stream position into account: decryption always
            // seeks to byte 36. The ZipArchive then closes the clear copy, not CryptedStreamIN.
            return GetContent(CryptedStreamToClearStream(CryptedStreamIN), ContentOUT, ContentName);
        }

        /// <summary>
        /// Scrivi un file da uno stream ancora non crittografato.
        /// </summary>
        /// <param name="ContentIN">Stream del file da crittografare.</param>
        /// <param name="CryptedStreamOUT">Stream del file crittografato in output.</param>
        /// <param name="ContentName">Il nome del contenuto da inserire passabile agli enum CryptContent.Config, CryptContent.Cronologico.</param>
        /// <returns>
        /// Ritorna true se l'operazione ha avuto successo, oppure false se qualcosa nei parametri in ingresso e'errata oppure
        /// il percorso di input non e' valido.
        /// </returns>
        public bool WriteContent(Stream ContentIN, Stream CryptedStreamOUT, string ContentName)
        {
            // The stream is decrypted into memory, the entry is added there, and the whole archive
            // is encrypted again. CryptedStreamOUT must be readable, seekable and writable.
            Stream TmpStream = CryptedStreamToClearStream(CryptedStreamOUT);
            bool result = AddContent(ContentIN, TmpStream, ContentName);
            // AddContent leaves TmpStream open and positioned after the archive, so it is rewound
            // before encrypting.
            TmpStream.Seek(0, SeekOrigin.Begin);
            Stream CryptStream = ClearStreamToCryptedStream(TmpStream);
            CryptedStreamOUT.Seek(0, SeekOrigin.Begin);
            // Truncation is needed because the new encrypted data can be shorter than the old, and
            // stale trailing bytes would corrupt the archive. The output is replaced even when
            // result is false.
            CryptedStreamOUT.SetLength(0);
            CryptStream.CopyTo(CryptedStreamOUT);
            return result;
        }

        /// <summary>
        /// Inserisce nel file di output i contenuti indicati nella lista, come da struttura.
        /// Inserisci il path del contenuto come key e il nome del file come contenuto.
        /// </summary>
        /// <param name="FilesIN">La lista dei percorsi dei file da inserire in output.</param>
        /// <param name="FileOUT">Il percorso del file di output.</param>
        /// <returns>
        /// True se l'operazione ha avuto successo, false altrimenti.
        /// </returns>
        public bool WriteContents(Dictionary<string, string> FilesIN, string FileOUT)
        {
            bool res = true;
            if (FilesIN != null && FileOUT != null && FileOUT != string.Empty)
            {
                // Each key is a source file path and each value is its entry name. Every entry
                // still runs after a failure, but one failure makes the result false. Each call
                // decrypts and rewrites FileOUT separately.
                foreach (string key in FilesIN.Keys)
                {
                    res &= AddContent(key, FileOUT, FilesIN[key]);
                }
            }
            else
            {
                res = false;
            }
            return res;
        }

        /// <summary>
        /// Funzione costruttore della classe.
        /// E' inutilizzabile per via del pattern singleton.
        /// </summary>
        private FAPCrypt()
        {
            // This resets a static field. Any DEBUG value set before the first GetInstance would
            // be overwritten here.
            DEBUG = false;
        }

        private bool AddContent(Stream Content, Stream StreamOUT, string ContainerEntry)
        {

            bool result = false;
            // Update mode needs an output stream that can be read, written and sought. Content
            // must be seekable so it can be copied from its start.
            if ((Content != null) && (StreamOUT != null)
                && Content.CanRead && Content.CanSeek && StreamOUT.CanRead && StreamOUT.CanWrite && StreamOUT.CanSeek)
            {
                try
                {
                    Content.Seek(0, SeekOrigin.Begin);
                    StreamOUT.Seek(0, SeekOrigin.Begin);

                    // leaveOpen is true so StreamOUT can still be encrypted and saved after the
                    // archive is disposed. The central directory is only written on that dispose,
                    // so StreamOUT is incomplete until the using block ends. An empty StreamOUT is
                    // treated as a new, empty archive.
                    using (ZipArchive archive = new ZipArchive(StreamOUT, ZipArchiveMode.Update, true))
                    {
                        ZipArchiveEntry entry = archive.GetEntry(ContainerEntry);
                        if (entry == null)
                            entry = archive.CreateEntry(ContainerEntry);
                        else
                        {
                            // An existing entry is deleted and created again rather than reopened.
                            // Writing into the old entry would keep its bytes past the end of
                            // shorter new content, and using the same name twice would create a
                            // duplicate entry.
                            entry.Delete();
                            entry = archive.CreateEntry(ContainerEntry);
                        }

                        using (Stream stream = entry.Open())
                        {
                            stream.Seek(0, SeekOrigin.Begin);
                            Content.CopyTo(stream);
                            Content.Flush();
                        }
                    }
                    result = true;
                }
                catch (Exception)
                {
                    // Any ZIP or I/O failure, including a StreamOUT that isn't a valid archive, is
                    // reported as false instead of thrown.
                    result = false;
                }
            }
            else
            {
                result = false;
            }

            return result;
        }

        private bool GetContent(Stream StreamIN, Stream ContentOUT, string ContainerEntry)
        {
            bool result = true;
            if ((StreamIN != null) && (ContentOUT != null) && StreamIN.CanRead && StreamIN.CanSeek && ContentOUT.CanWrite && ContentOUT.CanSeek)
            {
                try
                {
                    ContentOUT.Seek(0, SeekOrigin.Begin);
                    StreamIN.Seek(0, SeekOrigin.Begin);

                    // leaveOpen is not set, so StreamIN is closed when the archive is disposed.
                    // Callers must not reuse it afterwards.
                    using (ZipArchive archive = new ZipArchive(StreamIN, ZipArchiveMode.Read))
                    {
                        // GetEntry returns null for a missing name. The resulting exception is
                        // caught below, so a missing entry gives false.
                        using (Stream EntryStream = archive.GetEntry(ContainerEntry).Open())
                        {
                            EntryStream.CopyTo(ContentOUT);
                        }
                    }
                    // ContentOUT is not truncated here, only rewound.
                    result = true;
                }
                catch (Exception)
                {
                    result = false;
                }
            }
            else
            {
                result = false;
            }
            return result;
        }

        private bool AddContent(Stream Content, Stream StreamOUT, CryptContent ContainerEntry)
        {
            return AddContent(Content, StreamOUT, GetContentFileName(ContainerEntry));
        }

        private bool GetContent(Stream StreamIN, Stream ContentOUT, CryptContent ContainerEntry)
        {
            return GetContent(StreamIN, ContentOUT, GetContentFileName(ContainerEntry));
        }

        private bool AddContent(string FileIN, string FileOUT, CryptContent Content)
        {
            return AddContent(FileIN, FileOUT, GetContentFileName(Content));
        }

        private bool GetContent(string CryptedIN, string FileOUT, CryptContent Content)
        {
            return GetContent(CryptedIN, FileOUT, GetContentFileName(Content));
        }

        private bool AddContent(string ContentFileIN, string CryptedINOUT, string ContainerEntry)
        {
            bool result = false;
            // A missing content file gives false without touching the encrypted file.
            if (File.Exists(ContentFileIN))
            {
                // A missing encrypted file yields an empty stream, which AddContent turns into a
                // new archive. The file is therefore created on the first write.
                using (Stream CryptedStream = FileToMemoryStream(CryptedINOUT))
                {
                    using (Stream FileStreamIN = new FileStream(ContentFileIN, FileMode.Open))
                    {
                        result = AddContent(FileStreamIN, CryptedStream, ContainerEntry);
                        // The file is rewritten even when adding the entry failed. The two results
                        // are combined so either failure gives false. MemoryStreamToFile also
                        // disposes CryptedStream.
                        result &= MemoryStreamToFile(CryptedStream, CryptedINOUT);
                    }
                }
            }
            return result;
        }

        private bool GetContent(string CryptedIN, string FileOUT, string ContainerEntry)
        {
            bool res = false;
            if (File.Exists(CryptedIN))
            {
                if (File.Exists(FileOUT))
                {
                    // The old output is removed first, so a failed extraction never leaves stale
                    // content. It can leave an empty file, because the FileStream below is created
                    // before the entry is read.
                    File.Delete(FileOUT);
                }

                string OUTDirectory = Path.GetDirectoryName(FileOUT);
                // A bare file name has no directory part, and CreateDirectory would throw on an
                // empty string.
                if (!string.IsNullOrEmpty(OUTDirectory))
                {
                    Directory.CreateDirectory(OUTDirectory);
                }

                using (Stream CryptedStream = FileToMemoryStream(CryptedIN))
                {
                    using (Stream OUTStream = new FileStream(FileOUT, FileMode.Create))
                    {
                        res = GetContent(CryptedStream, OUTStream, ContainerEntry);
                    }
                }
            }
            return res;
        }

        private bool AddContent(Stream Content, string CryptedINOUT, string ContainerEntry)
        {
            bool result = false;
            if ((Content != null) && Content.CanRead && Content.CanSeek && (CryptedINOUT != null) && (CryptedINOUT != string.Empty))
            {
                Content.Seek(0, SeekOrigin.Begin);
                // Same read, modify and rewrite cycle as the path-based overload. Here Content is
                // the caller's stream and is not disposed.
                using (Stream CryptedStream = FileToMemoryStream(CryptedINOUT))
                {
                    result = AddContent(Content, CryptedStream, ContainerEntry);
                    result &= MemoryStreamToFile(CryptedStream, CryptedINOUT);
                }
            }
            return result;
        }

        private bool GetContent(string CryptedIN, Stream ContentOUT, string ContainerEntry)
        {
            // A missing file gives an empty stream, which ZipArchive rejects in read mode, so the
            // result is false.
            return GetContent(FileToMemoryStream(CryptedIN), ContentOUT, ContainerEntry);
        }

        private Stream FileToMemoryStream(string CryptedIN)
        {
            // The result is always a seekable, rewound memory stream, even for a missing or empty
            // file. Callers depend on this to start a new archive.
            Stream result = new MemoryStream();
            if (File.Exists(CryptedIN))
            {
                using (Stream IN = File.Open(CryptedIN, FileMode.OpenOrCreate, FileAccess.ReadWrite))
                {
                    if ((IN != null) && IN.CanRead && IN.CanSeek)
                    {
                        using (Stream StreamCleaned = CryptedStreamToClearStream(IN))
                        {
                            StreamCleaned.CopyTo(result);
                        }
                    }
                }
            }
            result.Seek(0, SeekOrigin.Begin);
            return result;
        }

        private bool MemoryStreamToFile(Stream ClearIN, string FileOUT)
        {
            bool result = false;
            if ((FileOUT != null) && (FileOUT != string.Empty) && ClearIN.CanRead && ClearIN.CanSeek)
            {
                try
                {
                    // FileMode.Create truncates an existing file. The whole encrypted image is
                    // written from the start.
                    using (FileStream fs = File.Open(FileOUT, FileMode.Create, FileAccess.Write))
                    {
                        // ClearIN is disposed here, so callers must not use it after this call.
                        using (ClearIN)
                        {
                            using (Stream CryptedStream = ClearStreamToCryptedStream(ClearIN))
                            {
                                CryptedStream.CopyTo(fs);
                                result = true;
                            }
                        }
                    }

                }
                catch
                {
                    result = false;
                }
            }
            return result;
        }

        private Stream CryptedStreamToClearStream(Stream CryptedIN)
        {
            Stream res = new MemoryStream();

            // An empty input stays empty instead of producing a lone ZIP signature. This lets a
            // missing file act as a new archive.
            if (CryptedIN.Length > 0)
            {
                if (!DEBUG)
                {
                    // Skips the 32-byte header and the 4-byte Secret field, so the payload starts
                    // at byte 36. The bytes of that prefix are never checked.
                    CryptedIN.Seek(BelbedexHeader.Length + Secret.Length, SeekOrigin.Begin);

                    // Restores the ZIP signature that encryption stripped, so ZipArchive sees a
                    // normal local header at offset 0.
                    res.Write(ZipHeader, 0, ZipHeader.Length);

                    int currentByte;
                    while ((currentByte = CryptedIN.ReadByte()) != -1)
                    {
                        byte temp = (byte)((byte)currentByte & 0xFF);

                        // Bitwise NOT is its own inverse, so the same step encrypts and decrypts.
                        // For example, 0x0F becomes 0xF0 and back.
                        temp = (byte)~temp;

                        res.WriteByte(temp);
                    }
                }
                else
                {
                    // In DEBUG mode the stream is copied from its current position, not from 0.
                    CryptedIN.CopyTo(res);
                }
            }
            res.Seek(0, SeekOrigin.Begin);
            return res;
        }

        private Stream ClearStreamToCryptedStream(Stream ClearIN)
        {
            Stream res = new MemoryStream();
            if (ClearIN.Length > 0)
            {
                if (!DEBUG)
                {
                    // Skips the 4-byte ZIP signature; decryption writes it back. A clear stream
                    // that doesn't start with those bytes loses them on the round trip. Example: a
                    // 100-byte archive becomes 32 + 4 + 96 = 132 encrypted bytes.
                    ClearIN.Seek(ZipHeader.Length, SeekOrigin.Begin);

                    res.Write(BelbedexHeader, 0, BelbedexHeader.Length);

                    res.Write(Secret, 0, Secret.Length);

                    int currentByte;
                    while ((currentByte = ClearIN.ReadByte()) != -1)
                    {
                        byte temp = (byte)((byte)currentByte & 0xFF);
                        temp = (byte)~temp;

                        res.WriteByte(temp);
                    }
                }
                else
                {
                    // Here the copy is rewound first, unlike the decrypt branch.
                    ClearIN.Seek(0, SeekOrigin.Begin);
                    ClearIN.CopyTo(res);
                }
            }
            res.Seek(0, SeekOrigin.Begin);
            return res;
        }

        private string GetContentFileName(CryptContent t)
        {
            string res;
            switch (t)
            {
                case CryptContent.Config:
                    res = ConfigFileName;
                    break;
                case CryptContent.Cronologico:
                    res = CronologicoFileName;
                    break;
                // Any value outside the enum, such as a cast integer, maps to Config.json.
                default:
                    res = ConfigFileName;
                    break;
            }
            return res;
        }
    }
}
