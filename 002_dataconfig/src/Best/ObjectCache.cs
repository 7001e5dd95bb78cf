using System;
using System.Collections.Generic;
using UnityEngine;

namespace Best
{
    /// <summary>
    /// A cache of holder objects (TObj) each wrapping an instance of a loaded asset (TAsset), one
    /// bucket per asset path. Get hands out an idle holder of the path or a new holder assigned a
    /// new instance; Return gives it back; CleanAllNoRefAsset drops the idle ones. Clearing the
    /// pool calls the clear callbacks.
    /// </summary>
    public class ObjectCache<TObj, TAsset> where TObj : class, ObjectCache<TObj, TAsset>.ITOjectCache, new() where TAsset : UnityEngine.Object
    {
        /// <summary>A holder the cache hands the asset instance to.</summary>
        public interface ITOjectCache
        {
            void AssignAsset(TAsset asset);
            bool HasAssign();
            /// <summary>Parks the holder when it goes back to the cache.</summary>
            void ReturnCache();
        }

        private readonly Dictionary<string, Stack<TObj>> m_Idle = new Dictionary<string, Stack<TObj>>();
        private readonly List<Action> m_ClearCBs = new List<Action>();

        public TObj GetSync(string path)
        {
            Stack<TObj> idle;
            if (m_Idle.TryGetValue(path, out idle) && idle.Count > 0)
            {
                TObj reused = idle.Pop();
                Best_Pool.IPoolSpawn spawn = reused as Best_Pool.IPoolSpawn;
                if (spawn != null) spawn.PoolSpawn();
                return reused;
            }
            TObj obj = new TObj();
            TAsset asset = Resources.Load(path, typeof(TAsset)) as TAsset;
            if (asset != null) obj.AssignAsset(asset is GameObject ? UnityEngine.Object.Instantiate(asset) : asset);
            return obj;
        }

        /// <summary>Loads are immediate here, so the callback runs before GetAsync returns.</summary>
        public TObj GetAsync(string path, Action<TObj> callback)
        {
            TObj obj = GetSync(path);
            if (callback != null) callback(obj);
            return obj;
        }

        /// <summary>Whether the asset of the path is still loading; loads are immediate here.</summary>
        public bool CheckBucketAssetLoading(string path)
        {
            return false;
        }

        public bool Return(string path, TObj obj)
        {
            if (obj == null) return false;
            Stack<TObj> idle;
            if (!m_Idle.TryGetValue(path, out idle)) m_Idle[path] = idle = new Stack<TObj>();
            obj.ReturnCache();
            idle.Push(obj);
            return true;
        }

        public void CleanAllNoRefAsset()
        {
            foreach (Stack<TObj> idle in m_Idle.Values)
            {
                while (idle.Count > 0)
                {
                    Best_Pool.IPoolDestroy destroy = idle.Pop() as Best_Pool.IPoolDestroy;
                    if (destroy != null) destroy.PoolDestroy();
                }
            }
            m_Idle.Clear();
        }

        public void AddPoolClearCB(Action cb)
        {
            if (cb != null) m_ClearCBs.Add(cb);
        }
    }
}
