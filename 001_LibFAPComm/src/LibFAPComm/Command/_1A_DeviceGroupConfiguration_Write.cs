/*
 * Sets command ID 26 (0x1A, as in the class name) with a nine-byte Params buffer and
 * ExpectedLength 0.
 */
namespace LibFAPComm.Command
{
    public class _1A_DeviceGroupConfiguration_Write : FAPCommand
    {
        public _1A_DeviceGroupConfiguration_Write()
        {
            this.ID = 26;
            //9 = 1 IDX + 8 params
            Params = new byte[9];
            ExpectedLength = 0;
        }
    }
}
