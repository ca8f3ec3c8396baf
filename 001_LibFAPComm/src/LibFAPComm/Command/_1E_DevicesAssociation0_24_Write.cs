/*
 * Sets command ID 30 (0x1E, as in the class name), 51-byte Params, ExpectedLength 0.
 */
namespace LibFAPComm.Command
{
    public class _1E_DevicesAssociation0_24_Write : FAPCommand
    {
        public _1E_DevicesAssociation0_24_Write()
        {
            this.ID = 30;
            Params = new byte[51];
            ExpectedLength = 0;
        }
    }
}
