/*
 * Holds process-wide communication settings as static properties, each set to its default by a
 * static constructor on first use and writable afterwards. PC_COM_WOK is taken as seconds by
 * FAPHidComm, which multiplies it by 1000 for its timer. Log and the HID device copy their value
 * once, so a change reaches them only if made before they first read it.
 */
namespace LibFAPComm.Settings
{
    public static class Communications
    {
        private const bool Default_LogEnabled = false;
        public static bool LogEnabled { get; set; }

        static Communications()
        {
            LogEnabled = Default_LogEnabled;
        }

        /// <summary>
        /// A struct used only to hold static members. Its static constructor runs before the first
        /// access to any of them, so reads always see the defaults or a later assigned value.
        /// </summary>
        public struct Timeout
        {
            internal const int Default_PC_COM_BUSY = 60;
            internal const int Default_PC_COM_PROG_SERVICE = 60;
            internal const int Default_PC_COM_CMD_PROGRESS_USB = 0;
            internal const int Default_PC_COM_CMD_PROGRESS_ETH = 60;
            internal const int Default_PC_COM_CMD_PROGRESS_MODEM = 60;
            internal const int Default_PC_COM_CMD_PROGRESS_MST_SLV = 60;
            internal const int Default_PC_COM_WOK = 60;

            static Timeout()
            {
                PC_COM_BUSY                 = Default_PC_COM_BUSY;
                PC_COM_PROG_SERVICE         = Default_PC_COM_PROG_SERVICE;
                PC_COM_CMD_PROGRESS_USB     = Default_PC_COM_CMD_PROGRESS_USB;
                PC_COM_CMD_PROGRESS_ETH     = Default_PC_COM_CMD_PROGRESS_ETH;
                PC_COM_CMD_PROGRESS_MODEM   = Default_PC_COM_CMD_PROGRESS_MODEM;
                PC_COM_CMD_PROGRESS_MST_SLV = Default_PC_COM_CMD_PROGRESS_MST_SLV;
                PC_COM_WOK                  = Default_PC_COM_WOK;
            }
            public static int PC_COM_BUSY { get; set; }
            public static int PC_COM_PROG_SERVICE { get; set; }
            public static int PC_COM_CMD_PROGRESS_USB { get; set; }
            public static int PC_COM_CMD_PROGRESS_ETH { get; set; }
            public static int PC_COM_CMD_PROGRESS_MODEM { get; set; }
            public static int PC_COM_CMD_PROGRESS_MST_SLV { get; set; }
            public static int PC_COM_WOK { get; set; }
        }
    }
}
