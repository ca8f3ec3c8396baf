namespace LibFAPComm.Command
{
    /// <summary>
    /// Internal, so it is usable only inside this assembly. FAPCommand implements it.
    /// </summary>
    interface IFAPCommand
    {
        /// <summary>
        /// Get command ID key
        /// </summary>
        /// <returns></returns>
        byte GetID();

        /// <summary>
        /// Get command and params serialized in a binary stream ready to be
        /// sent to the T56M
        /// </summary>
        /// <returns></returns>
        byte[] GetPayload();

        /// <summary>
        /// Get the params serialized into a binary stream
        /// </summary>
        /// <returns></returns>
        byte[] GetParams();

        /// <summary>
        /// Set the payload on an empty created command
        /// </summary>
        /// <param name="Payload">Payload as byte array</param>
        void SetPayload(byte[] Payload);
        
        /// <summary>
        /// Set the parameters on an empty created command
        /// </summary>
        void SetParams(byte[] Params);
    }
}
