/*
 * Sets command ID 19 (0x13, as in the class name), 52-byte Params, ExpectedLength 0.
 */
namespace LibFAPComm.Command
{
    public class _13_ActuatorsAssociation0_24_Write : FAPCommand
    {
        public _13_ActuatorsAssociation0_24_Write()
        {
            this.ID = 19;
            Params = new byte[52];
            ExpectedLength = 0;
        }
    }
}
