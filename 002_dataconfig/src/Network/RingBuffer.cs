using System.Collections;

namespace Network
{
    /// <summary>
    /// Hand-over of received packets from the receiver thread to the main thread. The receiver
    /// thread moves whole batches in with OnRecvReplay; the main thread takes everything gathered
    /// so far with GetRecvMsg, in arrival order.
    /// </summary>
    public class RingBuffer
    {
        private Queue m_Queue = new Queue();

        public void OnRecvReplay(Queue quePack)
        {
            lock (quePack.SyncRoot)
            {
                lock (m_Queue)
                {
                    while (quePack.Count > 0)
                    {
                        m_Queue.Enqueue(quePack.Dequeue());
                    }
                }
            }
        }

        /// <summary>
        /// Moves every gathered packet into queMsg and returns it.
        /// </summary>
        public Queue GetRecvMsg(Queue queMsg)
        {
            lock (m_Queue)
            {
                while (m_Queue.Count > 0)
                {
                    queMsg.Enqueue(m_Queue.Dequeue());
                }
            }
            return queMsg;
        }

        public void Clear()
        {
            lock (m_Queue)
            {
                m_Queue.Clear();
            }
        }
    }
}
