/*
 * Wraps NLog behind a static facade with three switchable channels (App, Proto, ProtoRaw) and an
 * Api channel that follows the App switch. A caller first enables File or Console output. That
 * builds the NLog configuration in code and then turns on all three channels, each writing a
 * session-start marker. Enable and Disable on a single channel toggle it and write start or end
 * markers. Every write checks the channel flag, then WriteLog maps the Type to an NLog level and
 * applies the shared Info, Warn and Debug filters. NLog output stays suspended until the first
 * Enable and again once all three channels are off.
 */
using NLog;
using NLog.Config;
using NLog.Targets;
using System;

namespace LibFAPLogger
{
    public static class FAPLog
    {
        /// <summary>
        /// App, Proto and ProtoRaw are switchable channels. File, Console and ConsoleOut pick an
        /// output in Enable. Log accepts Logs as an alias for App, but Enable and Disable have no
        /// case for it.
        /// </summary>
        public enum Destination
        {
            App,
            Proto,
            ProtoRaw,
            // uscite: abilitano le tre destinazioni verso il file di log o la console
            File,
            Console,
            ConsoleOut,
            // log generale dell'applicazione, scritto su App
            Logs
        }

        /// <summary>
        /// Many members are aliases that WriteLog folds into five NLog levels; for example, Comm
        /// and TX_Decoded log as Info, while ERRORE and CodeError log as Error. Only Info, Warn and
        /// Debug can be filtered through EnableType and DisableType.
        /// </summary>
        public enum Type
        {
            Info,
            Warn,
            Debug,
            Default,
            INFO,
            NOTICE,
            Comm,
            TX_Decoded,
            Warning,
            NOT_YET_IMPLEMENTED,
            Error,
            ERROR,
            ERRORE,
            Failure,
            CodeError,
            Fatal,
            FatalError
        }

        /// <summary>
        /// Channel switches read on every write. Setting them directly skips the session marker and
        /// does not resume NLog output; Enable and Disable keep both in step.
        /// </summary>
        public static bool AppLogEnabled;
        public static bool ProtoLogEnabled;
        public static bool ProtoRawEnabled;

        /// <summary>
        /// True when any of the three destinations is enabled.
        /// </summary>
        static private bool LogEnabled
            {
            // Api is not counted because it has no flag of its own and shares AppLogEnabled.
            get
                {
                if (AppLogEnabled || ProtoLogEnabled || ProtoRawEnabled)
                    return true;
                return false;
                }
            }

        /// <summary>
        /// Level filters checked in WriteLog. Each one covers a whole group of Type aliases, not
        /// only the member of the same name.
        /// </summary>
        static private bool InfoEnabled;
        static private bool WarnEnabled;
        static private bool DebugEnabled;

        static Logger _App;
        static Logger _Proto;
        static Logger _ProtoRaw;
        /// <summary>
        /// A separate logger name lets Api lines be told apart from App lines through the ${logger}
        /// field, while the App flag gates them.
        /// </summary>
        static Logger _Api;

        /// <summary>
        /// File di log scritto dalla destinazione File (cartella Logs accanto al programma).
        /// </summary>
        public static readonly string LogFile = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs", "FAPLog.log");

        /// <summary>
        /// Fetches the four named loggers once. All channels start off and all level filters start
        /// on.
        /// </summary>
        static FAPLog()
            {
            _App = LogManager.GetLogger("App");
            _Proto = LogManager.GetLogger("Proto");
            _ProtoRaw = LogManager.GetLogger("ProtoRaw");
            _Api = LogManager.GetLogger("Api");
            AppLogEnabled = false;
            ProtoLogEnabled = false;
            ProtoRawEnabled = false;
            InfoEnabled = true;
            WarnEnabled = true;
            DebugEnabled = true;
            // Suspends NLog until the first Enable call, so nothing reaches any target before the
            // configuration is built.
            LogManager.DisableLogging();
            }

        public static void App(string Msg, Type t=Type.Info)
            {
            if (AppLogEnabled)
                WriteLog(_App, t, Msg);
            }

