/*
 * Sets command ID 50 (0x32, as in the class name) with one-byte Params and ExpectedLength 50.
 */
namespace LibFAPComm.Command
{
    public class _32_Actuators25_49ZoneAssociation_Read : FAPCommand
    {
        public _32_Actuators25_49ZoneAssociation_Read()
        {
            this.ID = 50;
            Params = new byte[1];
            ExpectedLength = 50;
        }
    }
}
