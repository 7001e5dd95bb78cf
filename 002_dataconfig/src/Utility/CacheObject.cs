using System.Collections.Generic;

namespace Utility
{
    /// <summary>
    /// Loaded assets kept by key for a while after use. Each entry lives lifeDuration seconds (plus
    /// its extra keepTime) from when it was added or its lifetime was last set; a negative
    /// lifeDuration keeps it until Clear. Update is given the current time and, every checkInterval
    /// seconds, drops the expired entries and gives their assets back to the resource manager.
    /// </summary>
    public class CacheObject<T> where T : class
    {
        private class Item
        {
            public T Value;
            public string Name;
            public uint AssetUID;
            public int KeepTime;
            public float StartTime;
            public float LifeDuration;
        }

        private readonly float m_checkInterval;
        private readonly Dictionary<int, Item> m_items = new Dictionary<int, Item>();
        private readonly List<int> m_expired = new List<int>();
        private float m_now;
        private float m_lastCheck;

        public CacheObject(float checkInterval)
        {
            m_checkInterval = checkInterval;
        }

        public void Add(T val, int key, string name, uint assetUID, int keepTime, float lifeDuration)
        {
            Item old;
            if (m_items.TryGetValue(key, out old) && old.AssetUID != assetUID)
            {
                Release(old);
            }
            m_items[key] = new Item { Value = val, Name = name, AssetUID = assetUID, KeepTime = keepTime, StartTime = m_now, LifeDuration = lifeDuration };
        }

        public T GetVal(int key)
        {
            Item item;
            return m_items.TryGetValue(key, out item) ? item.Value : null;
        }

        public void SetCacheItemLifeCycleDuration(int key, float lifeDuration)
        {
            Item item;
            if (m_items.TryGetValue(key, out item))
            {
                item.StartTime = m_now;
                item.LifeDuration = lifeDuration;
            }
        }

        public void Update(float time)
        {
            m_now = time;
            if (time - m_lastCheck < m_checkInterval)
            {
                return;
            }
            m_lastCheck = time;
            m_expired.Clear();
            foreach (KeyValuePair<int, Item> pair in m_items)
            {
                Item item = pair.Value;
                if (item.LifeDuration >= 0 && time > item.StartTime + item.LifeDuration + item.KeepTime)
                {
                    m_expired.Add(pair.Key);
                }
            }
            for (int i = 0; i < m_expired.Count; i++)
            {
                Release(m_items[m_expired[i]]);
                m_items.Remove(m_expired[i]);
            }
        }

        public void Clear()
        {
            foreach (Item item in m_items.Values)
            {
                Release(item);
            }
            m_items.Clear();
        }

        private static void Release(Item item)
        {
            uint uid = item.AssetUID;
            Framework.GameKernel.ResourceMgr.Unload(ref uid);
        }
    }
}
