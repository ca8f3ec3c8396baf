/*
 * Root of the message hierarchy: holds a message type, MSG_UNKNOWN until a subclass sets its own,
 * and a static counter that each constructor bumps once, since every subclass goes through base().
 */
using ZalriVel.Settings;

namespace ZalriVel.Engine
{
    public class InternalMsg
    {
        public enum MessageType_e : byte
        {
            MSG_UNKNOWN = 0,
            MSG_CMD,
            MSG_RESULT,
            MSG_EVENT,
            MSG_TEXT
        }

        public enum ConversionType_e : byte
        {
            ACCESS_2_JSON = 0,
            JSON_2_ACCESS
        }
        public MessageType_e messageType { get; set; }
        /// <summary>
        /// One value shared by all messages, so it counts constructions rather than identifying any
        /// single message.
        /// </summary>
        public static int messageID = 0;
         
        public InternalMsg()
        {
            messageID += 1;
            messageType = MessageType_e.MSG_UNKNOWN;
        }

    }
}
