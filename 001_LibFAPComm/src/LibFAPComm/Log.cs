/*
 * Writes sent and received bytes as space-separated hex with a direction prefix, or plain
 * messages, to the logger's protocol output when logging is on.
 */
using System;

using LibFAPLogger;

namespace LibFAPComm
{
    public static class Log
    {
        /// <summary>
        /// Copied once when the class is first used, so later changes to the setting do not turn
        /// logging on or off here.
        /// </summary>
        private static bool LogEnabled;
        static Log()
        {
            LogEnabled = Settings.Communications.LogEnabled;
        }

        public static void TX(byte[] bytes, FAPLog.Type type = FAPLog.Type.Default)
        {
            if (LogEnabled)
            {
                FAPLog.ProtoRaw("TX -> " + BitConverter.ToString(bytes, 0, bytes.Length).Replace('-', ' '), type);
            }
        }

        public static void RX(byte[] bytes, FAPLog.Type type = FAPLog.Type.Default)
        {
            if (LogEnabled)
            {
                FAPLog.ProtoRaw("RX <- " + BitConverter.ToString(bytes, 0, bytes.Length).Replace('-', ' '), type);
            }
        }

        public static void Message(string str, FAPLog.Type type = FAPLog.Type.Default)
        {
            if (LogEnabled)
            {
                FAPLog.ProtoRaw(str, type);
            }
        }
    }
}
