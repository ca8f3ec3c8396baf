/*
 * Base for command messages: adds a command id that stays NO_CMD until a subclass constructor
 * replaces it once base construction has run.
 */
namespace ZalriVel.Engine
{
    public class InternalCommands: InternalMsg
    {
        public enum InternalCommand_e : byte
        {
            NO_CMD = 0,
            LOAD_DB_CMD,
            CONV_DB_FULL_CMD,
        }

        public InternalCommand_e commandID { get; set; }

        public InternalCommands()
            : base()
        {
            commandID = InternalCommand_e.NO_CMD;
        }
    }
}
