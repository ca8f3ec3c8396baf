/*
 * Sets command ID 31 (0x1F, as in the class name), one-byte Params, ExpectedLength 50.
 */
namespace LibFAPComm.Command
{
    public class _1F_DevicesAssociation25_49_Read : FAPCommand
    {
        public _1F_DevicesAssociation25_49_Read()
        {
            this.ID = 31;
            Params = new byte[1];
            ExpectedLength = 50;
        }
    }
}
