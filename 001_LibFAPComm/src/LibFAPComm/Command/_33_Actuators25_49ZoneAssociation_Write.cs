/*
 * Sets command ID 51 (0x33, as in the class name) with 51-byte Params and ExpectedLength 0.
 */
namespace LibFAPComm.Command
{
    public class _33_Actuators25_49ZoneAssociation_Write : FAPCommand
    {
        public _33_Actuators25_49ZoneAssociation_Write()
        {
            this.ID = 51;
            Params = new byte[51];
            ExpectedLength = 0;
        }
    }
}
