/*
 * Sets command ID 1 with a one-byte Params buffer and ExpectedLength 0.
 */
namespace LibFAPComm.Command
{
    public class _01_ProtectedMode_Disable : FAPCommand
    {
        public _01_ProtectedMode_Disable()
        {
            ID = 1;
            Params = new byte[1];
            ExpectedLength = 0;
        }
    }
}
