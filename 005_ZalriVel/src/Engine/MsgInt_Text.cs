/*
 * Text message whose severity defaults to Informational; the enum runs from Critical = 0 to Debug
 * = 3, so a lower value means a more severe message.
 */
namespace ZalriVel.Engine
{
    public class MsgInt_Text: InternalMsg
    {
        public enum MessageSeverity_e : byte
        {
            Critical = 0,
            Error,
            Informational,
            Debug
        }

        public string text;
        public MessageSeverity_e severity { get; set; }

        public MsgInt_Text(string newtext, MessageSeverity_e sev = MessageSeverity_e.Informational) : base()
        {
            messageType = MessageType_e.MSG_TEXT;
            text = newtext;
            severity = sev;
        }
    }
}
