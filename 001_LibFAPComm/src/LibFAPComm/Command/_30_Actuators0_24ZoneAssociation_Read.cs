/*
 * Sets command ID 48 (0x30, as in the class name) with one-byte Params and ExpectedLength 50.
 */
namespace LibFAPComm.Command
{
    public class _30_Actuators0_24ZoneAssociation_Read : FAPCommand
    {
        public _30_Actuators0_24ZoneAssociation_Read()
        {
            this.ID = 48;
            Params = new byte[1];
            ExpectedLength = 50;
        }
    }
}
