/*
 * Recycles MemoryStreams so network code can reuse buffers instead of allocating them. New hands
 * out the front stream of a list, or makes and registers a new one when the list is empty, and
 * Delete empties a returned stream and appends it to the list. A dictionary records, for each
 * stream the pool has issued, whether it currently sits in the list, so a stream handed back twice
 * is added only once. New and the list update in Delete lock the list, and three static pools
 * serve the main, send and receive threads.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace Network
{
    public class MemoryStreamPool
    {
        public static bool logPrintFlag = false;
        private int usePoolNum;
        private List<MemoryStream> m_list = new List<MemoryStream>();
        private const int INIT_ITEM_NUM = 60; 
        /// <summary>
        /// Initial capacity of each pooled stream, 2 * 1024 = 2048 bytes; a stream still grows past
        /// it when more is written.
        /// </summary>
        private static int ONE_K_MEMORY = 2 * 1024; //2K 的内存大小
        public MemoryStreamPool()
        {
            for (int i = 0; i < INIT_ITEM_NUM; i ++)
            {
                MemoryStream stream = new MemoryStream(ONE_K_MEMORY);
                m_list.Add(stream);
                // msInListDict is a field initializer, so it already exists here although it is
                // declared further down.
                msInListDict.Add(stream, true);
            }
        }
        /// <summary>
        /// Each of these pools builds its 60 streams when the class is first used.
        /// </summary>
        public static MemoryStreamPool MainThreadMsPool = new MemoryStreamPool();
        public static MemoryStreamPool SendThreadMsPool = new MemoryStreamPool();
        public static MemoryStreamPool RecvThreadMsPool = new MemoryStreamPool();

        private int currIDCount = INIT_ITEM_NUM;
        public MemoryStream New(string logString="")
        {
            MemoryStream mInfo = null;
            lock(m_list)
            {
                // A stream taken from the list is marked as out (false) and counted as in use; the
                // else branch registers a stream the dictionary does not know yet.
                if (m_list.Count > 0)
                {
                    mInfo = m_list[0];
                    m_list.RemoveAt(0);
                    if (msInListDict.ContainsKey(mInfo))
                    {
                        msInListDict[mInfo] = false;
                        usePoolNum++;
                    }
                    else
                    {
                        msInListDict.Add(mInfo, false);
                        usePoolNum++;
                    }
                }
                else //平时申请不够的时候
                {
                    // Empty list: the pool grows by one stream, registered as out so that a later
                    // Delete accepts it into the list.
                    mInfo = new MemoryStream(ONE_K_MEMORY);
                    msInListDict.Add(mInfo, false);
                    currIDCount++;
                    usePoolNum++;
                }
            }
            return mInfo;
        }

        private Dictionary<MemoryStream, bool> msInListDict = new Dictionary<MemoryStream, bool>();//用于判断这个对象是否已回收，防止被多次回收，导致可能取到公用对象
        /// <summary>
        /// Streams this pool never issued are ignored, and so are streams already marked as in the
        /// list, so a second return does not add a duplicate.
        /// </summary>
        public void Delete(MemoryStream info, bool existInDic = false, bool dele = false)
        {
            if (!msInListDict.ContainsKey(info))
            {
                return;
            }
            lock (m_list)
            {
                if (!msInListDict[info])
                {
                    // Position and length are reset so the next user of New starts writing into an
                    // empty stream.
                    info.Position = 0;
                    info.SetLength(0);//因为用来写入byte[]
                    m_list.Add(info);
                    msInListDict[info] = true;
                    usePoolNum--;
                }
            }
        }
        /// <summary>
        /// Writes at the current Position, then cuts the length to bytes.Length; on a fresh stream
        /// from New (position 0, length 0), writing 5 bytes leaves exactly those 5 bytes.
        /// </summary>
        public static void WriteBytesToStream(MemoryStream ms, byte[] bytes)
        {
            {
                ms.Write(bytes, 0, bytes.Length);
                ms.SetLength(bytes.Length);
            }
        }
        private Dictionary<int, string> logDict = new Dictionary<int, string>();
        private string poolName;
        private bool logFlag = false;
        /// <summary>
        /// Only the list of available streams is emptied; msInListDict keeps its entries.
        /// </summary>
        public void Clear()
        {
            m_list.Clear();
        }
    }
}
