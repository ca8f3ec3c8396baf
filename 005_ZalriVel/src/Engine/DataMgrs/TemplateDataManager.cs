/*
 * A generic FIFO queue guarded by a Mutex, so separate threads can put and take items; each method
 * takes and releases the mutex within one call. Reads never block when the queue is empty:
 * GetEvent returns a placeholder given to the constructor, and GetEvents returns an empty queue.
 */
using System.Collections.Generic;

using System.Threading;

namespace ZalriVel.Engine.DataMgrs
{
    public class TemplateDataManager<T>
    {
        private Mutex messageQueueMutex;
        private Queue<T> messageQueue;
        /// <summary>
        /// GetEvent returns this when nothing is queued; for reference types the same object comes
        /// back on every empty read.
        /// </summary>
        private T empty;

        public TemplateDataManager(T _empty)
        {
            this.messageQueueMutex = new Mutex();
            this.messageQueue = new Queue<T>();
            this.empty = _empty;
        }

        public T GetEvent()
        {
            this.messageQueueMutex.WaitOne();
            T _ev;
            if (messageQueue.Count > 0)
            {
                _ev = messageQueue.Dequeue();
            }
            else
            {
                _ev = this.empty;
            }

            this.messageQueueMutex.ReleaseMutex();
            return _ev;
        }

        public Queue<T> GetEvents()
        {
            // Drains every queued item into a new queue in the same order, so callers can work
            // through a snapshot without holding the mutex.
            Queue<T> _ev_queue = new Queue<T>();
            this.messageQueueMutex.WaitOne();
            if (messageQueue.Count > 0)
            {
                while (messageQueue.Count > 0)
                {
                    _ev_queue.Enqueue(this.messageQueue.Dequeue());
                }

            }
            this.messageQueueMutex.ReleaseMutex();
            return _ev_queue;

        }

        public void PutEvent(T _ev)
        {
            this.messageQueueMutex.WaitOne();
            this.messageQueue.Enqueue(_ev);
            this.messageQueueMutex.ReleaseMutex();
        }
    }
}
