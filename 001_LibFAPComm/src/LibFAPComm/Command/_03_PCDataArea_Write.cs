/*
 * Sets command ID 3 with a 32-byte Params buffer and ExpectedLength 0, on FAPCommandWrite.
 */
namespace LibFAPComm.Command
{
    public class _03_PCDataArea_Write : FAPCommandWrite
    {
        public _03_PCDataArea_Write()
        {
            ID = 3;
            Params = new byte[32];
            ExpectedLength = 0;
        }
    }
}
