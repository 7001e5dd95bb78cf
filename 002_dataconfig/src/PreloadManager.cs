/*
 * Singleton that drives preloading on scene entry. It performs synchronous asset loads and keeps
 * their resource ids for later unloading, pre-creates monsters and skills while counting progress,
 * and runs a monster loader spread over frames. ProcessPreloadAssetURI parses config strings of
 * the form path|postfix into a path and a Unity type. PreLoadSyncAllAsset either hands monster
 * counts to MonsterPreload and SkillPreLoad immediately or, when ShouldSpeedUpPVELoading holds,
 * queues them. After StartToLoadMonster, UpdateMonsterLoading creates one queued monster every
 * seventh call, and ModifyPreloadNum subtracts monsters created elsewhere.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Profiling;
using Framework;
using LuaInterface;
using NS_DataCenter;
using BehaviorDesigner.Runtime;
using dataconfig;

public class PreloadManager
{
	/// <summary>
	/// Level-dependent preload strings for the scene, replaced on each PreloadSyncAssets call.
	/// </summary>
	private List<string> _diffPreloads = new List<string>();
	/// <summary>
	/// Resource ids from every synchronous load made by this class, kept so UnloadPreloadedAssets
	/// can release them together.
	/// </summary>
	private List<uint> m_allPreloadResUIDs = new List<uint>();
	struct PreloadMonsterInfo
	{
		public int monsterID;
		public int monsterNum;
	}
	
	/// <summary>
	/// Queue consumed from the front by UpdateMonsterLoading. Each node holds a monster id and how
	/// many more instances are still to be created.
	/// </summary>
	private LinkedList<PreloadMonsterInfo> preloadMonsterList = new LinkedList<PreloadMonsterInfo>();
	/// <summary>
	/// Maps a monster id to the number created outside the queue since its node was last visited.
	/// It is filled by ModifyPreloadNum only while loading is on.
	/// </summary>
	private Dictionary<int, int> alreadyCreateMonstersDict = new Dictionary<int, int>();
	/// <summary>
	/// UpdateMonsterLoading acts only on every seventh call and just counts the calls in between.
	/// </summary>
	private int frameInterval = 7;

	private static PreloadManager instance = new PreloadManager();
	public static PreloadManager Instance
	{
		get { return instance; }
	}
	private PreloadResult preloadAsyncAssetsResult;

    private bool isLoadingMonster = false;
    private int currFrameCount;
    
    /// <summary>
    /// 解析预加载配置字符串,拆分出资源路径和资源类型
    /// </summary>
    public static void ProcessPreloadAssetURI(string assetURIWithType, out string assetURI, out Type type)
    {
        type = typeof(GameObject);
        // Without '|', the whole string is the path and the type stays GameObject. For example,
        // "fx/a|t2d" gives the path "fx/a" and the type Texture2D, and any segments after the
        // second are ignored.
        if (assetURIWithType.IndexOf('|') > -1)
        {
            string[] paths = assetURIWithType.Split('|');
            assetURI = paths[0];
            type = GetTypeByPostfix(paths[1]);
            // Audio entries are rejected: an error is logged and the path becomes empty, while the
            // type output still reports AudioClip.
            if(type == typeof(AudioClip))
            {
                ReleaseLogger.LogError("启动", 2, "Admin", "不再支持预加载 Audio类型资源 ,请对应策划及时修改配置 !!  assetPath:" + assetURI);
                assetURI = "";
                return;
            }
        }
        else
        {
            assetURI = assetURIWithType;
        }
    }

    private static Type GetTypeByPostfix(string postfix)
    {
        Type type = typeof(GameObject);
        // Unknown postfixes, including an empty one, fall back to GameObject.
        switch (postfix)
        {
            case "audio":
                type = typeof(AudioClip);
                break;
            case "t2d":
                type = typeof(Texture2D);
                break;
            case "anim":
                type = typeof(AnimationClip);
                break;
            case "animator":
                type = typeof(RuntimeAnimatorController);
                break;
            case "ebt":
                type = typeof(ExternalBehaviorTree);
                break;
            case "mat": //UI预制体material的上线路径预加载
                type = typeof(Material);
                break;
            default:
                break;
        }

        return type;
    }

    public void UnloadPreloadedAssets(uint sceneId)
    {
        // Unload takes its id by ref, so a local copy is passed and the list entry stays
        // untouched. The list is cleared afterwards.
        for (int i = 0; i < m_allPreloadResUIDs.Count; ++i)
        {
            uint uid = m_allPreloadResUIDs[i];
            GameKernel.ResourceMgr.Unload(ref uid);
        }
       
        m_allPreloadResUIDs.Clear();
    }

    /// <summary>
    /// Loads three lists synchronously and in this order: the scene's preload assets, its
    /// preload-and-prehot assets, then the entries for the player's current level.
    /// </summary>
    public void PreloadSyncAssets(uint sceneId)
    {
        TimeCostLog.Instance.WriteLog(SceneMgr.Instance.SceneId, eTimeCost.eSyncAsset, true);
        IResBinData resBinData = GameKernel.GetDataCenter().GetResBinData();
        List<string> preloadAssets = resBinData.GetPreloadAssetsByID(sceneId);
        List<string> preLoadHotAssets = resBinData.GetPreloadAndPrehotAssetsByID(sceneId);
        uint level = GameKernel.GetDataCenter().GetPlayerData().Level;
        // Unlike the two lists above, this result is iterated without a null check, so it must be
        // a list. Empty strings inside it are skipped.
        _diffPreloads = resBinData.GetDiffPreloadReourceStrings(level, sceneId);
        Type type = null;
        string assetURI = null;
        // Loaded objects are discarded; only the ids returned by LoadSync are kept.
        UnityEngine.Object ignoreAsset;

        if (preloadAssets != null)
        {
            for (int i = 0; i < preloadAssets.Count; i++)
            {
                ProcessPreloadAssetURI(preloadAssets[i], out assetURI, out type);
                m_allPreloadResUIDs.Add(GameKernel.ResourceMgr.LoadSync(assetURI, type, out ignoreAsset));
            }
        }

        if (preLoadHotAssets != null)
        {
            for (int i = 0; i < preLoadHotAssets.Count; i++)
            {
                ProcessPreloadAssetURI(preLoadHotAssets[i], out assetURI, out type);
                m_allPreloadResUIDs.Add(GameKernel.ResourceMgr.LoadSync(assetURI, type, out ignoreAsset));
            }
        }

        for (int i = 0; i < _diffPreloads.Count; i++)
        {
            if (!string.IsNullOrEmpty(_diffPreloads[i]))
            {
                ProcessPreloadAssetURI(_diffPreloads[i], out assetURI, out type);
                m_allPreloadResUIDs.Add(GameKernel.ResourceMgr.LoadSync(assetURI, type, out ignoreAsset));
            }
        }
        TimeCostLog.Instance.WriteLog(SceneMgr.Instance.SceneId, eTimeCost.eSyncAsset, false);
    }

    //加载场景元素
    public void PreloadSceneAsset(string sceneName)
    {
        // Each prefab is loaded synchronously and one instance is placed in the scene. Its load id
        // is recorded even when the prefab comes back null.
        List<string> prefabList = LevelPrefabData.GetInstance().GetPrefabs(sceneName);
        if (prefabList != null)
        {
            foreach (string str in prefabList)
            {
                GameObject prefab = null;
                uint resUID = GameKernel.ResourceMgr.LoadSync<GameObject>(str, out prefab);
                PreloadSceneAssetCallBack(prefab);
                m_allPreloadResUIDs.Add(resUID);
            }
        }
        return;
    }
    
    private GameObject PreloadSceneAssetCallBack(GameObject prefab)
    {
        if (prefab == null)
        {
            return null;
        }

        GameObject gameObject = GameObject.Instantiate(prefab);
        
        string lastName = prefab.name;
        // Renaming removes the "(Clone)" suffix that Unity appends to instantiated objects.
        gameObject.name = lastName;
        
        return gameObject;
    }

    public int PreLoadSyncAllAsset(uint sceneId,Callback<string> callback)
    {
        int liTotalCnt = 0;
        TimeCostLog.Instance.WriteLog(sceneId, eTimeCost.ePreLoadCalcMonsterData,true);
        IResBinData resBinData = GameKernel.GetDataCenter().GetResBinData();
		LevelConfig levelInfo = GameKernel.GetDataCenter().GetResBinData().GetLevelInfoByID(sceneId);
		// Every map type other than PvP counts as PvE.
		bool bPVEScene = levelInfo.MapType != (int)eSceneType.ES_pvp ? true : false;
        Dictionary<int, int> monsterIdNumDic = resBinData.GetMonsterPreloadInfo(sceneId);
        // An empty configured table falls back to a computed monster list. The table must not be
        // null, since Count is read.
        if (monsterIdNumDic.Count == 0)
        {
            monsterIdNumDic = resBinData.CalcMonsterListTobePreload(sceneId);
        }
        // The return value counts distinct monster ids, not instances. A table {5:3, 8:20} adds 2.
        liTotalCnt += monsterIdNumDic.Count;
        // The speed-up check uses SceneMgr's current scene id, not the sceneId argument.
        if (ShouldSpeedUpPVELoading(SceneMgr.Instance.SceneId))
        {
            preloadMonsterList.Clear();
            var it = monsterIdNumDic.GetEnumerator();
            while (it.MoveNext())
            {
                var tmpMonsterInfo = new PreloadMonsterInfo();
                tmpMonsterInfo.monsterID = it.Current.Key;
                // A monster listed 20 times is queued for 15 creations, while 3 stays 3.
                if (it.Current.Value > 15)
                {
                    tmpMonsterInfo.monsterNum = 15;
                }
                else
                {
                    tmpMonsterInfo.monsterNum = it.Current.Value;
                }
                preloadMonsterList.AddLast(tmpMonsterInfo);
            }
        }
        else if (monsterIdNumDic.Count > 0)
        {
            // The last argument is 1.0 for the scene's own monsters and 2.0 for the task scene's
            // monsters.
            MonsterPreload.Instance.PreCreateObject(monsterIdNumDic, bPVEScene, callback, 1.0f);
            SkillPreLoad.Instance.PreLoadSkill(monsterIdNumDic, bPVEScene);
        }
      
        // Task-scene monsters are always created immediately, even when the scene's own monsters
        // were queued.
        if (SceneMgr.Instance.TaskNeedPreloadSceneId != 0U)
        {
            Dictionary<int, int> TaskPreloadInfo = resBinData.CalcMonsterListTobePreload(SceneMgr.Instance.TaskNeedPreloadSceneId);
            liTotalCnt += TaskPreloadInfo.Count;
            if (TaskPreloadInfo.Count > 0)
            {
                MonsterPreload.Instance.PreCreateObject(TaskPreloadInfo, bPVEScene, callback, 2.0f);
                SkillPreLoad.Instance.PreLoadSkill(TaskPreloadInfo, bPVEScene);
            }
        }
        TimeCostLog.Instance.WriteLog(sceneId, eTimeCost.ePreLoadCalcMonsterData, false);
		return liTotalCnt;
    }

    public void  StartToLoadMonster()
    {
        isLoadingMonster = true;
    }

    public void StopToLoadMonster()
    {
        // Discards the queued work and any pending counts, not just the flag.
        isLoadingMonster = false;
        preloadMonsterList.Clear();
        alreadyCreateMonstersDict.Clear();
    }

    public void ModifyPreloadNum(int monsterID)
    {
        // Counts only while loading is on, so monsters created before StartToLoadMonster, or after
        // the queue empties, are never subtracted.
        if (isLoadingMonster)
        {
            if (alreadyCreateMonstersDict.ContainsKey(monsterID))
            {
                alreadyCreateMonstersDict[monsterID]++;
            }
            else
            {
                alreadyCreateMonstersDict.Add(monsterID, 1);
            }
        }
    }

    public void UpdateMonsterLoading()
    {
        if (isLoadingMonster)
        {
            currFrameCount++;
            // The first six calls only count. The seventh resets the counter and processes the
            // head node.
            if (currFrameCount == frameInterval)
            {
                currFrameCount = 0;
                if (preloadMonsterList.Count == 0)
                {
                    isLoadingMonster = false;
                    alreadyCreateMonstersDict.Clear();
                    return;
                }
                PreloadMonsterInfo info = preloadMonsterList.First.Value;
                // Outside creations are charged only to the node at the head; counts for other ids
                // wait until their node reaches the front. For example, a head {id 5, 4 left} with
                // 3 created elsewhere drops to 1, one more is created here, and the node is
                // removed.
                if (alreadyCreateMonstersDict.ContainsKey(info.monsterID) && alreadyCreateMonstersDict[info.monsterID] > 0)
                {
                    info.monsterNum -= alreadyCreateMonstersDict[info.monsterID];
                    alreadyCreateMonstersDict[info.monsterID] = 0;
                }
                // An exhausted node is removed without creating anything, so the next node waits
                // another seven calls.
                if (info.monsterNum <= 0)
                {
                    preloadMonsterList.RemoveFirst();
                    return;
                }
                MonsterPreload.Instance.PreCreateSingleObject(info.monsterID);
                SkillPreLoad.Instance.PreLoadSingleSkill(info.monsterID);
                info.monsterNum--;
                if (info.monsterNum == 0)
                {
                    preloadMonsterList.RemoveFirst();
                }
                else
                {
                    // PreloadMonsterInfo is a struct, so the decremented copy has to be written
                    // back by replacing the head node.
                    preloadMonsterList.RemoveFirst();
                    preloadMonsterList.AddFirst(info);
                }
            }
        }
    }

    private PreloadResult preloadSyncAndAsyncAssetsResult;
    public void PreloadSyncAndAsyncAssets(uint sceneId, ref PreloadResult preloadResult)
    {
        TimeCostLog.Instance.WriteLog(sceneId, eTimeCost.ePreLoadCalcMonsterData,true);
        // The caller's object is stored, so later monster callbacks update it in place. TotalCount
        // is added to, not reset.
        preloadSyncAndAsyncAssetsResult = preloadResult;
        IResBinData resBinData = GameKernel.GetDataCenter().GetResBinData();
		LevelConfig levelInfo = GameKernel.GetDataCenter().GetResBinData().GetLevelInfoByID(sceneId);
		bool bPVEScene = levelInfo.MapType != (int)eSceneType.ES_pvp ? true : false;
        Dictionary<int, int> monsterIdNumDic = resBinData.GetMonsterPreloadInfo(sceneId);
        if (monsterIdNumDic.Count == 0)
        {
            monsterIdNumDic = resBinData.CalcMonsterListTobePreload(sceneId);
        }

        preloadSyncAndAsyncAssetsResult.TotalCount += monsterIdNumDic.Count;
        if (monsterIdNumDic.Count > 0)
        {
            MonsterPreload.Instance.PreCreateObject(monsterIdNumDic, bPVEScene, new Callback<string>(preloadMonsterCallBack), 1);
            SkillPreLoad.Instance.PreLoadSkill(monsterIdNumDic, bPVEScene);
        }
        if (SceneMgr.Instance.TaskNeedPreloadSceneId != 0U)
        {
            Dictionary<int, int> TaskPreloadInfo = resBinData.CalcMonsterListTobePreload(SceneMgr.Instance.TaskNeedPreloadSceneId);
            preloadSyncAndAsyncAssetsResult.TotalCount += TaskPreloadInfo.Count;
            if (TaskPreloadInfo.Count > 0)
            {
                MonsterPreload.Instance.PreCreateObject(TaskPreloadInfo, bPVEScene, new Callback<string>(preloadMonsterCallBack), 2);
                SkillPreLoad.Instance.PreLoadSkill(TaskPreloadInfo, bPVEScene);
            }
        }
        TimeCostLog.Instance.WriteLog(sceneId, eTimeCost.ePreLoadCalcMonsterData, false);
    }

    private void preloadMonsterCallBack(string monsterName)
    {
        if (preloadSyncAndAsyncAssetsResult != null)
        {
            preloadSyncAndAsyncAssetsResult.Index++;
            // Each call advances Index by one and records the name. With TotalCount 4, the second
            // call sets the percent to 0.5.
            preloadSyncAndAsyncAssetsResult.PreloadPercent = (1.0f * preloadSyncAndAsyncAssetsResult.Index) / preloadSyncAndAsyncAssetsResult.TotalCount;
            preloadSyncAndAsyncAssetsResult.name = monsterName;
        }

    }

    private static GameObject root = null;
    public static GameObject GetRootNode()
    {
        // Searches for the top-level object named Root on every call; the static field only keeps
        // the last result.
        root = GameObject.Find("/Root");
        return root;
    }

    //在切换场景资源加载完以后才开始加载一些设计好的场景资源
    public void LoadAssetsAfterLoadingScene()
    {
        //加载场景的怪物模型和特效
        StartToLoadMonster();
    }
    /// <summary>
    /// Creates an instance named after the prefab, without the "(Clone)" suffix. A null prefab does
    /// nothing.
    /// </summary>
    private void AfterLoadingScenCallback(GameObject prefab)
    {
        if (prefab == null)
        {
            return;
        }
        
        GameObject gameObject = GameObject.Instantiate(prefab);        
        gameObject.name = prefab.name;
       
    }

    [NoToLua]
    public bool ShouldSpeedUpPVELoading(uint sceneIDPara)
    {
        bool bRet = false;
        // Speed-up applies only on MEDIUM hardware, when the current scene id is not 999998, and
        // on PvE (non-PvP) maps.
        if (GameKernel.GetHardwareMgr().HwLevel() == HardwareLevel.MEDIUM && SceneMgr.Instance.SceneId != 999998)
        {
            // The map type is read for the sceneIDPara argument, while the excluded id is compared
            // against SceneMgr's current scene.
            LevelConfig levelInfo = GameKernel.GetDataCenter().GetResBinData().GetLevelInfoByID(sceneIDPara);
            if (levelInfo.MapType != (int)eSceneType.ES_pvp)
            {
                bRet = true;
            }
        }

        return bRet;
    }
}
