/*
 * Base for read commands; its constructor sets RW to Read.
 */
namespace LibFAPComm.Command
{
    public abstract class FAPCommandRead : FAPCommand
    {
        public FAPCommandRead()
        {
            RW = FAPCommand.ReadWrite.Read;
        }
    }
}
