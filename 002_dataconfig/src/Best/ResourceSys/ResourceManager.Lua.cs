using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Best.ResourceSys
{
    /// <summary>
    /// Members the Lua wrap calls that this version of the class lacks: loads in the wrap's forms,
    /// callbacks run by Update, the per-frame async limit, the bundle reference tables (filled only
    /// where bundles load, so empty while UseAssetBundle is false), and the debug/record/sample
    /// switches with the logs they read.
    /// </summary>
    public partial class ResourceManager
    {
        /// <summary>A bundle loaded on request: the handles loaded from it and the bundles it needs.</summary>
        public class ExplicitRef
        {
            public AssetBundle Bundle;
            public List<uint> Uids = new List<uint>();
            public List<string> Deps = new List<string>();
        }

        /// <summary>A bundle loaded because others need it, and how many do.</summary>
        public class ImplicitRef
        {
            public AssetBundle Bundle;
            public int RefCount;
        }

        private class CallBack
        {
            public Action Action;
            public int Frames;
        }

        private readonly Dictionary<string, ExplicitRef> m_ExpDic = new Dictionary<string, ExplicitRef>();
        private readonly Dictionary<string, ImplicitRef> m_ImpDic = new Dictionary<string, ImplicitRef>();
        private readonly List<CallBack> m_CallBacks = new List<CallBack>();
        private readonly HashSet<string> m_DebugTargets = new HashSet<string>();
        private bool m_DebugMode;
        private bool m_MainFestReady;
        private int m_PackageIndex;
        private uint m_AsyncLoadCountLimit;
        private string m_SampleTag;
        private HashSet<uint> m_SampleStart;

        /// <summary>Seconds one load may take.</summary>
        public float OneCostTime;
        public bool IsABLoadRecord;
        public bool ContinueIfDepResMissed;
        /// <summary>Load warnings are logged as errors.</summary>
        public bool TreatAssetWaringAsError;

        /// <summary>True between BeginAssetRefSample and EndAssetRefSample.</summary>
        public bool IsABLoadRefRecord
        {
            get { return m_SampleStart != null; }
        }

        private void Warn(string msg)
        {
            if (TreatAssetWaringAsError)
                Debug.LogError(msg);
            else
                Debug.LogWarning(msg);
        }

        public UnityEngine.Object LoadSyncImplicitly(string path, Type type)
        {
            return Resources.Load(path, type);
        }

        /// <summary>Loads in Update without a handle and hands the asset (null if missing) to callback.</summary>
        public void LoadAsyncImplicitly(string path, Type type, Action<UnityEngine.Object> callback)
        {
            Enqueue(path, type, (uid, obj) => { m_Loaded.Remove(uid); if (callback != null) callback(obj); }, false);
        }

        public uint LoadAsyncImportant(string path, Type type, Action<uint, UnityEngine.Object> callback, bool important)
        {
            return Enqueue(path, type, callback, important);
        }

        public void UnloadScene(string sceneName)
        {
            SceneManager.UnloadSceneAsync(sceneName);
        }

        /// <summary>Hands obj to callback in the next Update, unless handle uid (0: none) is given back by then.</summary>
        public void AddCallBack(Action<UnityEngine.Object> callback, UnityEngine.Object obj, uint uid)
        {
            AddNextFrameCallBack(() => { if (uid == 0 || m_Loaded.ContainsKey(uid)) callback(obj); }, 1);
        }

        /// <summary>Runs callback in the frames-th Update from now (at least the next).</summary>
        public void AddNextFrameCallBack(Action callback, int frames)
        {
            CallBack cb = new CallBack();
            cb.Action = callback;
            cb.Frames = Math.Max(1, frames);
            m_CallBacks.Add(cb);
        }

        private void RunCallBacks()
        {
            if (m_CallBacks.Count == 0)
                return;
            List<CallBack> due = new List<CallBack>();
            foreach (CallBack cb in m_CallBacks)
            {
                if (--cb.Frames <= 0)
                    due.Add(cb);
            }
            m_CallBacks.RemoveAll(cb => cb.Frames <= 0);
            foreach (CallBack cb in due)
            {
                if (cb.Action != null)
                    cb.Action();
            }
        }

        /// <summary>Async loads finished per Update; no argument (or 0) lifts the limit.</summary>
        public void SetAsyncLoadCountLimit(uint limit = 0)
        {
            m_AsyncLoadCountLimit = limit;
        }

        /// <summary>Drops every handle, pending load and bundle reference (bundles are unloaded).</summary>
        public void UnLoadAllAB()
        {
            foreach (ExplicitRef exp in m_ExpDic.Values)
                if (exp.Bundle != null) exp.Bundle.Unload(false);
            foreach (ImplicitRef imp in m_ImpDic.Values)
                if (imp.Bundle != null) imp.Bundle.Unload(false);
            m_ExpDic.Clear();
            m_ImpDic.Clear();
            m_Loaded.Clear();
            m_Pending.Clear();
            m_ImportantCount = 0;
        }

        public void OnApplicationQuit()
        {
            UnLoadAllAB();
        }

        public AssetBundle GetLoadedBundleFromExpRef(uint uid)
        {
            foreach (ExplicitRef exp in m_ExpDic.Values)
            {
                if (exp.Uids.Contains(uid))
                    return exp.Bundle;
            }
            return null;
        }

        public List<string> GetDepInfo(string abName)
        {
            ExplicitRef exp;
            return m_ExpDic.TryGetValue(abName, out exp) ? new List<string>(exp.Deps) : new List<string>();
        }

        public bool AssetBundleHadBeDepend(string abName)
        {
            ImplicitRef imp;
            return m_ImpDic.TryGetValue(abName, out imp) && imp.RefCount > 0;
        }

        public Dictionary<string, ExplicitRef> GetExpDic()
        {
            return m_ExpDic;
        }

        public Dictionary<string, ImplicitRef> GetImpDic()
        {
            return m_ImpDic;
        }

        /// <summary>Whether bundle abName is loaded; refCount gets its handle or dependant count.</summary>
        public bool CheckAbHadLoad(string abName, ref int refCount)
        {
            ExplicitRef exp;
            ImplicitRef imp;
            if (m_ExpDic.TryGetValue(abName, out exp))
            {
                refCount = exp.Uids.Count;
                return true;
            }
            if (m_ImpDic.TryGetValue(abName, out imp))
            {
                refCount = imp.RefCount;
                return true;
            }
            refCount = 0;
            return false;
        }

        public string[] GetAllABs()
        {
            List<string> names = new List<string>(m_ExpDic.Keys);
            names.AddRange(m_ImpDic.Keys);
            return names.ToArray();
        }

        /// <summary>The image file at path under StreamingAssets as a texture; null when it is not there.</summary>
        public Texture2D SyncLoadTexture2dInStreamingAsset(string path)
        {
            string file = Path.Combine(Application.streamingAssetsPath, path);
            if (!File.Exists(file))
            {
                Warn("ResourceManager: can't load " + file);
                return null;
            }
            Texture2D tex = new Texture2D(2, 2);
            tex.LoadImage(File.ReadAllBytes(file));
            return tex;
        }

        public void SetDebugMode(bool debug)
        {
            m_DebugMode = debug;
        }

        public void AddDebugTarget(string path)
        {
            m_DebugTargets.Add(path);
        }

        public void ClearDebugTarget()
        {
            m_DebugTargets.Clear();
        }

        public void SetMainFestState()
        {
            m_MainFestReady = true;
        }

        public void SetPackageIndex(int index)
        {
            m_PackageIndex = index;
        }

        /// <summary>Logs the package index set by SetPackageIndex.</summary>
        public void GetPlayerLevel()
        {
            Debug.Log("ResourceManager package index " + m_PackageIndex);
        }

        /// <summary>Logs every handle held and its asset.</summary>
        public void OutPutRecord()
        {
            foreach (KeyValuePair<uint, UnityEngine.Object> pair in m_Loaded)
                Debug.Log("ResourceManager record " + pair.Key + " " + (pair.Value != null ? pair.Value.name : "null"));
        }

        /// <summary>Notes the handles held now; EndAssetRefSample logs those taken since.</summary>
        public void BeginAssetRefSample(string tag)
        {
            m_SampleTag = tag;
            m_SampleStart = new HashSet<uint>(m_Loaded.Keys);
        }

        public void EndAssetRefSample()
        {
            if (m_SampleStart == null)
                return;
            foreach (KeyValuePair<uint, UnityEngine.Object> pair in m_Loaded)
            {
                if (!m_SampleStart.Contains(pair.Key))
                    Debug.Log("AssetRefSample " + m_SampleTag + ": " + pair.Key + " " + (pair.Value != null ? pair.Value.name : "null"));
            }
            m_SampleStart = null;
        }
    }
}
