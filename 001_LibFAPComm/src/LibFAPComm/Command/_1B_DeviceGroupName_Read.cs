/*
 * Sets command ID 27 (0x1B) with one-byte Params, leaving ExpectedLength unset.
 */
namespace LibFAPComm.Command
{
    public class _1B_DeviceGroupName_Read : FAPCommand
    {
        public _1B_DeviceGroupName_Read()
        {
            this.ID = 27;
            Params = new byte[1];
        }
    }
}
