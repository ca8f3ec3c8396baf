/*
 * Sets command ID 9 with HasDynamicLength true, ExpectedLength 0, and no Params sized here.
 */
namespace LibFAPComm.Command
{
    public class _09_DeviceName_Write : FAPCommand
    {
        public _09_DeviceName_Write()
        {
            ID = 9;
            HasDynamicLength = true;
            ExpectedLength = 0;
        }
    }
}
