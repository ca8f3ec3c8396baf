/*
 * Sets command ID 6 with a two-byte Params buffer and ExpectedLength 14 bytes.
 */
namespace LibFAPComm.Command
{
    public class _06_DeviceConfiguration_Read : FAPCommand
    {
        public _06_DeviceConfiguration_Read()
        {
            ID = 6;
            Params = new byte[2];
            ExpectedLength = 14;
        }
    }
}
