/*
 * Runs one background worker that takes queued load and convert commands and moves configuration
 * data between an Access database, opened through a connection string, and an encrypted file read
 * and written through FAPCrypt. Callers get the singleton, call CreateThread and then StartThread,
 * and push work with InsertCommand. The worker blocks on a semaphore, takes the next command from
 * a queue guarded by a mutex, and handles it by its ID. It posts an OP_OK or OP_FAIL MsgInt_Result
 * to the inbound event queue and sends progress and error texts to the outbound queue. A file load
 * fills MyModel, MyChrono and JsonFileName, which a later file-to-Access conversion reads, so that
 * load must come first.
 */
using AccessDataModel;
using LibFAPDataModel;
using ZalriVel.Engine.DataMgrs;
using ZalriVel.Engine.StateMachine;
using MellaRio;
using SirFire3.AppEngine.DataTypes;
using System;
using System.IO;
using System.Threading;
using static ZalriVel.Engine.MsgInt_Result;

namespace ZalriVel.Engine
{
    /// <summary>
    /// Only one instance exists, built lazily by GetInstance, and it owns the worker thread, the
    /// command queue and the model loaded from the last file load.
    /// </summary>
    public class MainThread
    {
        /// <summary>
        /// Set by CreateThread, which must run before StartThread.
        /// </summary>
        private Thread myID { get; set; }
        /// <summary>
        /// Execute sets this to true and StopThread clears it. The loop tests it only after a
        /// command has been handled, because WaitOne blocks, so a stop takes effect once the next
        /// command arrives.
        /// </summary>
        private bool canExec { get; set; }
        private static MainThread instance = null;
        private static readonly object _lock = new object();
        private Semaphore commandSem;
        /// <summary>
        /// Guards commandsQueue, which InsertCommand callers and the worker thread share.
        /// </summary>
        private Mutex commandMutex { get; set; }
        private System.Collections.Generic.Queue<InternalCommands> commandsQueue;

        /// <summary>
        /// Holds the file name without its directory from the last file load. ConvertJSonProject
        /// passes it to MapProjectsDataModel.
        /// </summary>
        private string JsonFileName { get; set; }

        /// <summary>
        /// Stays null until the first file load. DownGradeDb checks for null before it touches the
        /// model.
        /// </summary>
        FAPDataModel MyModel;
        ChronoDataModel MyChrono;

        /// <summary>
        /// With no access modifier this constructor is private, so GetInstance is the only way to
        /// create the object.
        /// </summary>
        MainThread()
        {
            canExec = false;
            commandMutex = new Mutex();            
            // The semaphore counts one release per enqueued command, so several commands can be
            // inserted before the worker consumes the first.
            commandSem = new Semaphore(0, int.MaxValue);
            commandsQueue = new System.Collections.Generic.Queue<InternalCommands>();
            Workspace ws = Workspace.GetInstance();
            MyModel = null;
            JsonFileName = "";
        }

        public static MainThread GetInstance()
        {
            // Taking the lock around the check makes concurrent first callers all get the same
            // instance.
            lock (_lock)
            {
                if (instance == null)
                {
                    instance = new MainThread();
                }
                return instance;
            }
        }

        public void CreateThread()
        {
            // DoWork is static and reaches the singleton through GetInstance, so the thread always
            // runs Execute on the shared instance.
            myID = new Thread(DoWork);
        }

        public void StartThread()
        {
            // As a background thread it does not keep the process alive when the foreground
            // threads end.
            myID.IsBackground = true;
            myID.Start();
        }

        public void StopThread()
        {
            canExec = false;
        }

        static void DoWork()
        {
            MainThread instance = MainThread.GetInstance();
            instance.Execute();
        }

