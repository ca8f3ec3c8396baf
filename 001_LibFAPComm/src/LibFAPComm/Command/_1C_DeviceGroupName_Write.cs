/*
 * Sets command ID 28 (0x1C, as in the class name), HasDynamicLength true, ExpectedLength 0.
 */
namespace LibFAPComm.Command
{
    public class _1C_DeviceGroupName_Write : FAPCommand
    {
        public _1C_DeviceGroupName_Write()
        {
            this.ID = 28;
            HasDynamicLength = true;
            ExpectedLength = 0;
        }
    }
}
