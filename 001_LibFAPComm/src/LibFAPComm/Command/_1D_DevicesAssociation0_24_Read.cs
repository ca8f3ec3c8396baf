/*
 * Sets command ID 29 (0x1D, as in the class name), one-byte Params, ExpectedLength 50.
 */
namespace LibFAPComm.Command
{
    public class _1D_DevicesAssociation0_24_Read : FAPCommand
    {
        public _1D_DevicesAssociation0_24_Read()
        {
            this.ID = 29;
            Params = new byte[1];
            ExpectedLength = 50;
        }
    }
}