        void Execute()
        {
            // The timer first calls StateTimer.Execute after 1000 ms and then every 200 ms, on
            // timer threads alongside this command loop, for as long as the loop runs.
            Timer timer = new Timer(new StateTimer().Execute, null, 1000, 200);
            canExec = true;
            while(canExec)
            {
                // Each InsertCommand releases the semaphore once, so this wait returns once for
                // each queued command.
                commandSem.WaitOne();

                InternalCommands cmd = RetrieveCommand();
                // Only the two command IDs below produce a result message. A command with any
                // other ID is taken off the queue with no reply.
                switch(cmd.commandID)
                {
                    case InternalCommands.InternalCommand_e.LOAD_DB_CMD:
                        CmdInt_LoadDB loadCmd = (CmdInt_LoadDB)cmd;
                        // ACCESS_2_JSON loads the Access database through Workspace. The other
                        // type decrypts and reads a file into MyModel and MyChrono.
                        if(loadCmd.type == InternalMsg.ConversionType_e.ACCESS_2_JSON)
                        {
                            int read_res = ManageAccessDBLoad(loadCmd.GetFilePath());
                            // A non-negative value from GetDatabaseData is passed back as
                            // result_value. For example, 3 gives OP_OK with result_value 3, while
                            // the -1 returned after an exception gives OP_FAIL.
                            if (read_res>=0)
                            {
                                MsgInt_Result try_loadMsg = new MsgInt_Result(OpResult_e.OP_OK);
                                try_loadMsg.result_value = read_res;
                                EventDataManager.GetInstance().messageQueueIn.PutEvent(try_loadMsg);
                            }
                            else
                            {
                                MsgInt_Result try_loadMsg = new MsgInt_Result(OpResult_e.OP_FAIL);
                                EventDataManager.GetInstance().messageQueueIn.PutEvent(try_loadMsg);
                            }
                        }
                        else
                        {
                            bool read_ok = ManageJsonDbLoad(loadCmd.GetFilePath());
                            if(read_ok)
                            {
                                MsgInt_Result try_loadMsg = new MsgInt_Result(OpResult_e.OP_OK);
                                // A successful file load always reports a result_value of 1.
                                try_loadMsg.result_value = 1;
                                EventDataManager.GetInstance().messageQueueIn.PutEvent(try_loadMsg);

                            }
                            else
                            {
                                MsgInt_Result try_loadMsg = new MsgInt_Result(OpResult_e.OP_FAIL);
                                EventDataManager.GetInstance().messageQueueIn.PutEvent(try_loadMsg);
                            }
                        }                        
                        break;
                    case InternalCommands.InternalCommand_e.CONV_DB_FULL_CMD:
                        CmdInt_ConvertFullDb convFull = (CmdInt_ConvertFullDb)cmd;
                        // ACCESS_2_JSON writes one encrypted file per exportable configuration
                        // into the target directory. The other type writes the loaded file model
                        // into an Access database at the target path.
                        if(convFull.type == InternalMsg.ConversionType_e.ACCESS_2_JSON)
                        {
                            if(ManageAccessDBConvert(convFull.GetTargetPath()))
                            {
                                MsgInt_Result try_loadMsg = new MsgInt_Result(OpResult_e.OP_OK);
                                EventDataManager.GetInstance().messageQueueIn.PutEvent(try_loadMsg);
                            }
                            else
                            {
                                MsgInt_Result try_loadMsg = new MsgInt_Result(OpResult_e.OP_FAIL);
                                EventDataManager.GetInstance().messageQueueIn.PutEvent(try_loadMsg);
                            }
                        }
                        else
                        {
                            // Prima di convertire controllo se devo fare un downgrade da firmware
                            DownGradeDb();

                            // DownGradeDb runs just before this call, so the Access database gets
                            // the downgraded model whenever the firmware check matched.
                            if (ManageJsonDbConvert(convFull.GetTargetPath()))
                            {
                                MsgInt_Result try_loadMsg = new MsgInt_Result(OpResult_e.OP_OK);
                                EventDataManager.GetInstance().messageQueueIn.PutEvent(try_loadMsg);
                            }
                            else
                            {
                                MsgInt_Result try_loadMsg = new MsgInt_Result(OpResult_e.OP_FAIL);
                                EventDataManager.GetInstance().messageQueueIn.PutEvent(try_loadMsg);
                            }
                        }                        
                        break;
                }
            }
            // The timer is disposed only after the loop ends, so it keeps firing while the worker
            // waits for commands.
            timer.Dispose();
        }

