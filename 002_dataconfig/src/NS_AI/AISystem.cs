/*
 * Runs behavior-tree AI on actor GameObjects. Initialize builds the tree cache and a persistent
 * BehaviorManager. Each Create*AI method has the cache load an external tree asynchronously, then
 * either adds a BehaviorTree component or swaps the ExternalBehavior of the one already attached.
 * StartAI, StopAI and PauseAI act on the attached tree; if the tree is still loading, they
 * register themselves with the cache so the request is replayed when it arrives. Pause and Resume
 * store a flag and an actor category that StartAI checks, and a separate reservation list lets
 * actors test whether a chosen destination overlaps another actor's.
 */
#region Using Derectives
using BehaviorDesigner.Runtime;
using UnityEngine;
using System.Collections.Generic;
using System;
using dataconfig;
using Framework;
using NS_Actor;
using NS_AI;
using NS_DataCenter;
using NS_Level;
using NS_Monster;
using NS_Player;
#endregion

namespace NS_AI
{
    #region Type
    /// <summary>
    /// Ai系统
    /// </summary>
    public class AISystem : IAISystem, IInitializeable
    {
        #region data struct
        /// <summary>
        /// One actor's reserved destination: the actor id, the point and the radius it claims
        /// around that point. Entries are mutable and AddDestinationData rewrites them in place.
        /// </summary>
        public class ActorDestData
        {
            public ulong id;
            public Vector3 destination;
            public float radius;

            public ActorDestData(ulong _id, Vector3 _destination, float _radius)
            {
                id = _id;
                destination = _destination;
                radius = _radius;
            }
        }
        #endregion

        #region Private Data
        //防止迷路的关 把AI都关掉
        private bool isOpenAI = true;
        //存储
        private List<ActorDestData> m_list_destData = new List<ActorDestData>();

        //行为树的缓存池
        private AIBehaviorTreeCache m_treeCache = null;
        /// <summary>
        /// Per-object-name test flags written by SetTestMode and read by IsInTestMode; a name that
        /// was never set counts as off.
        /// </summary>
        private Dictionary<string, bool> m_testMode = new Dictionary<string, bool>();
        /// <summary>
        /// Trees found by object name for test mode; an entry whose component was destroyed
        /// compares equal to null, and SetTestMode then searches for it again.
        /// </summary>
        private Dictionary<string, BehaviorTree> m_testBehaviorTree = new Dictionary<string, BehaviorTree>();
        /// <summary>
        /// Last state set by Pause or Resume; while it is true, StartAI disables instead of
        /// enabling the tree of any actor that IsMatch accepts for pausedType.
        /// </summary>
        private bool allPaused = false;
        private int pausedType = 0;//0:Monster 1:Beast 2:Monster&Beast
        //out door player
        public static string OUT_DOOR_PLAYER_AI_NAME = "ai_player_autoplay_outdoor";
        public static string OUT_DOOR_PLAYER_AI_PATH = "BehaviourTree/Actor/ai_player_autoplay_outdoor";
        public static string FOLLOW_FIGHT_PLAYER_AI_PATH = "BehaviourTree/Actor/ai_player_autoplay_followFight";
        //fuben player
        public static string FUBEN_PLAYER_AI_NAME = "ai_player_autoplay";
        public static string FUBEN_PLAYER_AI_PATH = "BehaviourTree/Actor/ai_player_autoplay";
        //机器人
        public static string ROBOT_AI_NAME = "ai_player_robot";
        public static string ROBOT_AI_NAME_NEW = "ai_player_robot_sel_near";
        public static string ROBOT_AI_PATH = "BehaviourTree/Actor/ai_player_robot";
        public static string ROBOT_AI_PATH_NEW = "BehaviourTree/Actor/ai_player_robot_sel_near";
        public static string ROBOT_RANDOM_TARGET_AI_NAME = "ai_player_robot_random_target";
        public static string ROBOT_RANDOM_TARGET_AI_PATH = "BehaviourTree/Actor/ai_player_robot_random_target";
        public static string ROBOT_PVP_AI_NAME = "ai_player_robot_random_target_huangcheng";
        public static string ROBOT_PVP_AI_PATH = "BehaviourTree/Actor/ai_player_robot_random_target_huangcheng";
        public static string ROBOT_NORMAL_AI_NAME = "ai_player_robot";
        public static string ROBOT_NORMAL_AI_PATH = "BehaviourTree/Actor/ai_player_robot";
         private static bool playerAIFileDetermined = false; //只在初始化的时候判定本地是否安装文件，之后的机器人都用字符串操作，否则要做文件操作了
         /// <summary>
         /// Cached answer of GetValidPlayerAIPath; it starts as the older robot path and changes to
         /// the newer one only if that bundle is found on disk.
         /// </summary>
         private static string validPlayerAIFile = ROBOT_AI_PATH;
        #endregion
        //添加自己的位置
        public void AddDestinationData(ulong id, Vector3 pos, float radius)
        {
            // Upsert: an existing entry for the id is overwritten in place, so each id has at most
            // one reservation; new ids are appended to the end of the unsorted list.
            int index = GetDestDataIndexById(id);
            if ( index == -1 )
                m_list_destData.Add(new ActorDestData(id ,pos, radius));
            else
            {
                m_list_destData[index].id = id;
                m_list_destData[index].destination = pos;
                m_list_destData[index].radius = radius;
            }
        }
        //获取之前的目的地
        public int GetDestDataIndexById(ulong id)
        {
            // Linear scan that returns the first matching position, or -1 when the id is absent,
            // including when the list is empty.
            int index = -1;
            for ( int i = 0; i < m_list_destData.Count; ++i )
            {
                if ( m_list_destData[i].id == id )
                {
                    index = i;
                    break;
                }
            }
            return index;
        }

