/*
 * Sets command ID 21 (0x15, as in the class name), a 52-byte Params buffer, ExpectedLength 0.
 */
namespace LibFAPComm.Command
{
    public class _15_ActuatorsAssociation25_49_Write : FAPCommand
    {
        public _15_ActuatorsAssociation25_49_Write()
        {
            this.ID = 21;
            Params = new byte[52];
            ExpectedLength = 0;
        }
    }
}
