/*
 * Sets command ID 5 with a one-byte Params buffer, leaving ExpectedLength unset.
 */
namespace LibFAPComm.Command
{
    public class _05_InfoMaintenanceSmoke_Read : FAPCommand
    {
        public _05_InfoMaintenanceSmoke_Read()
        {
            ID = 5;
            Params = new byte[1];
        }
    }
}
