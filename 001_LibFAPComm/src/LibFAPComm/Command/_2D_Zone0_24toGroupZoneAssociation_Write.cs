/*
 * Sets command ID 45 (0x2D, as in the class name) with 51-byte Params and ExpectedLength 0.
 */
namespace LibFAPComm.Command
{
    public class _2D_Zone0_24toGroupZoneAssociation_Write : FAPCommand
    {
        public _2D_Zone0_24toGroupZoneAssociation_Write()
        {
            this.ID = 45;
            Params = new byte[51];
            ExpectedLength = 0;
        }
    }
}
