/*
 * Sets command ID 41 (0x29, as in the class name), eight-byte Params, ExpectedLength 0.
 */
namespace LibFAPComm.Command
{
    public class _29_ZoneGroupConfiguration_Write : FAPCommand
    {
        public _29_ZoneGroupConfiguration_Write()
        {
            this.ID = 41;
            Params = new byte[8];
            ExpectedLength = 0;
        }
    }
}
