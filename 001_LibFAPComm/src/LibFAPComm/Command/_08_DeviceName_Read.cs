/*
 * Sets command ID 8 with a two-byte Params buffer, leaving ExpectedLength unset.
 */
namespace LibFAPComm.Command
{
    public class _08_DeviceName_Read : FAPCommand
    {
        public _08_DeviceName_Read()
        {
            ID = 8;
            Params = new byte[2];
        }
    }
}
