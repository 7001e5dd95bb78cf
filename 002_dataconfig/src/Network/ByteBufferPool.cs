/*
 * Recycles LuaInterface ByteBuffer objects through one static list shared by every instance. Each
 * constructor call adds 20 fresh buffers. New takes the oldest pooled buffer, or allocates one
 * when the list is empty. Delete clears a buffer and puts it back, and Clear empties the shared
 * list for all users.
 */
using LuaInterface;
using System.Collections.Generic;

namespace Network
{
    public class ByteBufferPool
    {
        static List<ByteBuffer> m_list = new List<ByteBuffer>();
        static int INIT_ITEM_NUM = 20;

        public ByteBufferPool()
        {
            for (int i = 0; i < INIT_ITEM_NUM; ++i)
            {
                ByteBuffer bb = new ByteBuffer();
                m_list.Add(bb);
            }
        }

        public static ByteBuffer New()
        {
            ByteBuffer bb = null;
            if (m_list.Count > 0)
            {
                bb = m_list[0];
                m_list.RemoveAt(0);
            }
            else
            {
                bb = new ByteBuffer();
            }
            return bb;
        }

        /// <summary>
        /// No duplicate check is made, so a buffer returned twice would later be handed to two
        /// callers.
        /// </summary>
        public static void Delete(ByteBuffer info)
        {
            info.Clear();
            m_list.Add(info);
        }

        public void Clear()
        {
            m_list.Clear();
        }
    }
}