        public static void Proto(string Msg, Type t = Type.Info)
            {
            if (ProtoLogEnabled)
                WriteLog(_Proto, t, Msg);
            }
        public static void ProtoRaw(string Msg, Type t = Type.Info)
            {
            if (ProtoRawEnabled)
                WriteLog(_ProtoRaw, t, Msg);
            }

        /// <summary>
        /// Chiamate verso le API esterne: seguono il flag di App.
        /// </summary>
        public static void Api(string Msg, Type t = Type.Info)
            {
            if (AppLogEnabled)
                WriteLog(_Api, t, Msg);
            }

        /// <summary>
        /// Routes by destination to the channel methods, and each of those applies its own flag.
        /// </summary>
        public static void Log(Destination dest, string Msg, Type t)
            {
            switch (dest)
                {
                case Destination.App:
                // Logs is an alias of App here.
                case Destination.Logs:
                    App(Msg, t);
                    break;
                case Destination.Proto:
                    Proto(Msg, t);
                    break;
                case Destination.ProtoRaw:
                    ProtoRaw(Msg, t);
                    break;
                // File, Console and ConsoleOut are outputs rather than channels, so a message sent
                // to them is dropped.
                default:
                    
                    break;
                }
            }

        public static void Enable(Destination t)
            {
            // Resumes NLog output on every call, including calls for outputs and for channels that
            // are already on.
            LogManager.EnableLogging();
            switch (t)
                {
                case Destination.App:
                    if (AppLogEnabled == false)
                        {
                        // The marker is written before the flag is set and goes straight to the
                        // logger, so it bypasses both the channel flag and the Info filter.
                        Start(t);
                        AppLogEnabled = true;
                        }
                    break;
                case Destination.Proto:
                    if (ProtoLogEnabled == false)
                        {
                        Start(t);
                        ProtoLogEnabled = true;
                        }
                    break;
                case Destination.ProtoRaw:
                    if (ProtoRawEnabled == false)
                        {
                        Start(t);
                        ProtoRawEnabled = true;
                        }
                    break;
                // Adding the File output also turns on all three channels through AddTarget.
                // Calling it a second time adds no second target.
                case Destination.File:
                    AddTarget(new FileTarget("File") { FileName = LogFile, Layout = "${longdate} ${logger} ${level:uppercase=true} ${message}" });
                    break;
                // Both members share one target named Console, so enabling the second after the
                // first leaves the configuration unchanged.
                case Destination.Console:
                case Destination.ConsoleOut:
                    AddTarget(new ConsoleTarget("Console") { Layout = "${time} ${logger} ${level:uppercase=true} ${message}" });
                    break;
                default:
                    break;
                }
            }

        /// <summary>
        /// La configurazione di NLog e' costruita qui (non c'e' NLog.config): ogni uscita riceve
        /// i messaggi di tutte e tre le destinazioni, che vengono quindi abilitate.
        /// </summary>
        static private void AddTarget(Target target)
            {
            // Reuses the current configuration so a File target and a Console target can coexist.
            // A new configuration is created only when none is set.
            LoggingConfiguration config = LogManager.Configuration ?? new LoggingConfiguration();
            // A target already present by name is skipped, so repeated Enable calls for the same
            // output add no duplicate rule.
            if (config.FindTargetByName(target.Name) == null)
                {
                // The rule spans every level from Trace to Fatal, leaving all filtering to the
                // channel flags and WriteLog.
                config.AddRule(LogLevel.Trace, LogLevel.Fatal, target);
                LogManager.Configuration = config;
                }
            // The target is configured before the channels are enabled, so the markers from Start
            // reach it. These calls cannot recurse back here, because only the output cases call
            // AddTarget. Channels that are already on stay as they are and write no new marker.
            Enable(Destination.App);
            Enable(Destination.Proto);
            Enable(Destination.ProtoRaw);
            }

        /// <summary>
        /// Only the three filterable types do anything. Aliases such as Type.INFO or Type.Warning
        /// fall to default and change nothing.
        /// </summary>
        public static void EnableType(Type t)
            {
            switch (t)
                {
                case Type.Info:
                    InfoEnabled = true;
                    break;
                case Type.Warn:
                    WarnEnabled = true;
                    break;
                case Type.Debug:
                    DebugEnabled = true;
                    break;
                default:
                    break;
                }
            }

