/*
 * Sets command ID 0 with no Params buffer and ExpectedLength 0.
 */
namespace LibFAPComm.Command
{
    public class _00_ProtectedMode_Enable : FAPCommand
    {
        public _00_ProtectedMode_Enable()
        {
            ID = 0;
            ExpectedLength = 0;
        }
    }
}
