/*
 * Sets command ID 36 (0x24, as in the class name), a 51-byte Params buffer, ExpectedLength 0.
 */
namespace LibFAPComm.Command
{
    public class _24_ActuatorsAssociation25_49_Write : FAPCommand
    {
        public _24_ActuatorsAssociation25_49_Write()
        {
            this.ID = 36;
            Params = new byte[51];
            ExpectedLength = 0;
        }
    }
}
