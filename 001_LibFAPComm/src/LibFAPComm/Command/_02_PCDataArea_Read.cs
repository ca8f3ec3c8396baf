/*
 * Sets command ID 2 with a 32-byte Params buffer and ExpectedLength 32, on FAPCommandRead.
 */
namespace LibFAPComm.Command
{
    public class _02_PCDataArea_Read : FAPCommandRead
    {
        public _02_PCDataArea_Read()
        {
            ID = 2;
            Params = new byte[32];
            ExpectedLength = 32;
        }
    }
}