        /// <summary>
        /// The command is enqueued under the mutex before the semaphore is released. This way the
        /// worker, once woken, finds the item already in the queue.
        /// </summary>
        public void InsertCommand(InternalCommands cmd)
        {
            commandMutex.WaitOne();
            commandsQueue.Enqueue(cmd);
            commandMutex.ReleaseMutex();
            commandSem.Release();
        }

        // Thread-safe retrieve from common queue
        InternalCommands RetrieveCommand()
        {
            InternalCommands res;
            commandMutex.WaitOne();
            // When the queue is empty, a new InternalCommands is returned instead of calling
            // Dequeue, which would throw on an empty queue.
            if (commandsQueue.Count > 0)
            {
                res = commandsQueue.Dequeue();
            }
            else
            {
                res = new InternalCommands();
            }
            commandMutex.ReleaseMutex();
            return res;
        }

        /// <summary>
        /// Builds the connection string as CONST.ConnectionStringHead, then the file path, then
        /// CONST.ConnectionStringTail. It returns what GetDatabaseData returns, or -1 after
        /// reporting an exception as Critical.
        /// </summary>
        private int ManageAccessDBLoad(string dbfile)
        {
            Workspace ws = Workspace.GetInstance();
            string conn = CONST.ConnectionStringHead + dbfile + CONST.ConnectionStringTail;
            int res = 0;
            try
            {
                res = ws.GetDatabaseData(conn);
            }
            catch (Exception e)
            {
                res = -1;
                MsgInt_Text err = new MsgInt_Text("Exception: " + e.Message, MsgInt_Text.MessageSeverity_e.Critical);
                EventDataManager.GetInstance().MessageQueueOut.PutEvent(err);
            }

            return res;
        }

        /// <summary>
        /// Each call replaces MyModel and MyChrono with new instances before reading. A failed load
        /// therefore leaves fresh or partly read models, not the ones from the previous load.
        /// </summary>
        private bool ManageJsonDbLoad(string dbfile)
        {
            bool good = true;
            int readOpRes = 0;
            int chronoReadOpRes = 0;


            // For example, "C:/db/site.fap" stores "site.fap".
            JsonFileName = Path.GetFileName(dbfile);

            MyModel = new FAPDataModel();
            MyModel.New();

            MyChrono = new ChronoDataModel();

            try
            {
                // Both sections are read from this one input stream in order, configuration first
                // and then the chronological section from where the first read stopped. Swapping
                // the two reads would change what each one sees.
                using (Stream inputStream = new FileStream(dbfile, FileMode.Open, FileAccess.Read))
                {
                    using (Stream output = new MemoryStream())
                    {
                        // Decode Configurazione file
                        if(LibFAPCrypt.FAPCrypt.GetInstance().ReadConfig(inputStream, output))
                        {
                            // The code reads a 0 result as success, a negative one as a version
                            // error and a positive one as file not found, as checked below.
                            readOpRes = MyModel.Read(output, ref MyModel);
                            good = true;
                        }
                        else
                        {
                            readOpRes = -1;
                        }

                        // Decode cronologico if exists
                        using (Stream temp = new MemoryStream())
                        {
                            // MyChrono is initialized before the read, so it is a valid empty
                            // model even when the file has no chronological section.
                            MyChrono.New();
                            if (LibFAPCrypt.FAPCrypt.GetInstance().ReadCronologico(inputStream, temp))
                            {
                                chronoReadOpRes = MyChrono.Read(temp, ref MyChrono);
                                good = true;
                            }
                        }
                        
                    }
                }

                // A failed decrypt sets readOpRes to -1, so it is reported here as an invalid
                // version.
                if (readOpRes < 0)
                {
                    good = false;
                    MsgInt_Text err = new MsgInt_Text("Invalid Database version", MsgInt_Text.MessageSeverity_e.Informational);
                    EventDataManager.GetInstance().MessageQueueOut.PutEvent(err);
                }
                else if (readOpRes > 0)
                {
                    good = false;
                    MsgInt_Text err = new MsgInt_Text("File not found", MsgInt_Text.MessageSeverity_e.Informational);
                    EventDataManager.GetInstance().MessageQueueOut.PutEvent(err);
                }

                // Only a negative chronological read result fails the load. A missing section
                // leaves chronoReadOpRes at 0.
                if(chronoReadOpRes < 0)
                {
                    good = false;
                    MsgInt_Text err = new MsgInt_Text("No chronological information", MsgInt_Text.MessageSeverity_e.Informational);
                    EventDataManager.GetInstance().MessageQueueOut.PutEvent(err);
                }
            }
            catch (Exception e)
            {
                good = false;
                MsgInt_Text err = new MsgInt_Text("Exception: " + e.Message, MsgInt_Text.MessageSeverity_e.Critical);
                EventDataManager.GetInstance().MessageQueueOut.PutEvent(err);
            }

            return good;
        }

