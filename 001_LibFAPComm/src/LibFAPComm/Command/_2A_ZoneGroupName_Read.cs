/*
 * Sets command ID 42 (0x2A) with one-byte Params, leaving ExpectedLength unset.
 */
namespace LibFAPComm.Command
{
    public class _2A_ZoneGroupName_Read : FAPCommand
    {
        public _2A_ZoneGroupName_Read()
        {
            this.ID = 42;
            Params = new byte[1];
        }
    }
}
