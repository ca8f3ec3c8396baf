/*
 * Holds one process-wide pair of message queues: the state classes read messageQueueIn and write
 * results and notices to MessageQueueOut.
 */
namespace ZalriVel.Engine.DataMgrs
{
    public class EventDataManager
    {

        static EventDataManager instance = null;
        private static readonly object _lock = new object();

        public TemplateDataManager<InternalMsg> MessageQueueOut;
        public TemplateDataManager<InternalMsg> messageQueueIn;

        public static EventDataManager GetInstance()
        {
            // The lock makes the null check and creation one step, so concurrent first callers get
            // the same instance.
            lock (_lock)
            {
                if (instance == null)
                {
                    instance = new EventDataManager();
                }
                return instance;
            }
        }

        private EventDataManager()
        {
            // Both queues share this one InternalMsg as their empty placeholder.
            InternalMsg _ev = new InternalMsg();
            this.messageQueueIn = new TemplateDataManager<InternalMsg>(_ev);
            this.MessageQueueOut = new TemplateDataManager<InternalMsg>(_ev);
        }
    }
}