        /// <summary>
        /// Walks every project and configuration in the Access context that Workspace holds after
        /// an Access load. Each configuration with Ripristino equal to 0 is converted and written
        /// as its own encrypted file.
        /// </summary>
        private bool ManageAccessDBConvert(string target)
        {
            bool res = false;
            bool failed = false;
            // res holds the outcome of the last project written and failed records any failed
            // project, so one failure fails the whole conversion. With no exportable
            // configurations the result is false.
            foreach (Projects p in Workspace.GetInstance().DbAccessContext.Root)
            {
                foreach (Configurations _in in p.Configurations)
                {

                    if (_in.Ripristino==0) // Annullato se diverso da 0
                    {
                        string outPrjName;
                        // The project's Autore is written into the output after ConvertProject, so
                        // the output carries the project author whatever the mapping set.
                        string recoverAuthor = p.Autore;
                        FAPDataModel _out = new FAPDataModel();
                        ChronoDataModel _outChrono = new ChronoDataModel();

                        MsgInt_Text s = new MsgInt_Text("Convert Project: " + _in.Description, MsgInt_Text.MessageSeverity_e.Informational);
                        EventDataManager.GetInstance().MessageQueueOut.PutEvent(s);

                        ConvertProject(ref _out, ref _outChrono, _in);
                        _out.Configurazione.Data.Autore = recoverAuthor;

                        // The file name is the description, an underscore and the formatted date,
                        // plus CONST.outputFileExtension. FileMode.Create overwrites an existing
                        // file, so two configurations with the same description and date end up in
                        // one file, and the last one written wins.
                        outPrjName = _out.Configurazione.Data.Descrizione + "_" + Utils.FormatData(_out.Configurazione.Data.Data);
                        try
                        {
                            using (Stream outFile = new FileStream(target + "/" + outPrjName + CONST.outputFileExtension, FileMode.Create, FileAccess.ReadWrite))
                            {
                                using (Stream outCodeStream = new MemoryStream())
                                {
                                    // The model is first written to memory, then rewound and
                                    // encrypted into the file. The chronological section follows
                                    // in the same file stream, in the order ManageJsonDbLoad reads
                                    // it.
                                    if (_out.Write(outCodeStream))
                                    {
                                        outCodeStream.Seek(0, SeekOrigin.Begin);
                                        res = LibFAPCrypt.FAPCrypt.GetInstance().WriteConfig(outCodeStream, outFile);
                                        // The chronological section is written only when the
                                        // configuration section was encrypted, and its result then
                                        // decides res for this project.
                                        if (res)
                                        {
                                            using (Stream outCronStream = new MemoryStream())
                                            {
                                                _outChrono.Write(outCronStream);
                                                outCronStream.Seek(0, SeekOrigin.Begin);
                                                res = LibFAPCrypt.FAPCrypt.GetInstance().WriteCronologico(outCronStream, outFile);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        res = false;
                                    }
                                }

                            }
                        }
                        catch (Exception e)
                        {
                            // An exception here is reported and marks this project as failed.
                            res = false;
                            s = new MsgInt_Text("Exception: " + e.Message, MsgInt_Text.MessageSeverity_e.Critical);
                            EventDataManager.GetInstance().MessageQueueOut.PutEvent(s);
                        }
                        // This keeps a failure from an earlier project even when a later one
                        // succeeds. For example, projects with results false, true give res true
                        // but failed true, so the method returns false.
                        failed |= !res;
                    }
                  
                }
            }
            return res && !failed;
        }

        /// <summary>
        /// Works on MyModel and MyChrono from the last file load, after any change DownGradeDb
        /// made.
        /// </summary>
        private bool ManageJsonDbConvert(string target)
        {
            Workspace ws = Workspace.GetInstance();
            return(ConvertJSonProject(MyModel, MyChrono, target));
        }

        /// <summary>
        /// Runs each table mapping in turn and posts a progress text before each one. Because
        /// &amp;= does not short-circuit, every step runs even after one returns false, and the
        /// result is false if any step failed.
        /// </summary>
        private bool ConvertProject(ref FAPDataModel _out, ref ChronoDataModel _cout, Configurations _in)
        {
            bool res = true;

            // The mapper wraps the source configuration. Each call below fills one part of _out,
            // and the last one fills _cout.
            MapSingleProject singleMap = new MapSingleProject(_in);

            MsgInt_Text s = new MsgInt_Text("Convert Configuration table ", MsgInt_Text.MessageSeverity_e.Informational);
            EventDataManager.GetInstance().MessageQueueOut.PutEvent(s);
            res &= singleMap.MapConfigurationDataModel(_out);

            s = new MsgInt_Text("Convert Centrali table ", MsgInt_Text.MessageSeverity_e.Informational);
            EventDataManager.GetInstance().MessageQueueOut.PutEvent(s);
            res &= singleMap.MapCentraliDataModel(_out);

            s = new MsgInt_Text("Convert Comunicazione table ", MsgInt_Text.MessageSeverity_e.Informational);
            EventDataManager.GetInstance().MessageQueueOut.PutEvent(s);
            res &= singleMap.MapComunicazioniDataModel(_out);

            s = new MsgInt_Text("Convert Linee table ", MsgInt_Text.MessageSeverity_e.Informational);
            EventDataManager.GetInstance().MessageQueueOut.PutEvent(s);
            res &= singleMap.MapLineeDataModel(_out);

            s = new MsgInt_Text("Convert Punti table ", MsgInt_Text.MessageSeverity_e.Informational);
            EventDataManager.GetInstance().MessageQueueOut.PutEvent(s);
            res &= singleMap.MapPuntiDataModel(_out);

            s = new MsgInt_Text("Convert Zone table ", MsgInt_Text.MessageSeverity_e.Informational);
            EventDataManager.GetInstance().MessageQueueOut.PutEvent(s);
            res &= singleMap.MapZoneDataModel(_out);

            s = new MsgInt_Text("Convert Gruppo Punti table ", MsgInt_Text.MessageSeverity_e.Informational);
            EventDataManager.GetInstance().MessageQueueOut.PutEvent(s);
            res &= singleMap.MapGrpPuntiDataModel(_out);

            s = new MsgInt_Text("Convert Gruppo Zone table ", MsgInt_Text.MessageSeverity_e.Informational);
            EventDataManager.GetInstance().MessageQueueOut.PutEvent(s);
            res &= singleMap.MapGrpZoneDataModel(_out);

            s = new MsgInt_Text("Convert Pannelli table ", MsgInt_Text.MessageSeverity_e.Informational);
            EventDataManager.GetInstance().MessageQueueOut.PutEvent(s);
            res &= singleMap.MapPannelliDataModel(_out);

            s = new MsgInt_Text("Convert Cronologico data table ", MsgInt_Text.MessageSeverity_e.Informational);
            EventDataManager.GetInstance().MessageQueueOut.PutEvent(s);
            res &= singleMap.MapChronoDataModel(_cout);

            return res;
        }

        /// <summary>
        /// Maps the loaded model into the Access tables. It opens the target database, runs each
        /// mapping step and combines their results with &amp;=, so all steps run and any false
        /// result makes the whole conversion false.
        /// </summary>
        private bool ConvertJSonProject(FAPDataModel _in, ChronoDataModel _crono_in, string tgtdb)
        {
            bool res = true;
            Workspace ws = Workspace.GetInstance();
            MapToAccessProject mapper = new MapToAccessProject(_in);
            // The chronological data is handed to the mapper before the target database is opened.
            // MapCronologicoDataModel later uses it.
            mapper.MapToCronoData(_crono_in);
            // Built the same way as in ManageAccessDBLoad, with the target path between the CONST
            // head and tail.
            string conn = CONST.ConnectionStringHead + tgtdb + CONST.ConnectionStringTail;
            ws.GetDatabase(conn);
            try
            {

            MsgInt_Text s = new MsgInt_Text("Convert to Projects table ", MsgInt_Text.MessageSeverity_e.Informational);
            EventDataManager.GetInstance().MessageQueueOut.PutEvent(s);
            // Compose Projects;
            res &= mapper.MapProjectsDataModel(JsonFileName);

            s = new MsgInt_Text("Convert to Configurations table ", MsgInt_Text.MessageSeverity_e.Informational);
            EventDataManager.GetInstance().MessageQueueOut.PutEvent(s);
            // Compose Configuration;
            res &= mapper.MapConfigurationDataModel();

            s = new MsgInt_Text("Convert to Centrali table ", MsgInt_Text.MessageSeverity_e.Informational);
            EventDataManager.GetInstance().MessageQueueOut.PutEvent(s);
            // Compose Centrali
            res &= mapper.MapCentraleDataModel();

            s = new MsgInt_Text("Convert to Linee table ", MsgInt_Text.MessageSeverity_e.Informational);
            EventDataManager.GetInstance().MessageQueueOut.PutEvent(s);
            // Compose Lines;
            res &= mapper.MapLineeDataModel();

            s = new MsgInt_Text("Convert to Punti table ", MsgInt_Text.MessageSeverity_e.Informational);
            EventDataManager.GetInstance().MessageQueueOut.PutEvent(s);
            // Compose Points;
            res &= mapper.MapPuntiDataModel();

            s = new MsgInt_Text("Convert to Zone table ", MsgInt_Text.MessageSeverity_e.Informational);
            EventDataManager.GetInstance().MessageQueueOut.PutEvent(s);
            // Compose Zones;
            res &= mapper.MapZoneDataModel();

            s = new MsgInt_Text("Convert to Gruppo Punti table ", MsgInt_Text.MessageSeverity_e.Informational);
            EventDataManager.GetInstance().MessageQueueOut.PutEvent(s);
            // Compose Point groups;
            res &= mapper.MapGrpPuntiDataModel();

            s = new MsgInt_Text("Convert to Gruppo Zone table ", MsgInt_Text.MessageSeverity_e.Informational);
            EventDataManager.GetInstance().MessageQueueOut.PutEvent(s);
            // Compose Zone groups;
            res &= mapper.MapGrpZoneDataModel();

            s = new MsgInt_Text("Convert to Pannelli table ", MsgInt_Text.MessageSeverity_e.Informational);
            EventDataManager.GetInstance().MessageQueueOut.PutEvent(s);
            // Compose Panels;
            res &= mapper.MapPannelliDataModel();

            s = new MsgInt_Text("Convert to Comunicazione table ", MsgInt_Text.MessageSeverity_e.Informational);
            EventDataManager.GetInstance().MessageQueueOut.PutEvent(s);
            // Compose Communication Options
            res &= mapper.MapComunicazioneDataModel();

            s = new MsgInt_Text("Convert to Slave table ", MsgInt_Text.MessageSeverity_e.Informational);
            EventDataManager.GetInstance().MessageQueueOut.PutEvent(s);
            // Compose Slave
            res &= mapper.MapSlaveDataModel();

            s = new MsgInt_Text("Convert to Cronologico table ", MsgInt_Text.MessageSeverity_e.Informational);
            EventDataManager.GetInstance().MessageQueueOut.PutEvent(s);
            // Compose Cronologico;
            res &= mapper.MapCronologicoDataModel();

            // Resets the context, so a later Access load starts from an empty model. ResetModel
            // needs the whole tree built above, so it runs only when no mapping call throws; a
            // partial tree is replaced by the next InsertProjects or FromAccess.
            ws.DbAccessContext.ResetModel();
            }
            catch (Exception e)
            {
                // An exception in any mapping step skips the steps after it and fails the
                // conversion, and it is reported as Critical.
                res = false;
                MsgInt_Text err = new MsgInt_Text("Exception: " + e.Message, MsgInt_Text.MessageSeverity_e.Critical);
                EventDataManager.GetInstance().MessageQueueOut.PutEvent(err);
            }
            finally
            {
                // Closes the target database whether or not a mapping call above throws.
                ws.CloseDatabase();
            }
            return res;
        }
        /// <summary>
        /// Only when a model is loaded and FirmwareCode[2] is 20 or more, it sets that code to 10.
        /// It then rewrites the mode bits of every point of type 0x03 on each line. It changes
        /// MyModel in place, so a second conversion without a reload finds 10 and skips this.
        /// </summary>
        private void DownGradeDb()
        {
            if ((MyModel != null) && (MyModel.Centrale.Generale.FirmwareCode[2] >= 20))
            {
                MyModel.Centrale.Generale.FirmwareCode[2] = 10;
                foreach (Linea l in MyModel.Linee.Linee)
                {
                    byte lineIdx = (byte)(l.ID - 1);
                    // Every line is scanned over a fixed 128 point slots.
                    for (int p = 0; p < 128; p++)
                    {
                        if (MyModel.Punti.Punti[lineIdx, p].Tipo.ToByte() == 0x03)
                        {
                            // Points whose Tipo is 0x03 are handled as Punto_03ModuloUscita, so
                            // their Bitmap1 can be read and rewritten.
                            Punto_03ModuloUscita outModule = MyModel.Punti.Punti[lineIdx, p] as Punto_03ModuloUscita;
                            byte oldMode = outModule.Bitmap1;
                            byte newMode;
                            // Only the two low bits of the old value pick the new mode, which is
                            // 0x01, 0x02 or 0x04.
                            switch (oldMode & 0x03)
                            {
                                case 0x00: // Funzionamento Immediato -> Immediato in mode 2
                                    newMode = 0x01;
                                    break;
                                case 0x01: // Ritardo Commutaz.
                                    newMode = 0x02;
                                    break;
                                case 0x02: // Ritardo Denun.
                                    newMode = 0x04;
                                    break;
                                default: // Funzionamento Segnaletico -> Immediato in mode 2
                                    newMode = 0x01;
                                    break;
                            }
                            // The mask 0x98 keeps bits 7, 4 and 3 of the old value and clears the
                            // rest before the new mode is ORed in. For example, 0x99 has low bits
                            // 01, so the new mode is 0x02; 0x99 & 0x98 is 0x98, which gives 0x9A.
                            outModule.Bitmap1 = (byte)((oldMode & 0x98) | newMode);
                        }
                    }
                }
            }
        }
    }
}
