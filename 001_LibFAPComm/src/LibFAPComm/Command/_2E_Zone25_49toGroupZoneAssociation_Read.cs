/*
 * Sets command ID 46 (0x2E, as in the class name) with one-byte Params and ExpectedLength 50.
 */
namespace LibFAPComm.Command
{
    public class _2E_Zone25_49toGroupZoneAssociation_Read : FAPCommand
    {
        public _2E_Zone25_49toGroupZoneAssociation_Read()
        {
            this.ID = 46;
            Params = new byte[1];
            ExpectedLength = 50;
        }
    }
}
