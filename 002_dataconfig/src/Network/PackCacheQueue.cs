/*
 * Ordered list of MsgInfo used as a queue that can also take items at the front. Pop and Peek work
 * on index 0 and return null when the list is empty, and Find searches by sequence id.
 */
using System.Collections.Generic;

namespace Network
{
    public class PackCacheQueue
    {
        List<MsgInfo> m_list = new List<MsgInfo>();

        public void Push_Back(MsgInfo info)
        {
            m_list.Add(info);
        }
        public void Push_Front(MsgInfo info)
        {
            m_list.Insert(0, info);
        }
        // copy to front end of current
        public void CopyToFront(PackCacheQueue infos)
        {
            // Walks the source backwards and inserts each item at index 0, which keeps the source
            // order. For example, current [C] with source [A, B] becomes [B, C] and then [A, B,
            // C]. The source list is left unchanged.
            for (int i = infos.m_list.Count; i >0; --i)
            {
                m_list.Insert(0, infos.m_list[i - 1]);
            }
        }

        public void Remove(MsgInfo info)
        {
            if (m_list.Count > 0)
            {
                m_list.Remove(info);
            }
        }

        public bool IsEmpty()
        {
            return m_list.Count == 0;
        }
        public MsgInfo Pop()
        {
            if (m_list.Count > 0)
            {
                MsgInfo ret = m_list[0];
                m_list.RemoveAt(0);
                return ret;
            }
            return null;
        }

        /// <summary>
        /// Linear scan; the first match is returned, or null when there is none.
        /// </summary>
        public MsgInfo Find(uint uSeqID)
        {
            for (int i = 0; i < m_list.Count; i ++)
            {
                if (uSeqID == m_list[i].uSeqId)
                {
                    return m_list[i];
                }
            }
            return null;
        }
        public MsgInfo Peek()
        {
            if (m_list.Count > 0)
            {
                return m_list[0];
            }
            return null;
        }
        /// <summary>
        /// Returns the live list rather than a copy, so changes made through it alter the queue.
        /// </summary>
        public List<MsgInfo> GetAll()
        {
            return m_list;
        }
        public void ClearAll()
        {
            m_list.Clear();
        }
    }
}
