/*
 * Contract for objects that can be turned into a byte array and rebuilt from one.
 */
namespace SirFire3.AppEngine.DataTypes
{
    internal interface IComunicatoreIPSerialize
    {
        byte[] Serialize();
        /// <summary>
        /// Returns a bool, so callers can tell whether Data was read successfully.
        /// </summary>
        bool Deserialize(byte[] Data);
    }
}
