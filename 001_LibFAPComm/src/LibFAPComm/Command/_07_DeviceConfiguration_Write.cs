/*
 * Sets command ID 7 with a 16-byte Params buffer and ExpectedLength 0 bytes.
 */
namespace LibFAPComm.Command
{
    public class _07_DeviceConfiguration_Write : FAPCommand
    {
        public _07_DeviceConfiguration_Write()
        {
            ID = 7;
            Params = new byte[16];
            ExpectedLength = 0;
        }
    }
}
