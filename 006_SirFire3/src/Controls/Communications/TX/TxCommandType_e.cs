/*
 * Transmit command codes stored in one byte, counting upward from None.
 */
using SirFire3.AppEngine.DataModel;

namespace SirFire3.Controls.Communications.TX
{
    public enum TxCommandType_e : byte
    {
        None = 0x00,
        TestCall,
        /// <summary>
        /// Implicit values: TestCall is 1, UpdateNomine 2, UpdateLang 3.
        /// </summary>
        UpdateNomine,
        UpdateLang,
    }
}
