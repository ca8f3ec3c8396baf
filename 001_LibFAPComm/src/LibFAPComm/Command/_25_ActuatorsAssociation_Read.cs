/*
 * Sets command ID 37 (0x25, as in the class name), four-byte Params, ExpectedLength 55.
 */
namespace LibFAPComm.Command
{
    public class _25_ActuatorsAssociation_Read : FAPCommand
    {
        public _25_ActuatorsAssociation_Read()
        {
            this.ID = 37;
            Params = new byte[4];
            ExpectedLength = 55;
        }
    }
}
