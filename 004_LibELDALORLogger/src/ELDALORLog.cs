using NLog;
using System;

namespace LibELDALORLogger
{
    /// <summary>
    /// Routes messages to three NLog loggers named "App", "Proto" and "ProtoRaw", each gated by its
    /// own flag and then by a per-type filter.
    /// </summary>
    public static class ELDALORLog
    {
        public enum Destination
        {
            App,
            Proto,
            ProtoRaw
        }

        public enum Type
        {
            Info,
            Warn,
            Debug
        }

        public static bool AppLogEnabled;
        public static bool ProtoLogEnabled;
        public static bool ProtoRawEnabled;

        /// <summary>
        /// True only when all three destinations are enabled, not when any one is.
        /// </summary>
        static private bool LogEnabled
            {
            get
                {
                if (AppLogEnabled && ProtoLogEnabled && ProtoRawEnabled)
                    return true;
                return false;
                }
            }

        static private bool InfoEnabled;
        static private bool WarnEnabled;
        static private bool DebugEnabled;

        static Logger _App;
        static Logger _Proto;
        static Logger _ProtoRaw;

        /// <summary>
        /// Everything starts switched off and NLog is suspended, so nothing is written until Enable
        /// is called. The Info, Warn and Debug filters start open.
        /// </summary>
        static ELDALORLog()
            {
            _App = LogManager.GetLogger("App");
            _Proto = LogManager.GetLogger("Proto");
            _ProtoRaw = LogManager.GetLogger("ProtoRaw");
            AppLogEnabled = false;
            ProtoLogEnabled = false;
            ProtoRawEnabled = false;
            InfoEnabled = true;
            WarnEnabled = true;
            DebugEnabled = true;
            LogManager.DisableLogging();
            }

        /// <summary>
        /// Messages are dropped without error while this destination is disabled. Proto and
        /// ProtoRaw follow the same rule.
        /// </summary>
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
        /// Destination values outside the enum are ignored.
        /// </summary>
        public static void Log(Destination dest, string Msg, Type t)
            {
            switch (dest)
                {
                case Destination.App:
                    App(Msg, t);
                    break;
                case Destination.Proto:
                    Proto(Msg, t);
                    break;
                case Destination.ProtoRaw:
                    ProtoRaw(Msg, t);
                    break;
                default:
                    
                    break;
                }
            }

        /// <summary>
        /// NLog is resumed before Start so the session marker is written. The marker is written
        /// only when the destination goes from off to on, so repeated calls add no duplicate
        /// markers.
        /// </summary>
        public static void Enable(Destination t)
            {
            LogManager.EnableLogging();
            switch (t)
                {
                case Destination.App:
                    if (AppLogEnabled == false)
                        {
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
                default:
                    break;
                }
            }

        /// <summary>
        /// Type filters apply to all three destinations at once. They are not set per destination.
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

        /// <summary>
        /// The end marker is written before the flag is cleared, while NLog is still active.
        /// Disabling a destination that is already off writes nothing.
        /// </summary>
        public static void Disable(Destination t)
            {
            switch (t)
                {
                case Destination.App:
                    if (AppLogEnabled == true)
                        {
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
                default:
                    break;
                }
            // NLog stays active only while all three flags are set. After this call, NLog output
            // is suspended for every destination unless App, Proto and ProtoRaw are all still
            // enabled.
            if (!LogEnabled)
                {
                LogManager.DisableLogging();
                }
            }

        /// <summary>
        /// The session markers go straight to the NLog logger, so they are written even when the
        /// Info filter is off.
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
        /// Type values outside the enum are dropped.
        /// </summary>
        static private void WriteLog(Logger Dest, Type t, string Msg)
            {
            switch (t)
                {
                case Type.Info:
                    if (InfoEnabled == true)
                        Dest.Info(Msg);
                    break;
                case Type.Debug:
                    if (DebugEnabled == true)
                        Dest.Debug(Msg);
                    break;
                case Type.Warn:
                    if (WarnEnabled == true)
                        Dest.Warn(Msg);
                    break;
                default:
                    break;
                }
            }
        }
}
