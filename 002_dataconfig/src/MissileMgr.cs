/*
 * Keeps all live missiles and ties their data to pooled visuals. MissileMgr is a lazily created
 * singleton GameObject that survives scene loads. CreateMissile takes a Missile from a pool, gives
 * it the next ID, and attaches a cached effect object unless the effect budget is exhausted for a
 * non-hero owner; those missiles fly without visuals. Each frame, Update advances every missile
 * and queues finished ones. The queue is drained at the start of the next frame, returning the
 * visual to the asset cache and the missile to its pool. A pre-scene-load message and destruction
 * recover everything.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using NS_SkillSys;

public class MissileFactory
{
    private static MissileFactory s_instance = null;

    /// <summary>
    /// First access creates a root object named MissilePool, parks it at UtilTool.VECTOR3_FARAWAY
    /// and keeps it across scene loads.
    /// </summary>
    public static MissileFactory Instance
    {
        get
        {
            if (s_instance == null)
            {
                m_root = new GameObject();
                m_root.name = "MissilePool";
                m_root.transform.position = UtilTool.VECTOR3_FARAWAY;
                UnityEngine.Object.DontDestroyOnLoad(m_root);
                s_instance = new MissileFactory();
            }
            return s_instance;
        }
    }

    private Dictionary<string, List<Missile>> m_missile_pool = new Dictionary<string, List<Missile>>();

    private static uint POOL_MAX_NUM = 100;

    private static int POOL_NUM = 40;

    private static GameObject m_root = null;

    MissileFactory()
    {
    }
}

public class MissileMgr : MonoBehaviour
{
    private static Transform m_missileParent;

    /// <summary>
    /// First access builds the host GameObject, whose transform becomes MissileParent, and
    /// subscribes to the pre-scene-load message.
    /// </summary>
    public static MissileMgr Instance
    {
        get
        {
            if (s_instance == null)
            {
                GameObject go = new GameObject();
                m_missileParent = go.transform;
                go.name = "MissileMgr";
                UnityEngine.Object.DontDestroyOnLoad(go);
                s_instance = go.AddComponent<MissileMgr>();
                s_instance.Initialize();
            }
            return s_instance;
        }
    }

    /// <summary>
    /// Every live missile by ID. m_missileDic holds those with visuals and m_emptyDic those
    /// without, so each ID is in exactly one of the two.
    /// </summary>
    private Dictionary<ulong, Missile> m_allMissiles = new Dictionary<ulong, Missile>();
    private Dictionary<ulong, Missile> m_missileDic = new Dictionary<ulong, Missile>();
    private Dictionary<ulong, Missile> m_emptyDic = new Dictionary<ulong, Missile>();
    /// <summary>
    /// IDs to recover; filled by Update and RemoveActorMissiles and drained by DealDeleteList.
    /// </summary>
    private List<ulong> m_willDelete = new List<ulong>();
    /// <summary>
    /// Incremented before use, so the first missile gets ID 1.
    /// </summary>
    private ulong m_counter;
    private Best.ObjectCache<MissileObject, GameObject> m_MissileObjectCache;
    private Best_Pool.ObjectPool<Missile> m_missilePool;

    private static MissileMgr s_instance = null;

    public static bool showEffect = true;

    public static bool playEffect = true;

    private MissileMgr() { }

    public static Transform MissileParent { get { return m_missileParent; } }

    public void Initialize()
    {
        Messenger.AddListener("MSG_SCENE_LOAD_PRE", OnSceneLoadPre);
    }

    public void UnInitialize()
    {
        ClearAll();
        Messenger.RemoveListener("MSG_SCENE_LOAD_PRE", OnSceneLoadPre);
    }
    

    private void SubEffectNum()
    {

    }

    public void Awake()
    {
       
    }

    public void Start()
    {
       
    }

    public void Update()
    {
        // Missiles that finished last frame are recovered before this frame's pass.
        DealDeleteList();
        // Keys are taken before the loop and each is rechecked with TryGetValue, so a missile
        // removed during an earlier update is skipped.
        var arr = m_allMissiles.Keys.ToDynList();
        for(int i = 0; i < arr.Count; i++)
        {
            ulong key = arr[i];
            Missile m;
            if (m_allMissiles.TryGetValue(key,out m))
            {
                m = m_allMissiles[key];
                if (m.State == MissileState.STATE_FINISH)
                {
                    // A finished missile is not updated again; it waits in the queue for the next
                    // frame.
                    m_willDelete.Add(key);
                }
                else
                {
                    m.update();
                }
            }
        }
    }

    public void OnDestroy()
    {
        UnInitialize();
        s_instance = null;
    }

    private void OnSceneLoadPre()
    {
        ClearAll();
    }

    /// <summary>
    /// Removes each queued ID from all three dictionaries; an ID already gone is ignored.
    /// </summary>
    private void DealDeleteList()
    {
        for (int i = 0; i < m_willDelete.Count; i++)
        {
            //移除列表
            m_missileDic.Remove(m_willDelete[i]);
            m_emptyDic.Remove(m_willDelete[i]);
            if (m_allMissiles.ContainsKey(m_willDelete[i]))
            {
                RecoverMissile(m_allMissiles[m_willDelete[i]]);
                m_allMissiles.Remove(m_willDelete[i]);
            }
        }
        m_willDelete.Clear();
    }

    private void ClearAll()
    {
        var ite = m_allMissiles.GetEnumerator();
        while (ite.MoveNext())
        {
            RecoverMissile(ite.Current.Value);
        }
        m_missileDic.Clear();
        m_emptyDic.Clear();
        m_allMissiles.Clear();
        m_willDelete.Clear();
    }

    #region MissileObjectPool
    private Best.ObjectCache<MissileObject, GameObject> MissileObjectCache
    {
        get
        {
            if (m_MissileObjectCache == null)
            {
                m_MissileObjectCache = GlobalAssetCacheMgr.Instance.MissileCache;
                // When the shared cache is cleared, the reference is dropped and every missile is
                // forgotten without being returned, and the next access fetches the cache again.
                m_MissileObjectCache.AddPoolClearCB(() =>
                {
                    m_MissileObjectCache = null;
                    m_allMissiles.Clear();
                    m_missileDic.Clear();
                    m_emptyDic.Clear();
                    m_willDelete.Clear();
                });
            }
            return m_MissileObjectCache;
        }
    }

    private Best_Pool.ObjectPool<Missile> MissilePool
    {
        get
        {
            if (m_missilePool == null)
            {
                m_missilePool = Framework.GameKernel.GetPoolManager().GetObjectPool<Missile>("Missile", null, null, null);
                // Same re-fetch pattern for the Missile pool.
                m_missilePool.AddPoolClearCB(() => { m_missilePool = null; });
            }
            return m_missilePool;
        }
    }
    #endregion

    #region 缓存与加载//接口
    //回收MissileObject
    private void RecoverMissileObject(MissileObject o)
    {
        if(o == null)
        {
            return;
        }
        MissileObjectCache.Return(o.resPath, o);
    }

    //回收Missile
    public void RecoverMissile(Missile missile)
    {
        if (missile == null)
            return;

        // The visual goes back under its own resPath. MObject is then nulled so the next Spawn
        // starts without one, and the callback is cleared so it cannot fire again.
        RecoverMissileObject(missile.MObject);
        missile.MObject = null;
        missile.onArrive = null;
        MissilePool.Despawn(missile);
    }

    public void PreCreateMissileObject(string resPath, int num = 1)
    {
        if (string.IsNullOrEmpty(resPath))
        {
            Debug.LogErrorFormat("The precreate missile name is null!");
            return;
        }
        // All num objects are fetched before any is returned, so each fetch needs its own
        // instance. Returning them leaves num warm objects in the cache.
        List<MissileObject> preLoadMissileList = new List<MissileObject>(num);
        for (int i = 0; i < num; i++)
        {
            MissileObject missileObject = MissileObjectCache.GetSync(resPath);
            missileObject.resPath = resPath;
            missileObject.SetParent(MissileParent);
            preLoadMissileList.Add(missileObject);
        }

        for (int i = 0; i < preLoadMissileList.Count; i++)
        {
            MissileObjectCache.Return(resPath, preLoadMissileList[i]);
        }
        preLoadMissileList.Clear();
    }

    //加载子弹
    private MissileObject GetMissileObject(string respath, Missile m)
    {
        if (string.IsNullOrEmpty(respath))
        {
            Debug.LogErrorFormat("The parameter 'respath' is null!");
        }
        // The object is returned at once and its asset may arrive later. When it arrives, an
        // object destroyed in the meantime is destroyed again through PoolDestroy instead of being
        // parented.
        MissileObject mObj = MissileObjectCache.GetAsync(respath, (missileObj) =>
        {
            if (missileObj.bDestroy)
            {
                Debug.LogWarningFormat("The missile Object has been destroyed!");
                missileObj.PoolDestroy();
            }
            else
            {
                missileObj.SetParent(MissileParent);
            }
        });

        mObj.resPath = respath;
        // missile must be set before Init, because Init's SetParent places the object at the
        // missile's start position and direction.
        mObj.missile = m;
        mObj.Init();

        return mObj;
    }
    #endregion


    //创建子弹
    public Missile CreateMissile(string resPath, MissileBaseDataStruct datastruct, NS_Actor.IActor owneractor, Missile.VoidDelegate onarrive)
    {
        // Returns null when effects are off or the path is empty, so callers must handle a null
        // missile.
        if (!showEffect)
        {
            return null;
        }

        if (string.IsNullOrEmpty(resPath))
        {
            return null;
        }

        Missile missile = MissilePool.Spawn();
        missile.Init(datastruct, owneractor);
        this.m_counter++;
        missile.ID = this.m_counter;
        missile.onArrive = onarrive;

        // Hero-related owners always get visuals. Other missiles fly data-only while
        // NewEffectManager reports the effect limit is reached.
        if (!IsForceMissileObject(owneractor) && NewEffectManager.IsOutEffectNum(null, null))
        {
            m_emptyDic.Add(missile.ID, missile);
        }
        else
        {
            m_missileDic.Add(missile.ID, missile);
            missile.MObject = GetMissileObject(resPath, missile);
            // Pause is re-applied here because Init ran before any visual was attached.
            if (datastruct.isPause)
            {
                missile.PauseEffect(datastruct.isPause);
            }
        }

        this.m_allMissiles[missile.ID] = missile;

        return missile;
    }

    /// <summary>
    /// True for the hero, for actors whose master is the hero, or for actors LevelActorMgr
    /// considers as belonging to the hero; false for null.
    /// </summary>
    public bool IsForceMissileObject(NS_Actor.IActor actor)
    {
        if (actor == null)
        {
            return false;
        }
        if (actor.IsHero)
        {
            return true;
        }
        NS_Actor.IActor master = LevelActorMgr.Instance.GetMasterActor(actor, true);
        if (master != null && master.IsHero)
        {
            return true;
        }
        return LevelActorMgr.Instance.IsBelongHero(actor);
    }

    /// <summary>
    /// Linear scan; passing 0 also matches ownerless missiles.
    /// </summary>
    public List<Missile> GetMissiles(ulong owerId)
    {
        List<Missile> arr = new List<Missile>();
        
        foreach (var missile in this.m_allMissiles.Values)
        {
            if (missile.GetOwnerID() == owerId)
            {
                arr.Add(missile);
            }
        }
        return arr;
    }

    /// <summary>
    /// Unlike Update's deferred removal, the owner's missiles are recovered immediately.
    /// </summary>
    public void RemoveActorMissiles(ulong owerID)
    {
        var ite = m_allMissiles.GetEnumerator();
        while (ite.MoveNext())
        {
            if (ite.Current.Value.GetOwnerID() == owerID)
            {
                m_willDelete.Add(ite.Current.Key);
            }
        }
        DealDeleteList();
    }

    public int GetMissileCount()
    {
        // Counts only missiles that have visuals.
        return m_missileDic.Count;
    }

    private static string s_emptyPath = null;
    public static string GetEmptyPath()
    {
        if (s_emptyPath == null)
        {
            // Resolved once from the effect config and cached for later calls.
            s_emptyPath = Framework.GameKernel.GetDataCenter().GetResBinData().GetEffectCfgByID(53).effectName;
        }
        return s_emptyPath;
    }
}
