using System;
using System.Collections.Generic;
using UnityEngine;

namespace Best
{
    /// <summary>
    /// A cache of instances of loaded assets, one bucket per asset path: Get hands out an idle
    /// instance of the path (or a new one made from the loaded asset), Return gives it back,
    /// CleanAllNoRefAsset destroys the idle instances.
    /// </summary>
    public class AssetCache<T> where T : UnityEngine.Object
    {
        private readonly Dictionary<string, Stack<T>> m_Idle = new Dictionary<string, Stack<T>>();
        private readonly Dictionary<string, int> m_Refs = new Dictionary<string, int>();

        public T GetSync(string path)
        {
            Stack<T> idle;
            T obj = null;
            if (m_Idle.TryGetValue(path, out idle) && idle.Count > 0) obj = idle.Pop();
            if (obj == null)
            {
                T asset = Resources.Load(path, typeof(T)) as T;
                if (asset == null) return null;
                obj = asset is GameObject ? UnityEngine.Object.Instantiate(asset) : asset;
            }
            int refs;
            m_Refs.TryGetValue(path, out refs);
            m_Refs[path] = refs + 1;
            return obj;
        }

        /// <summary>Loads are immediate here, so the callback runs before GetAsync returns.</summary>
        public void GetAsync(string path, Action<T> callback)
        {
            T obj = GetSync(path);
            if (callback != null) callback(obj);
        }

        public bool Return(string path)
        {
            int refs;
            if (!m_Refs.TryGetValue(path, out refs) || refs <= 0) return false;
            m_Refs[path] = refs - 1;
            return true;
        }

        public bool Return(string path, T obj)
        {
            if (obj == null || !Return(path)) return false;
            Stack<T> idle;
            if (!m_Idle.TryGetValue(path, out idle)) m_Idle[path] = idle = new Stack<T>();
            idle.Push(obj);
            return true;
        }

        public void CleanAllNoRefAsset()
        {
            foreach (Stack<T> idle in m_Idle.Values)
            {
                while (idle.Count > 0)
                {
                    T obj = idle.Pop();
                    if (obj is GameObject) UnityEngine.Object.Destroy(obj);
                }
            }
            m_Idle.Clear();
        }
    }
}
