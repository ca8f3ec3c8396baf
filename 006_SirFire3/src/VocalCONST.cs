/*
 * Constants for generating speech from text: a file-format version, a settable data version, an
 * endpoint with a form-urlencoded content type, and seven language keys, each with its voice
 * profile at the same index in Profile.
 */
using SirFire3.Conf;

namespace SirFire3
{
    public static class VocalCONST
    {
        public const uint VerFile = 10300;
        public static uint VerData { get; set; } = 0;
        public const string Url = "https://tts.example/tool/generatetts.php";
        public const string Content = "application/x-www-form-urlencoded";
        public const string Secret = "YOUR_TTS_SECRET";
        public static string[] Key = { "it-IT", "en-GB", "es-ES", "fr-FR", "bg-BG", "pt-PT", "ro-RO" };        
        public static string[] Profile = { "IT-IT-Standard-D", "en-GB-Standard-D", "es-ES-standard-B",
                                           "fr-FR-standard-B", "bg-BG-Standard-A", "pt-PT-standard-C",
                                           "ro-ro-standard-A" };
    }
}
