/*
 * Sets command ID 12 (0x0C) with a three-byte Params buffer and ExpectedLength 2.
 */
namespace LibFAPComm.Command
{
    public class _0C_DeviceRAMByte_Read : FAPCommand
    {
        public _0C_DeviceRAMByte_Read()
        {
            this.ID = 12;
            Params = new byte[3];
            ExpectedLength = 2;
        }
    }
}
