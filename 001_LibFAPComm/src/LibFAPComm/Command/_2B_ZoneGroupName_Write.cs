/*
 * Sets command ID 43 (0x2B, as in the class name), HasDynamicLength true, ExpectedLength 0.
 */
namespace LibFAPComm.Command
{
    public class _2B_ZoneGroupName_Write : FAPCommand
    {
        public _2B_ZoneGroupName_Write()
        {
            this.ID = 43;
            HasDynamicLength = true;
            ExpectedLength = 0;
        }
    }
}
