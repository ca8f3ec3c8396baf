/*
 * Sets command ID 14 (0x0E, as in the class name), two-byte Params, ExpectedLength 8.
 */
namespace LibFAPComm.Command
{
    public class _0E_ZoneConfiguration_Read : FAPCommand
    {
        public _0E_ZoneConfiguration_Read()
        {
            this.ID = 14;
            Params = new byte[2];
            ExpectedLength = 8;
        }
    }
}
