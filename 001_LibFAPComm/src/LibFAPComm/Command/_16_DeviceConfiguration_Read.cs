/*
 * Sets command ID 22 (0x16, as in the class name), two-byte Params, ExpectedLength 21.
 */
namespace LibFAPComm.Command
{
    public class _16_DeviceConfiguration_Read : FAPCommand
    {
        public _16_DeviceConfiguration_Read()
        {
            this.ID = 22;
            Params = new byte[2];
            ExpectedLength = 21;
        }
    }
}
