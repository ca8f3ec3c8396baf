namespace LibFAPComm.Command
{
    /// <summary>
    /// ELDALOR Command Write abstract type
    /// </summary>
    public abstract class FAPCommandWrite :FAPCommand
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public FAPCommandWrite()
        {
            // All write commands are protected commands.
            this.RW = FAPCommand.ReadWrite.Write;
            this.IsProtected = true;
        }
    }
}