        /// <summary>
        /// Turning Info off silences all six info-like types in WriteLog; for example,
        /// DisableType(Type.Info) also drops Comm and TX_Decoded messages.
        /// </summary>
        public static void DisableType(Type t)
            {
            switch (t)
                {
                case Type.Info:
                    InfoEnabled = false;
                    break;
                case Type.Warn:
                    WarnEnabled = false;
                    break;
                case Type.Debug:
                    DebugEnabled = false;
                    break;
                default:
                    break;
                }
            }

        public static void Disable(Destination t)
            {
            switch (t)
                {
                case Destination.App:
                    if (AppLogEnabled == true)
                        {
                        // The end marker is written before the flag is cleared and before NLog may
                        // be suspended below, so it still gets out.
                        End(t);
                        AppLogEnabled = false;
                        }
                    break;
                case Destination.Proto:
                    if (ProtoLogEnabled == true)
                        {
                        End(t);
                        ProtoLogEnabled = false;
                        }
                    break;
                case Destination.ProtoRaw:
                    if (ProtoRawEnabled == true)
                        {
                        End(t);
                        ProtoRawEnabled = false;
                        }
                    break;
                // File and Console outputs are not removed here; their targets and rules stay in
                // the configuration.
                default:
                    break;
                }
            // NLog stays active while any of the three flags is set. After this call, NLog output
            // is suspended only when App, Proto and ProtoRaw are all disabled, and only if it is
            // not already suspended.
            if (!LogEnabled && LogManager.IsLoggingEnabled())
                {
                LogManager.DisableLogging();
                }
            }

        /// <summary>
        /// Writes the session-start marker for a channel directly at Info level. Enable calls it
        /// only when the channel goes from off to on.
        /// </summary>
        static private void Start(Destination t)
            {
            switch (t)
                {
                case Destination.App:
                    _App.Info("<--------- AppLog New Session --------->");
                    break;
                case Destination.Proto:
                    _Proto.Info("<--------- ProtoLog New Session --------->");
                    break;
                case Destination.ProtoRaw:
                    _ProtoRaw.Info("<--------- ProtoRaw New Session --------->");
                    break;
                default:
                    break;
                }
            }

        /// <summary>
        /// Counterpart of Start, called by Disable only when a channel goes from on to off.
        /// </summary>
        static private void End(Destination t)
            {
            switch (t)
                {
                case Destination.App:
                    _App.Info("<--------- AppLog END Session --------->");
                    break;
                case Destination.Proto:
                    _Proto.Info("<--------- ProtoLog END Session --------->");
                    break;
                case Destination.ProtoRaw:
                    _ProtoRaw.Info("<--------- ProtoRaw END Session --------->");
                    break;
                default:
                    break;
                }
            }

        /// <summary>
        /// Ogni tipo va al livello NLog corrispondente; Info, Warn e Debug seguono i loro filtri,
        /// errori e fatali passano sempre. Type values outside the enum are dropped.
        /// </summary>
        static private void WriteLog(Logger Dest, Type t, string Msg)
            {
            // The caller has already checked the channel flag, so only the level filter remains
            // here.
            switch (t)
                {
                case Type.Info:
                case Type.Default:
                case Type.INFO:
                case Type.NOTICE:
                case Type.Comm:
                case Type.TX_Decoded:
                    if (InfoEnabled == true)
                        Dest.Info(Msg);
                    break;
                case Type.Debug:
                    if (DebugEnabled == true)
                        Dest.Debug(Msg);
                    break;
                case Type.Warn:
                case Type.Warning:
                case Type.NOT_YET_IMPLEMENTED:
                    if (WarnEnabled == true)
                        Dest.Warn(Msg);
                    break;
                // Error and fatal groups have no filter flag, so they are logged whenever the
                // channel is on. For example, a Failure message still reaches Dest.Error after
                // both DisableType(Type.Info) and DisableType(Type.Warn).
                case Type.Error:
                case Type.ERROR:
                case Type.ERRORE:
                case Type.Failure:
                case Type.CodeError:
                    Dest.Error(Msg);
                    break;
                case Type.Fatal:
                case Type.FatalError:
                    Dest.Fatal(Msg);
                    break;
                default:
                    break;
                }
            }
        }
}
