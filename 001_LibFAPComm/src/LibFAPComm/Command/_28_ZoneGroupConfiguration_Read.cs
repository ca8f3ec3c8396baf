/*
 * Sets command ID 40 (0x28, as in the class name), one-byte Params, ExpectedLength 7.
 */
namespace LibFAPComm.Command
{
    public class _28_ZoneGroupConfiguration_Read : FAPCommand
    {
        public _28_ZoneGroupConfiguration_Read()
        {
            this.ID = 40;
            Params = new byte[1];
            ExpectedLength = 7;
        }
    }
}
