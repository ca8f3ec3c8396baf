/*
 * Sets command ID 34 (0x22, as in the class name), 51-byte Params, ExpectedLength 0.
 */
namespace LibFAPComm.Command
{
    public class _22_ActuatorsAssociation0_24_Write : FAPCommand
    {
        public _22_ActuatorsAssociation0_24_Write()
        {
            this.ID = 34;
            Params = new byte[51];
            ExpectedLength = 0;
        }
    }
}
