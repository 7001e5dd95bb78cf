/*
 * Schedules, loads, tracks and recycles visual effects for one actor, either attached to a bone of
 * the actor or placed at a world position, and switches the effect objects already built into the
 * actor's model by quality setting. Requests enter through AddEffect2Actor or AddEffect2Pos:
 * delayed ones wait in a delay list, and immediate ones get an effectData registered under their
 * id. That data then either starts loading through NewEffectManager or waits in a per-kind queue
 * when the shared loading table is full. Update drains those queues, fires due delayed requests
 * and recovers expired effects, while LateUpdate moves position-only followers along with the
 * actor. Helper objects come from static, lazily fetched pools and go back to them when effects
 * are removed or the component is torn down.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using NS_Actor;
using Best_Pool;
using Framework;
using dataconfig;

/// <summary>
/// Component registered on an actor as its actorEffectCtrl. The loading throttle in mLoadingDic and
/// all pools are static and so shared by every instance, while the delay list, wait queues and
/// effect groups belong to one actor.
/// </summary>
public class ActorEffectCtrl : BaseComponent
{
    /// <summary>
    /// Limit on how many distinct effect names may load at once across all instances. A new request
    /// is queued once the static mLoadingDic holds this many keys.
    /// </summary>
    public static int maxLoadingCount = 2;
    /// <summary>
    /// Global switch checked by the public entry points; when false, requests are dropped before
    /// anything is registered.
    /// </summary>
    public static bool isShowEffect = true;

    //池化
    private static Dictionary<string, int> mLoadingDic = new Dictionary<string, int>();

    /// <summary>
    /// Groups every effectData spawned under one id, so that an id can be looked up or stopped as a
    /// whole. Its list is taken from a pool on first access and returned in RemoveEffect.
    /// </summary>
    private class effectInfo//特效列表信息
    {
        public uint id;
        List<effectData> m_lstEffectData;
        public List<effectData> lstEffectData
        {
            get
            {
                // Because the spawn is lazy, even a read such as Count in Update pulls a new list
                // from the pool after RemoveEffect has returned the previous one.
                if (m_lstEffectData == null)
                    m_lstEffectData = ActorEffectCtrl.LstEffectDataPool.Spawn();
                return m_lstEffectData;
            }
        }
        /// <summary>
        /// Hands out a pooled effectData that is already appended to this group; the caller fills
        /// in its fields afterward.
        /// </summary>
        public effectData SpawnEffectData()
        {
            var data = ActorEffectCtrl.EffectDataPool.Spawn();
            lstEffectData.Add(data);
            return data;
        }
        //回收特效
        public void RemoveEffect(ActorEffectCtrl ctrl)
        {
            // Nothing was ever spawned here or the list is already empty, so there is no list to
            // return.
            if (m_lstEffectData == null || m_lstEffectData.Count == 0)
                return;
            for (int i = 0; i < m_lstEffectData.Count; i++)
            {
                if (!string.IsNullOrEmpty(m_lstEffectData[i].name))
                {
                    // Drops every queued load with this effect name from both wait queues of the
                    // controller, whatever id queued it. It also removes the name from the shared
                    // loading table, which frees its throttle slot.
                    ctrl.DeleteWaitEffect(m_lstEffectData[i].name);
                    ctrl.DeleteLoadingEffect(m_lstEffectData[i].name);
                    if (m_lstEffectData[i].effectObject != null)
                    {
                        // A created object goes back to the effect manager and its reference is
                        // cleared before the data itself returns to its pool.
                        NewEffectManager.RecoverEffect(m_lstEffectData[i].effectObject, m_lstEffectData[i].name);
                        m_lstEffectData[i].effectObject = null;
                    }
                    ActorEffectCtrl.EffectDataPool.Despawn(m_lstEffectData[i]);
                }
            }
            // Clearing before despawning means the pool hands this list out empty next time.
            // Nulling the field makes the next access spawn a fresh list.
            m_lstEffectData.Clear();
            ActorEffectCtrl.LstEffectDataPool.Despawn(m_lstEffectData);
            m_lstEffectData = null;
        }
    }

    /// <summary>
    /// Requests with a nonzero delay, held here until Update sees that their delay has passed.
    /// </summary>
    private List<DelayEffectData> m_lstDelayEffect = new List<DelayEffectData>();
    
    //待加载任务
    private List<LoadingInfo> waitLoadingActorList = new List<LoadingInfo>();
    //待加载任务
    private List<LoadingInfo> waitLoadingPosList = new List<LoadingInfo>();
    /// <summary>
    /// Incremented for each immediate request. Only its low 8 bits survive the shift into the top
    /// byte of nTimeStep, so the values repeat every 256 requests.
    /// </summary>
    private uint EffectCount = 0;

    /// <summary>
    /// Active effect groups, at most one per id, because GetEffectDataFromEffectInfo reuses an
    /// existing group.
    /// </summary>
    private List<effectInfo> m_lstEffectInfo = new List<effectInfo>();

    //存储所有循环播放的特效
    private List<GameObject> m_LoopEffectObjList = new List<GameObject>();

    /// <summary>
    /// Kernel whose LateUpdateEvent drives LateUpdate; subscribed in Initialize and removed in
    /// Uninitialize.
    /// </summary>
    Framework.GameKernel kernel = LuaClient.Instance as Framework.GameKernel;

    /// <summary>
    /// Pause state handed to NewEffectManager.CreateEffect for every new effect, so effects created
    /// while paused start paused. Set by RefreshEffectsRunState.
    /// </summary>
    bool isPause = false;
    public bool IsPause
    {
        get
        {
            return isPause;
        }
        set
        {
            isPause = value;
        }
    }

    /// <summary>
    /// Each static pool below is fetched from the pool manager on first use. Its clear callback
    /// nulls the field, so after the manager clears the pool the next access fetches it again.
    /// </summary>
    private static ObjectPool<DelayEffectData> m_DelayEffectDataPool;
    private static ObjectPool<DelayEffectData> DelayEffectDataPool
    {
        get
        {
            if(m_DelayEffectDataPool == null)
            {
                m_DelayEffectDataPool = GameKernel.GetPoolManager().GetObjectPool<DelayEffectData>("DelayEffectData", null, null, null);
                m_DelayEffectDataPool.AddPoolClearCB(()=> { m_DelayEffectDataPool = null; });
            }
            return m_DelayEffectDataPool;
        }
    }
    private static ObjectPool<LoadingInfo> m_LoadingInfoPool;
    private static ObjectPool<LoadingInfo> LoadingInfoPool
    {
        get
        {
            if (m_LoadingInfoPool == null)
            {
                m_LoadingInfoPool = GameKernel.GetPoolManager().GetObjectPool<LoadingInfo>("LoadingInfo", null, null, null);
                m_LoadingInfoPool.AddPoolClearCB(() => { m_LoadingInfoPool = null; });
            }
            return m_LoadingInfoPool;
        }
    }
    private static ObjectPool<effectData> m_EffectDataPool;
    private static ObjectPool<effectData> EffectDataPool
    {
        get
        {
            if (m_EffectDataPool == null)
            {
                m_EffectDataPool = GameKernel.GetPoolManager().GetObjectPool<effectData>("effectData", null, null, null);
                m_EffectDataPool.AddPoolClearCB(() => { m_EffectDataPool = null; });
            }
            return m_EffectDataPool;
        }
    }
    private static ObjectPool<List<effectData>> m_lstEffectData;
    private static ObjectPool<List<effectData>> LstEffectDataPool
    {
        get
        {
            if (m_lstEffectData == null)
            {
                m_lstEffectData = GameKernel.GetPoolManager().GetObjectPool<List<effectData>>("listEffectData", null, null, null);
                m_lstEffectData.AddPoolClearCB(() => { m_lstEffectData = null; });
            }
            return m_lstEffectData;
        }
    }
    private static ObjectPool<effectInfo> m_effectInfoPool;
    private static ObjectPool<effectInfo> EffectInfoPool
    {
        get
        {
            if (m_effectInfoPool == null)
            {
                m_effectInfoPool = GameKernel.GetPoolManager().GetObjectPool<effectInfo>("EffectInfo", null, null, null);
                m_effectInfoPool.AddPoolClearCB(() => { m_effectInfoPool = null; });
            }
            return m_effectInfoPool;
        }
    }

    public ActorEffectCtrl() : base()
    {
        m_type = ComponentType.COMP_EFFECT_CTRL;
    }

    /// <summary>
    /// Links the actor back to this component, records the model's built-in effect objects, and
    /// subscribes to late update, the global effect-clear message and quality changes. Uninitialize
    /// undoes each subscription.
    /// </summary>
    public override void Initialize(IActor actor)
    {
        base.Initialize(actor);
        if (actor != null)
        {
            actor.actorEffectCtrl = this;
        }
        // This only records the objects; their visibility is applied on a quality change or
        // through RefreshLoopEffectVisible.
        InitLoopEffects();
        kernel.LateUpdateEvent += LateUpdate;
        Messenger.AddListener("MSG_NEWEFFECTMGR_CLEAR", OnNewEffectClear);
        Messenger.AddListener<object, object>("MSG_QUALITY_SETTING_CHANGE", QualitySettingChange);
    }

    /// <summary>
    /// Detaches from the actor and unsubscribes before OnDestroy returns all pooled state.
    /// </summary>
    public override void Uninitialize()
    {
        if(m_actor != null)
        {
            m_actor.actorEffectCtrl = null;
        }
        base.Uninitialize();

        kernel.LateUpdateEvent -= LateUpdate;
        Messenger.RemoveListener("MSG_NEWEFFECTMGR_CLEAR", OnNewEffectClear);
        Messenger.RemoveListener<object, object>("MSG_QUALITY_SETTING_CHANGE", QualitySettingChange);
        OnDestroy();
    }

    /// <summary>
    /// Clears the static loading table for every instance, then releases this actor's effects and
    /// queues.
    /// </summary>
    public void OnNewEffectClear()
    {
        mLoadingDic.Clear();
        OnDestroy();
    }

    /// <summary>
    /// Releases effects and queues but keeps the subscriptions; LateUpdate stays hooked to the
    /// kernel until Uninitialize.
    /// </summary>
    public override void OnDisable()
    {
        OnDestroy();
    }
   
    /// <summary>
    /// Plays a fixed common effect for one second at the actor's current head position, immediately
    /// and with id 0. The position is captured now and is not followed afterward.
    /// </summary>
    public void PlayImmuneEffect()
    {
        AddEffect2Pos(0, 1, 0, "Prefabs/effect/Common/ef_common_mianyi", Vector3.zero, GetActor().GetHeadPos(), Vector3.zero, Vector3.zero);
    }
    /// <summary>
    /// Same as PlayImmuneEffect with a different effect path.
    /// </summary>
    public void PlayXiShouEffect()
    {
        AddEffect2Pos(0, 1, 0, "Prefabs/effect/Common/ef_common_xishou", Vector3.zero, GetActor().GetHeadPos(), Vector3.zero, Vector3.zero);
    }
    

    /// <summary>
    /// Plain cast of the index to EnumBone, with no range check.
    /// </summary>
    public EnumBone GetBoneByIndex(int index)
    {
        return (EnumBone)index;
    }

    /// <summary>
    /// 特效加在角色身上
    /// </summary>
    /// <param name="id">SkillID</param>
    /// <param name="lastTime">持续时间, s为单位</param>
    /// <param name="delayTime">延迟时间, s为单位</param>
    /// <param name="effectName">特效名字全路径</param>
    /// <param name="hangPoint">特效挂在角色身上的点</param>
    /// <param name="bForceCreate">强制进行创建</param>
    /// <param name="cameraOffset">特效的偏移量会随着镜头距离而调整({0-1}noY)</param>
    /// <param name="bOnlyFollowPos">Only follow position , whitout rotation</param>
    /// <param name="extraData">特效的额外附加信息</param>
    public void AddEffect2Actor(uint id, float lastTime, float delayTime, string effectName, EnumBone hangPoint, Vector3 worldAngle, Vector3 offsetAngle
        , bool bForceCreate = false, float cameraOffset = 0, bool bOnlyFollowPos = false, EffectExtraData extraData = null
        , Action<Transform> callBack=null)
    {
        if (!ActorEffectCtrl.isShowEffect)
            return;
        float curTime = Time.time;

        //延迟为0的表现立即执行
        if (delayTime < 0.00001f)
        {
            // Delays below 0.00001 s, negative ones included, count as immediate.
            AddExcuteEffect2Actor_New(id, curTime, lastTime, effectName, hangPoint, worldAngle, offsetAngle, bForceCreate, cameraOffset, bOnlyFollowPos, extraData, callBack);
        }
        //延迟表现先缓存等待时间到了再创建
        else
        {
            // The request is copied into a pooled DelayEffectData with zero direction and
            // position. Update reissues it with zero delay once its delay has passed.
            AddDelayEffect(id, curTime, lastTime, delayTime, effectName, hangPoint,
                Vector3.zero, Vector3.zero, worldAngle, offsetAngle, bForceCreate, cameraOffset, bOnlyFollowPos, extraData, callBack);
        }
    }
    /// <summary>
    /// Overload without angles; both angles are passed on as zero.
    /// </summary>
    public void AddEffect2Actor(uint id, float lastTime, float delayTime, string effectName, EnumBone hangPoint,
        bool bForceCreate = false, float cameraOffset = 0, bool bOnlyFollowPos = false, EffectExtraData extraData = null, Action<Transform> callBack = null)
    {
        if (!ActorEffectCtrl.isShowEffect)
            return;
        float curTime = Time.time;
        //延迟为0的表现立即执行
        if (delayTime < 0.00001f)
        {
            AddExcuteEffect2Actor_New(id, curTime, lastTime, effectName, hangPoint,
                Vector3.zero, Vector3.zero, bForceCreate, cameraOffset, bOnlyFollowPos, extraData, callBack);
        }
        //延迟表现先缓存等待时间到了再创建
        else
        {
            AddDelayEffect(id, curTime, lastTime, delayTime, effectName, hangPoint, Vector3.zero, Vector3.zero, Vector3.zero, Vector3.zero, bForceCreate, cameraOffset, bOnlyFollowPos, extraData, callBack);
        }
    }
    /// <summary>
    /// Immediate bone-attached path: validate, apply the caps, register the data under its id, then
    /// load now or queue.
    /// </summary>
    private void AddExcuteEffect2Actor_New(uint id, float beginTime, float fLastTime, string effectName, EnumBone hangPoint, Vector3 worldAngle, Vector3 offsetAngle
        , bool bForceCreate = false, float cameraOffset = 0, bool bOnlyFollowPos = false, EffectExtraData extraData = null, Action<Transform> callBack = null)
    {
        // An empty name is logged with the id and dropped before any data is registered.
        if (string.IsNullOrEmpty(effectName))
        {
            Debug.LogWarningFormat("传入特效名字为空，请检查配置！skill id = {0}", id);
            return;
        }
        if (!ActorEffectCtrl.isShowEffect || !NewEffectManager.IsCanShowEffect(GetActor()))
            return;

        // The manager can upgrade a request to forced based on the actor and the extra data.
        // Forced requests bypass both caps below and are marked so that DeleteNoImportantTask
        // keeps them.
        bForceCreate = bForceCreate || NewEffectManager.IsForceCreateEffect(GetActor(), extraData);
        
        if (!bForceCreate)
        {
            // A non-forced request is dropped outright when more than 3 bone-attached loads are
            // already waiting, or when the manager reports the effect count exceeded.
            if (waitLoadingActorList.Count > 3 || NewEffectManager.IsOutEffectNum(extraData, GetActor()))
                return;
        }

        // The data is registered in the id's group before loading, so that a queued load can later
        // find this entry by id and time step.
        effectData id_cur_data = CreateActorEffectData(id, beginTime, fLastTime, effectName, hangPoint, worldAngle, offsetAngle, bForceCreate, cameraOffset, bOnlyFollowPos, extraData, callBack);
        ++EffectCount;
        // Example: the 3rd request with id 1001 gets nTimeStep 3 << 24 = 50331648 and uid
        // 50332649. The callbacks split uid back with the masks 0x00ffffff and 0xff000000, which
        // recovers the id only while it fits in 24 bits.
        id_cur_data.nTimeStep = ((int)EffectCount) << 24;
        int uid = id_cur_data.nTimeStep + (int)id;
        // The throttle counts distinct names, not loads. With two different names loading and the
        // default limit of 2, even a request for one of those same names is queued.
        if (mLoadingDic.Keys.Count >= maxLoadingCount)
        {
            var loadingInfo = LoadingInfoPool.Spawn();
            loadingInfo.Path = effectName;
            loadingInfo.uid = uid;
            loadingInfo.data = id_cur_data;
            loadingInfo.extraInfo = bForceCreate ? "must" : "";
            waitLoadingActorList.Add(loadingInfo);
            // Queueing may push the combined wait queues over their cap, so the oldest non-forced
            // task may be discarded right away.
            DeleteNoImportantTask();
        }
        else
        {
            AddLoadingEffect(effectName);
            // Loading starts now and the returned object is stored on the data directly. The
            // completion callback removes the whole name from the loading table, so a later
            // Update's DoNextLoading can start queued tasks.
            id_cur_data.effectObject = NewEffectManager.CreateEffect(EffectPosEnum.TO_ACTOR, effectName, GetActor(), id_cur_data, IsPause, delegate()
            {
                DeleteLoadingEffect(effectName);
            },false);
        }
    }

    /// <summary>
    /// Matches an object created for a queued load back to its effectData: the id picks the group,
    /// and the time step picks the entry. The object is attached only if that entry has not yet
    /// expired and has no object. In every other case, a stopped id included, the object is
    /// recovered at once.
    /// </summary>
    private void CallballEffect2Actor(NewEffectManager.PauseEffectInfo pauseEffectInfo, LoadingInfo abParams)
    {
        if (pauseEffectInfo != null)
        {
            int uid = abParams.uid;
            uint id = (uint)(0x00ffffff & uid);
            int nTimeStep = (unchecked((int)0xff000000) & uid);

            var _effectInfo = GetEffectInfo(id);
            if (_effectInfo != null && _effectInfo.lstEffectData.Count > 0)
            {
                for (int i = 0; i < _effectInfo.lstEffectData.Count; i++)
                {
                    var effectData = _effectInfo.lstEffectData[i];
                    if (effectData.nTimeStep == nTimeStep)
                    {
                        if (effectData.fBeginTime + effectData.fLastTime > Time.time)
                        {
                            if(effectData.effectObject == null)
                            {
                                effectData.effectObject = pauseEffectInfo;
                                return;
                            }                            
                        }
                    }
                }
            }
            NewEffectManager.RecoverEffect(pauseEffectInfo, pauseEffectInfo.name);
        }
    }

    /// <summary>
    /// Runs at the start of every Update. It starts queued bone-attached loads in order, then
    /// queued positional ones, while fewer than maxLoadingCount names are loading. A task whose
    /// path is already loading adds no key, so several tasks for that name can start in one pass.
    /// </summary>
    private void DoNextLoading()
    {
        while (mLoadingDic.Keys.Count <= maxLoadingCount)
        {
            if (waitLoadingActorList.Count > 0 && mLoadingDic.Keys.Count < maxLoadingCount)
            {
                var abParams = waitLoadingActorList[0];
                waitLoadingActorList.RemoveAt(0);
                // Abandoned tasks go back to the pool without loading.
                if (abParams.data.bAbandonFlag)
                {
                    LoadingInfoPool.Despawn(abParams);
                    continue;
                }
                AddLoadingEffect(abParams.Path);
                // The LoadingInfo returns to its pool in the completion callback rather than here,
                // because CallballEffect2Actor still reads its uid right after creation.
                NewEffectManager.PauseEffectInfo pauseEffectInfo = NewEffectManager.CreateEffect(EffectPosEnum.TO_ACTOR, abParams.Path, GetActor(), abParams.data, IsPause, delegate()
                {
                    //发出回调
                    DeleteLoadingEffect(abParams.Path);
                    LoadingInfoPool.Despawn(abParams);
                }, false);
                CallballEffect2Actor(pauseEffectInfo, abParams);
            }
            else
            {
                break;
            }
        }
        // The positional queue only gets the slots left after the bone queue, so bone-attached
        // tasks take precedence.
        while (waitLoadingPosList.Count > 0 && mLoadingDic.Keys.Count < maxLoadingCount)
        {
            var abParams = waitLoadingPosList[0];
            waitLoadingPosList.RemoveAt(0);
            if (abParams.data.bAbandonFlag)
            {
                LoadingInfoPool.Despawn(abParams);
                continue;
            }
            AddLoadingEffect(abParams.Path);
            NewEffectManager.PauseEffectInfo pauseEffectInfo = NewEffectManager.CreateEffect(EffectPosEnum.TO_POS, abParams.Path, null, abParams.data, IsPause, delegate () {
                //发出回调
                DeleteLoadingEffect(abParams.Path);
                LoadingInfoPool.Despawn(abParams);
            },false);
            CallBackEffectPos(pauseEffectInfo, abParams);
        }
    }

    /// <summary>
    /// 特效加在位置上，不绑定角色
    /// </summary>
    /// <param name="id"></param>
    /// <param name="lastTime"></param>
    /// <param name="delayTime"></param>
    /// <param name="effectName"></param>
    /// <param name="dir"></param>
    /// <param name="pos"></param>
    /// <param name="bForceCreate"></param>
    public void AddEffect2Pos(uint id, float lastTime, float delayTime, string effectName, Vector3 dir, Vector3 pos, Vector3 worldAngle, Vector3 offsetAngle, bool bForceCreate = false, EffectExtraData extraData = null, Action<Transform> callBack = null)
    {
        if (!ActorEffectCtrl.isShowEffect)
            return;

        float curTime = Time.time;

        //延迟为0的表现立即执行
        if (delayTime < 0.00001f)
        {
            // Immediate positional requests pass the direction and position straight through.
            AddExcuteEffect2Pos_New(id, curTime, lastTime, effectName, dir, pos, worldAngle, offsetAngle, bForceCreate, extraData, callBack);
        }
        //延迟表现先缓存等待时间到了再创建
        else
        {
            // The delayed branch passes EnumBone.eNone, which makes AddDelayEffect use the
            // positional Set and store the position.
            AddDelayEffect(id, curTime, lastTime, delayTime, effectName, EnumBone.eNone, dir, pos, worldAngle, offsetAngle, bForceCreate, 0, false, extraData, callBack);
        }
    }
    /// <summary>
    /// Overload without angles, which default to zero; it checks the same global switch.
    /// </summary>
    public void AddEffect2Pos(uint id, float lastTime, float delayTime, string effectName, Vector3 dir, Vector3 pos, bool bForceCreate = false, EffectExtraData extraData = null, Action<Transform> callBack = null)
    {
        if (!isShowEffect)
            return;

        float curTime = Time.time;

        //延迟为0的表现立即执行
        if (delayTime < 0.00001f)
        {
            AddExcuteEffect2Pos_New(id, curTime, lastTime, effectName, dir, pos, Vector3.zero, Vector3.zero, bForceCreate, extraData, callBack);
        }
        //延迟表现先缓存等待时间到了再创建
        else
        {
            AddDelayEffect(id, curTime, lastTime, delayTime, effectName, EnumBone.eNone, dir, pos, Vector3.zero, Vector3.zero, bForceCreate, 0, false, extraData, callBack);
        }
    }

    /// <summary>
    /// Reparents the live objects of the first group with this id under
    /// NewEffectManager.EffectParent, leaving their data and expiry unchanged. Entries still
    /// waiting for an object are not affected.
    /// </summary>
    public void EffectPoint2Pos(uint id)
    {
        for (int i = 0; i < m_lstEffectInfo.Count; i++)
        {
            if (m_lstEffectInfo[i].id == id)
            {
                for (int j = 0; j < m_lstEffectInfo[i].lstEffectData.Count; j++)
                {
                    if (m_lstEffectInfo[i].lstEffectData[j].effectObject != null)
                    {
                        m_lstEffectInfo[i].lstEffectData[j].effectObject.Parent = NewEffectManager.EffectParent;
                    }
                }
                break;
            }
        }
    }

    /// <summary>
    /// Positional counterpart of AddExcuteEffect2Actor_New, with the same registration, uid and
    /// throttling steps. No actor is passed to CreateEffect, and its drop cap looks at
    /// waitLoadingPosList.
    /// </summary>
    private void AddExcuteEffect2Pos_New(uint id, float beginTime, float fLastTime, string effectName, Vector3 dir, Vector3 pos, Vector3 worldAngle, Vector3 offsetAngle,
        bool bForceCreate = false, EffectExtraData extraData = null, Action<Transform> callBack = null)
    {
        if (string.IsNullOrEmpty(effectName))
        {
            Debug.LogWarningFormat("传入特效名字为空，请检查配置！skill id = {0}", id);
            return;
        }
        // This path does not recheck isShowEffect; the public AddEffect2Pos overloads perform that
        // check before calling it.
        if (!NewEffectManager.IsCanShowEffect(GetActor()))
            return;
        bForceCreate = bForceCreate || NewEffectManager.IsForceCreateEffect(GetActor(), extraData);
        
        if (!bForceCreate)
        {
            if (waitLoadingPosList.Count > 3 || NewEffectManager.IsOutEffectNum(extraData, GetActor()))
                return;
        }

        effectData id_cur_data = CreatePosEffectData(id, beginTime, fLastTime, effectName, dir, pos, worldAngle, offsetAngle, bForceCreate, extraData, callBack);
        ++EffectCount;
        id_cur_data.nTimeStep = ((int)EffectCount) << 24;
        int uid = id_cur_data.nTimeStep + (int)id;
        if (mLoadingDic.Keys.Count >= maxLoadingCount)
        {
            var loadingInfo = LoadingInfoPool.Spawn();
            loadingInfo.Path = effectName;
            loadingInfo.uid = uid;
            loadingInfo.data = id_cur_data;
            loadingInfo.extraInfo = bForceCreate ? "must" : "";
            waitLoadingPosList.Add(loadingInfo);
            DeleteNoImportantTask();
        }
        else
        {
            AddLoadingEffect(effectName);
            id_cur_data.effectObject = NewEffectManager.CreateEffect(EffectPosEnum.TO_POS, effectName, null, id_cur_data, IsPause, delegate () {
                //发出回调
                DeleteLoadingEffect(effectName);
            }, false);
        }
    }
    /// <summary>
    /// Positional counterpart of CallballEffect2Actor: it attaches the object to the matching live
    /// entry that has no object, and otherwise recovers the object immediately.
    /// </summary>
    private void CallBackEffectPos(NewEffectManager.PauseEffectInfo pauseEffectInfo, LoadingInfo abParams)
    {
        if (pauseEffectInfo != null)
        {
            int uid = abParams.uid;
            uint id = (uint)(0x00ffffff & uid);
            int nTimeStep = (unchecked((int)0xff000000) & uid);

            var _effectInfo = GetEffectInfo(id);
            if (_effectInfo != null && _effectInfo.lstEffectData.Count > 0)
            {
                for (int i = 0; i < _effectInfo.lstEffectData.Count; i++)
                {
                    var effectData = _effectInfo.lstEffectData[i];
                    if (effectData.nTimeStep == nTimeStep)
                    {
                        if (effectData.fBeginTime + effectData.fLastTime > Time.time)
                        {
                            if (effectData.effectObject == null)
                            {
                                effectData.effectObject = pauseEffectInfo;
                                return;
                            }
                        }
                    }
                }
            }
            NewEffectManager.RecoverEffect(pauseEffectInfo, pauseEffectInfo.name);
        }
    }

    /// <summary>
    /// Runs after each enqueue. Once the two wait queues hold more than 5 tasks combined, it drops
    /// at most one task, the first non-forced one of the longer queue. Example: 4 bone and 2
    /// positional tasks make 6, so the first non-forced bone task goes; a 3 to 3 tie searches the
    /// positional queue. If the chosen queue holds only forced tasks, nothing is removed.
    /// </summary>
    private void DeleteNoImportantTask()
    {
        if(waitLoadingActorList.Count + waitLoadingPosList.Count > 5)
        {
            if(waitLoadingActorList.Count > waitLoadingPosList.Count)
            {
                for (int i = 0; i < waitLoadingActorList.Count; i++)
                {
                    // Forced tasks carry the "must" marker set at enqueue time and are never
                    // dropped here.
                    if (waitLoadingActorList[i].extraInfo != "must")
                    {
                        LoadingInfoPool.Despawn(waitLoadingActorList[i]);
                        waitLoadingActorList.RemoveAt(i);
                        return;
                    }
                }
            }
            else
            {
                for (int i = 0; i < waitLoadingPosList.Count; i++)
                {
                    if (waitLoadingPosList[i].extraInfo != "must")
                    {
                        LoadingInfoPool.Despawn(waitLoadingPosList[i]);
                        waitLoadingPosList.RemoveAt(i);
                        return;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Copies a delayed request into a pooled DelayEffectData. A bone other than eNone selects the
    /// bone overload of Set, and eNone selects the positional one.
    /// </summary>
    private void AddDelayEffect(uint id, float beginTime, float lastTime, float delayTime, string effectName,
            EnumBone hangPoint, Vector3 dir, Vector3 pos, Vector3 worldAngle, Vector3 offsetAngle, bool bForceCreate = false, float cameraOffset = 0f, bool bOnlyFollowPos = false, EffectExtraData extraData = null, Action<Transform> callBack = null)
    {
        var data = DelayEffectDataPool.Spawn();
        if (hangPoint != EnumBone.eNone)
        {
            data.Set(beginTime, lastTime, delayTime, effectName, hangPoint, id, bForceCreate, extraData, cameraOffset, bOnlyFollowPos, worldAngle, offsetAngle, callBack);
            m_lstDelayEffect.Add(data);
        }
        else
        {
            data.Set(beginTime, lastTime, delayTime, effectName, pos, dir, id, bForceCreate, extraData, cameraOffset, bOnlyFollowPos, worldAngle, offsetAngle, callBack);
            m_lstDelayEffect.Add(data);
        }
    }
    
    /// <summary>
    /// Fills a fresh effectData from the id's group for a positional effect. The object, abandon
    /// flag and follow flag are reset because the data comes from a pool.
    /// </summary>
    private effectData CreatePosEffectData(uint id, float beginTime, float fLastTime, string effectName, Vector3 dir, Vector3 pos,
        Vector3 worldAngle, Vector3 offsetAngle, bool bForceCreate = false, EffectExtraData extraData = null, Action<Transform> callBack = null)
    {
        effectData data = GetEffectDataFromEffectInfo(id);

        data.fBeginTime = beginTime;
        data.fLastTime = fLastTime;
        data.effectObject = null;
        data.dir = dir;
        data.pos = pos;
        data.name = effectName;
        data.worldAngle = worldAngle;
        data.offsetAngle = offsetAngle;
        data.bForceCreate = bForceCreate;
        data.extraData = extraData;
        data.bOnlyFollowPos = false;
        data.bAbandonFlag = false;
        data.callBack = callBack;

        return data;
    }
    /// <summary>
    /// Bone-attached counterpart; it sets the bone, camera offset and follow flag from the request.
    /// </summary>
    private effectData CreateActorEffectData(uint id, float beginTime, float fLastTime, string effectName,
        EnumBone hangPoint, Vector3 worldAngle, Vector3 offsetAngle, bool bForceCreate = false, float cameraOffset = 0, bool bOnlyFollowPos = false, EffectExtraData extraData = null, Action<Transform> callBack = null)
    {
        effectData data = GetEffectDataFromEffectInfo(id);

        data.fBeginTime = beginTime;
        data.fLastTime = fLastTime;
        data.effectObject = null;
        data.hangPoint = hangPoint;
        data.name = effectName;
        data.bForceCreate = bForceCreate;
        data.extraData = extraData;
        data.cameraOffset = cameraOffset;
        data.bOnlyFollowPos = bOnlyFollowPos;
        data.worldAngle = worldAngle;
        data.offsetAngle = offsetAngle;
        data.bAbandonFlag = false;
        data.callBack = callBack;
        return data;
    }

    /// <summary>
    /// Linear search that returns the first group with the id, or null.
    /// </summary>
    private effectInfo GetEffectInfo(uint id)
    {
        for (int i = 0; i < m_lstEffectInfo.Count; i++)
        {
            if (m_lstEffectInfo[i].id == id)
            {
                return m_lstEffectInfo[i];
            }
        }
        return null;
    }

    /// <summary>
    /// Reuses the id's group or spawns and registers a new one, then spawns a data entry in it, so
    /// repeated requests with the same id share one group.
    /// </summary>
    private effectData GetEffectDataFromEffectInfo(uint id)
    {
        var _effectInfo = GetEffectInfo(id);
        if (_effectInfo == null)
        {
            _effectInfo = EffectInfoPool.Spawn();
            m_lstEffectInfo.Add(_effectInfo);
            _effectInfo.id = id;
        }
        return _effectInfo.SpawnEffectData();
    }

    /// <summary>
    /// 去除所有特效
    /// </summary>
    public void RemoveAllEffect()
    {
        // Removes every group and returns it to the pool. Delayed requests stay, and wait-queue
        // tasks stay unless they share a name with a removed effect.
        for (int i = 0; i < m_lstEffectInfo.Count; i++)
        {
            m_lstEffectInfo[i].RemoveEffect(this); 
            EffectInfoPool.Despawn(m_lstEffectInfo[i]);
        }
        m_lstEffectInfo.Clear();
    }
    
    #region unity callback
    //刷新特效的运行状态
    public void RefreshEffectsRunState(bool bPause)
    {
        // Stored so that effects created later start in the same state.
        IsPause = bPause;
        // Missiles of this actor, looked up by its ID, are paused or resumed together with its own
        // effects.
        var missiles=MissileMgr.Instance.GetMissiles(GetActor().GetID());
        for (int i = m_lstEffectInfo.Count - 1; i >= 0; i--)
        {
            RefreshEffectGrp(m_lstEffectInfo[i].lstEffectData, bPause);
        }
        for (int i = 0; i < missiles.Count; i++)
        {
            missiles[i].PauseEffect(bPause);
        }
    }
    /// <summary>
    /// Entries without an object yet are skipped; objects from queued loads take their state from
    /// IsPause at the moment they are created.
    /// </summary>
    private void RefreshEffectGrp(List<effectData> lstData, bool state)
    {
        for (int i = lstData.Count - 1; i >= 0; i--)
        {
            if (lstData[i].effectObject != null)
            {
                lstData[i].effectObject.RefreshEffectObj(state, true);
            }
        }
    }

    //终止特效的播放
    public void StopAndRemoveEffect(uint id)
    {
        // Only the first group with the id is removed, together with queued tasks that share its
        // effect names.
        for (int i = 0; i < m_lstEffectInfo.Count; i++)
        {
            if (m_lstEffectInfo[i].id == id)
            {
                m_lstEffectInfo[i].RemoveEffect(this);
                EffectInfoPool.Despawn(m_lstEffectInfo[i]);
                m_lstEffectInfo.RemoveAt(i);
                break;
            }
        }
    }

    public void PauseAllEffect(bool bPause)
    {
        for (int i = m_lstEffectInfo.Count - 1; i >= 0; i--)
        {
        }
    }
    
    /// <summary>
    /// Hides an effect by moving its local position to zero and storing the previous position in
    /// originalPos; showing restores it and resets the stored value. Calls should alternate, since
    /// a second hide would store the already zeroed position.
    /// </summary>
    public void VisibleEffect(bool bVisible)
    {
        for (int i = m_lstEffectInfo.Count - 1; i >= 0; i--)
        {
            for (int j = m_lstEffectInfo[i].lstEffectData.Count - 1; j >= 0; j--)
            {
                if (m_lstEffectInfo[i].lstEffectData[j].effectObject != null)
                {
                    if (m_lstEffectInfo[i].lstEffectData[j].effectObject != null)
                    {
                        if (bVisible)
                        {
                            m_lstEffectInfo[i].lstEffectData[j].effectObject.LocalPosition = m_lstEffectInfo[i].lstEffectData[j].originalPos;
                            m_lstEffectInfo[i].lstEffectData[j].originalPos = Vector3.zero;
                        }
                        else
                        {
                            m_lstEffectInfo[i].lstEffectData[j].originalPos = m_lstEffectInfo[i].lstEffectData[j].effectObject.LocalPosition;
                            m_lstEffectInfo[i].lstEffectData[j].effectObject.LocalPosition = Vector3.zero;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Removes every task whose path equals the name from both wait queues, iterating backward so
    /// that RemoveAt skips no entries.
    /// </summary>
    private void DeleteWaitEffect(string effectName)
    {
        if (waitLoadingActorList.Count + waitLoadingPosList.Count > 0)
        {
            for (var i = waitLoadingActorList.Count - 1; i >= 0; --i)
            {
                if (waitLoadingActorList[i].Path == effectName)
                {
                    LoadingInfoPool.Despawn(waitLoadingActorList[i]);
                    waitLoadingActorList.RemoveAt(i);
                }
            }
            for (var i = waitLoadingPosList.Count - 1; i >= 0; --i)
            {
                if (waitLoadingPosList[i].Path == effectName)
                {
                    LoadingInfoPool.Despawn(waitLoadingPosList[i]);
                    waitLoadingPosList.RemoveAt(i);
                }
            }
        }
    }

    /// <summary>
    /// Returns every group, delayed request and queued task of this actor to the pools and forgets
    /// the loop objects. Names of removed effects also leave the shared loading table through
    /// RemoveEffect.
    /// </summary>
    private void OnDestroy()
    {
        for (int i = 0; i < m_lstEffectInfo.Count; i++)
        {
            m_lstEffectInfo[i].RemoveEffect(this);
            EffectInfoPool.Despawn(m_lstEffectInfo[i]);
        }
        m_lstEffectInfo.Clear();

        for (int i = 0; i < m_lstDelayEffect.Count;i++)
        {
            DelayEffectDataPool.Despawn(m_lstDelayEffect[i]);
        }
        m_lstDelayEffect.Clear();

        for (int i=0;i < waitLoadingActorList.Count;i++)
        {
            LoadingInfoPool.Despawn(waitLoadingActorList[i]);
        }
        waitLoadingActorList.Clear();

        for (int i=0;i<waitLoadingPosList.Count;i++)
        {
            LoadingInfoPool.Despawn(waitLoadingPosList[i]);
        }
        waitLoadingPosList.Clear();
        
        m_LoopEffectObjList.Clear();
    }

    /// <summary>
    /// Always true, so Update runs regardless of distance.
    /// </summary>
    public override bool IsNeedUpdate(float sqrDistNoY)
    {
        return true;
    }

    /// <summary>
    /// Order each frame: queued loads first, then due delayed requests, then expiry of live
    /// effects.
    /// </summary>
    public override void Update()
    {
        DoNextLoading();

        float curTime = Time.time;
        for (int i = m_lstDelayEffect.Count - 1; i >= 0; i--)
        {
            // Example: a request made at time 10 with delay 0.5 and duration 2 is due once time
            // passes 10.5. Since 10 + 2 is still ahead, it is reissued with zero delay and the
            // full 2 s, so the new effect lasts until about 12.5. If the delay is not shorter than
            // the duration, the request is discarded without creating anything.
            if (m_lstDelayEffect[i].fBeginTime + m_lstDelayEffect[i].fDelayTime < curTime)
            {
                if (m_lstDelayEffect[i].fBeginTime + m_lstDelayEffect[i].fLastTime > curTime)
                {
                    DelayEffectData delayData = m_lstDelayEffect[i];
                    // A nonzero stored position selects the positional path. Bone requests store a
                    // zero position, so they go back through AddEffect2Actor.
                    if (delayData.effectPos != Vector3.zero)
                    {
                        AddEffect2Pos(delayData.nSkillID, delayData.fLastTime, 0f, delayData.strEffectName,
                        delayData.dir, delayData.effectPos, delayData.worldAngle, delayData.offsetAngle, delayData.bForceCreate, delayData.extraData, delayData.callBack);
                    }
                    else
                    {
                        AddEffect2Actor(delayData.nSkillID, delayData.fLastTime, 0f, delayData.strEffectName, delayData.hangPoint
                            , delayData.worldAngle, delayData.offsetAngle, delayData.bForceCreate, 0, delayData.bOnlyFollowPos, delayData.extraData, delayData.callBack);
                    }
                }
                // Due entries are removed whether or not they were reissued; the backward loop
                // keeps the indices valid.
                DelayEffectDataPool.Despawn(m_lstDelayEffect[i]);
                m_lstDelayEffect.RemoveAt(i);
            }
        }

        for (int i = m_lstEffectInfo.Count - 1; i >= 0; i--)
        {
            var lstData = m_lstEffectInfo[i].lstEffectData;
            for (int j = lstData.Count - 1; j >= 0; j--)
            {
                var data = lstData[j];
                // An expired entry is recovered only when it has an object and the asset cache
                // reports no load in progress under that object's name. Entries without an object
                // stay in their group until their id is removed.
                if (data.fBeginTime + data.fLastTime < curTime)
                {
                    bool effectObjectNull = data.effectObject == null;
                    bool loadingFilter = effectObjectNull ? false :
                        GlobalAssetCacheMgr.Instance.EffecetInfoCache.CheckBucketAssetLoading(data.effectObject.name);
                    if (effectObjectNull == false && loadingFilter == false)
                    {
                        NewEffectManager.RecoverEffect(data.effectObject, data.name);
                        data.effectObject = null;
                        EffectDataPool.Despawn(data);
                        lstData.RemoveAt(j);
                    }
                }
            }
        }
    }

    /// <summary>
    /// For position-only followers, copies onto the effect, each late update, either the actor's
    /// root position or, when a bone is set and found, that bone's world position. Rotation is not
    /// touched.
    /// </summary>
    private void LateUpdate()
    {
        for (int i = m_lstEffectInfo.Count - 1; i >= 0; i--)
        {
            var lstData = m_lstEffectInfo[i].lstEffectData;
            for (int j = lstData.Count - 1; j >= 0; j--)
            {
                var data = lstData[j];
                if(data.bOnlyFollowPos && data.effectObject!=null)
                {
                    if(data.hangPoint == EnumBone.eNone)
                    {
                        data.effectObject.Position = m_actor.GetPosition();
                    }
                    else if(m_actor.AvatarDataCtrl!=null)
                    {
                        var anchor = m_actor.AvatarDataCtrl.GetTransformByEnum(data.hangPoint);
                        if(anchor!=null)
                            data.effectObject.Position = anchor.position;
                    }
                }
            }
        }
    }
    #endregion

    /// <summary>
    /// Always reports the message as unhandled.
    /// </summary>
    public bool SendMessage(uint messageID, StateVar param)
    {
        return false;
    }

    #region help

    /// <summary>
    /// True only for a non-empty name that the shared table does not currently count as loading.
    /// </summary>
    bool GetEffectShouldLoad(IActor caster, string effectName)
    {       
        if (string.IsNullOrEmpty(effectName))
        {
            return false;
        }
        int loadingCount = 0;
        if (mLoadingDic.TryGetValue(effectName, out loadingCount) && loadingCount > 0)
        {
            return false;
        }
        return true;
    }

    //加载中排队数
    void AddLoadingEffect(string effectName)
    {
        if (string.IsNullOrEmpty(effectName))
        {
            return;
        }
        // Counts concurrent loads per name, although the throttle only looks at how many names are
        // present.
        if (mLoadingDic.ContainsKey(effectName))
        {
            mLoadingDic[effectName] += 1;
            return;
        }
        mLoadingDic[effectName] = 1;
    }

    //删除加载中排队数
    protected void DeleteLoadingEffect(string effectName)
    {
        if (string.IsNullOrEmpty(effectName))
        {
            Debug.LogErrorFormat("Will delete the effect with empty name!");
            return;
        }
        // Removes the name outright, regardless of its count.
        if (mLoadingDic.ContainsKey(effectName))
        {
            mLoadingDic.Remove(effectName);
        }
    }

    #endregion
    /// <summary>
    /// 刷新循环播放特效
    /// </summary>
    public void RefreshLoopEffectVisible()
    {
        // Rescans the model before applying visibility, so objects added to it since Initialize
        // are included.
        InitLoopEffects();
        SetEffectsVisible();
    }

    /// <summary>
    /// 初次记录模型上的所有特效
    /// </summary>
    private void InitLoopEffects()
    {
        IActor actor = GetActor();
        if (actor == null) return;

        // Cleared first so that a rescan does not add duplicates.
        m_LoopEffectObjList.Clear();

        //递归得到所有特效
        AddEffect2LoopEffectObjList(actor.transForm);
    }

    /// <summary>
    /// 将模型上的所有特效加入到特效对象列表里
    /// </summary>
    private void AddEffect2LoopEffectObjList(Transform tran)
    {
        for (int count = 0; count < tran.childCount; count++)
        {
            Transform child = tran.GetChild(count);
            // A child whose name starts with "ef_" is recorded and its own children are not
            // searched; any other child is searched recursively.
            if (child.name.StartsWith("ef_"))
            {
                //添加特效
                m_LoopEffectObjList.Add(child.gameObject);
            }
            else
            {
                //递归获取子对象里的特效
                AddEffect2LoopEffectObjList(child);
            }
        }
    }

    /// <summary>
    /// 设置所有特效的可见性
    /// </summary>
    private void SetEffectsVisible()
    {
        IActor actor = GetActor();
        if (actor == null)
        {
            return;
        }
            

        // Effects count as the player's own when the actor is the hero, or when LevelActorMgr
        // reports that it belongs to the hero. The self quality value then applies; otherwise the
        // value for others does.
        bool isHeroUse = false;
        if (!actor.IsHero)
        {
            isHeroUse = LevelActorMgr.Instance.IsBelongHero(actor);
        }
            
        bool isTarget4Self = actor.IsHero || isHeroUse;
        QualitySetting qualitySetting = QualitySettingMgr.GetCurQualitySetInfo();

        SetEffectsVisible(isTarget4Self, qualitySetting);
    }

    /// <summary>
    /// 设置所有特效的可见性
    /// </summary>
    /// <param name="isHeroUse">是否属于自身</param>
    /// <param name="qualitySetting">当前画质配置信息</param>
    private void SetEffectsVisible(bool isHeroUse, QualitySetting qualitySetting)
    {
        // Only objects whose names end in _a, _b, _c or _d are switched; other recorded objects
        // and destroyed ones are left alone.
        foreach (GameObject go in m_LoopEffectObjList)
        {
            if (go == null) continue;

            bool isEndWithA = go.name.EndsWith("_a");
            bool isEndWithB = go.name.EndsWith("_b");
            bool isEndWithC = go.name.EndsWith("_c");
            bool isEndWithD = go.name.EndsWith("_d");
            if (isEndWithA || isEndWithB || isEndWithC || isEndWithD)
            {
                if (isHeroUse)
                {
                    SetSingleEffectVisible(go, qualitySetting.selfOutWardEffect, isEndWithB, isEndWithC, isEndWithD);
                }
                else
                {
                    SetSingleEffectVisible(go, qualitySetting.theOthersOutWardEffect, isEndWithB, isEndWithC, isEndWithD);
                }
            }
        }
    }

    /// <summary>
    /// 设置特效的可见性
    /// </summary>
    /// <param name="go"></param>
    private void SetSingleEffectVisible(GameObject go, uint effectType, bool isEndWithB, bool isEndWithC, bool isEndWithD)
    {
        // The suffixes form tiers. CLOSE hides all of them; OPEN_MORE shows only _a; OPEN_NORMAL
        // shows _a and _b; OPEN_LESS shows _a to _c; OPEN and any unknown value show all. Example:
        // under OPEN_NORMAL an object named x_c is hidden.
        switch (effectType)
        {
            //关闭所有特效
            case (uint)LEFFECT_TYPE.TYPE_CLOSE:
                {
                    go.SwitchObjActive(false);
                }
                break;

            case (uint)LEFFECT_TYPE.TYPE_OPEN_MORE:
                {
                    if (isEndWithB || isEndWithC || isEndWithD)
                    {
                        go.SwitchObjActive(false);
                    }
                    else
                    {
                        go.SwitchObjActive(true);
                    }
                }
                break;

            case (uint)LEFFECT_TYPE.TYPE_OPEN_NORMAL:
                {
                    if (isEndWithC || isEndWithD)
                    {
                        go.SwitchObjActive(false);
                    }
                    else
                    {
                        go.SwitchObjActive(true);
                    }
                }
                break;
            case (uint)LEFFECT_TYPE.TYPE_OPEN_LESS:
                {
                    if (isEndWithD)
                    {
                        go.SwitchObjActive(false);
                    }
                    else
                    {
                        go.SwitchObjActive(true);
                    }
                }
                break;
            //开启所有特效
            case (uint)LEFFECT_TYPE.TYPE_OPEN:
                {
                    go.SwitchObjActive(true);
                }
                break;
            default:
                {
                    go.SwitchObjActive(true);
                }
                break;
        }

    }

    /// <summary>
    /// Ignores both values and rereads the current setting, using the recorded objects without
    /// rescanning the model.
    /// </summary>
    private void QualitySettingChange(object lastVal, object curVal)
    {
        SetEffectsVisible();
    }

    public void RefreshEffectRunState(uint id, bool bPause)
    {

    }

    /// <summary>
    /// Queued load task holding the path, the packed uid and the registered data, with extraInfo
    /// set to "must" for forced tasks.
    /// </summary>
    class LoadingInfo : IPoolSpawn, IPoolDespawn
    {
        public string Path;
        public int uid;
        public string extraInfo;
        public effectData data;
        /// <summary>
        /// Clears references when returned to the pool. extraInfo is cleared on the next spawn
        /// instead, and each enqueue overwrites uid.
        /// </summary>
        public void PoolDespawn()
        {
            Path = null;
            data = null;
        }

        public void PoolSpawn()
        {
            extraInfo = null;
        }
    }

    /// <summary>
    /// Per-effect record shared by the request path, the loading callbacks, Update's expiry check
    /// and LateUpdate's following; instances are pooled and reused.
    /// </summary>
    public class effectData
    {
        public bool bForceCreate;
        public EffectExtraData extraData;
        //每个特效递增的唯一值，放在高8位
        public int nTimeStep;
        public float fBeginTime;
        public float fLastTime;

        /// <summary>
        /// Null until loading has produced the object; Update only recovers entries where it is
        /// set.
        /// </summary>
        public NewEffectManager.PauseEffectInfo effectObject;
        public EnumBone hangPoint;
        public string name;
        public Vector3 dir;
        /// <summary>
        /// This default applies only at construction; CreatePosEffectData overwrites it.
        /// </summary>
        public Vector3 pos = UtilTool.VECTOR3_FARAWAY;
        public float cameraOffset;
        public bool bOnlyFollowPos;
        /// <summary>
        /// Local position saved by VisibleEffect while the effect is hidden.
        /// </summary>
        public Vector3 originalPos;
        public Vector3 worldAngle;
        public Vector3 offsetAngle;
        /// <summary>
        /// Tasks whose data has this set are skipped by DoNextLoading; both create methods reset it
        /// to false.
        /// </summary>
        public bool bAbandonFlag;
        public Action<Transform> callBack;
    }

    /// <summary>
    /// Pending delayed request. PoolSpawn resets it, and one of the Set overloads fills the fields
    /// Update needs when it reissues the request.
    /// </summary>
    private class DelayEffectData:IPoolSpawn
    {
        public float fBeginTime;
        public float fLastTime;
        public float fDelayTime;
        public string strEffectName;
        public EnumBone hangPoint;
        public Vector3 effectPos;
        public Vector3 dir;
        public bool bForceCreate;
        public EffectExtraData extraData;
        public uint nSkillID;
        public float cameraOffset;
        public Vector3 worldAngle;
        public Vector3 offsetAngle;
        public bool bOnlyFollowPos;
        public Action<Transform> callBack;

        /// <summary>
        /// Resets fields on spawn; callBack is not among them, but both Set overloads assign it.
        /// </summary>
        public void PoolSpawn()
        {
            fBeginTime = 0;
            fLastTime = 0;
            fDelayTime = 0;
            strEffectName = null;
            hangPoint = EnumBone.eNone;
            effectPos = Vector3.zero;
            dir = Vector3.zero;
            bForceCreate = false;
            extraData = null;
            nSkillID = 0;
            cameraOffset = 0;
            worldAngle = Vector3.zero;
            offsetAngle = Vector3.zero;
            bOnlyFollowPos = false;
        }

        /// <summary>
        /// Bone variant: position and direction are zeroed, which is what makes Update route the
        /// request through AddEffect2Actor.
        /// </summary>
        public void Set(float _beginTime, float _lastTime, float _delayTime, string _strEffectName, EnumBone _hangPoint, uint _skillID,
            bool _bForceCreate, EffectExtraData _extraData, float _cameraOffset, bool _bOnlyFollowPos, Vector3 worldAngle, Vector3 offsetAngle, Action<Transform> _callBack = null)
        {
            fBeginTime = _beginTime;
            fLastTime = _lastTime;
            fDelayTime = _delayTime;
            strEffectName = _strEffectName;
            hangPoint = _hangPoint;
            nSkillID = _skillID;
            effectPos = Vector3.zero;
            dir = Vector3.zero;
            bForceCreate = _bForceCreate;
            extraData = _extraData;
            cameraOffset = _cameraOffset;
            bOnlyFollowPos = _bOnlyFollowPos;
            this.worldAngle = worldAngle;
            this.offsetAngle = offsetAngle;
            callBack = _callBack;
        }

        /// <summary>
        /// Positional variant with hangPoint set to eNone. Update tells it from the bone variant by
        /// effectPos alone, so a zero _pos is routed through AddEffect2Actor.
        /// </summary>
        public void Set(float _beginTime, float _lastTime, float _delayTime, string _strEffectName, Vector3 _pos, Vector3 _dir, uint _skillID,
            bool _bForceCreate, EffectExtraData _extraData, float _cameraOffset, bool _bOnlyFollowPos, Vector3 worldAngle, Vector3 offsetAngle, Action<Transform> _callBack = null)
        {
            fBeginTime = _beginTime;
            fLastTime = _lastTime;
            fDelayTime = _delayTime;
            strEffectName = _strEffectName;
            hangPoint = EnumBone.eNone;
            nSkillID = _skillID;
            effectPos = _pos;
            dir = _dir;
            bForceCreate = _bForceCreate;
            extraData = _extraData;
            cameraOffset = _cameraOffset;
            bOnlyFollowPos = _bOnlyFollowPos;
            this.worldAngle = worldAngle;
            this.offsetAngle = offsetAngle;
            callBack = _callBack;
        }
    }
}
