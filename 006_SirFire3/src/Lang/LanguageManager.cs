/*
 * Language codes numbered 1 to 9 with no zero member, plus a parameterless callback delegate.
 */
namespace SirFire3.Lang
{
    public enum Languages
    {
        Italian = 0x01,
        English = 0x02,
        Espanol = 0x03,
        French = 0x04,
        Poland = 0x05,
        Bulgarian = 0x06,
        Slovenian = 0x07,
        Portuguese = 0x08,
        Romanian = 0x09
    }

    public delegate void LanguageChanger();

}
