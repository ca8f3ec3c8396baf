/*
 * Sets command ID 10 (0x0A, as in the class name), two-byte Params, ExpectedLength 5.
 */
namespace LibFAPComm.Command
{
    public class _0A_DeviceTypeStateMeasures_Read : FAPCommand
    {
        public _0A_DeviceTypeStateMeasures_Read()
        {
            ID = 10;
            Params = new byte[2];
            ExpectedLength = 5;
        }
    }
}
