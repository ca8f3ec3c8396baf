/*
 * Sets command ID 15 (0x0F, as in the class name), ten-byte Params, ExpectedLength 0.
 */
namespace LibFAPComm.Command
{
    public class _0F_ZoneConfiguration_Write : FAPCommand
    {
        public _0F_ZoneConfiguration_Write()
        {
            this.ID = 15;
            Params = new byte[10];
            ExpectedLength = 0;
        }
    }
}
