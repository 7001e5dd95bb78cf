using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace Best
{
    /// <summary>
    /// A cache of at most its capacity of entries that eliminates the least recently used one
    /// beyond it (OnEliminate gets each). TryGet and Add count as a use. While EnableDebug is on,
    /// m_debugTool records hits, misses and eliminations in a key log of KeyLogCapacityCoefficient
    /// times the capacity.
    /// </summary>
    public class LRUCache<TKey, TValue> : IEliminateCache<TKey, TValue>
    {
        // First = most recently used.
        private readonly LinkedList<KeyValuePair<TKey, TValue>> m_Order = new LinkedList<KeyValuePair<TKey, TValue>>();
        private readonly Dictionary<TKey, LinkedListNode<KeyValuePair<TKey, TValue>>> m_Nodes = new Dictionary<TKey, LinkedListNode<KeyValuePair<TKey, TValue>>>();
        private readonly string m_Name;
        private uint m_Capacity;
        private bool m_EnableDebug;

        public uint KeyLogCapacityCoefficient = 2;
        public LRUDebugTool<TKey> m_debugTool;
        public event Action<TKey, TValue> OnEliminate;

        public LRUCache(string name, uint capacity)
        {
            m_Name = name;
            m_Capacity = capacity;
        }

        internal int Count { get { return m_Order.Count; } }

        public bool EnableDebug
        {
            get { return m_EnableDebug; }
            set
            {
                m_EnableDebug = value;
                if (value && m_debugTool == null) m_debugTool = new LRUDebugTool<TKey>((int)Math.Min(int.MaxValue, (long)m_Capacity * KeyLogCapacityCoefficient));
            }
        }

        /// <summary>Sets the capacity, eliminating the least recently used entries beyond it.</summary>
        public void Resize(uint capacity)
        {
            m_Capacity = capacity;
            Trim();
        }

        public bool TryGet(TKey key, out TValue value)
        {
            LinkedListNode<KeyValuePair<TKey, TValue>> node;
            if (!m_Nodes.TryGetValue(key, out node))
            {
                Record("miss", key);
                value = default(TValue);
                return false;
            }
            m_Order.Remove(node);
            m_Order.AddFirst(node);
            Record("hit", key);
            value = node.Value.Value;
            return true;
        }

        public TValue Add(TKey key, TValue value)
        {
            return Add(key, value, false);
        }

        /// <summary>
        /// Adds the entry as the most recently used one; a key held already keeps its value unless
        /// replace is true. Returns the value held under the key afterwards.
        /// </summary>
        public TValue Add(TKey key, TValue value, bool replace)
        {
            LinkedListNode<KeyValuePair<TKey, TValue>> node;
            if (m_Nodes.TryGetValue(key, out node))
            {
                m_Order.Remove(node);
                if (replace) node.Value = new KeyValuePair<TKey, TValue>(key, value);
                m_Order.AddFirst(node);
                return node.Value.Value;
            }
            m_Nodes[key] = m_Order.AddFirst(new KeyValuePair<TKey, TValue>(key, value));
            Trim();
            return m_Nodes.ContainsKey(key) ? value : default(TValue);
        }

        /// <summary>Puts value in place of the held one without counting a use; false when the key is not held.</summary>
        public bool UpdateValue(TKey key, TValue value)
        {
            LinkedListNode<KeyValuePair<TKey, TValue>> node;
            if (!m_Nodes.TryGetValue(key, out node)) return false;
            node.Value = new KeyValuePair<TKey, TValue>(key, value);
            return true;
        }

        public void Release()
        {
            m_Order.Clear();
            m_Nodes.Clear();
        }

        public void ReleaseUnuseAsset()
        {
            while (m_Order.Count > 0) EliminateLast();
        }

        public void DebugLog(string info)
        {
            Debug.Log(string.Format("{0} [{1}] {2}/{3}{4}", info, m_Name, m_Order.Count, m_Capacity, m_debugTool != null ? "\n" + m_debugTool : ""));
        }

        public void LogAllAsset(string postfix)
        {
            StringBuilder sb = new StringBuilder("[" + m_Name + "] " + postfix);
            foreach (KeyValuePair<TKey, TValue> entry in m_Order) sb.Append('\n').Append(entry.Key);
            Debug.Log(sb.ToString());
        }

        private void Trim()
        {
            while (m_Order.Count > m_Capacity) EliminateLast();
        }

        private void EliminateLast()
        {
            KeyValuePair<TKey, TValue> entry = m_Order.Last.Value;
            m_Order.RemoveLast();
            m_Nodes.Remove(entry.Key);
            Record("eliminate", entry.Key);
            if (OnEliminate != null) OnEliminate(entry.Key, entry.Value);
        }

        private void Record(string what, TKey key)
        {
            if (m_EnableDebug && m_debugTool != null) m_debugTool.Record(what, key);
        }
    }
}
