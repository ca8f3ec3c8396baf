/*
 * Sets command ID 49 (0x31, as in the class name) with 51-byte Params and ExpectedLength 0.
 */
namespace LibFAPComm.Command
{
    public class _31_Actuators0_24ZoneAssociation_Write : FAPCommand
    {
        public _31_Actuators0_24ZoneAssociation_Write()
        {
            this.ID = 49;
            Params = new byte[51];
            ExpectedLength = 0;
        }
    }
}
