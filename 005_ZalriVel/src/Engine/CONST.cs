namespace ZalriVel.Engine
{
    public static class CONST
    {
        /// <summary>
        /// Jet connection string of an Access database: head + file path + tail.
        /// </summary>
        public const string ConnectionStringHead = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=";
        public const string ConnectionStringTail = ";Persist Security Info=False;";

        /// <summary>
        /// Extension of the project files of SirFire3 for the brand (SirFire3.CONST.FileExtention).
        /// </summary>
        public static string outputFileExtension
        {
            get
            {
                return (Settings.Settings.Brand.ToLower() == "mibeza") ? ".elk" : ".umt";
            }
        }
    }
}
