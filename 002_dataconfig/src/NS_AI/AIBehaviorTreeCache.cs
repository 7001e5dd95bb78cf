/*
 * Caches behavior-tree assets by path in two maps: a local map that ClearData releases and a
 * global map that it keeps. Each cached entry is an instantiated copy of the loaded asset, and
 * callers receive a further clone rather than the cached copy. Get loads synchronously on a miss.
 * GetAsync either calls back at once or merges into a pending load: the first request records its
 * callback in m_loadingDic and its GameObject in m_loadingDic2 and starts the load, and later
 * requests for the same path are combined into that delegate. When the load finishes, every waiter
 * gets its own clone and both pending entries are removed.
 */
using System;
using System.Collections.Generic;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using LuaInterface;
using System.Runtime.InteropServices.ComTypes;
using Framework;
using UnityEngine;

namespace NS_AI
{
    class AIBehaviorTreeCache
    {
        /// <summary>
        /// Callbacks for the same path are merged into one multicast delegate while that path is
        /// loading.
        /// </summary>
        public delegate void AsyncLoading(ExternalBehaviorTree tree);
        /// <summary>
        /// A key in this map means a load for that path is in flight; TrySetCallBack uses it to
        /// join the pending load instead of starting another one.
        /// </summary>
        private Dictionary<string, AsyncLoading> m_loadingDic = new Dictionary<string, AsyncLoading>();
        /// <summary>
        /// 异步 行为树GameObject与GameObject行为树的路径 key=行为树的路径 value=GameObject的列表
        /// </summary>
        private Dictionary<string, List<GameObject>> m_loadingDic2 = new Dictionary<string, List<GameObject>>();
        /// <summary>
        /// LocalData行为树
        /// </summary>
        private Dictionary<string, ExternalBehaviorTree> m_dicTree = new Dictionary<string, ExternalBehaviorTree>();

        /// <summary>
        /// 本地数据行为树资源UID
        /// </summary>
        private List<uint> m_dicTreeResUID = new List<uint>();

