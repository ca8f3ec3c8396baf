/*
 * Sets command ID 25 (0x19, as in the class name), one-byte Params, ExpectedLength 8.
 */
namespace LibFAPComm.Command
{
    public class _19_DeviceGroupConfiguration_Read : FAPCommand
    {
        public _19_DeviceGroupConfiguration_Read()
        {
            this.ID = 25;
            Params = new byte[1];
            ExpectedLength = 8;
        }
    }
}
