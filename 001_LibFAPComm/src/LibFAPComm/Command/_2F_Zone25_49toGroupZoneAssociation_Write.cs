/*
 * Sets command ID 47 (0x2F, as in the class name) with 51-byte Params and ExpectedLength 0.
 */
namespace LibFAPComm.Command
{
    public class _2F_Zone25_49toGroupZoneAssociation_Write : FAPCommand
    {
        public _2F_Zone25_49toGroupZoneAssociation_Write()
        {
            this.ID = 47;
            Params = new byte[51];
            ExpectedLength = 0;
        }
    }
}
