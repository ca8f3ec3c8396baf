/*
 * Sets command ID 11 (0x0B, as in the class name), three-byte Params, ExpectedLength 32.
 */
namespace LibFAPComm.Command
{
    public class _0B_PointInAlarmMeasurement_Read : FAPCommand
    {
        public _0B_PointInAlarmMeasurement_Read()
        {
            ID = 11;
            Params = new byte[3];
            ExpectedLength = 32;
        }
    }
}
