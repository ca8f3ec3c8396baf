/*
 * Sets command ID 33 (0x21, as in the class name), one-byte Params, ExpectedLength 50.
 */
namespace LibFAPComm.Command
{
    public class _21_ActuatorsAssociation0_24_Read : FAPCommand
    {
        public _21_ActuatorsAssociation0_24_Read()
        {
            this.ID = 33;
            Params = new byte[1];
            ExpectedLength = 50;
        }
    }
}
