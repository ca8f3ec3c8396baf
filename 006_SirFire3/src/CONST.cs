using SirFire3.Conf;

namespace SirFire3
{
    public static class CONST
    {
        private static string Galvario_AppName = "Configuratore";
        private static string Galvario_FileExtention = ".elk";

        private static string Belbedex_AppName = "Configuratore";
        private static string Belbedex_FileExtention = ".umt";


        public static string AppName { get; private set; }
        public static string FileExtention { get; private set; }
        public static string FileDialogFilter { get; private set; }


        /// <summary>
        /// Runs once, before the first use of any CONST member, and reads Settings.Brand at that
        /// moment; a brand change later never alters AppName, FileExtention or FileDialogFilter.
        /// The comparison is case-insensitive, and any brand other than "mibeza" takes the second
        /// branch.
        /// </summary>
        static CONST()
        {
            if( Settings.Brand.ToLower() == "mibeza" )
            {
                AppName = Galvario_AppName;
                FileExtention = Galvario_FileExtention;
                // Builds a Windows Forms dialog filter of the form "name files (*.ext)|*.ext"; the
                // display part and the pattern are separated by the pipe.
                FileDialogFilter = AppName + " files (*" + FileExtention + ")|*" + FileExtention;
            }
            else
            {
                AppName = Belbedex_AppName;
                FileExtention = Belbedex_FileExtention;
                FileDialogFilter = AppName + " files (*" + FileExtention + ")|*" + FileExtention;
            }
        }
         

        public const string    Version = "1.7";
        public const int BuildNumber = 1;
        public const int LastOpenedFiles_MAX = 10;

        public const string TAB = "     ";

        public const int NumeroNomine = 401;
        /// <summary>
        /// Fixed size, independent of the number of entries, so the index always ends where the
        /// protocol summary is expected to start.
        /// </summary>
        public const int GeneralIndexSize = 2529;   // Fisso per puntare a summary dei protocolli:
                                                    // GeneralIndexSize nella versione con minorizzazione

        public const uint Protocollo059 = 0x20230508;
    }
}
