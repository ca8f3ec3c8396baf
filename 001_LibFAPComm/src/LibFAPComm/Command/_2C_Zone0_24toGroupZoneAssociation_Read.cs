/*
 * Sets command ID 44 (0x2C, as in the class name) with one-byte Params and ExpectedLength 50.
 */
namespace LibFAPComm.Command
{
    public class _2C_Zone0_24toGroupZoneAssociation_Read : FAPCommand
    {
        public _2C_Zone0_24toGroupZoneAssociation_Read()
        {
            this.ID = 44;
            Params = new byte[1];
            ExpectedLength = 50;
        }
    }
}
