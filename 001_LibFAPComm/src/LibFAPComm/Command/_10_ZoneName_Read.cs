/*
 * Sets command ID 16 (0x10) with two-byte Params, leaving ExpectedLength unset.
 */
namespace LibFAPComm.Command
{
    public class _10_ZoneName_Read : FAPCommand
    {
        public _10_ZoneName_Read()
        {
            this.ID = 16;
            Params = new byte[2];
        }
    }
}
