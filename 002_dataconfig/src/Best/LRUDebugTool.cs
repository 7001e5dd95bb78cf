using System.Collections.Generic;
using System.Text;

namespace Best
{
    /// <summary>
    /// What an LRUCache records while its EnableDebug is on: hit, miss and elimination counts and
    /// the last keys touched (a log of at most Capacity lines).
    /// </summary>
    public class LRUDebugTool<TKey>
    {
        private readonly Queue<string> m_KeyLog = new Queue<string>();
        public int Capacity;
        public int Hits;
        public int Misses;
        public int Eliminations;

        public LRUDebugTool(int capacity)
        {
            Capacity = capacity;
        }

        public void Record(string what, TKey key)
        {
            if (what == "hit") Hits++;
            else if (what == "miss") Misses++;
            else if (what == "eliminate") Eliminations++;
            m_KeyLog.Enqueue(what + " " + key);
            while (m_KeyLog.Count > Capacity) m_KeyLog.Dequeue();
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("hits {0}, misses {1}, eliminated {2}", Hits, Misses, Eliminations);
            foreach (string line in m_KeyLog) sb.Append('\n').Append(line);
            return sb.ToString();
        }
    }
}
