/*
 * Sets command ID 23 (0x17, as in the class name), a 23-byte Params buffer, ExpectedLength 0.
 */
namespace LibFAPComm.Command
{
    public class _17_DeviceConfiguration_Write : FAPCommand
    {
        public _17_DeviceConfiguration_Write()
        {
            this.ID = 23;
            //1 IDX + 22 params
            Params = new byte[23];
            ExpectedLength = 0;
        }
    }
}
