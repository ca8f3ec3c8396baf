/*
 * Sets command ID 52 (0x34) with no Params buffer and ExpectedLength 1.
 */
namespace LibFAPComm.Command
{
    public class _34_Chronological_Read : FAPCommand
    {
        public _34_Chronological_Read()
        {
            this.ID = 52;
            ExpectedLength = 1;
        }
    }
}
