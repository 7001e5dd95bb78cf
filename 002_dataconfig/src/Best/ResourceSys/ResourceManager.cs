using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Best.ResourceSys
{
    /// <summary>
    /// The game's resource manager (GameKernel.ResourceMgr): loads assets by their path under the
    /// resource root, now or on a later frame, and hands out a handle (uid, never 0) for each load
    /// that Unload gives back. Without asset bundles (UseAssetBundle false) assets come through
    /// Resources.Load. Async loads finish in Update, in the order asked, important ones first.
    /// </summary>
    public partial class ResourceManager : MonoBehaviour
    {
        private class PendingLoad
        {
            public uint Uid;
            public string Path;
            public Type Type;
            public Action<uint, UnityEngine.Object> Callback;
        }

        private readonly Dictionary<uint, UnityEngine.Object> m_Loaded = new Dictionary<uint, UnityEngine.Object>();

        private readonly List<PendingLoad> m_Pending = new List<PendingLoad>();

        private uint m_NextUid;

        private static ResourceManager s_Instance;

        /// <summary>The live manager, or null once it is destroyed (e.g. at shutdown).</summary>
        public static ResourceManager Instance()
        {
            return s_Instance;
        }

        public void Awake()
        {
            s_Instance = this;
        }

        private void OnDestroy()
        {
            if (s_Instance == this)
                s_Instance = null;
        }

        private int m_ImportantCount;

        /// <summary>Whether assets come from asset bundles; this build loads through Resources.</summary>
        public bool UseAssetBundle
        {
            get { return false; }
        }

        /// <summary>True when no asynchronous load is waiting.</summary>
        public bool AllResReady
        {
            get { return m_Pending.Count == 0; }
        }

        private uint NewUid()
        {
            m_NextUid++;
            if (m_NextUid == 0)
            {
                m_NextUid = 1;
            }
            return m_NextUid;
        }

        public uint LoadSync<T>(string path, out T asset) where T : UnityEngine.Object
        {
            UnityEngine.Object obj;
            uint uid = LoadSync(path, typeof(T), out obj);
            asset = obj as T;
            return uid;
        }

        /// <summary>Loads now; the handle is 0 when the asset is not there.</summary>
        public uint LoadSync(string path, Type type, out UnityEngine.Object asset)
        {
            asset = Resources.Load(path, type);
            if (asset == null)
            {
                Warn("ResourceManager: can't load " + path);
                return 0;
            }
            uint uid = NewUid();
            m_Loaded[uid] = asset;
            return uid;
        }

        /// <summary>Loads now without a handle (the asset stays loaded).</summary>
        public T LoadSyncImplicitly<T>(string path) where T : UnityEngine.Object
        {
            return Resources.Load(path, typeof(T)) as T;
        }

        public uint LoadAsync<T>(string path, Action<uint, T> callback) where T : UnityEngine.Object
        {
            return Enqueue(path, typeof(T), (uid, obj) => { if (callback != null) callback(uid, obj as T); }, false);
        }

        public uint LoadAsync(string path, Type type, Action<uint, UnityEngine.Object> callback)
        {
            return Enqueue(path, type, callback, false);
        }

        /// <summary>As LoadAsync, ahead of the loads that are not important.</summary>
        public uint LoadAsyncImportant<T>(string path, Action<uint, T> callback) where T : UnityEngine.Object
        {
            return Enqueue(path, typeof(T), (uid, obj) => { if (callback != null) callback(uid, obj as T); }, true);
        }

        private uint Enqueue(string path, Type type, Action<uint, UnityEngine.Object> callback, bool important)
        {
            PendingLoad load = new PendingLoad();
            load.Uid = NewUid();
            load.Path = path;
            load.Type = type;
            load.Callback = callback;
            if (important)
            {
                m_Pending.Insert(m_ImportantCount, load);
                m_ImportantCount++;
            }
            else
            {
                m_Pending.Add(load);
            }
            return load.Uid;
        }

        /// <summary>Gives the handle back (a pending load is dropped) and clears it.</summary>
        public void Unload(ref uint uid)
        {
            if (uid == 0)
            {
                return;
            }
            if (!m_Loaded.Remove(uid))
            {
                for (int i = 0; i < m_Pending.Count; i++)
                {
                    if (m_Pending[i].Uid == uid)
                    {
                        if (i < m_ImportantCount)
                        {
                            m_ImportantCount--;
                        }
                        m_Pending.RemoveAt(i);
                        break;
                    }
                }
            }
            uid = 0;
        }

        /// <summary>Logs, for each asset held, how many handles still hold it.</summary>
        public void AnalysisABRefCount()
        {
            Dictionary<UnityEngine.Object, int> counts = new Dictionary<UnityEngine.Object, int>();
            foreach (UnityEngine.Object asset in m_Loaded.Values)
            {
                int n;
                counts.TryGetValue(asset, out n);
                counts[asset] = n + 1;
            }
            foreach (KeyValuePair<UnityEngine.Object, int> pair in counts)
            {
                Debug.Log("AnalysisABRefCount " + pair.Key.name + " refCount = " + pair.Value);
            }
        }

        public AsyncOperation UnloadUnusedAssets()
        {
            return Resources.UnloadUnusedAssets();
        }

        public void LoadScene(string sceneName)
        {
            SceneManager.LoadScene(sceneName);
        }

        /// <summary>Whether the asset (path without its extension ext) can be loaded.</summary>
        public bool CheckFileHadExists(string path, Type type, string ext)
        {
            return Resources.Load(path, type) != null;
        }

        public void Update()
        {
            RunCallBacks();
            if (m_Pending.Count == 0)
            {
                return;
            }
            int n = m_AsyncLoadCountLimit == 0 ? m_Pending.Count : Math.Min(m_Pending.Count, (int)m_AsyncLoadCountLimit);
            List<PendingLoad> loads = m_Pending.GetRange(0, n);
            foreach (PendingLoad load in loads)
            {
                // A load leaves the list as its own callback runs (one given back meanwhile is
                // gone): a callback that throws leaves the rest of the batch for the next Update.
                int i = m_Pending.IndexOf(load);
                if (i < 0)
                {
                    continue;
                }
                m_Pending.RemoveAt(i);
                if (i < m_ImportantCount)
                {
                    m_ImportantCount--;
                }
                UnityEngine.Object asset = Resources.Load(load.Path, load.Type);
                if (asset != null)
                {
                    m_Loaded[load.Uid] = asset;
                }
                else
                {
                    Warn("ResourceManager: can't load " + load.Path);
                }
                if (load.Callback != null)
                {
                    load.Callback(load.Uid, asset);
                }
            }
        }

        /// <summary>The bundle's main asset: the first asset it names, as Resources gives it; null
        /// for no bundle or a bundle that names none.</summary>
        public UnityEngine.Object LoadAssetFromBundle(AssetBundle bundle)
        {
            if (bundle == null)
            {
                return null;
            }
            string[] names = bundle.GetAllAssetNames();
            return names.Length == 0 ? null : Resources.Load(names[0], typeof(UnityEngine.Object));
        }
    }
}