        /// <summary>
        /// Same scan as GetDestDataIndexById but returns the entry itself, or null; it is the live
        /// list element, so changing its fields changes the reservation.
        /// </summary>
        public ActorDestData GetDestDataxById(ulong id)
        {
            ActorDestData ret = null;
            for ( int i = 0; i < m_list_destData.Count; ++i )
            {
                if ( m_list_destData[i].id == id )
                {
                    ret = m_list_destData[i];
                    break;
                }
            }
            return ret;
        }

        public bool DestDataContains(ulong id)
        {
            return GetDestDataIndexById(id) != -1;
        }
        //删除
        public void RemoveDestinationData(ulong id)
        {
            int index = GetDestDataIndexById(id);
            if ( index == -1 )
                return;
            // Removing an id that has no entry does nothing; RemoveAt shifts the later entries
            // down by one.
            m_list_destData.RemoveAt(index);
        }
        //判断目的地有冲突
        public bool CheckPosOverlap(ulong selfId, Vector3 pos, float radius)
        {
            // Two reservations clash when the distance between their centres is below the sum of
            // their radii. For example, an entry at (0,0,0) with radius 1 and a query at (1.5,0,0)
            // with radius 1 clash because 1.5 < 2; at a distance of exactly 2 they do not. The
            // caller's own entry is skipped, so its previous reservation never blocks it.
            for ( int i = 0; i < m_list_destData.Count; ++i )
            {
                ActorDestData data = m_list_destData[i];
                if ( selfId != data.id )
                {
                    if ( Vector3.Distance(data.destination, pos) < data.radius + radius )
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same test, but it also ignores the target's reservation, so an actor can pick a point
        /// next to the actor it is heading for.
        /// </summary>
        public bool CheckPosOverlap(ulong selfId, ulong targetId, Vector3 pos, float radius)
        {
            for ( int i = 0; i < m_list_destData.Count; ++i )
            {
                ActorDestData data = m_list_destData[i];
                if ( selfId != data.id && targetId != data.id )
                {
                    if ( Vector3.Distance(data.destination, pos) < data.radius + radius )
                        return true;
                }
            }
            return false;
        }

        #region Public Method
        /// <summary>
        /// 初始化AI系统，等待AI系统
        /// </summary>
        public void Initialize()
        {
            // Repeated calls keep the existing cache and only replace a null one.
            if (m_treeCache == null)
            {
                m_treeCache = new AIBehaviorTreeCache();
            }

            // Each call creates another manager object that survives scene loads, set to update
            // its trees every frame.
            GameObject go = new GameObject();
            go.name = "Behavior Manager";
            GameObject.DontDestroyOnLoad(go);
            BehaviorManager manager = go.AddComponent<BehaviorManager>();
            manager.UpdateInterval = UpdateIntervalType.EveryFrame;
            manager.ExecutionsPerTick = BehaviorManager.ExecutionsPerTickType.NoDuplicates;
            // OnSceneLoadPre empties the tree cache before each scene load.
            Messenger.AddListener("MSG_SCENE_LOAD_PRE", OnSceneLoadPre);
        }
        /// <summary>
        /// Uns the initialize.
        /// </summary>
        public void UnInitialize()
        {
            Messenger.RemoveListener("MSG_SCENE_LOAD_PRE", OnSceneLoadPre);
            // The Lua function is released only in non-release builds. Dropping m_treeCache means
            // Initialize must run again before any Create or Start call, because those calls use
            // the cache without a null check.
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                UnInitTest();
            }
            m_treeCache = null;
        }
        /// <summary>
        /// Ons the scene load pre.
        /// </summary>
        void OnSceneLoadPre()
        {
            if (m_treeCache != null)
            {
                m_treeCache.ClearData();
            }
        }
        /// <summary>
        /// Pres the hot AI.
        /// </summary>
        /// <param name="actor">Actor.</param>
        public void PreHotAI(IActor actor)
        {
            // Applies the same blackboard, config and self-actor setup as StartAI, then enables
            // and immediately disables the tree. The object is made active for this, and its
            // earlier active state is restored afterwards. Nothing happens when no tree is
            // attached yet.
            BehaviorDesigner.Runtime.BehaviorTree behaviorTree = BehaviorCacheMgr.TryGetBehaviorTree(actor.gameObject);
            if (behaviorTree != null)
            {
                bool enabled = actor.gameObject.activeSelf;
                actor.gameObject.SetActive(true);
                BehaviorCacheMgr.InitBB(behaviorTree);
                InitConfigData(actor, behaviorTree);
                BehaviorCacheMgr.SetSelfActor(behaviorTree, actor);
                behaviorTree.EnableBehavior();
                behaviorTree.DisableBehavior();
                actor.gameObject.SetActive(enabled); // reset active
            }
        }
        /// <summary>
        /// Creates the AI.
        /// </summary>
        /// <param name="nActorID">N actor i.</param>
        /// <param name="obj">Object.</param>
        /// <param name="isReFresh">If set to <c>true</c> is re fresh.</param>
        public bool CreateAI(int nActorID, GameObject obj, bool isReFresh = false)
        {
            // The monster config is read before the null check on obj. The method returns false
            // when obj is null, when the configured AI name is empty, or when AI is switched off.
            // Example: AI "Boss_A" gives the asset path "BehaviourTree/Actor/boss_a".
            MonsterProperty monsterProperty = GameKernel.Get<IDataCenter>().GetDataType<IResBinData>().GetMonsterAttrByID(nActorID);
            if (obj == null)
            {
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    LuaInterface.Debugger.LogWarning("obj is null.nActorID == " + nActorID);
                }
                return false;
            }
            //策划直接不配AI就不开AI
            if (string.IsNullOrEmpty(monsterProperty.AI) || !isOpenAI)
            {
                return false;
            }
            string assetPath = "BehaviourTree/Actor/" + monsterProperty.AI.ToLower();
            //第一次创建，直接返回
            BehaviorTree behaviorTree = BehaviorCacheMgr.TryGetBehaviorTree(obj);
            // With no tree attached, the load is started and true is returned before the component
            // exists; CreateBehavior adds it later in its callback.
            if (behaviorTree == null)
            {
                CreateBehavior(obj, assetPath);
            }
            //替换AI
            else if (isReFresh && !string.Equals(behaviorTree.ExternalBehavior.name, monsterProperty.AI.ToLower()))
            {
                // Only when isReFresh is set and the attached tree has a different name. The
                // lowercased config name is compared, matching the lowercased asset path. The
                // enabled state is read inside the callback, and StartAI re-runs the setup so the
                // new tree also gets its blackboard data.
                m_treeCache.GetAsync(obj, assetPath, delegate (ExternalBehaviorTree tree){
                    bool isEnable = IsBehaviorEnabled(behaviorTree);
                    behaviorTree.ExternalBehavior = tree;
                    if (isEnable)
                    {
                        StartAI(BehaviorCacheMgr.GetSelfActor(behaviorTree));
                    }
                }, true);
            }
            return true;
        }

        /// <summary>
        /// Creates the player AI.
        /// </summary>
        public void CreatePlayerAI(GameObject obj, bool isOutDoorScene=false)
        {
            // The outdoor or dungeon tree is chosen by the scene flag. An attached tree that
            // already has the wanted name is left alone; any other tree is swapped. Each callback
            // checks obj because the object can be destroyed before the load finishes.
            BehaviorTree behaviorTree = BehaviorCacheMgr.TryGetBehaviorTree(obj);
            if (isOpenAI)
            {
                if (behaviorTree == null)
                {
                    string assetPath = isOutDoorScene ? OUT_DOOR_PLAYER_AI_PATH : FUBEN_PLAYER_AI_PATH;
                    CreateBehavior(obj, assetPath, true);
                }
                else if (isOutDoorScene)
                {
                    if (string.Equals(behaviorTree.ExternalBehavior.name, OUT_DOOR_PLAYER_AI_NAME))
                    {
                        return;
                    }
                    m_treeCache.GetAsync(obj, OUT_DOOR_PLAYER_AI_PATH, (tree) => {
                        if (obj != null)
                        {
                            bool isEnable = IsBehaviorEnabled(behaviorTree);
                            behaviorTree.ExternalBehavior = tree;
                            if (isEnable)
                            {
                                StartAI(BehaviorCacheMgr.GetSelfActor(behaviorTree));
                            }
                        }
                    }, true);
                }
                else
                {
                    if (string.Equals(behaviorTree.ExternalBehavior.name, FUBEN_PLAYER_AI_NAME))
                    {
                        return;
                    }
                    m_treeCache.GetAsync(obj, FUBEN_PLAYER_AI_PATH, (tree) => {
                        if (obj != null)
                        {
                            bool isEnable = IsBehaviorEnabled(behaviorTree);
                            behaviorTree.ExternalBehavior = tree;
                            if (isEnable)
                            {
                                StartAI(BehaviorCacheMgr.GetSelfActor(behaviorTree));
                            }
                        }
                    }, true);
                }
            }
        }

        /// <summary>
        /// Swaps between the follow-fight and outdoor trees without comparing names first; does
        /// nothing while no tree is attached.
        /// </summary>
        public void ChangePlayerAIToFollowFight(GameObject obj, bool isFollow)
        {
            BehaviorTree behaviorTree = BehaviorCacheMgr.TryGetBehaviorTree(obj);
            if ( behaviorTree != null )
            {
                string assetPath = isFollow ? FOLLOW_FIGHT_PLAYER_AI_PATH : OUT_DOOR_PLAYER_AI_PATH;
                m_treeCache.GetAsync(obj, assetPath, (tree) => {
                    if ( obj != null )
                    {
                        bool isEnable = IsBehaviorEnabled(behaviorTree);
                        behaviorTree.ExternalBehavior = tree;
                        if ( isEnable )
                        {
                            StartAI(BehaviorCacheMgr.GetSelfActor(behaviorTree));
                        }
                    }
                }, true);
            }
        }

        /// <summary>
        /// Creates the PVE robot AI.
        /// </summary>
        /// <param name="nActorID">N actor i.</param>
        /// <param name="obj">Object.</param>
        public bool CreatePlayerRobotAI(int nActorID, GameObject obj,bool isRandomTarget=false)
        {
            // A tree is created only if none is attached and AI is on, and true is returned either
            // way. After the first call, the static cache is read directly; the random-target tree
            // overrides either choice.
            if (BehaviorCacheMgr.TryGetBehaviorTree(obj) == null && isOpenAI)
            {
                string assetPath = playerAIFileDetermined ? validPlayerAIFile : GetValidPlayerAIPath();
                if (isRandomTarget)
                {
                    assetPath = ROBOT_RANDOM_TARGET_AI_PATH;
                }
                CreateBehavior(obj, assetPath);
            }
            return true;
        }
        /// <summary>
        /// Create the PVE robot AI depended on whether new AI file installed.
        /// </summary>
        /// <returns>The valid player AI path.</returns>
        private string GetValidPlayerAIPath()
        {
            // On the first call, this looks in the persistent bundle folder for the newer tree.
            // The path is lowercased and its slashes become dots, so
            // "BehaviourTree/Actor/ai_player_robot_sel_near" gives
            // "behaviourtree.actor.ai_player_robot_sel_near.externalbehaviortree.ab". The result
            // is kept in static fields, so the file check runs once for the whole process.
            string assetPath = ROBOT_AI_PATH;
            if (playerAIFileDetermined == false)
            {
                playerAIFileDetermined = true;
                validPlayerAIFile = ROBOT_AI_PATH;
                string path1 = ROBOT_AI_PATH_NEW.Replace("\\", "/").ToLower().Replace('/', '.');
                if (System.IO.File.Exists(string.Format("{0}{1}.externalbehaviortree.ab",
                    Best.BundleConfig.Instance.BundlesPathForPersist, path1)))
                {
                    validPlayerAIFile = ROBOT_AI_PATH_NEW;
                }
                assetPath = validPlayerAIFile;
            }
            else
            {
                assetPath = validPlayerAIFile;
            }
            return assetPath;
        }
        /// <summary>
        /// Creates the PVP robot AI.
        /// </summary>
        /// <returns><c>true</c>, if PVP robot AI was created, <c>false</c> otherwise.</returns>
        /// <param name="nActorID">N actor i.</param>
        /// <param name="obj">Object.</param>
        public bool CreatePVPRobotAI(int nActorID, GameObject obj)
        {
            // Creates the fixed PVP robot tree only when no tree is attached and AI is on; it
            // always returns true.
            if (BehaviorCacheMgr.TryGetBehaviorTree(obj) == null && isOpenAI)
            {
                string assetPath =  ROBOT_PVP_AI_PATH;
                CreateBehavior(obj, assetPath);
            }
            return true;
        }
        /// <summary>
        /// Creates the normal robot AI.
        /// </summary>
        /// <returns><c>true</c>, if normal robot AI was created, <c>false</c> otherwise.</returns>
        /// <param name="nActorID">N actor i.</param>
        /// <param name="obj">Object.</param>
        public bool CreateNormalRobotAI(int nActorID, GameObject obj)
        {
            // Same as CreatePVPRobotAI but with the normal robot tree.
            if (BehaviorCacheMgr.TryGetBehaviorTree(obj) == null && isOpenAI)
            {
                string assetPath =  ROBOT_NORMAL_AI_PATH;
                CreateBehavior(obj, assetPath);
            }
            return true;
        }

        /// <summary>
        /// An empty path returns false. Otherwise, a new tree is loaded if none is attached; an
        /// attached tree is kept and only its blackboard is initialized again. True is returned
        /// even when AI is off.
        /// </summary>
        public bool CreateFenShenAI(GameObject obj, string fenshenPath)
        {
            if (string.IsNullOrEmpty(fenshenPath))
                return false;
            var behaviorTree = BehaviorCacheMgr.TryGetBehaviorTree(obj);
            if (behaviorTree == null && !string.IsNullOrEmpty(fenshenPath) && isOpenAI)
            {
                string assetPath = "BehaviourTree/Actor/" + fenshenPath.ToLower();
                CreateBehavior(obj, assetPath);
            }
            if (behaviorTree != null)
            {
                BehaviorCacheMgr.InitBB(behaviorTree);
            }
            return true;
        }
        /// <summary>
        /// Inits the config data.
        /// </summary>
        /// <param name="actor">Actor.</param>
        /// <param name="tree">Tree.</param>
        void InitConfigData(IActor actor, BehaviorTree tree)
        {
            // Only monsters whose config base info is valid get it written into the blackboard;
            // other actors' trees are left unchanged.
            if (actor.IsMonster)
            {
                IMonsterData monsterData = actor.GetActorData() as IMonsterData;
                if (monsterData != null)
                {
                    if (!monsterData.GetConfigBaseInfoAttr().Invalid())
                    {
                        //放入黑板
                        BehaviorCacheMgr.SetMonsterProperty(tree, monsterData.GetConfigBaseInfoAttr());
                    }
                }
            }
        }
        /// <summary>
        /// 开启AI
        /// </summary>
        /// <param name="actor">Actor.</param>
        public void StartAI(IActor actor)
        {
            // An actor whose object is gone is ignored.
            if (actor.GetObject() == null)
            {
                return;
            }
            //变身或加载失败是找不到启动节点的
            BehaviorDesigner.Runtime.BehaviorTree tree = BehaviorCacheMgr.TryGetBehaviorTree(actor.gameObject);
            // With no tree attached yet, StartAI queues itself as the load callback for this
            // object. If TrySetCallBack fails, the request is dropped and is not retried later.
            if (tree == null)
            {
                AIBehaviorTreeCache.AsyncLoading func = (ExternalBehaviorTree tree2) =>
                {
                    StartAI(actor);
                };
                if (!m_treeCache.TrySetCallBack(actor.gameObject, ref func))
                {
                    func = null;
                }
                return;
            }
            // All setup happens before EnableBehavior, so the tree starts with its blackboard,
            // config, self actor and NavMeshAgent already set.
            BehaviorCacheMgr.InitBB(tree);
            InitConfigData(actor, tree);
            BehaviorCacheMgr.SetSelfActor(tree, actor);
            BehaviorCacheMgr.SetComponient<UnityEngine.AI.NavMeshAgent>(tree, actor.gameObject.GetComponent<UnityEngine.AI.NavMeshAgent>());
            // Example: after Pause(1), a beast started later stays disabled, while a monster is
            // enabled as usual.
            if (allPaused && IsMatch(actor, pausedType))
            {
                tree.DisableBehavior();
            }
            else
            {
                tree.EnableBehavior();
            }
        }

        /// <summary>
        /// 关闭AI
        /// </summary>
        /// <param name="actor">Actor.</param>
        public void StopAI(IActor actor)
        {
            if (actor.GetObject() == null)
            {
                return;
            }
            //变身或加载失败是找不到启动节点的
            BehaviorDesigner.Runtime.BehaviorTree tree = BehaviorCacheMgr.TryGetBehaviorTree(actor.gameObject);
            // Same deferral as in StartAI, replaying StopAI once the tree is loaded.
            if (tree == null)
            {
                AIBehaviorTreeCache.AsyncLoading func = (ExternalBehaviorTree tree2) =>
                {
                    StopAI(actor);
                };
                if (!m_treeCache.TrySetCallBack(actor.gameObject, ref func))
                {
                    func = null;
                }
                return;
            }
            // Called without the pause argument, unlike PauseAI.
            tree.DisableBehavior();
        }
        /// <summary>
        /// 暂时关闭AI
        /// </summary>
        /// <param name="actor">Actor.</param>
        public void PauseAI(IActor actor)
        {
            if (actor.GetObject() == null )
            {
                return;
            }
            //变身或加载失败是找不到启动节点的
            BehaviorDesigner.Runtime.BehaviorTree tree = BehaviorCacheMgr.TryGetBehaviorTree(actor.gameObject);
            // Same deferral as in StartAI, replaying PauseAI once the tree is loaded.
            if (tree == null)
            {
                AIBehaviorTreeCache.AsyncLoading func = (ExternalBehaviorTree tree2) =>
                {
                    PauseAI(actor);
                };
                if (!m_treeCache.TrySetCallBack(actor.gameObject, ref func))
                {
                    func = null;
                }
                return;
            }
            // Passing true pauses the tree rather than stopping it.
            tree.DisableBehavior(true);
        }
        /// <summary>
        /// 恢复暂时关闭AI
        /// </summary>
        /// <param name="actor">Actor.</param>
        public void ContinueAI(IActor actor)
        {
            // Runs the full StartAI setup again, so the pause check in StartAI also applies here.
            StartAI(actor);
        }

        /// <summary>
        /// AI的状态
        /// </summary>
        /// <returns><c>true</c>, if behavior enabled was ised, <c>false</c> otherwise.</returns>
        /// <param name="actor">Actor.</param>
        public bool IsBehaviorEnabled(IActor actor)
        {
            if (actor.GetObject() == null)
            {
                return false;
            }
            //变身或加载失败是找不到启动节点的
            BehaviorDesigner.Runtime.BehaviorTree tree = BehaviorCacheMgr.TryGetBehaviorTree(actor.gameObject);
            if (tree == null)
            {
                return false;
            }
            // Also false when no BehaviorManager instance exists.
            return BehaviorManager.instance != null && BehaviorManager.instance.IsBehaviorEnabled(tree);
        }

        /// <summary>
        /// Overload used by the swap callbacks, which hold the tree rather than the actor.
        /// </summary>
        bool IsBehaviorEnabled(BehaviorDesigner.Runtime.BehaviorTree behaviorTree)
        {
            if (behaviorTree == null)
            {
                return false;
            }
            return BehaviorManager.instance != null && BehaviorManager.instance.IsBehaviorEnabled(behaviorTree);
        }

        /// <summary>
        /// Pause the specified behavior
        /// </summary>
        /// <param name="type">0:Monter 1:Beast 2:Monster&Beast</param>
        public void Pause(int type = 0)
        {
	    // The flag and type are stored before the actors are collected, so StartAI calls made
	    // during or after this also respect the pause. With a type outside 0 to 2, no actors are
	    // collected and IsMatch rejects every actor, so the flag changes nothing.
	    allPaused = true;
            pausedType = type;
            List<IMonster> monsters = null;
            List<IActor> players = null;
            //获取Monster
	    var level = GameKernel.Get<ILevelSys>() as LevelSys;
            // If there is no LevelSys, monsters are skipped, but beasts still come from
            // LevelActorMgr.
            switch (type)
            {
                case 0:
                    if (level != null)
                    {
                        monsters = level.GetAllAliveMonster();
                    }
                    break;
                case 1:
                    players = LevelActorMgr.Instance.GetActorByAction((actor) => { return actor.IsBeast; });
                    break;
                case 2:
                    if (level != null)
                    {
                        monsters = level.GetAllAliveMonster();
                    }
                    players = LevelActorMgr.Instance.GetActorByAction((actor) => { return actor.IsBeast; });
                    break;
            }

            if (monsters != null)
            {
                ExecuteAI(true, monsters);
            }

            if ( players != null)
            {
                ExecuteAI(true, players);
            }
        }

        /// <summary>
        /// Resume the specified behavior
        /// </summary>
        /// <param name="type">0:Monter 1:Beast 2:Monster&Beast</param>
        public void Resume(int type = 0)
        {
            // Clearing the flag first makes ContinueAI, which goes through StartAI, enable the
            // trees it reaches.
            allPaused = false;
            pausedType = type;
            List<IMonster> monsters = null;
            List<IActor> players = null;
            //获取Monster
            var level = GameKernel.Get<ILevelSys>() as LevelSys;
            switch (type)
            {
                case 0:
                    if (level != null)
                    {
                        monsters = level.GetAllAliveMonster();
                    }
                    break;
                case 1:
                    players = LevelActorMgr.Instance.GetActorByAction((actor) => { return actor.IsBeast; });
                    break;
                case 2:
                    if (level != null)
                    {
                        monsters = level.GetAllAliveMonster();
                    }
                    players = LevelActorMgr.Instance.GetActorByAction((actor) => { return actor.IsBeast; });
                    break;
            }

            if (monsters != null)
            {
                ExecuteAI(false, monsters);
            }

            if (players != null)
            {
                ExecuteAI(false, players);
            }
        }
        /// <summary>
        /// Generic so that both the monster list and the actor list can be passed without
        /// conversion.
        /// </summary>
        void ExecuteAI<T>(bool isPause, List<T> list) where T : IActor
        {
            if (list != null)
            {
                for (int i = 0; i < list.Count; ++i)
                {
                    if (isPause)
                    {
                        PauseAI(list[i]);
                    }
                    else
                    {
                        ContinueAI(list[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Maps a pause type to an actor category: 0 matches monsters, 1 matches beasts, 2 matches
        /// either, and any other value matches nothing.
        /// </summary>
        bool IsMatch(IActor actor, int type)
        {
            bool isMatch = false;
            switch (type)
            {
                case 0:
                    isMatch = actor.IsMonster;
                    break;
                case 1:
                    isMatch = actor.IsBeast;
                    break;
                case 2:
                    isMatch = actor.IsMonster || actor.IsBeast;
                    break;
                default:
                    isMatch = false;
                    break;
            }
            return isMatch;
        }

        /// <summary>
        /// Starts the AI all.
        /// </summary>
        public void StartAIAll()
        {
            //获取Monster
            LevelSys levelSys = GameKernel.Get<ILevelSys>() as LevelSys;
            // Only alive monsters are affected; beasts and players are not.
            List<IMonster> list = levelSys.GetAllAliveMonster();
            for (int i = 0; i < list.Count; ++i)
            {
                StartAI(list[i]);
            }
        }
        /// <summary>
        /// Stop the AI all.
        /// </summary>
        public void StopAIAll()
        {
            //获取Monster
            LevelSys levelSys = GameKernel.Get<ILevelSys>() as LevelSys;
            // Only alive monsters are affected, as in StartAIAll.
            List<IMonster> list = levelSys.GetAllAliveMonster();
            for (int i = 0; i < list.Count; ++i)
            {
                StopAI(list[i]);
            }
        }

        /// <summary>
        /// Gets the target enemy.
        /// </summary>
        /// <returns>The target enemy.</returns>
        /// <param name="actor">Actor.</param>
        public IActor GetTargetEnemy(IActor actor)
        {
            if (actor.GetObject() == null)
            {
                return null;
            }
            // Each missing link, from the object to the tree, source, root task, owner and
            // blackboard, returns null.
            BehaviorTree behaviorTree = BehaviorCacheMgr.TryGetBehaviorTree(actor.GetObject());
            if (behaviorTree == null)
            {
                return null;
            }
            BehaviorSource tree = behaviorTree.GetBehaviorSource();
            if (tree == null || tree.RootTask == null || tree.RootTask.Owner == null)
            {
                return null;
            }
            BlackBoard bb = BehaviorCacheMgr.GetBB(tree.RootTask.Owner);
            if (bb == null)
            {
                return null;
            }
            // The ulong stored under key 20 in the blackboard is looked up as an actor id.
            ulong id = bb.GetULong(20);
            return LevelActorMgr.Instance.GetActor(id);
        }
        /// <summary>
        /// 创建行为树
        /// </summary>
        /// <returns>The behavior.</returns>
        /// <param name="obj">Object.</param>
        /// <param name="sPath">S path.</param>
        void CreateBehavior(GameObject obj, string sPath, bool isGloable=false)
        {
            // The component is added only in the load callback. With these flags the tree does not
            // start on enable, pause on disable or restart on completion, so it runs only after
            // StartAI or PreHotAI enables it. isGloable is passed through to the cache.
            m_treeCache.GetAsync(obj, sPath,(ExternalBehaviorTree tree) => {
                if (obj != null)
                {
                    BehaviorTree behaviorTree = obj.AddComponent<BehaviorTree>();
                    behaviorTree.StartWhenEnabled = false;
                    behaviorTree.PauseWhenDisabled = false;
                    behaviorTree.RestartWhenComplete = false;
                    behaviorTree.ResetValuesOnRestart = true;
                    behaviorTree.ExternalBehavior = tree;
                    BehaviorCacheMgr.InitBB(behaviorTree);
                }
            },isGloable);
        }

        /// <summary>
        /// The flag is always stored. True is returned only when the tree is found during this
        /// call; the result is false when a live tree is already cached or when no alive monster
        /// has that name. The first monster whose name matches is used.
        /// </summary>
        public bool SetTestMode(string objName, bool openTestMode)
        {
            m_testMode[objName] = openTestMode;
            if (!m_testBehaviorTree.ContainsKey(objName) || m_testBehaviorTree[objName].Equals(null))
            {
                List<IMonster> list = (GameKernel.Get<ILevelSys>() as LevelSys).GetAllAliveMonster();
                for (int i = 0; i < list.Count; ++i)
                {
                    if (list[i].gameObject.name.Equals(objName))
                    {
                        BehaviorTree tmpTree = BehaviorCacheMgr.TryGetBehaviorTree(list[i].gameObject);
                        m_testBehaviorTree[objName] = tmpTree;
                        return true;
                    }
                }
            }
            return false;
        }

        private string curTestName = null;
        public void SetCurTest(string objName)
        {
            curTestName = objName;
        }

        /// <summary>
        /// Returns the target's object name or the string "nil". The hero branch reads key 20 as an
        /// actor id, and the other branch reads the "TargetEnemy" entry from the current test tree.
        /// </summary>
        public string GetCurTarget(bool isHero)
        {
            if (isHero)
            {
                BehaviorSource tree = BehaviorCacheMgr.TryGetBehaviorTree((GameKernel.Get<ILevelSys>() as LevelSys).GetHero().gameObject).GetBehaviorSource();
                if (tree == null || tree.RootTask == null || tree.RootTask.Owner == null)
                {
                    return "nil";
                }
                BlackBoard bb = BehaviorCacheMgr.GetBB(tree.RootTask.Owner);
                if (bb == null)
                {
                    return "nil";
                }
                ulong id = bb.GetULong(20);
                IActor target = LevelActorMgr.Instance.GetActor(id);
                if (target == null)
                {
                    return "nil";
                }
                return target.gameObject.name;
            }
            else
            {
                // SetTestMode is called here for its side effect of finding and caching the tree
                // by name.
                if (curTestName != null && (SetTestMode(curTestName, true) || m_testBehaviorTree.ContainsKey(curTestName)))
                {
                    return (BehaviorCacheMgr.GetBB(m_testBehaviorTree[curTestName].GetBehaviorSource().RootTask.Owner).GetValue("TargetEnemy") as IActor).gameObject.name;
                }
            }
            return "nil";
        }

        public void ClearTestMode()
        {
            m_testMode.Clear();
        }

        public bool IsInTestMode(string objName)
        {
            // True only if the name was set and its flag is true.
            return m_testMode.ContainsKey(objName) && m_testMode[objName];
        }

        /// <summary>
        /// Makes one pass over all actors and stops at the first pair found. An actor with the
        /// matching name that is not a Monster casts to null, so the search keeps going. Warnings
        /// are logged only in non-release builds.
        /// </summary>
        public void SetMonstersTarget(string objName, string targetName)
        {
            List<IActor> actorList = LevelActorMgr.Instance.GetActorList(); 
            Monster objActor = null;
            IActor target = null;
            foreach (IActor actor in actorList)
            {
                if (objActor == null && string.Equals(actor.gameObject.name, objName))
                {
                    objActor = actor as Monster;
                }
                if (target == null && string.Equals(actor.gameObject.name, targetName))
                {
                    target = actor;
                }
                if (objActor != null && target != null)
                {
                    objActor.SetEnemyTarget(target);
                    return;
                }
            }
            if (objActor == null && !BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                LuaInterface.Debugger.LogWarning("can't find. targetName:" + targetName);
            }
            if (target == null && !BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                LuaInterface.Debugger.LogWarning("can't find. objName:" + objName + ". targetName:" + targetName);
            }
        }

        //外部代码调用
        public void StopMonsterAI(string monsterName)
        {
            // Every actor with this name is stopped, not only monsters.
            List<IActor> actorList = LevelActorMgr.Instance.GetActorList();
            foreach (IActor actor in actorList)
            {
                if (string.Equals(actor.gameObject.name, monsterName))
                {
                    StopAI(actor);
                }
            }
        }

        //外部代码调用
        public void StartMonsterAI(string monsterName)
        {
            // Every actor with this name is started, not only monsters.
            List<IActor> actorList = LevelActorMgr.Instance.GetActorList();
            foreach (IActor actor in actorList)
            {
                if (string.Equals(actor.gameObject.name, monsterName))
                {
                    StartAI(actor);
                }
            }
        }

        /// <summary>
        /// Applies only to the hero. The Lua function is fetched once and kept, and an error with a
        /// Lua traceback is logged when it returns false.
        /// </summary>
        private void Test(IActor actor)
        {
            if (actor != null && actor.IsHero)
            {
                if (luaFunction == null)
                {
                    luaFunction = LuaClient.GetMainState().GetFunction("auto_play_ui.IsAutoPlay", true);
                }
                if (luaFunction == null)
                {
                    return;
                }
                if (luaFunction.Invoke<bool>() == false)
                {
                    DebugExpand.LogLuaTraceBack("Hero auto_play_ui State is Disable, Please check the process !", DebugExpand.LogState.Error);
                }
            }
        }

        /// <summary>
        /// Held for reuse by Test and released by UnInitTest.
        /// </summary>
        private LuaInterface.LuaFunction luaFunction;

        private void UnInitTest()
        {
            if (luaFunction != null)
            {
                luaFunction.Dispose();
            }
            luaFunction = null;
        }
        #endregion
    }
    #endregion
}
