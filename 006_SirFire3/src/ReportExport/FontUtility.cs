namespace SirFire3.ReportExport
{
    /// <summary>
    /// Utilita' per i font dei report e dei temi.
    /// </summary>
    public static class FontUtility
    {
        /// <summary>
        /// Set di caratteri GDI (lfCharSet) passato a System.Drawing.Font.
        /// </summary>
        public enum GDI_CharSet : byte
        {
            DEFAULT_CHARSET = 1
        }
    }
}
