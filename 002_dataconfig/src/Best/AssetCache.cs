using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace Best
{
    /// <summary>
    /// A cache of instances of loaded assets, one bucket per asset path: Get hands out an idle
    /// instance of the path (or a new one made from the loaded asset), Return gives it back,
    /// CleanAllNoRefAsset destroys the idle instances. The buckets are kept in a strategy
    /// (IEliminateCache: LRU, LRU-K) that decides which ones to drop.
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

        // Every bucket alive; those the strategy dropped (or did not take in) while instances of
        // them were out wait in m_ClientRef until the last one comes back.
        private readonly Dictionary<string, Bucket> m_Buckets = new Dictionary<string, Bucket>();
        private readonly Dictionary<string, Bucket> m_ClientRef = new Dictionary<string, Bucket>();
        private readonly List<Action> m_OnCacheClear = new List<Action>();
        private readonly Best_Pool.GatherInstancePool<T> m_GatherPool;
        private readonly uint m_ResUID;
        private IEliminateCache<string, Bucket> m_Strategy;

        public string Tag { get; private set; }
        public bool EnableDebug;
        /// <summary>When on, a bucket whose asset was destroyed loads it again instead of handing out nothing.</summary>
        public bool RevertInvalidAsset;

        /// <summary>A cache that keeps every bucket until it is cleaned (an LRU without a bound).</summary>
        public AssetCache() : this(typeof(T).Name, null, false)
        {
        }

        /// <summary>
        /// A cache named tag keeping its buckets in strategy (null: an unbounded LRU); with a gather
        /// pool the instances come from it, its pools added under resUID.
        /// </summary>
        public AssetCache(string tag, IEliminateCache<string, Bucket> strategy, bool enableDebug, Best_Pool.GatherInstancePool<T> gatherPool = null, uint resUID = 0)
        {
            Tag = tag;
            EnableDebug = enableDebug;
            m_GatherPool = gatherPool;
            m_ResUID = resUID;
            ResetcacheStrategy(strategy);
        }

        /// <summary>Moves the buckets into strategy (null: an unbounded LRU); those it does not take in are handled as eliminated.</summary>
        public void ResetcacheStrategy(IEliminateCache<string, Bucket> strategy)
        {
            if (strategy == null) strategy = new LRUCache<string, Bucket>(Tag, uint.MaxValue);
            if (m_Strategy != null)
            {
                m_Strategy.OnEliminate -= OnEliminate;
                m_Strategy.Release();
            }
            m_Strategy = strategy;
            m_Strategy.OnEliminate += OnEliminate;
            foreach (Bucket bucket in new List<Bucket>(m_Buckets.Values))
            {
                if (m_ClientRef.ContainsKey(bucket.Path)) continue;
                if (!ReferenceEquals(m_Strategy.Add(bucket.Path, bucket), bucket)) OnEliminate(bucket.Path, bucket);
            }
        }

        public void AddOnCacheClearCB(Action cb)
        {
            if (cb != null) m_OnCacheClear.Add(cb);
        }

        public T GetSync(string path)
        {
            Bucket bucket;
            Bucket held;
            if (m_Buckets.TryGetValue(path, out bucket) && bucket.Asset == null && RevertInvalidAsset)
            {
                Drop(bucket);
                bucket = null;
            }
            bool cached = bucket != null && !m_ClientRef.ContainsKey(path) && m_Strategy.TryGet(path, out held);
            if (bucket == null)
            {
                T asset = Resources.Load(path, typeof(T)) as T;
                if (asset == null) return null;
                bucket = new Bucket { Path = path, Asset = asset, Cache = this, ResUID = m_ResUID };
                m_Buckets[path] = bucket;
            }
            T obj = Spawn(bucket);
            if (!cached)
            {
                if (ReferenceEquals(m_Strategy.Add(path, bucket), bucket)) m_ClientRef.Remove(path);
                else m_ClientRef[path] = bucket;
            }
            if (EnableDebug) Debug.Log(string.Format("[{0}] get {1}, {2} out", Tag, path, bucket.RefCount));
            return obj;
        }

        /// <summary>Loads are immediate here, so the callback runs before GetAsync returns.</summary>
        public void GetAsync(string path, Action<T> callback)
        {
            T obj = GetSync(path);
            if (callback != null) callback(obj);
        }

        /// <summary>Counts an instance of path back without taking it into the pool.</summary>
        public bool Return(string path)
        {
            Bucket bucket;
            if (!m_Buckets.TryGetValue(path, out bucket) || bucket.RefCount <= 0) return false;
            bucket.RefCount--;
            Returned(bucket);
            return true;
        }

        public bool Return(string path, T obj)
        {
            Bucket bucket;
            if (obj == null || !m_Buckets.TryGetValue(path, out bucket) || bucket.RefCount <= 0) return false;
            if (m_GatherPool == null) bucket.RecoverObj(obj);
            else
            {
                bucket.RefCount--;
                m_GatherPool.Despawn(obj, path);
            }
            Returned(bucket);
            return true;
        }

        /// <summary>Destroys the idle instances of every bucket.</summary>
        public void CleanAllNoRefAsset()
        {
            foreach (Bucket bucket in m_Buckets.Values)
            {
                if (bucket.Pool != null) bucket.Pool.Clear();
            }
        }

        /// <summary>The strategy eliminates all it holds: buckets with no instance out go, the others wait in the client-ref list.</summary>
        public void ReleaseUnuseAsset()
        {
            m_Strategy.ReleaseUnuseAsset();
        }

        /// <summary>Drops every bucket (instances still out stay with their holders) and calls the clear callbacks.</summary>
        public void Release()
        {
            foreach (Bucket bucket in m_Buckets.Values) bucket.Destroy();
            m_Buckets.Clear();
            m_ClientRef.Clear();
            m_Strategy.Release();
            foreach (Action cb in m_OnCacheClear.ToArray()) cb();
        }

        /// <summary>The buckets the strategy no longer holds whose instances are still out.</summary>
        public Dictionary<string, Bucket> GetClientRefBucket()
        {
            return m_ClientRef;
        }

        public void DebugLog(bool detail)
        {
            StringBuilder sb = new StringBuilder(string.Format("[{0}] {1} buckets, {2} client-ref", Tag, m_Buckets.Count, m_ClientRef.Count));
            if (detail)
            {
                foreach (Bucket bucket in m_Buckets.Values) sb.AppendFormat("\n{0} out {1}", bucket.Path, bucket.RefCount);
            }
            Debug.Log(sb.ToString());
            if (detail) m_Strategy.DebugLog(Tag);
        }

        public void LogAllAsset(string postfix)
        {
            DebugLog(true);
            m_Strategy.LogAllAsset(postfix);
        }

        public void OpenTestMode()
        {
            EnableDebug = true;
            m_Strategy.EnableDebug = true;
        }

        private T Spawn(Bucket bucket)
        {
            if (m_GatherPool == null) return bucket.GetAsset();
            if (bucket.Asset == null) return null;
            if (!m_GatherPool.ContainKey(bucket.Path)) m_GatherPool.AddPool(bucket.Path, bucket.Asset, bucket.ResUID, null, null, null);
            bucket.RefCount++;
            return m_GatherPool.Spawn(bucket.Path);
        }

        private void Returned(Bucket bucket)
        {
            if (EnableDebug) Debug.Log(string.Format("[{0}] return {1}, {2} out", Tag, bucket.Path, bucket.RefCount));
            if (bucket.RefCount == 0 && m_ClientRef.ContainsKey(bucket.Path)) Drop(bucket);
        }

        // The strategy dropped the bucket: it goes now unless instances of it are out.
        private void OnEliminate(string path, Bucket bucket)
        {
            if (bucket.RefCount > 0) m_ClientRef[path] = bucket;
            else Drop(bucket);
        }

        private void Drop(Bucket bucket)
        {
            m_ClientRef.Remove(bucket.Path);
            Bucket current;
            if (m_Buckets.TryGetValue(bucket.Path, out current) && ReferenceEquals(current, bucket)) m_Buckets.Remove(bucket.Path);
            bucket.Destroy();
        }
    }
}