        /// <summary>
        /// GloableData行为树 目前只有宠物使用
        /// </summary>
        private Dictionary<string, ExternalBehaviorTree> m_dicTreeGloable = new Dictionary<string, ExternalBehaviorTree>();
        /// <summary>
        /// 同步的方式取行为树，support main的方式, Clone 出来的行为树一定要调用 code_util.systemClear 来进行释放
        /// </summary>
        /// <param name="namePath">行为树的路径(比如: test_recycle_path);</param>
        /// <param name="gloableData">是否是全局数据，AI的Self 是不一样的 </param>
        /// <returns></returns>
        public ExternalBehaviorTree Get(string namePath, bool gloableData = false)
        {
            ExternalBehaviorTree tree = null;

            // The flag chooses which map is used, so the same path can be cached separately as
            // local and as global.
            if (gloableData == false)
            {
                if (!m_dicTree.ContainsKey(namePath))
                {
                    // CreateOne returns false only when the loaded asset is null; in that case
                    // nothing is cached and null is returned.
                    if (!CreateOne(namePath))
                    {
                        if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                        {
                            Debugger.LogError("can not create behaviorTree: " + namePath);
                        }
                        return null;
                    }
                }
                tree = m_dicTree[namePath];
            }
            else
            {
                if (!m_dicTreeGloable.ContainsKey(namePath))
                {
                    if (!CreateOne(namePath, gloableData))
                    {
                        if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                        {
                            Debugger.LogError("can not create behaviorTree: " + namePath);
                        }
                        return null;
                    }
                }
                tree = m_dicTreeGloable[namePath];
            }

            if (tree != null)
            {
                try
                {
                    // Cloning keeps the cached copy untouched for later requests. The name is
                    // copied because Unity's Instantiate appends "(Clone)" to it.
                    ExternalBehaviorTree dic = GameObject.Instantiate<ExternalBehaviorTree>(tree);
                    dic.name = tree.name;
                    return dic;
                }
                catch (Exception e)
                {
                    // An exception is logged, and the method then falls through and returns null.
                    UnityEngine.Debug.LogError("Tree is null:" + (tree == null).ToString() + "Exception:" + e.Message);
                }
            }
            else
            {
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                    Debugger.LogError("can not create behaviorTree: " + namePath);
            }

            return null;
        }
        /// <summary>
        /// 异步的方法获取 行为树
        /// </summary>
        /// <param name="obj">行为树作用GameObject</param>
        /// <param name="namePath">行为树Assets路径</param>
        /// <param name="callback">资源加载回调</param>
        /// <param name="gloableData"></param>
        public void GetAsync(GameObject obj, string namePath, AsyncLoading callback, bool gloableData = false)
        {
            ExternalBehaviorTree tree;
            if (gloableData == false)
            {
                if (!m_dicTree.ContainsKey(namePath))
                {
                    // On a miss, CreateAsyncOne either joins a load already in flight or starts a
                    // new one.
                    CreateAsyncOne(obj, namePath, callback, gloableData);
                }
                else
                {
                    tree = m_dicTree[namePath];
                    // On a cache hit the callback runs before GetAsync returns. It receives a
                    // fresh clone, as Get returns.
                    callback(CloneTree(tree));
                }
            }
            else
            {
                if (!m_dicTreeGloable.ContainsKey(namePath))
                {
                    CreateAsyncOne(obj, namePath, callback, gloableData);
                }
                else
                {
                    tree = m_dicTreeGloable[namePath];
                    callback(CloneTree(tree));
                }
            }
        }
        /// <summary>
        /// 创建行为树
        /// </summary>
        /// <param name="namePath"></param>
        /// <param name="gloableData">AI数据是否不释放的Gloable的 </param>
        private bool CreateOne(string namePath, bool gloableData = false)
        {
            ExternalBehaviorTree behaviorTree=null;
            if (!gloableData)
            {
                // The UID is stored even when the asset comes back null, so ClearData still
                // unloads it.
                uint uid = GameKernel.ResourceMgr.LoadSync<ExternalBehaviorTree>(namePath,out behaviorTree);
                m_dicTreeResUID.Add(uid);
                if (behaviorTree != null)
                {
                    // The cache holds an instantiated copy rather than the loaded asset itself.
                    ExternalBehaviorTree dic = GameObject.Instantiate<ExternalBehaviorTree>(behaviorTree);
                    dic.name = behaviorTree.name;
                    m_dicTree.Add(namePath, dic);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // The global UID is not recorded, so ClearData neither unloads this resource nor
                // removes the global entry.
                uint uid = GameKernel.ResourceMgr.LoadSync<ExternalBehaviorTree>(namePath,out behaviorTree);
                if (behaviorTree != null)
                {
                    ExternalBehaviorTree dic = GameObject.Instantiate<ExternalBehaviorTree>(behaviorTree);
                    dic.name = behaviorTree.name;
                    m_dicTreeGloable.Add(namePath, dic);
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// 异步创建
        /// </summary>
        /// <param name="gameObject"></param>
        /// <param name="namePath"></param>
        /// <param name="callback"></param>
        /// <param name="gloableData"></param>
        private void CreateAsyncOne(GameObject gameObject, string namePath, AsyncLoading callback, bool gloableData = false)
        {
            if (!gloableData)
            {
                // True means a load for this path is already pending; the callback has been added
                // to it and no second load starts.
                if (!TrySetCallBack(namePath, gameObject, ref callback))
                {
                    // Registering before LoadAsync ensures that m_loadingDic[namePath] exists when
                    // the completion handler reads it.
                    InsertLoading(gameObject, namePath, callback);
                    uint resUid = GameKernel.ResourceMgr.LoadAsync<ExternalBehaviorTree>(namePath, (uint uid, ExternalBehaviorTree obj) =>
                    {
                        if (obj != null)
                        {
                            ExternalBehaviorTree dic = GameObject.Instantiate<ExternalBehaviorTree>(obj);
                            dic.name = obj.name;
                            // This happens when a synchronous Get cached the same path while this
                            // load was pending; the newer copy replaces the existing one.
                            if (m_dicTree.ContainsKey(namePath))
                            {
                                UnityEngine.Debug.LogError("AI资源加载逻辑异常,请及时检查!!!!!!!!!!!!!!!");
                                m_dicTree[namePath] = dic;
                            }
                            else
                            {
                                m_dicTree.Add(namePath, dic);
                            }
                            // Invokes every combined waiter in the order it was added, each with
                            // its own clone.
                            foreach (AsyncLoading waiter in m_loadingDic[namePath].GetInvocationList())
                                waiter(CloneTree(dic));
                        }
                        else
                        {
                            // A null asset raises a LuaException instead of calling the waiters.
                            throw new LuaInterface.LuaException("namePath" + namePath + " is null !");
                        }
                        // After the pending entries are removed, later requests for this path are
                        // served from m_dicTree.
                        RemoveLoading(namePath);
                        return;
                    });
                    // Only local loads record their UID for ClearData.
                    m_dicTreeResUID.Add(resUid);
                }
            }
            else
            {
                if (!TrySetCallBack(namePath, gameObject, ref callback))
                {
                    InsertLoading(gameObject, namePath, callback);
                    GameKernel.ResourceMgr.LoadAsync<ExternalBehaviorTree>(namePath, (uint uid, ExternalBehaviorTree obj) =>
                    {
                        if (obj != null)
                        {
                            ExternalBehaviorTree dic = GameObject.Instantiate<ExternalBehaviorTree>(obj);
                            dic.name = obj.name;
                            if (m_dicTreeGloable.ContainsKey(namePath))
                            {
                                UnityEngine.Debug.LogError("AI Gloable 资源加载逻辑异常,请及时检查!!!!!!!!!!!!!!!");
                                m_dicTreeGloable[namePath] = dic;
                            }
                            else
                            {
                                m_dicTreeGloable.Add(namePath, dic);
                            }
                            foreach (AsyncLoading waiter in m_loadingDic[namePath].GetInvocationList())
                                waiter(CloneTree(dic));
                        }
                        else
                        {
                            throw new LuaInterface.LuaException("namePath" + namePath + " is null !");
                        }
                        RemoveLoading(namePath);
                        return;
                    });
                }
            }
        }

        /// <summary>
        /// Produces the per-caller copy, keeping the source name so that it does not carry the
        /// "(Clone)" suffix.
        /// </summary>
        private static ExternalBehaviorTree CloneTree(ExternalBehaviorTree tree)
        {
            ExternalBehaviorTree dic = GameObject.Instantiate<ExternalBehaviorTree>(tree);
            dic.name = tree.name;
            return dic;
        }

        /// <summary>
        /// Creates or extends the entry for sPath in both pending maps, keeping their keys in step.
        /// </summary>
        private void InsertLoading(GameObject obj, string sPath, AsyncLoading callback)
        {
            if (!m_loadingDic.ContainsKey(sPath))
            {
                m_loadingDic.Add(sPath, callback);
            }
            else
            {
                // Delegate.Combine appends, so waiters run in the order they registered.
                m_loadingDic[sPath] = (AsyncLoading)Delegate.Combine(m_loadingDic[sPath], callback);
            }
            if (!m_loadingDic2.ContainsKey(sPath))
            {
                m_loadingDic2.Add(sPath, new List<GameObject>() { obj });
            }
            else
            {
                m_loadingDic2[sPath].Add(obj);
            }
        }

        /// <summary>
        /// Removes the path from both pending maps; a path that is not present is ignored.
        /// </summary>
        private void RemoveLoading(string sPath)
        {
            if (m_loadingDic.ContainsKey(sPath))
            {
                m_loadingDic.Remove(sPath);
            }
            if (m_loadingDic2.ContainsKey(sPath))
            {
                m_loadingDic2.Remove(sPath);
            }
        }

        /// <summary>
        /// 检查CallBack是否已经存在
        /// </summary>
        /// <param name="sPath"></param>
        /// <param name="obj"></param>
        /// <param name="callback"></param>
        /// <returns></returns>
        private bool TrySetCallBack(string sPath, GameObject obj, ref AsyncLoading callback)
        {
            if (m_loadingDic.ContainsKey(sPath))
            {
                m_loadingDic[sPath] = (AsyncLoading)Delegate.Combine(m_loadingDic[sPath], callback);
                // Relies on m_loadingDic2 having a key whenever m_loadingDic does, which
                // InsertLoading and RemoveLoading maintain.
                m_loadingDic2[sPath].Add(obj);
                return true;
            }
            return false;
        }
        /// <summary>
        /// 检查CallBack是否已经存在
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="callback"></param>
        /// <returns></returns>
        public bool TrySetCallBack(GameObject obj, ref AsyncLoading callback)
        {
            // Looks up a pending load by GameObject rather than by path, checking every list; the
            // callback joins the first path that contains obj. Example: if obj is waiting on "a",
            // the callback is combined into the delegate for "a" and obj is not added to the list
            // again.
            foreach (var skey in m_loadingDic2.Keys)
            {
                List<GameObject> lst = m_loadingDic2[skey];
                for (int i = 0; i < lst.Count; i++)
                {
                    if (obj == lst[i])
                    {
                        m_loadingDic[skey] = (AsyncLoading)Delegate.Combine(m_loadingDic[skey], callback);
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// 级切换 清理AI的行为树 LocalData创建出来的行为书
        /// </summary>
        public void ClearData()
        {
            // Unloads each recorded local UID; three local loads lead to three Unload calls. The
            // global map and any pending loads are left unchanged.
            for (int i = 0; i < m_dicTreeResUID.Count; ++i)
            {
                uint resUID = m_dicTreeResUID[i];
                // Unload takes the UID by ref, so a local copy is passed and the list entry is not
                // touched.
                GameKernel.ResourceMgr.Unload(ref resUID);
            }
            m_dicTreeResUID.Clear();

            // Clearing the local cache means the next request for any local path loads it again.
            m_dicTree.Clear();
        }

    }
}
