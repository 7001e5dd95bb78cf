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
        /// <summary>
        /// The entry of one asset path: the loaded asset, the callbacks waiting for its
        /// asynchronous load, how many instances are out, and the pool they come back to.
        /// </summary>
        public class Bucket
        {
            public bool AsyncLoading;
            public string Path;
            public int RefCount;
            public uint ResUID;
            public T Asset;
            public List<Action<T>> OnLoadeds = new List<Action<T>>();
            public Best_Pool.InstancePool<T> Pool;
            public AssetCache<T> Cache;

            /// <summary>An instance of the asset (an idle one when the pool has one), counted as out.</summary>
            public T GetAsset()
            {
                if (Asset == null) return null;
                if (Pool == null) Pool = new Best_Pool.InstancePool<T>(Asset);
                T obj = Pool.Spawn();
                RefCount++;
                return obj;
            }

            /// <summary>Takes an instance back into the pool.</summary>
            public void RecoverObj(T obj)
            {
                if (obj == null) return;
                if (RefCount > 0) RefCount--;
                if (Pool == null) Pool = new Best_Pool.InstancePool<T>(Asset);
                Pool.Despawn(obj);
            }

            /// <summary>The load has finished: each waiting callback gets an instance.</summary>
            public void Invoke()
            {
                AsyncLoading = false;
                List<Action<T>> waiting = new List<Action<T>>(OnLoadeds);
                OnLoadeds.Clear();
                foreach (Action<T> cb in waiting)
                {
                    if (cb != null) cb(GetAsset());
                }
            }

            /// <summary>Drops the asset and destroys the idle instances.</summary>
            public void Destroy()
            {
                if (Pool != null) Pool.Clear();
                Pool = null;
                OnLoadeds.Clear();
                Asset = null;
                RefCount = 0;
                AsyncLoading = false;
            }
        }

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
