/*
 * Sets command ID 17 (0x11) with HasDynamicLength true and ExpectedLength 0.
 */
namespace LibFAPComm.Command
{
    public class _11_ZoneName_Write : FAPCommand
    {
        public _11_ZoneName_Write()
        {
            this.ID = 17;
            HasDynamicLength = true;
            ExpectedLength = 0;
        }
    }
}
