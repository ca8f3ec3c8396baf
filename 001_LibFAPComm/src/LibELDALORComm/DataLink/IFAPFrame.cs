/*
 * Declares get and set accessors for a frame's header bytes, command, params and payload, plus
 * read-only answer, CRC and corruption checks; with no access modifier it is internal.
 */
namespace LibFAPComm.DataLink
{
    interface IFAPFrame
    {
        byte GetReportID();
        void SetReportID(byte reportId);

        byte GetLength();
        void SetLength(byte length);

        byte GetAddress();
        void SetAddress(byte address);

        byte GetCounter();
        void SetCounter(byte counter);

        byte GetCommand();
        void SetCommand(byte commandID);

        /// <summary>
        /// Answer code has no setter here, unlike the header fields.
        /// </summary>
        FAPAnswers GetAnswer();

        byte[] GetParams();
        bool SetParams(byte[] param);
        byte[] GetPayload();
        bool SetPayload(byte[] payload);


        byte GetCRC();

        bool IsCorrupted();
    }
}
