/*
 * Sets command ID 35 (0x23, as in the class name), one-byte Params, ExpectedLength 50.
 */
namespace LibFAPComm.Command
{
    public class _23_ActuatorsAssociation25_49_Read : FAPCommand
    {
        public _23_ActuatorsAssociation25_49_Read()
        {
            this.ID = 35;
            Params = new byte[1];
            ExpectedLength = 50;
        }
    }
}
