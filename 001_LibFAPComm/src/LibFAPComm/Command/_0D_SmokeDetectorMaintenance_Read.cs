/*
 * Sets command ID 13 (0x0D, as in the class name), two-byte Params, ExpectedLength 6.
 */
namespace LibFAPComm.Command
{
    public class _0D_SmokeDetectorMaintenance_Read : FAPCommand
    {
        public _0D_SmokeDetectorMaintenance_Read()
        {
            this.ID = 13;
            Params = new byte[2];
            ExpectedLength = 6;
        }
    }
}
