using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace Best
{
    /// <summary>
    /// LRU-K: a key is only counted in a history list until it has been added k times (within
    /// historyTimeout seconds of its first add, when that is above 0); the k-th add admits the
    /// entry to the main LRU cache of the given capacity, which eliminates as LRUCache does. The
    /// history keeps at most historyCapacity keys (0: capacity times KeyLogCapacityCoefficient),
    /// dropping the oldest.
    /// </summary>
    public class LRUKCache<TKey, TValue> : IEliminateCache<TKey, TValue>
    {
        private class History
        {
            public uint Hits;
            public float First;
            public LinkedListNode<TKey> Node;
        }

        private readonly LRUCache<TKey, TValue> m_Main;
        private readonly Dictionary<TKey, History> m_History = new Dictionary<TKey, History>();
        private readonly LinkedList<TKey> m_HistoryOrder = new LinkedList<TKey>();
        private readonly string m_Name;
        private readonly uint m_Capacity;
        private readonly uint m_K;
        private readonly uint m_HistoryCapacity;
        private readonly float m_HistoryTimeout;
        private bool m_EnableDebug;

        public uint KeyLogCapacityCoefficient = 2;
        public LRUKDebugTool<TKey> m_debugTool;
        public event Action<TKey, TValue> OnEliminate;

        public LRUKCache(string name, uint capacity, uint k = 2, uint historyCapacity = 0, float historyTimeout = 0f)
        {
            m_Name = name;
            m_Capacity = capacity;
            m_K = k;
            m_HistoryCapacity = historyCapacity;
            m_HistoryTimeout = historyTimeout;
            m_Main = new LRUCache<TKey, TValue>(name, capacity);
            m_Main.OnEliminate += (key, value) =>
            {
                Record("eliminate", key);
                if (OnEliminate != null) OnEliminate(key, value);
            };
        }

        public bool EnableDebug
        {
            get { return m_EnableDebug; }
            set
            {
                m_EnableDebug = value;
                if (value && m_debugTool == null) m_debugTool = new LRUKDebugTool<TKey>((int)Math.Min(int.MaxValue, (long)m_Capacity * KeyLogCapacityCoefficient));
            }
        }

        /// <summary>Finds an admitted entry; keys only in the history are a miss.</summary>
        public bool TryGet(TKey key, out TValue value)
        {
            bool found = m_Main.TryGet(key, out value);
            Record(found ? "hit" : "miss", key);
            return found;
        }

        public TValue Add(TKey key, TValue value)
        {
            return Add(key, value, false);
        }

        /// <summary>
        /// Counts an add of the key; returns the value held in the main cache afterwards, or default
        /// while the key is still in the history.
        /// </summary>
        public TValue Add(TKey key, TValue value, bool replace)
        {
            TValue held;
            if (m_Main.TryGet(key, out held)) return m_Main.Add(key, value, replace);
            float now = Time.realtimeSinceStartup;
            History h;
            if (!m_History.TryGetValue(key, out h))
            {
                h = new History { First = now, Node = m_HistoryOrder.AddLast(key) };
                m_History[key] = h;
            }
            else if (m_HistoryTimeout > 0f && now - h.First > m_HistoryTimeout)
            {
                h.Hits = 0;
                h.First = now;
            }
            h.Hits++;
            if (h.Hits < m_K)
            {
                Record("history", key);
                TrimHistory();
                return default(TValue);
            }
            m_HistoryOrder.Remove(h.Node);
            m_History.Remove(key);
            if (m_EnableDebug && m_debugTool != null) m_debugTool.Admissions++;
            Record("admit", key);
            return m_Main.Add(key, value, replace);
        }

        public void Release()
        {
            m_Main.Release();
            m_History.Clear();
            m_HistoryOrder.Clear();
        }

        public void ReleaseUnuseAsset()
        {
            m_History.Clear();
            m_HistoryOrder.Clear();
            m_Main.ReleaseUnuseAsset();
        }

        public void DebugLog(string info)
        {
            Debug.Log(string.Format("{0} [{1}] {2}/{3}, history {4}, k {5}{6}", info, m_Name, m_Main.Count, m_Capacity, m_History.Count, m_K, m_debugTool != null ? "\n" + m_debugTool : ""));
        }

        public void LogAllAsset(string postfix)
        {
            m_Main.LogAllAsset(postfix);
            StringBuilder sb = new StringBuilder("[" + m_Name + "] history " + postfix);
            foreach (TKey key in m_HistoryOrder) sb.Append('\n').Append(key).Append(" x").Append(m_History[key].Hits);
            Debug.Log(sb.ToString());
        }

        private void TrimHistory()
        {
            long limit = m_HistoryCapacity > 0 ? m_HistoryCapacity : (long)m_Capacity * KeyLogCapacityCoefficient;
            while (m_HistoryOrder.Count > limit)
            {
                m_History.Remove(m_HistoryOrder.First.Value);
                m_HistoryOrder.RemoveFirst();
            }
        }

        private void Record(string what, TKey key)
        {
            if (m_EnableDebug && m_debugTool != null) m_debugTool.Record(what, key);
        }
    }
}
