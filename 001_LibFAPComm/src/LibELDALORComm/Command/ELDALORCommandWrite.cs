namespace LibELDALORComm.Command
{
    /// <summary>
    /// ELDALOR Command Write abstract type
    /// </summary>
    public abstract class ELDALORCommandWrite :ELDALORCommand
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ELDALORCommandWrite()
        {
            // All write commands are protected commands.
            this.RW = ELDALORCommand.ReadWrite.Write;
            this.IsProtected = true;
        }
    }
}
