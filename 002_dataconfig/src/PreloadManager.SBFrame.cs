/*
 * Manages preloaded assets per level ID. A dictionary maps each level to a PreloadResult whose
 * assets are taken from the preload table, handed to caches or to the shared "PreloadRootNode"
 * object, and later unloaded and released. PreloadSyncAndAsyncAssets fills a PreloadResult that
 * the caller supplies. PreloadSyncAssets and PreLoadSyncAllAsset act on the result stored for a
 * level, and UnloadPreloadedAssets tears that result down and drops its entry. Monster preloading
 * runs through a separately created IPreloadMonster, which callers drive with StartToLoadMonster,
 * UpdateMonsterLoading and StopToLoadMonster; dependency bundles are loaded by coroutines that
 * signal completion through a string callback.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using SBFrame.SBManagers;
using SBCommon;
using AutoCS;
using UnityEngine.CustomedEvent;

//---------------------------------------------------------
public class PreloadManager
{
    /// <summary>
    /// Created lazily by Instance on first access; the getter takes no lock.
    /// </summary>
    private static PreloadManager s_instance = null;

    public static PreloadManager Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = new PreloadManager();
            }
            return s_instance;
        }
    }

    /// <summary>
    /// Keyed by level ID; in this class only StartToLoadMonster adds entries and only
    /// UnloadPreloadedAssets removes them.
    /// </summary>
    Dictionary<uint, PreloadResult> m_PreloadResultDic = new Dictionary<uint, PreloadResult>();
    /// <summary>
    /// Null while no monster preload is running; created by StartToLoadMonster and cleared by
    /// StopToLoadMonster, or by UpdateMonsterLoading once all loading finishes.
    /// </summary>
    IPreloadMonster m_PreloadMonster = null;
    /// <summary>
    /// Maps a configured resource name to the bundle lookup name plus the Unity type to load it as.
    /// For example, "Effect/fire.prefab" gives "Effect/fire.txt" and GameObject, while
    /// "fire.prefab" has no folder and gives "prefab/fire.txt". Names with no extension, or ending
    /// in ".txt", come back unchanged with a null type.
    /// </summary>
    public static void ProcessPreloadAssetURI(string resName, out string resAssetName, out System.Type type)
    {
        resAssetName = "";
        type = null;
        string strExtName = Path.GetExtension(resName);

        if (strExtName == "")
        {
            //说明配置直接就是具体资源，无需加载
            resAssetName = resName;
            return;
        }

        //assetBundle扩展名统一采用txt
        if (strExtName != ".txt")
        {
            type = GetFileType(strExtName);
            resAssetName = resName.Replace(strExtName, ".txt");
            // A bare file name gets its extension, without the dot, as a folder prefix.
            if (resAssetName.Contains("/") == false)
            {
                string childPath = strExtName.Replace(".", "");
                resAssetName = childPath + "/" + resAssetName;
            }
        }
        else
        {
            resAssetName = resName;
            return;
        }

    }

    /// <summary>
    /// Tears down everything stored for a level. GameObject assets are destroyed through
    /// ObjectManager, byte assets are left in place, and other assets are unloaded with
    /// Resources.UnloadAsset. Every non-null entry is then released, and the level's entry is
    /// removed. An unknown level ID does nothing.
    /// </summary>
    public void UnloadPreloadedAssets(uint dwLevelID)
    {
        PreloadResult preloadResult;
        if (m_PreloadResultDic.TryGetValue(dwLevelID, out preloadResult) == false)
        {
            return;
        }

        int iAssetsNum = preloadResult.GetAssetsNumber();
        for (int i = 0; i < iAssetsNum; ++i)
        {
            PreloadAssetBase preloadAssetBase = preloadResult.GetAssetByIndex(i);
            if (preloadAssetBase == null)
            {
                continue;
            }

            UnityEngine.Object objAsset = preloadAssetBase.GetAsset();

            if (objAsset != null)
            {
                if (objAsset is GameObject)
                {
                    GameObject gameObject = objAsset as GameObject;
                    ObjectManager.Instance.DestroyGameObject(gameObject);
                }
                else
                {
                    // Byte assets skip Resources.UnloadAsset but are still released below.
                    if (preloadAssetBase is PreloadAssetBtyes)
                    {

                    }
                    else
                    {
                        Resources.UnloadAsset(objAsset);
                        objAsset = null;
                    }
                }
            }

            preloadAssetBase.Release();
        }

        m_PreloadResultDic.Remove(dwLevelID);
    }
    /// <summary>
    /// Finishes synchronous preloading for a level's stored result. GameObject assets flagged
    /// mbLoadToCached go to ObjectManager's cache by directory and name, and the others are
    /// parented under the preload root node. Byte assets are then instantiated, and every other
    /// asset, GameObjects included, is released. Entries whose preload ID has no table row are
    /// skipped, and the level's dictionary entry stays in place.
    /// </summary>
    public void PreloadSyncAssets(uint dwLevelID)
    {
        PreloadResult preloadResult;
        if (m_PreloadResultDic.TryGetValue(dwLevelID, out preloadResult) == false)
        {
            return;
        }

        int iAssetsNum = preloadResult.GetAssetsNumber();
        for (int i = 0; i < iAssetsNum; ++i)
        {
            PreloadAssetBase preloadAssetBase = preloadResult.GetAssetByIndex(i);
            if (preloadAssetBase == null)
            {
                continue;
            }

            uint dwID = preloadAssetBase.GetPreloadID();
            PreloadTable preloadTable = AutoCodeDataManager.Instance.mPreloadTable;
            PreloadData preloadData = preloadTable.GetPreloadDataByID(dwID);
            if (preloadData == null)
            {
                continue;
            }

            if (preloadAssetBase is PreloadAssetGameObject)
            {
                if (preloadData.mbLoadToCached == true)
                {
                    string strResURI;
                    System.Type type;
                    // The ".txt" bundle name from ProcessPreloadAssetURI is split into directory
                    // and name for the cache call.
                    ProcessPreloadAssetURI(preloadData.mResName, out strResURI, out type);

                    string strDir, strResName;
                    Tools.ProcessResURI(strResURI, out strDir, out strResName);
                    ObjectManager.Instance.CacheObject(strDir, strResName);
                }
                else
                {
                    GameObject objRootNode = PreloadManager.GetRootNode();

                    GameObject objAsset = preloadAssetBase.GetAsset() as GameObject;

                    if (objAsset != null)
                    {
                        Tools.AddChild(objRootNode, objAsset);
                    }
                }
            }
            if (preloadAssetBase is PreloadAssetBtyes)
            {
                PreloadAssetBtyes btyes = (PreloadAssetBtyes)preloadAssetBase;
                btyes.InstantiateObject();
            }
            else
            {
                preloadAssetBase.Release();
            }
        }
    }
    //预加载场景
    public void PreloadSceneAsset(string sceneName)
    {
        // Runs on SBUIManager's coroutine runner; the helper starts the scene load and then yields
        // a single frame.
        SBUIManager.Instance.StartCoroutine(PreloadSceneHelper(sceneName));
    }
    IEnumerator PreloadSceneHelper(string sceneName)
    {
        SceneManager.Instance.StartLoadldScene(sceneName);
        yield return null;
    }
    //预加载需要的所有资源
    public int PreLoadSyncAllAsset(uint dwLevelID, Callback<string> Handle)
    {
        // Collects the dependency bundle paths of every asset stored for the level, once each, and
        // loads each path in a coroutine. Handle receives "true" once: when the last load
        // completes, or at once if there are no dependencies. An unknown level returns without
        // calling Handle. The return value is always 0.
        HashSet<CString> all_preload_resource_hash = new HashSet<CString>();
        PreloadResult preloadResult;
        if (m_PreloadResultDic.TryGetValue(dwLevelID, out preloadResult) == false)
        {
            return 0;
        }

        int iAssetsNum = preloadResult.GetAssetsNumber();
        for (int i = 0; i < iAssetsNum; ++i)
        {
            PreloadAssetBase preloadAssetBase = preloadResult.GetAssetByIndex(i);
            if (preloadAssetBase == null)
            {
                continue;
            }

            uint dwID = preloadAssetBase.GetPreloadID();
            PreloadTable preloadTable = AutoCodeDataManager.Instance.mPreloadTable;
            PreloadData preloadData = preloadTable.GetPreloadDataByID(dwID);
            if (preloadData == null)
            {
                continue;
            }

            string strResURI;
            Type type;
            ProcessPreloadAssetURI(preloadData.mResName, out strResURI, out type);
            string strResName, strDir;
            Tools.ProcessResURI(strResURI, out strDir, out strResName);
            string strDepend = "";

            // Dependencies are queried with "dir/name|", and the reply is a '|'-separated list.
            string strDepends = strDir + "/" + strResName + "|";
            if (AssetBundleManager.Instance != null)
                strDepend = AssetBundleManager.Instance.GetDepenceString(strDepends);

            string[] strDependList = strDepend.Split('|');
            int iPathCount = strDependList.Length;
            // The reply is read in groups of four fields with the path third, and the bound keeps
            // j+2 inside the array. With 9 fields, j=0 takes [2], j=4 takes [6], and j=8 fails 8 <
            // 7, so the loop stops.
            for (uint j = 0; j < iPathCount - 2; j += 4)
            {
                string path = strDependList[j+2];
                CString key = C.Make(path);
                // The HashSet keeps each bundle path once, even when several assets share it.
                if (all_preload_resource_hash.Contains(key) == false)
                {
                    all_preload_resource_hash.Add(key);
                }
            }
        }


        // Captured by every completion lambda: each finished load adds one, and at dependsMax
        // Handle fires and the set is cleared.
        int dependsNow = 0;
        int dependsMax = all_preload_resource_hash.Count;

        // With no dependencies there is nothing to wait for, so success is reported synchronously.
        if (dependsMax == 0)
        {
            Handle("true");
            return 0;
        }

        using (var it = all_preload_resource_hash.GetEnumerator())
        {
            while (it.MoveNext())
            {
                CString key = it.Current;
                // When SBCoroutineManager has no instance, no load starts, the counter never
                // reaches dependsMax and Handle is not called.
                if (SBCoroutineManager.Instance != null)
                {
                    SBCoroutineManager.StartCoroutine(Instance.LoadAssetBundleAsync(key,
                        (string value) =>
                        {
                            dependsNow += 1;
                            if (dependsNow == dependsMax)
                            {
                                Handle("true");
                                all_preload_resource_hash.Clear();
                            }
                        }));
                }
            }
        }
        return 0;
    }

    /// <summary>
    /// Asks AssetBundleManager to load the bundle and waits 0.1 seconds. It then polls
    /// IsABReallyLoaded each frame through WaitForLoad and passes the path to Handle once that
    /// check reports true.
    /// </summary>
    IEnumerator LoadAssetBundleAsync(CString filepath, Callback<string> Handle)
    {
        AssetBundleManager.Instance.DepandsLoadAB(filepath);
        yield return new WaitForSeconds(0.1f);

        if (SBCoroutineManager.Instance != null)
        {
            SBCoroutineManager.StartCoroutine(Instance.WaitForLoad(
                () =>
                {
                    return AssetBundleManager.Instance.IsABReallyLoaded(filepath);
                }
                , () =>
                {
                    Handle(filepath);
                }));
        }
    }


    /// <summary>
    /// Yields one frame per failed check, so Handle runs on the first frame in which check() is
    /// true, or at once if it is already true; a null Handle is allowed.
    /// </summary>
    IEnumerator WaitForLoad(CallBackBool check, Callback Handle)
    {
        while (check() == false)
        {
            yield return null;
        }

        if (Handle != null)
        {
            Handle();
        }
    }
    /// <summary>
    /// 会将剩余怪物预加载完成
    /// </summary>
    public void StartToLoadMonster()
    {
        // An existing loader is reused but initialized again. The result for 10007 is registered
        // with Dictionary.Add, which throws if that key is already present, so StopToLoadMonster
        // (which removes the key) must run before the next start.
        if (m_PreloadMonster == null)
        {
            m_PreloadMonster = new MonsterPCPreload();
        }
        m_PreloadMonster.Initialize();

        PreloadResult preloadResult = new PreloadResult();
        // The same key that StopToLoadMonster passes to UnloadPreloadedAssets.
        preloadResult.m_dwLevelID = 10007;
        m_PreloadResultDic.Add(preloadResult.m_dwLevelID, preloadResult);
    }

    public void StopToLoadMonster()
    {
        // Cancel runs before Uninitialize, and the loader is dropped, so ModifyPreloadNum and
        // UpdateMonsterLoading become no-ops.
        if (m_PreloadMonster != null)
        {
            m_PreloadMonster.Cancel();
            m_PreloadMonster.Uninitialize();
            m_PreloadMonster = null;

        }
        // Runs even when no loader is active, and does nothing if 10007 has no entry.
        UnloadPreloadedAssets(10007);
    }

    public void ModifyPreloadNum( int iNum )
    {
        // The value is forwarded only while a monster loader exists; otherwise it is dropped.
        if( m_PreloadMonster != null )
        {
            m_PreloadMonster.ModifyPreloadNum(iNum);
        }
    }

    /// <summary>
    /// Meant to be called repeatedly: it advances the loader until IsAllFinished, then cancels,
    /// uninitializes and drops it, leaving the 10007 entry in the dictionary.
    /// </summary>
    public void UpdateMonsterLoading()
    {
        if (m_PreloadMonster != null)
        {
            if (m_PreloadMonster.IsAllFinished() == false)
            {
                m_PreloadMonster.Update();
            }
            else
            {
                m_PreloadMonster.Cancel();
                m_PreloadMonster.Uninitialize();
                m_PreloadMonster = null;
            }
        }
    }
    /// <summary>
    /// Fills the caller's preloadResult with assets for the level's sync ID list, then its async
    /// list. It first unloads whatever the dictionary holds for dwLevelID, and it does not store
    /// the filled result there. If the preload table is missing, it returns right after that
    /// unload.
    /// </summary>
    public void PreloadSyncAndAsyncAssets(uint dwLevelID, ref PreloadResult preloadResult)
    {
        UnloadPreloadedAssets(dwLevelID);

        PreloadTable preloadtable = AutoCodeDataManager.Instance.mPreloadTable;
        if (preloadtable == null)
        {
            return;
        }

        //Sync
        PreloadTableItem preloadTableItemSync;
        if (preloadtable.SyncLevelIDPreloadIDMap.TryGetValue(dwLevelID, out preloadTableItemSync))
        {
            List<uint> arrPreloadIDsSync = preloadTableItemSync.m_PreloadIDs;
            foreach (var it in arrPreloadIDsSync)
            {

                PreloadData preloadDataTemp;
                if (!preloadtable.GetPreloadDataByID(it, out preloadDataTemp))
                {
                    continue;
                }

                // IDs already in preloadResult are skipped, so duplicates within a list, or
                // between the sync and async passes, load once.
                if (preloadResult.GetPreloadAsset(preloadDataTemp.miID) == null)
                {
                    PreloadParam preloadParam = new PreloadParam();
                    preloadParam.m_strResourceURI = preloadDataTemp.mResName;
                    string strExtName = Path.GetExtension(preloadParam.m_strResourceURI);
                    preloadParam.m_dwLoadNumber = 1;
                    preloadParam.m_bIsClearType = 1;
                    preloadParam.m_dwPreloadID = preloadDataTemp.miID;
                    preloadParam.type = GetFileType(strExtName);

                    // A null return adds nothing to the result.
                    PreloadAssetBase preloadAssetBase = PreloadResManager.SyncPreloadResource(ref preloadParam, null);
                    if (preloadAssetBase != null)
                    {
                        preloadResult.AddAssetToAssetsList(preloadAssetBase);
                    }
                }
            }
        }

        //Async
        PreloadTableItem preloadTableItemAsync;
        if (preloadtable.AsyncLevelIDPreloadIDMap.TryGetValue(dwLevelID, out preloadTableItemAsync))
        {
            List<uint> arrPreloadIDsAsync = preloadTableItemAsync.m_PreloadIDs;
            foreach (var it in arrPreloadIDsAsync)
            {
                PreloadData preloadDataTemp;
                if (!preloadtable.GetPreloadDataByID(it, out preloadDataTemp))
                {
                    continue;
                }

                if (preloadResult.GetPreloadAsset(preloadDataTemp.miID) == null)
                {
                    PreloadParam preloadParam = new PreloadParam();
                    preloadParam.m_strResourceURI = preloadDataTemp.mResName;
                    preloadParam.m_dwLoadNumber = 1;
                    preloadParam.m_bIsClearType = 1;
                    preloadParam.m_dwPreloadID = preloadDataTemp.miID;
                    // Only the async pass records the level ID as user data; both passes load
                    // through SyncPreloadResource.
                    preloadParam.m_iUserData = dwLevelID;

                    string strExtName = Path.GetExtension(preloadParam.m_strResourceURI);
                    preloadParam.type = GetFileType(strExtName);

                    PreloadAssetBase preloadAssetBase = PreloadResManager.SyncPreloadResource(ref preloadParam, null);
                    if (preloadAssetBase != null)
                    {
                        preloadResult.AddAssetToAssetsList(preloadAssetBase);
                    }
                }
            }
        }

    }

    /// <summary>
    /// Maps an extension, dot included, to the Unity type to load. Only png and jpg match in both
    /// upper and lower case; all other extensions must be lowercase, and anything unmatched, such
    /// as ".txt" or ".Prefab", returns null.
    /// </summary>
    static Type GetFileType(string strExtName)
    {
        if (strExtName == ".PNG" || strExtName == ".png" || strExtName == ".JPG" || strExtName == ".jpg")
        {
            return typeof(Texture);
        }
        else if (strExtName == ".mat")
        {
            return typeof(Material);
        }
        else if (strExtName == ".prefab")
        {
            return typeof(GameObject);
        }
        else if (strExtName == ".cgfx")
        {
            return typeof(Shader);
        }
        else if (strExtName == ".playable")
        {
            return typeof(UnityEngine.Playables.PlayableAsset);
        }
        else if (strExtName == ".cfg")
        {
            // Config files map to typeof(Byte).
            return typeof(Byte);
        }
        else if (strExtName == ".asset")
        {
            return typeof(ScriptableObject);
        }
        else if (strExtName == ".mp3" || strExtName == ".ogg")
        {
            return typeof(AudioClip);
        }
        return null;
    }

    /// <summary>
    /// Finds the scene object named "PreloadRootNode", or creates an empty one with that name, so
    /// every caller parents under the same node.
    /// </summary>
    public static GameObject GetRootNode()
    {
        GameObject objRootNode = SceneObject.FindByName("PreloadRootNode");
        if (objRootNode == null)
        {
            objRootNode = new GameObject();
            objRootNode.name = "PreloadRootNode";
        }
        return objRootNode;
    }

    public void LoadAssetsAfterLoadingScene()
    {
    }
}
