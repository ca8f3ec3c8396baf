/*
 * Sets command ID 32 (0x20, as in the class name), 51-byte Params, ExpectedLength 0.
 */
namespace LibFAPComm.Command
{
    public class _20_DevicesAssociation25_49_Write : FAPCommand
    {
        public _20_DevicesAssociation25_49_Write()
        {
            this.ID = 32;
            Params = new byte[51];
            ExpectedLength = 0;
        }
    }
}
