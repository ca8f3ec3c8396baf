/*
 * Sets command ID 4 with a two-byte Params buffer and ExpectedLength 0; no answer length.
 */
namespace LibFAPComm.Command
{
    public class _04_InfoMaintenanceSmoke_Calculate : FAPCommand
    {
        public _04_InfoMaintenanceSmoke_Calculate()
        {
            ID = 4;
            Params = new byte[2];
            ExpectedLength = 0;
        }
    }
}
