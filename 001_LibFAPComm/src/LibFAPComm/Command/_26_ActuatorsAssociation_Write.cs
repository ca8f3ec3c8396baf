/*
 * Sets command ID 38 (0x26, as in the class name), 55-byte Params, ExpectedLength 0.
 */
namespace LibFAPComm.Command
{
    public class _26_ActuatorsAssociation_Write : FAPCommand
    {
        public _26_ActuatorsAssociation_Write()
        {
            this.ID = 38;
            Params = new byte[55];
            ExpectedLength = 0;
        }
    }
}
