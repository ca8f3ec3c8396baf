/*
 * Declares two settable flags, IsIOM500 and IsIOM500_First, that implementing types must expose.
 */
namespace AlvoTix.AppEngine.DataTypes
{
    public interface IIOM500
    {
        bool IsIOM500 { get; set; }
        bool IsIOM500_First { get; set; }
    }
}
