/*
 * Sets command ID 20 (0x14, as in the class name), two-byte Params, ExpectedLength 50.
 */
namespace LibFAPComm.Command
{
    public class _14_ActuatorsAssociation25_49_Read : FAPCommand
    {
        public _14_ActuatorsAssociation25_49_Read()
        {
            this.ID = 20;
            Params = new byte[2];
            ExpectedLength = 50;
        }
    }
}
