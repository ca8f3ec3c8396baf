namespace SirFire3.AppEngine.DataTypes
{
    /// <summary>
    /// Posizioni di un punto (Punto.Posizione): A o B.
    /// </summary>
    public static class PosizioneType
    {
        public const string A = "A";
        public const string B = "B";
    }
}
