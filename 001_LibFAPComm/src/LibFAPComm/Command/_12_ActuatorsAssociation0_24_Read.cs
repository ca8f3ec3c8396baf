/*
 * Sets command ID 18 (0x12, as in the class name), two-byte Params, ExpectedLength 50.
 */
namespace LibFAPComm.Command
{
    public class _12_ActuatorsAssociation0_24_Read : FAPCommand
    {
        public _12_ActuatorsAssociation0_24_Read()
        {
            this.ID = 18;
            Params = new byte[2];
            ExpectedLength = 50;
        }
    }
}
