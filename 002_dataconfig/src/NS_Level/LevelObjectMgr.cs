/*
 * Manages a level's runtime objects through a lazily created singleton, which on first access
 * builds persistent root GameObjects for spawned flocks, for scene-placed objects, and for the
 * far-away monster and beast pools. Level data loaded by Initialize into LevelBatchDataCenter
 * feeds the Create* methods. PreladMonsterFinish drives those methods for blocks, switches, scene
 * monsters and fishing points. Actors come from the actor factory or from the MonsterPreload and
 * BeastPreload pools; they are then positioned, given AI and components, announced over
 * LuaNotifier and Messenger, and registered with LevelActorMgr, and the Destroy methods hand them
 * back to the pools. Uninitialize releases batch data, empties the pools and destroys the roots'
 * children, while a separate group of methods pre-shatters tagged fragile cargo and hands out the
 * pieces in rotation.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

using LuaInterface;

using dataconfig;
using Framework;
using NS_Actor;
using NS_AI;

namespace NS_Level
{
    /// <summary>
    /// 场景内对象管理
    /// </summary>
    public class LevelObjectMgr
    {
        /// <summary>
        /// LevelObjectMgr实例
        /// </summary>
        private static LevelObjectMgr s_instance;
        /// <summary>
        /// Created once by InitRootObject and kept across scene loads; the two roots below are its
        /// children, so they persist with it.
        /// </summary>
        private GameObject m_Root;                  //场景对象根节点
        /// <summary>
        /// Default parent for monsters made by CreateMonster and parent of the flock trigger
        /// objects; CleanAllObject clears it two levels deep.
        /// </summary>
        private GameObject m_SceneFlocksRoot;       //刷怪点对象挂载根节点
        private GameObject m_SceneConnaturalRoot;   //普通场景对象对象挂载根节点（场景机关模块、最初在场景关卡里的怪物、关卡里的奇遇）
        /// <summary>
        /// Filled by InitFragileCargo from objects tagged "FragileCargo"; InitFragileCargoPool
        /// iterates it, so it must be set first.
        /// </summary>
        public GameObject[] FragileCargos;
        /// <summary>
        /// Objects tagged "FragileCargo_PreBroken"; they get the same shatter and collider setup
        /// but no UV mapper and no pooled pieces.
        /// </summary>
        public GameObject[] FragileCargosPreBroken;

        /// <summary>
        /// 怪物池的根节点
        /// </summary>
        public GameObject MonsterPoolRootGO;
        /// <summary>
        /// 奇兽池的根节点
        /// </summary>
		public GameObject BeastPoolRootGO;
        /// <summary>
        /// Created with the manager, so it is never null here; Initialize and Uninitialize only
        /// load and release its contents for a level.
        /// </summary>
        LevelBatchDataCenter m_LevelBatchDataCenter = new LevelBatchDataCenter();    //刷怪相关数据管理

        /// <summary>
        /// 扩展服务器数量上限
        /// </summary>
        const int EXT_SRV_NUM_LIMIT = 20;
        const string POOL_MONSTER = "Monster";

        /// <summary>
        /// Shattered piece sets keyed "&lt;cargo name&gt;--&lt;slot&gt;", where the slot runs from
        /// 0 to maxCount-1; entries are added only by AddFragileCargo.
        /// </summary>
        Dictionary<string, Transform[]> FragileCargoPool = new Dictionary<string, Transform[]>();
        /// <summary>
        /// Next slot to hand out for each plain cargo name; GetFragileCargo reads it with the
        /// indexer, so the name must already be a key.
        /// </summary>
        Dictionary<string, int> FragileCargoIndex = new Dictionary<string, int>();

        /// <summary>
        /// The first access both constructs the manager and builds its root objects, so the roots
        /// exist before any other member runs through Instance.
        /// </summary>
        public static LevelObjectMgr Instance
        {
            get
            {
                if (s_instance == null)
                {
                    s_instance = new LevelObjectMgr();
                    s_instance.InitRootObject();
                }

                return s_instance;
            }
        }

        private LevelObjectMgr()
        {
        }

        /// <summary>
        /// 初始化对象根节点
        /// </summary>
        public void InitRootObject()
        {
            // The root is created without a parent because Unity's DontDestroyOnLoad applies to
            // root objects, and every child inherits the persistence.
            m_Root = CreateRoot("LevelObjectMgr", null);
            GameObject.DontDestroyOnLoad(m_Root);

            m_SceneFlocksRoot = CreateRoot("SceneFlocksRoot", m_Root);
            m_SceneConnaturalRoot = CreateRoot("ConnaturalActorRoot", m_Root);

            // Each pool root is its own persistent root placed at UtilTool.VECTOR3_FARAWAY, so
            // pooled actors parented under it sit out of view.
            MonsterPoolRootGO = CreateRoot("MonsterPool", null);
            MonsterPoolRootGO.transform.position = UtilTool.VECTOR3_FARAWAY;
            GameObject.DontDestroyOnLoad(MonsterPoolRootGO);

            BeastPoolRootGO = CreateRoot("BeastPool", null);
            BeastPoolRootGO.transform.position = UtilTool.VECTOR3_FARAWAY;
            GameObject.DontDestroyOnLoad(BeastPoolRootGO);

        }

        /// <summary>
        /// 创建一个新的节点
        /// </summary>
        /// <param name="strName">新节点名称</param>
        /// <param name="parent">父节点</param>
        GameObject CreateRoot(string strName, GameObject parent)
        {
            // Builds a named, active GameObject at the origin with unit scale; with a null parent
            // it stays a scene root.
            GameObject root = new GameObject();
            // Uses Unity's object-to-bool conversion, which is false for a destroyed or missing
            // object.
            if (root)
            {
                Utility_GameObject.SetObjectPosion(root, Vector3.zero, Vector3.right, Vector3.one);

                if (parent != null)
                {
                    root.transform.parent = parent.transform;
                }

                root.SetActive(true);

                root.name = strName;
            }

            return root;
        }

        /// <summary>
        /// 初始化所有预加载相关信息
        /// </summary>
        public void Initialize(uint levelId)
        {
            // Loads the batch-spawn data for levelId; the Create*Objects methods and
            // CreateMonster's CanCreate check read from it afterwards.
            m_LevelBatchDataCenter.Initialize(levelId);
        }

        /// <summary>
        /// 反初始化所有预加载相关信息及场景内对象
        /// </summary>
        public void Uninitialize()
        {
            // The order matters: batch data is released first, then both preload pools are
            // emptied, then the children left under all four roots are destroyed.
            if (m_LevelBatchDataCenter != null)
            {
                m_LevelBatchDataCenter.Uninitialize();
            }

            PreloadUnInit();

            CleanAllObject();
        }
        /// <summary>
        /// 获取批量刷怪管理数据结构
        /// </summary>
        public LevelBatchDataCenter GetLevelBatchDataCenter()
        {
            return m_LevelBatchDataCenter;
        }

        /// <summary>
        /// Parks an actor outside the level: monsters are reparented under the monster pool root,
        /// and beasts stay where they are in the hierarchy but are moved to (10000, 10000, 10000).
        /// Returns false for any other actor, so the caller has to handle those itself.
        /// </summary>
        public bool PushIObjectParent(IActor actor)
        {
            if (actor.IsMonster)
            {
                actor.transForm.SetParent(MonsterPoolRootGO.transform);
                return true;
            }
            else if (actor.IsBeast)
            {
                actor.SetPosition(Vector3.one * 10000);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 添加预加载信息
        /// </summary>
        public void AddPreloadInfo(Dictionary<int, int> extraPreloadDict)
        {
            // Reads SceneMgr's current config, so this must run after the scene config is loaded.
            LevelConfig levelConfig = SceneMgr.Instance.SceneConfig;
            // Storage preloading is switched off only for NETWORK_SERVER maps; every other map
            // type passes true.
            bool preLoadStorage = levelConfig.MapType == dataconfig.MapData.E_MapType.NETWORK_SERVER ? false : true;
            MonsterPreload.Instance.PreCreateObject(extraPreloadDict, preLoadStorage, null, 2f);
        }

        /// <summary>
        /// 添加扩展预加载信息
        /// </summary>
        public void AddExtPreloadInfo(Dictionary<int, int> extraPreloadDict)
        {
            LevelConfig levelConfig = SceneMgr.Instance.SceneConfig;
            bool preLoadStorage = levelConfig.MapType == dataconfig.MapData.E_MapType.NETWORK_SERVER ? false : true;
            // Identical to AddPreloadInfo: the same storage flag and the same arguments are passed
            // to MonsterPreload.
            MonsterPreload.Instance.PreCreateObject(extraPreloadDict, preLoadStorage, null, 2f);
        }

        public void PreloadUnInit()
        {
            // Empties the monster pool, then force-cleans the beast pool (the true argument
            // matches DestroyAllBeast's isForce).
            MonsterPreload.Instance.CleanObjectPool();
            BeastPreload.Instance.CleanObjectPool(true);
        }

        public void DestoryObject(GameObject go)
        {
            GameObject.Destroy(go);
        }

        /// <summary>
        /// 创建玩家角色
        /// </summary>
        /// <param name="guid">角色唯一ID</param>
        /// <param name="roleConfigID">角色配置ID</param>
        /// <param name="playerData">角色相关数据信息</param>
        /// <param name="bCreateModel">是否创建模型,如果不创建,后续可后接调用CreateModelAndDisplay</param>
        public NS_Player.IPlayer CreatePlayer(ulong guid, int roleConfigID, NS_Player.PlayerData playerData, bool bCreateModel)
        {
            // The factory decides whether to build the model from bCreateModel; on a null result
            // nothing is attached, and only non-release builds log the failure.
            NS_Player.IPlayer player = GameKernel.GetActorFactory().CreateActorByType(ActorFactory.ActorType.TYPE_PLAYER, guid, roleConfigID, playerData, null, bCreateModel) as NS_Player.IPlayer;
            if (player != null)
            {
                player.AddComponent(BaseComponentFactory.New_SkillCtrl());
                // A player gets SkillCtrl plus the nine shared components; CreateHero adds the
                // same shared set after its own hero-only components.
                AddSharedComponets(player, player.gameObject);
            }
            else
            {
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    Debugger.LogError("gameobject is null guid=" + guid);
                }
            }
            return player;
        }

        /// <summary>
        /// 乘骑配置表 首次创建，挂载逻辑脚本
        /// </summary>
        public NS_Player.IRider CreateRide(uint rideId, string tag, string layer)
        {
            // Built synchronously with guid 0; LayerMask.NameToLayer returns -1 for a layer name
            // that is not defined.
            NS_Player.IRider rider = GameKernel.GetActorFactory().CreateActorSyncByType(ActorFactory.ActorType.TYPE_RIDER, 0, (int)rideId, null, tag, LayerMask.NameToLayer(layer)) as NS_Player.IRider;
            if (rider != null)
            {
                // A rider gets its own component list rather than AddSharedComponets; it lacks the
                // foot-effect and model-LOD components that players receive.
                rider.AddComponent(BaseComponentFactory.New_SkillCtrl());
                rider.AddComponent(BaseComponentFactory.New_ActorStateComp());
                rider.AddComponent(BaseComponentFactory.New_ActorEffectCtrl());
                rider.AddComponent(BaseComponentFactory.New_NewBuffManager());
                rider.AddComponent(BaseComponentFactory.New_AvatarData());

                rider.AddComponent(BaseComponentFactory.New_MaterialsOperationComp());
                rider.AddComponent(BaseComponentFactory.New_ModelEffectCfgComp());
                rider.AddComponent(BaseComponentFactory.New_ActorAnimComp());
            }
            else
            {
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    Debugger.LogError("gameobject is null rideId=" + rideId);
                }
            }
            return rider;
        }

        /// <summary>
        /// 创建宠物，不是骑乘
        /// </summary>
        public NS_Pet.IPet CreatePet(NS_Actor.IActor ownerActor, int roleConfigID, Vector3 Position, Vector3 Rotate, Vector3 Scale)
        {
            // Every pet gets a fresh GUID; a null result is only logged in non-release builds and
            // is returned to the caller as is.
            NS_Pet.IPet pet = GameKernel.GetActorFactory().CreateActorByType(ActorFactory.ActorType.TYPE_PET, GUIDGeneral.New(), roleConfigID) as NS_Pet.IPet;
            if (pet == null)
            {
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    Debugger.LogError("gameobject is null roleConfigID=" + roleConfigID);
                }
            }
            else
            {
                Utility_GameObject.SetObjectPosion(pet.gameObject, Position, Rotate, Scale);

                // Only a hero owner has its Pet reference set, but OwnerID is set for any owner,
                // so ownerActor must be non-null.
                if (ownerActor.IsHero)
                {
                    (ownerActor as NS_Player.IPlayer).Pet = pet;
                }
                pet.OwnerID = ownerActor.GetID();
            }
            return pet;
        }

        /// <summary>
        /// Spawns a beast either from BeastPreload's pool or from the actor factory. A guid of 0
        /// means a new GUID is generated, for example a call with guid 0 gets GUIDGeneral.New().
        /// Both paths end in the shared OnCreateOK step, then the beast is marked as out of the
        /// pool, registered with LevelActorMgr under its ID, and has its mocTrigger initialised.
        /// ownerActor is dereferenced on both paths, so it must be supplied.
        /// </summary>
        public NS_Beast.IBeast CreateBeastObject(int roleId, Vector3 position, Vector3 rotate, Vector3 scale, ulong guid = 0, bool bBeastBorn = true, bool isSvrControl = false, NS_Actor.IActor ownerActor = null, LuaInterface.LuaFunction callback = null, bool isShowModel = true)
        {
            if (guid == 0)
            {
                guid = GUIDGeneral.New();
            }

            NS_Beast.IBeast beast = BeastPreload.Instance.PopIObjectInPool(roleId, ownerActor);

            // Final setup shared by both paths: it places the model, caches the squared horizontal
            // distance to the hero when a hero exists, optionally plays birth, and then announces
            // resource completion.
            Action<GameObject, NS_Actor.IActor> OnCreateOK = (go, actor) =>
            {
                Utility_GameObject.SetObjectPosion(actor.gameObject, position, rotate, scale);

                NS_Actor.IActor hero = LevelActorMgr.Instance.GetHero();
                if (hero != null)
                {
                    float xz = UtilTool.GetSqrDistNoYAxis(hero.GetPosition(), actor.GetPosition());
                    actor.SqrDist2HeroNoY = xz;
                }

                // Birth plays and MSG_BEAST_BORN goes to Lua before the resource-complete
                // messages, so listeners to the latter see a beast that has already been born.
                if (bBeastBorn)
                {
                    actor.Born();

                    LuaNotifier.Instance.dispatchCmd("MSG_BEAST_BORN", actor);
                }

                LuaNotifier.Instance.dispatchCmd("MSG_ACTOR_RES_COMPLETE", actor);
                Messenger.Broadcast("MSG_ACTOR_RES_COMPLETE", actor);
                if (callback != null)
                {
                    // Calls the Lua function under protected-call bracketing, with the actor as
                    // its only argument.
                    callback.BeginPCall();
                    callback.Push(actor);
                    callback.PCall();
                    callback.EndPCall();
                }
            };
            if (beast == null)
            {
                NS_Beast.BeastData beastData = NS_Beast.BeastData.Get();
                beastData.BelongID = ownerActor.GetID();
                // OnCreateOK goes to the factory as its completion callback here, whereas the
                // pooled branch below invokes it directly.
                beast = GameKernel.GetActorFactory().CreateActorByType(ActorFactory.ActorType.TYPE_BEAST, guid, roleId, beastData, OnCreateOK, isShowModel) as NS_Beast.IBeast;
                if (beast == null)
                {
                    return null;
                }

                // Newly built beasts live under BeastPoolRootGO from the start; DestroyBeast does
                // not reparent them, it only moves them far away.
                beast.transForm.SetParent(BeastPoolRootGO.transform);
                if (!isSvrControl)
                {
                    // AI is built only for client-controlled beasts, and it is built on both paths
                    // because DestroyBeast only pauses the previous AI.
                    GameKernel.Get<IAISystem>().CreateAI(roleId, beast.gameObject, true);
                }
            }
            else
            {
                // A pooled beast keeps its old object but takes the caller's ID and owner, so
                // stale state bits, paused particles and disabled components must be reset before
                // reuse.
                beast.SetID(guid);

                (beast.GetActorData() as NS_Beast.BeastData).BelongID = ownerActor.GetID();

                if (beast.actorStateCtrl != null)
                {
                    beast.actorStateCtrl.ClearBitMaskState();
                }

                if (beast.particleSystemEffectComp != null)
                {
                    beast.particleSystemEffectComp.RestartAll();
                }

                beast.EnableAllComponents();

                if (!isSvrControl)
                {
                    GameKernel.Get<IAISystem>().CreateAI(roleId, beast.gameObject, true);
                }

                OnCreateOK(beast.gameObject, beast);
            }

            // Paired with DestroyBeast, which sets the flag back to true when the beast returns to
            // the pool.
            beast.IsInActorPool = false;

            LevelActorMgr.Instance.AddActor(beast, beast.GetID());

            if (beast.mocTrigger != null)
            {
                beast.mocTrigger.Init();
            }

            return beast;
        }

        /// <summary>
        /// Synchronous beast creation with guid 0 and no pool lookup, used for beasts tied to a
        /// player owner.
        /// </summary>
        public NS_Beast.IBeast CreateBeast(NS_Actor.IActor ownerActor, int beastId)
        {
            // 创建Beast对象
            NS_Beast.IBeast ibeast = GameKernel.GetActorFactory().CreateActorSyncByType(ActorFactory.ActorType.TYPE_BEAST, 0, beastId) as NS_Beast.IBeast;
            if (ibeast != null)
            {
                // 为了兼容之前代码，这里没有丢弃之前数据，未来需要改正
                if (ownerActor != null && ownerActor.IsPlayer)
                {
                    (ownerActor as NS_Player.Player).AddBeast(ibeast);
                    NS_Beast.BeastData beastActorData = ibeast.GetActorData() as NS_Beast.BeastData;
                    if (beastActorData != null)
                    {
                        beastActorData.BelongID = ownerActor.GetID();
                    }
                }
            }
            else
            {
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    Debugger.LogError("gameobject is null beastId =" + beastId);
                }
            }
            return ibeast;
        }

        /// <summary>
        /// Reverses CreateBeastObject for concrete Beast instances and does nothing for other
        /// IBeast implementations. The beast's missiles are removed, it goes back into BeastPreload
        /// under its owner, it leaves LevelActorMgr, and then its blackboard, actor and actor data
        /// are reset.
        /// </summary>
        public void DestroyBeast(NS_Beast.IBeast ibeast)
        {
            NS_Beast.Beast beast = ibeast as NS_Beast.Beast;
            if (beast == null)
            {
                return;
            }

            MissileMgr.Instance.RemoveActorMissiles(ibeast.GetID());

            BeastPreload.Instance.PushIObjectInPool(beast, beast.GetOwer);
            LevelActorMgr.Instance.RemoveActor(beast);

            if (beast.GetBlackBoard != null)
            {
                beast.GetBlackBoard.ClearData();
            }

            beast.Reset();
            if (beast.GetActorData() != null)
            {
                beast.GetActorData().Reset();
            }

            GameKernel.GetAISystem().PauseAI(ibeast);//暂停掉AI，避免被刷掉取缓存对象时，依然在运行AI
            // The object is left active; it is hidden by moving it far away and turning its avatar
            // invisible, so a later pop only needs to reset and re-enable it.
            beast.SetPosition(UtilTool.VECTOR3_FARAWAY);

            if (beast.AvatarDataCtrl != null)
            {
                beast.AvatarDataCtrl.SetVisible(false, true, 0, false);
            }

            beast.IsInActorPool = true;
        }

        public void DestroyAllBeast(bool isForce = false)
        {
            // Delegates to BeastPreload; isForce is passed on unchanged.
            BeastPreload.Instance.CleanObjectPool(isForce);
        }

        /// <summary>
        /// Attaches the nine components that both CreatePlayer and CreateHero need, in a fixed
        /// order.
        /// </summary>
        private void AddSharedComponets(NS_Player.IPlayer player, GameObject go)
        {
            player.AddComponent(BaseComponentFactory.New_ActorStateComp());
            player.AddComponent(BaseComponentFactory.New_FootEffectCtrl());
            player.AddComponent(BaseComponentFactory.New_ActorEffectCtrl());
            player.AddComponent(BaseComponentFactory.New_NewBuffManager());
            player.AddComponent(BaseComponentFactory.New_ModelLOD());
            player.AddComponent(BaseComponentFactory.New_AvatarData());
            player.AddComponent(BaseComponentFactory.New_MaterialsOperationComp());
            player.AddComponent(BaseComponentFactory.New_ModelEffectCfgComp());
            player.AddComponent(BaseComponentFactory.New_ActorAnimComp());
        }

        /// <summary>
        /// 创建玩家，猜测与上面的CreatePlayer方法实现类似，但是实际场景应用不同
        /// </summary>
        public NS_Player.IPlayer CreateHero(int roleConfigID, NS_Player.PlayerData playerData)
        {
            // The player object is taken from Player.Get() before the model exists; if the factory
            // returns no GameObject, null is returned and this player is dropped.
            NS_Player.IPlayer player = NS_Player.Player.Get();

            GameObject go = GameKernel.GetActorFactory().CreateHero(roleConfigID, "");
            if (go != null)
            {
                // SetObject binds the model, ID, config and data first, and the components below
                // depend on that binding.
                player.SetObject(playerData.GetID(), go, (uint)roleConfigID, playerData);

                ActorObjectData actorObjectData = go.GetComponent<ActorObjectData>();
                // Marks the actor's resources as ready right away, because the hero's model was
                // built synchronously.
                if (actorObjectData != null && actorObjectData.Actor != null)
                {
                    actorObjectData.Actor.IsResReady = true;
                }

                player.AddComponent(new NS_SkillSys.SkillInputCtrl());
                // PlayerCtrl is a MonoBehaviour on the model rather than an actor component, and
                // it is initialised with the player straight away.
                Utility_GameObject.AddMonoBehaviour<NS_Battle.PlayerCtrl>(go).Init(player);
                player.AddComponent(BaseComponentFactory.New_CollisionTriggerComp());
                // The attribute-calculation component is the one held by the data center, not a
                // new instance.
                player.AddComponent(GameKernel.GetDataCenter().GetAttrCalcCtrlData());
                player.AddComponent(BaseComponentFactory.New_ScenarioActionComp());

                AddSharedComponets(player, go);

                return player;
            }

            return null;

        }

        /// <summary>
        /// 被创建的怪物会先检查缓存 进行增删改查操作
        /// </summary>
        /// <param name="imonster"></param>
        public void DestroyMonster(NS_Monster.IMonster imonster)
        {
            // Only concrete Monster instances are handled; the actor leaves LevelActorMgr and its
            // AI is stopped (beasts, by contrast, only pause theirs) before the two release paths
            // split.
            NS_Monster.Monster monster = imonster as NS_Monster.Monster;
            if (monster == null)
            {
                return;
            }

            LevelActorMgr.Instance.RemoveActor(monster);

            GameKernel.Get<IAISystem>().StopAI(monster);

            if (monster.IsActorResDelegate())
            {
                //有代理那么Actor释放时统一调用Actor释放函数,改函数会依次释放实际镶嵌的相关子组件
                LuaNotifier.Instance.dispatchCmd("MSG_MONSTER_RES_OUT", monster);
            }
            else
            {
                // Without a resource delegate the monster is recycled: it is pooled, its
                // blackboard, actor and data are reset, its components are disabled, and it is
                // moved far away and hidden. CreateMontserObject reverses each of these steps when
                // it pops the monster.
                MonsterPreload.Instance.PushIObjectInPool(monster);

                if (monster.GetBlackBoard != null)
                {
                    monster.GetBlackBoard.ClearData();
                }

                monster.Reset();
                if (monster.GetActorData() != null)
                {
                    monster.GetActorData().Reset();
                }

                monster.DisableAllComponents();

                monster.SetPosition(UtilTool.VECTOR3_FARAWAY);

                if (monster.AvatarDataCtrl != null)
                {
                    monster.AvatarDataCtrl.SetVisible(false, true, 0, false);
                }
            }
        }

        /// <summary>
        /// Spawns a scenario monster synchronously and places it immediately. A pooled instance is
        /// revived without new AI, while a fresh one gets AI only when bCreateAI is set. A nonzero
        /// guid replaces the ID afterwards, so a fresh monster briefly holds its own new GUID.
        /// LevelActorMgr must already have a hero, because the hero distance is read without a null
        /// check.
        /// </summary>
        public NS_Monster.IMonster CreateScenarioMonster(int RoleID, Vector3 Position, Vector3 Rotate, Vector3 Scale,
            ulong guid = 0, bool bPlayBorn = true, bool bCreateAI = false)
        {
            NS_Monster.IMonster monster = MonsterPreload.Instance.PopIObjectInPool(RoleID);

            if (monster == null)
            {
                monster = MonsterBuilder.Instance.CreateMonsterSync(GUIDGeneral.New(), RoleID, null) as NS_Monster.IMonster;
                if (bCreateAI)
                {
                    GameKernel.Get<IAISystem>().CreateAI(RoleID, monster.gameObject, false);
                }
            }
            else
            {
                if (monster.AvatarDataCtrl != null)
                {
                    monster.AvatarDataCtrl.SetVisible(true, true, 0, false);
                }
                
                if(monster.particleSystemEffectComp != null)
                {
                    monster.particleSystemEffectComp.RestartAll();
                }

                monster.EnableAllComponents();

                // Only the pooled path sends the resource-complete messages here; a freshly built
                // monster gets none from this method.
                LuaNotifier.Instance.dispatchCmd("MSG_ACTOR_RES_COMPLETE", monster);
                Messenger.Broadcast("MSG_ACTOR_RES_COMPLETE", monster);
            }


            Utility_GameObject.SetObjectPosion(monster.gameObject, Position, Rotate, Scale);
            NS_Monster.Monster m = monster as NS_Monster.Monster;
            // Snaps the monster to the ground (the second argument is 10) unless its configured
            // type is SceneMonster or SceneBeast, which keep the exact given position.
            if (m.GetMonsterData().GetConfigBaseInfoAttr().type != (uint)NS_Monster.MonsterType.SceneMonster)
            {
                if (m.GetMonsterData().GetConfigBaseInfoAttr().type != (uint)NS_Monster.MonsterType.SceneBeast)
                {
                    Utility_GameObject.AdjustCharacterToLand(monster.gameObject, 10);
                }
            }

            if (guid != 0)
            {
                monster.SetID(guid);
            }

            float xz = UtilTool.GetSqrDistNoYAxis(LevelActorMgr.Instance.GetHero().GetPosition(), m.GetPosition());
            m.SqrDist2HeroNoY = xz;

            Messenger.Broadcast("MSG_MONSTER_BORN", monster);
            LuaNotifier.Instance.dispatchCmd("MSG_MONSTER_BORN", monster);

            LevelActorMgr.Instance.AddActor(monster, monster.GetID());
            // When birth is skipped, mocTrigger is initialised directly instead, so a monster
            // always gets one of the two.
            if (bPlayBorn)
            {
                monster.Born();
            }
            else
            {
                if (monster.mocTrigger != null)
                {
                    monster.mocTrigger.Init();
                }
            }

            return monster;
        }

        /// <summary>
        /// Spawns a monster for the batch-spawn path. A guid of 0 gets a fresh GUID, and RoleID is
        /// reported to PreloadManager.ModifyPreloadNum before the pool is checked. A pooled monster
        /// is revived and completed at once. A new one is requested from the factory with a
        /// callback that builds AI (unless server-controlled), runs OnCreateOK and then plays birth
        /// or initialises mocTrigger. If the factory completes later, the Messenger born message
        /// and registration below happen before that callback.
        /// </summary>
        public NS_Monster.IMonster CreateMontserObject(int RoleID, Vector3 Position,
            Vector3 Rotate, Vector3 Scale, bool isServerControl = false, ulong guid = 0, bool bPlayBorn = true)
        {
            if (guid == 0)
            {
                guid = GUIDGeneral.New();
            }

            PreloadManager.Instance.ModifyPreloadNum(RoleID);

            NS_Monster.IMonster monster = MonsterPreload.Instance.PopIObjectInPool(RoleID);

            // Shared completion step: it announces resources, places and rescales the model, snaps
            // it to the ground unless it is a scene monster or scene beast, caches the hero
            // distance (measured from the origin if there is no hero), and tells Lua the monster
            // is born.
            Action<NS_Monster.IMonster> OnCreateOK = (imonster) =>
            {
                LuaNotifier.Instance.dispatchCmd("MSG_ACTOR_RES_COMPLETE", imonster);
                Messenger.Broadcast("MSG_ACTOR_RES_COMPLETE", imonster);

                Utility_GameObject.SetObjectPosion(imonster.gameObject, Position, Rotate, Scale);

                if (imonster.scaleCtrl != null)
                {
                    imonster.scaleCtrl.InitScale();
                }

                NS_Monster.Monster m = imonster as NS_Monster.Monster;
                if (m.GetMonsterData().GetConfigBaseInfoAttr().type != (uint)NS_Monster.MonsterType.SceneMonster)
                {
                    if (m.GetMonsterData().GetConfigBaseInfoAttr().type != (uint)NS_Monster.MonsterType.SceneBeast)
                    {
                        Utility_GameObject.AdjustCharacterToLand(m.gameObject, 10);
                    }
                }

                IActor hero = LevelActorMgr.Instance.GetHero();
                Vector3 heroPosition = Vector3.zero;
                if (hero != null)
                {
                    heroPosition = hero.GetPosition();
                }
                float xz = UtilTool.GetSqrDistNoYAxis(heroPosition, imonster.GetPosition());
                imonster.SqrDist2HeroNoY = xz;

                LuaNotifier.Instance.dispatchCmd("MSG_MONSTER_BORN", imonster);
            };

            if (monster == null)
            {
                monster = GameKernel.GetActorFactory().CreateActorByType(ActorFactory.ActorType.TYPE_MONSTER, guid, RoleID, null, (go, actor) =>
                {
                    if (!isServerControl && actor != null)
                    {
                        GameKernel.Get<IAISystem>().CreateAI(RoleID, actor.gameObject, false);    /// 创建AI
                    }

                    if (actor != null && actor.gameObject != null)
                    {
                        OnCreateOK(actor as NS_Monster.IMonster);
                        if (bPlayBorn)
                        {
                            actor.Born();
                        }
                        else
                        {
                            if (actor.mocTrigger != null)
                            {
                                actor.mocTrigger.Init();
                            }
                        }
                    }
                }) as NS_Monster.IMonster;
            }
            else
            {
                // A pooled monster takes the caller's GUID and is shown, has its particles
                // restarted and its components re-enabled, undoing what DestroyMonster did. Unlike
                // the new-monster path, a pooled one gets no AI and no mocTrigger call when birth
                // is skipped.
                monster.SetID(guid);

                if (monster.AvatarDataCtrl != null)
                {
                    monster.AvatarDataCtrl.SetVisible(true, true, 0, false);
                }

                if (monster.particleSystemEffectComp != null)
                {
                    monster.particleSystemEffectComp.RestartAll();
                }

                monster.EnableAllComponents();

                OnCreateOK(monster);
                if (bPlayBorn)
                {
                    monster.Born();
                }
            }

            if (monster == null)
            {
                return null;
            }

            // Only the Messenger born message and the registration happen here; the Lua born
            // message was sent inside OnCreateOK.
            Messenger.Broadcast("MSG_MONSTER_BORN", monster);

            LevelActorMgr.Instance.AddActor(monster, monster.GetID());
            
            return monster;
        }

        /// <summary>
        /// Asynchronous version of CreateMontserObject. Here OnCreateOK also sends both born
        /// messages, registers the actor and invokes cb, so registration always waits until the
        /// model is ready. It also requires LevelActorMgr to have a hero and skips InitScale.
        /// </summary>
        public void CreateMontserObjectAsync(int RoleID, Vector3 Position,
            Vector3 Rotate, Vector3 Scale, Action<NS_Monster.IMonster> cb, bool isServerControl = false, ulong guid = 0, bool bPlayBorn = true)
        {
            if (guid == 0)
            {
                guid = GUIDGeneral.New();
            }

            PreloadManager.Instance.ModifyPreloadNum(RoleID);

            NS_Monster.IMonster monster = MonsterPreload.Instance.PopIObjectInPool(RoleID);

            Action<NS_Monster.IMonster> OnCreateOK = (imonster) =>
            {
                LuaNotifier.Instance.dispatchCmd("MSG_ACTOR_RES_COMPLETE", imonster);
                Messenger.Broadcast("MSG_ACTOR_RES_COMPLETE", imonster);

                Utility_GameObject.SetObjectPosion(imonster.gameObject, Position, Rotate, Scale);

                NS_Monster.Monster m = imonster as NS_Monster.Monster;
                if (m.GetMonsterData().GetConfigBaseInfoAttr().type != (uint)NS_Monster.MonsterType.SceneMonster)
                {
                    if (m.GetMonsterData().GetConfigBaseInfoAttr().type != (uint)NS_Monster.MonsterType.SceneBeast)
                    {
                        Utility_GameObject.AdjustCharacterToLand(m.gameObject, 10);
                    }
                }

                float xz = UtilTool.GetSqrDistNoYAxis(LevelActorMgr.Instance.GetHero().GetPosition(), imonster.GetPosition());
                imonster.SqrDist2HeroNoY = xz;

                LuaNotifier.Instance.dispatchCmd("MSG_MONSTER_BORN", imonster);

                Messenger.Broadcast("MSG_MONSTER_BORN", imonster);

                LevelActorMgr.Instance.AddActor(imonster, imonster.GetID());

                if (cb != null)
                {
                    cb(imonster);
                }
            };

            if (monster == null)
            {
                // The method returns right after the request; cb runs only from the factory's
                // callback, and only if the actor and its GameObject are non-null.
                GameKernel.GetActorFactory().CreateActorAsyncByType(ActorFactory.ActorType.TYPE_MONSTER, guid, RoleID, null, (go, actor) =>
                {
                    if (!isServerControl && actor != null)
                    {
                        GameKernel.Get<IAISystem>().CreateAI(RoleID, actor.gameObject, false);    /// 创建AI
                    }

                    if (actor != null && actor.gameObject != null)
                    {
                        OnCreateOK(actor as NS_Monster.IMonster);
                        if (bPlayBorn)
                        {
                            actor.Born();
                        }
                        else
                        {
                            if (actor.mocTrigger != null)
                            {
                                actor.mocTrigger.Init();
                            }
                        }
                    }
                });
                return;
            }
            else
            {
                // A pooled monster completes synchronously, so cb is invoked before this method
                // returns.
                monster.SetID(guid);

                if (monster.AvatarDataCtrl != null)
                {
                    monster.AvatarDataCtrl.SetVisible(true, true, 0, false);
                }

                if (monster.particleSystemEffectComp != null)
                {
                    monster.particleSystemEffectComp.RestartAll();
                }

                monster.EnableAllComponents();

                OnCreateOK(monster);
                if (bPlayBorn)
                {
                    monster.Born();
                }
            }

            if (monster == null)
            {
                if (cb != null)
                {
                    cb(null);
                }

                return;
            }
        }

        /// <summary>
        /// Routes a RoleID to either a monster or a scene block. A null parent defaults to the
        /// flocks root. Monsters are subject to the batch data's CanCreate check, which returns
        /// null and logs in non-release builds when it fails. A non-monster RoleID builds a block
        /// under m_SceneConnaturalRoot, ignores parent and always returns null.
        /// </summary>
        public NS_Monster.IMonster CreateMonster(int RoleID, Vector3 Position, Vector3 Rotate, Vector3 Scale, Transform parent)
        {
            NS_Monster.IMonster monster = null;
            if (parent == null)
            {
                parent = m_SceneFlocksRoot.transform;
            }

            if (Utility_GameObject.IsMonster(RoleID))
            {
                if (!m_LevelBatchDataCenter.CanCreate(RoleID))
                {
                    if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                    {
                        Debug.LogWarning("monster in CD: " + RoleID);
                    }
                    return null;
                }

                monster = CreateMontserObject(RoleID, Position, Rotate, Scale);
                if (monster != null)
                {
                    // The parent is set only after creation, since CreateMontserObject itself
                    // leaves the monster where the factory or pool put it.
                    monster.gameObject.transform.parent = parent;
                    monster.gameObject.SetActive(true);
                }
            }
            else
            {
                GameObject blockObject = GameKernel.GetActorFactory().CreateSceneBlockAsync(RoleID, true);

                if (blockObject != null)
                {
                    Utility_GameObject.SetObjectPosion(blockObject, Position, Rotate, Scale);
                    blockObject.SetActive(true);
                    blockObject.transform.parent = m_SceneConnaturalRoot.transform;
                }
                else
                {
                    Debug.LogWarning("monsterObj is null");
                }
            }

            return monster;
        }
        /// <summary>
        /// Asynchronous version of CreateMonster: on success cb receives the monster after it is
        /// parented and activated, and it is never called for blocks, for a failed CanCreate check
        /// or for a null monster.
        /// </summary>
        public void CreateMonsterAsync(int RoleID, Vector3 Position, Vector3 Rotate, Vector3 Scale, Transform parent, Action<NS_Monster.IMonster> cb)
        {
            if (parent == null)
            {
                parent = m_SceneFlocksRoot.transform;
            }

            /// 创建怪物对象
            if (Utility_GameObject.IsMonster(RoleID))
            {
                if (!m_LevelBatchDataCenter.CanCreate(RoleID))
                {
                    if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                    {
                        Debug.LogWarning("monster in CD: " + RoleID);
                    }
                    return;
                }

                CreateMontserObjectAsync(RoleID, Position, Rotate, Scale, (imonster) =>
                {
                    if (imonster != null)
                    {
                        imonster.gameObject.transform.parent = parent;
                        imonster.gameObject.SetActive(true);

                        if (cb != null)
                        {
                            cb(imonster);
                        }
                    }
                });

            }
            else
            {
                GameObject blockObject = GameKernel.GetActorFactory().CreateSceneBlockAsync(RoleID, true);

                if (blockObject != null)
                {
                    Utility_GameObject.SetObjectPosion(blockObject, Position, Rotate, Scale);
                    blockObject.SetActive(true);
                    blockObject.transform.parent = m_SceneConnaturalRoot.transform;
                }
            }

        }

        /// <summary>
        /// 获取场景怪物模型
        /// </summary>
        /// <param name="roleConfigID">怪物/光效/机关的id，场景怪物为modelcfg表的avatarId，场景机关/光效为rolecfg表的AvatarID</param>
        public GameObject CreateActorObjSync(int roleConfigID, string tag, int layer)
        {
            // The object comes from the factory as a TYPE_MONSTER model; see the param note for
            // which table the id is read from.
            return GameKernel.GetActorFactory().CreateActorObjSyncByType(ActorFactory.ActorType.TYPE_MONSTER, roleConfigID);
        }

        public NS_Follower.IFollower CreateFollowerObject(int followeID, LuaInteger64 roleID, Vector3 Position, Vector3 Rotate, Vector3 Scale, string callback)
        {
            GameObject followerObj = null;
            if (followerObj == null)
            {
                // Asks the factory to create the follower under the name "npc_" plus the id,
                // passing the callback name along; for id 12 the name is "npc_12".
                followerObj = GameKernel.GetActorFactory().CreateFollowerAsync(followeID, "npc_" + followeID.ToString(), callback);
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    Debugger.LogWarning("create follower error----- can't find id:" + followeID.ToString());
                }
                return null;

            }

            NS_Follower.IFollower follower = new NS_Follower.Follower(GUIDGeneral.New(), followerObj, (uint)followeID, null);
            follower.SetMasterID(roleID);
            followerObj.SetActive(false);

            Utility_GameObject.SetObjectPosion(followerObj, Position, Rotate, Scale);

            Utility_GameObject.AdjustCharacterToLand(followerObj, 10);


            LevelActorMgr.Instance.AddActor(follower, follower.GetID());
            followerObj.SetActive(true);
            return follower;
        }

        public bool CreateSceneMonsterObjects()
        {
            // Runs only when batch data has been loaded with a scene-monster array; otherwise it
            // does nothing and still returns true.
            if (m_LevelBatchDataCenter.GetDataInfo() != null &&
                m_LevelBatchDataCenter.GetDataInfo().SceneMonsters != null && m_SceneConnaturalRoot != null)
            {
                NS_Monster.IMonster monster = null;
                int itemIdx = 0;
                int count = m_LevelBatchDataCenter.GetDataInfo().SceneMonsterCount;
                // Iterates SceneMonsterCount entries, so SceneMonsters must hold at least that
                // many; a skipped or cooling-down entry simply yields null.
                for (int i = 0; i < count; ++i)
                {
                    monster = CreateMonster(m_LevelBatchDataCenter.GetDataInfo().SceneMonsters[i].RoleID,
                        m_LevelBatchDataCenter.GetDataInfo().SceneMonsters[i].normalAttr.Position.V3,
                        m_LevelBatchDataCenter.GetDataInfo().SceneMonsters[i].normalAttr.Rotate.V3,
                        m_LevelBatchDataCenter.GetDataInfo().SceneMonsters[i].normalAttr.Scale.V3, m_SceneConnaturalRoot.transform);
                    if (monster != null)
                    {
                        monster.gameObject.SetActive(true);

                        // The drop index comes from the monster's position i in the scene-monster
                        // list, so it must be read with the same i used to create the monster.
                        itemIdx = m_LevelBatchDataCenter.GeneralItemDropIdx(i);
                        monster.SetItemDropIdx(itemIdx);

                        monster.SetSceneMonster(true);
                    }
                }
            }

            return true;
        }

        public bool CreateSceneBlocksObjects()
        {
            // The block count must be positive here, and each created block is reparented under
            // m_SceneConnaturalRoot and activated.
            if (m_LevelBatchDataCenter.GetDataInfo() != null &&
                m_LevelBatchDataCenter.GetDataInfo().SceneBlocks != null && m_LevelBatchDataCenter.GetDataInfo().SceneBlocksCount > 0)
            {
                GameObject blockObject = null;
                int count = m_LevelBatchDataCenter.GetDataInfo().SceneBlocksCount;
                for (int i = 0; i < count; ++i)
                {
                    blockObject = CreateSceneBlockObject(m_LevelBatchDataCenter.GetDataInfo().SceneBlocks[i]);
                    if (blockObject != null)
                    {
                        blockObject.transform.parent = m_SceneConnaturalRoot.transform;
                        blockObject.SetActive(true);
                    }
                }
            }

            return true;
        }

        public GameObject CreateSceneBlockObject(NS_Level.LevelSceneBlock info)
        {
            GameObject blockObject = GameKernel.GetActorFactory().CreateSceneBlockAsync(info.RoleID, true);

            Utility_GameObject.SetObjectPosion(blockObject, info.normalAttr.Position.V3, info.normalAttr.Rotate.V3, info.normalAttr.Scale.V3);
            // The block's attribute data is handed to a LevelSceneBlockProcess component, which is
            // attached through the utility helper.
            Utility_GameObject.AddMonoBehaviour<LevelSceneBlockProcess>(blockObject).m_blockAttr = info.Attr;

            return blockObject;
        }

        public GameObject AddSceneSwitch(int roleID, int startID, int endID, Vector3 switchPos, Vector3 switchRotate, Vector3 switchScale)
        {
            // Appends a new switch record to the batch data, so it is also part of the level's
            // switch list; the object itself is created at once but, unlike in
            // CreateSceneSwitchsObjects, is not reparented or activated here.
            LevelSceneSwitch info = m_LevelBatchDataCenter.AddSceneSwitch();
            info.RoleID = roleID;
            info.switchID = startID;
            info.switchEndID = endID;
            // The position is adjusted with the same value 10 that the ground-snapping calls use,
            // before being stored in the record.
            switchPos = Utility_GameObject.AdjustPosition(switchPos, 10);
            info.normalAttr.Set(switchPos, switchRotate, switchScale);

            return CreateSceneSwitchObject(info);
        }
        public bool CreateSceneSwitchsObjects()
        {
            // The guard checks the array's length, but the loop runs to SceneSwitchsCount, so the
            // array must hold at least that many entries.
            if (m_LevelBatchDataCenter.GetDataInfo() != null &&
                m_LevelBatchDataCenter.GetDataInfo().SceneSwitchs != null && m_LevelBatchDataCenter.GetDataInfo().SceneSwitchs.Length > 0)
            {
                GameObject switchObject = null;
                int count = m_LevelBatchDataCenter.GetDataInfo().SceneSwitchsCount;
                for (int i = 0; i < count; ++i)
                {
                    switchObject = CreateSceneSwitchObject(m_LevelBatchDataCenter.GetDataInfo().SceneSwitchs[i]);
                    if (switchObject != null)
                    {
                        switchObject.transform.parent = m_SceneConnaturalRoot.transform;
                        switchObject.SetActive(true);
                    }
                }
            }

            return true;
        }

        public GameObject CreateSceneSwitchObject(NS_Level.LevelSceneSwitch info)
        {
            GameObject switchObject = GameKernel.GetActorFactory().CreateSceneSwitchAsync(info.RoleID, true);

            Utility_GameObject.SetObjectPosion(switchObject, info.normalAttr.Position.V3, info.normalAttr.Rotate.V3, info.normalAttr.Scale.V3);
            // Lua is told about the new switch object along with its start switchID; the end ID is
            // not sent.
            LuaNotifier.Instance.dispatchCmd("MSG_CREATE_SCENE_SWITCH", switchObject, info.switchID);

            return switchObject;
        }

        public bool CreateCatchFishObjects()
        {
            // Same pattern as the other Create*Objects methods: fishing points are built, placed,
            // parented to m_SceneConnaturalRoot and activated, and true is always returned.
            if (m_LevelBatchDataCenter.GetDataInfo() != null &&
                m_LevelBatchDataCenter.GetDataInfo().catchFishPoints != null && m_LevelBatchDataCenter.GetDataInfo().catchFishPoints.Length > 0)
            {
                GameObject blockObject = null;
                int count = m_LevelBatchDataCenter.GetDataInfo().CatchFishPointCount;
                for (int i = 0; i < count; ++i)
                {
                    blockObject = CreateCatchFishObject(m_LevelBatchDataCenter.GetDataInfo().catchFishPoints[i]);
                    if (blockObject != null)
                    {
                        blockObject.transform.parent = m_SceneConnaturalRoot.transform;
                        blockObject.SetActive(true);
                    }
                }
            }

            return true;
        }

        public GameObject CreateCatchFishObject(NS_Level.LevelCommPoint info)
        {
            GameObject blockObject = GameKernel.GetActorFactory().CreateCatchFishPointAsync(info.RoleID);

            Utility_GameObject.SetObjectPosion(blockObject, info.normalAttr.Position.V3, info.normalAttr.Rotate.V3, info.normalAttr.Scale.V3);

            return blockObject;
        }

        /// <summary>
        /// 获得批量生成刷怪组所需控件
        /// </summary>
        public GameObject GetBatchControlObject(int nFlockID, int nGroupID)
        {
            // The name is built exactly as in CreateBatchTriggerObject, group before flock: group
            // 3 and flock 7 give "MonsterGroupTrigger_3_7". Unity's GameObject.Find only finds
            // active objects.
            GameObject batchControl = GameObject.Find("MonsterGroupTrigger_" + nGroupID + "_" + nFlockID);

            if (batchControl != null)
            {
                return batchControl;
            }

            return null;
        }

        public void CreateBatchTriggerObject(LevelTrigger triggerInfo, int nFlockID, int nGroupID, int nTriggerCount)
        {
            // After building the trigger, it overrides the default HERO trigger type with the
            // record's type and marks it script-controlled when Birth is CONTROL_BY_SCRIPTS.
            GameObject gameObject = CreateBatchTriggerObject(triggerInfo.normalAttr.Position.V3, triggerInfo.normalAttr.Rotate.V3, triggerInfo.normalAttr.Scale.V3,
                nFlockID, nGroupID, nTriggerCount);

            gameObject.transform.parent = m_SceneFlocksRoot.transform;

            LevelMonsterFlockTrigger trigger = gameObject.GetComponent<LevelMonsterFlockTrigger>();
            trigger.triggerType = triggerInfo.TrigPlayerType;
            trigger.controledByScript = triggerInfo.Birth == TriggerBirth.CONTROL_BY_SCRIPTS;
        }

        public GameObject CreateBatchTriggerObject(Vector3 Position, Vector3 Rotate, Vector3 Scale, int nFlockID, int nGroupID, int nTriggerCount,
            TriggerPlayerType triggerType = TriggerPlayerType.HERO)
        {
            string objectName = "MonsterGroupTrigger_" + nGroupID + "_" + nFlockID;
            GameObject newObject = new GameObject();

            // The transform keeps unit scale; Scale is applied to the BoxCollider's size instead.
            Utility_GameObject.SetObjectPosion(newObject, Position, Rotate, new Vector3(1, 1, 1));
            // The object stays inactive while its components and fields are set, so the trigger
            // script's lifecycle callbacks see the final values when it is activated.
            newObject.SetActive(false);

            newObject.name = objectName;
            newObject.layer = LayerMask.NameToLayer("Collider_Trigger");

            BoxCollider collider = newObject.AddComponent<BoxCollider>();
            if (collider != null)
            {
                collider.size = Scale;
                collider.isTrigger = true;
            }

            // A Rigidbody with gravity switched off and kinematic off lets Unity raise trigger
            // events for this collider.
            Rigidbody rigidbody = newObject.AddComponent<Rigidbody>();
            if (rigidbody != null)
            {
                rigidbody.useGravity = false;
                rigidbody.mass = 1;
                rigidbody.isKinematic = false;
                rigidbody.drag = 0;
            }

            LevelMonsterFlockTrigger trigger = Utility_GameObject.AddMonoBehaviour<LevelMonsterFlockTrigger>(newObject);
            trigger.nFlockID = nFlockID;
            trigger.nGroupID = nGroupID;
            trigger.nTriggerCount = nTriggerCount;
            trigger.triggerType = triggerType;

            newObject.SetActive(true);

            return newObject;
        }

        private System.Collections.IEnumerator createAI(int roleId, GameObject go)
        {
            yield return null;
            GameKernel.Get<IAISystem>().CreateAI(roleId, go, false);
        }

        /// <summary>
        /// 用于客户端表明处理怪物加载完成，以供部分战斗触发器查询
        /// </summary>
        /// <param name="isServerControl"></param>
        public void PreladMonsterFinish(bool isServerControl)
        {
            // Scene objects are built here only for client-controlled levels, in this order:
            // blocks, switches, scene monsters, fishing points. The level data is then broadcast
            // so battle triggers can query it.
            if (m_LevelBatchDataCenter != null && !isServerControl)
            {
                CreateSceneBlocksObjects();
                CreateSceneSwitchsObjects();
                CreateSceneMonsterObjects();
                CreateCatchFishObjects();

                Messenger.Broadcast("MSG_LEVEL_SINGLE_ALL_MONSTER_KNOWED", m_LevelBatchDataCenter.GetDataInfo());
            }
        }

        /// <summary>
        /// Flock children are cleared to depth 2, which destroys each child and its own children;
        /// the other roots are cleared one level deep.
        /// </summary>
        void CleanAllObject()
        {
            //清理场景上生成的怪物
            CleanObjectChildren(m_SceneFlocksRoot, 2);

            //清理场景上的其他连接对象
            CleanObjectChildren(m_SceneConnaturalRoot);
            CleanObjectChildren(MonsterPoolRootGO);
            CleanObjectChildren(BeastPoolRootGO);
        }

        /// <summary>
        /// Recurses into children before destroying the parent. For depth 2 each child's children
        /// are destroyed and then the child itself, and depth 0 stops the recursion. Unity's
        /// Destroy takes effect at the end of the frame, so childCount and GetChild(i) stay valid
        /// throughout the loop.
        /// </summary>
        void CleanObjectChildren(GameObject Parents, int depth = 1)
        {
            if (Parents != null && depth > 0)
            {
                GameObject objectChild = null;
                int count = Parents.transform.childCount;
                for (int i = 0; i < count; ++i)
                {
                    objectChild = Parents.transform.GetChild(i).gameObject;
                    CleanObjectChildren(objectChild, depth - 1);
                    DestoryObject(objectChild);
                }
            }
        }

        public void InitFragileCargo()
        {
            // Both arrays are refreshed from the current scene before the pool is rebuilt.
            FragileCargos = GameObject.FindGameObjectsWithTag("FragileCargo");
            FragileCargosPreBroken = GameObject.FindGameObjectsWithTag("FragileCargo_PreBroken");

            InitFragileCargoPool();

        }

        void ClearFragileCargo()
        {
            FragileCargoPool.Clear();
            FragileCargoIndex.Clear();
        }
        /// <summary>
        /// root is set only by InitFragileCargoPool, so nothing happens before that has run.
        /// </summary>
        public void ShowHideFragileObjects(bool flag)
        {
            if (root != null)
            {
                root.gameObject.SetActive(flag);
            }
        }

        /// <summary>
        /// Number of piece slots per cargo name; GetFragileCargo wraps its index at this value.
        /// </summary>
        int maxCount = 3;
        /// <summary>
        /// Base local offset for piece sets; AddFragileCargo shifts it 10 units further along
        /// negative x for each set added.
        /// </summary>
        Vector3 defualtPos = new Vector3(0, 3, 0);
#pragma warning disable
        Transform root;
#pragma warning restore
        public void InitFragileCargoPool()
        {
            // Clearing first means every cargo's slot index starts again at 0 and previously
            // pooled pieces are forgotten.
            ClearFragileCargo();

            // An existing "FragileCargoPool" object is reused, and a new one is created only if
            // none is found; either way it is moved to (-1000, -1000, -1000).
            GameObject poolObject = GameObject.Find("FragileCargoPool");
            if (poolObject != null)
            {
                root = poolObject.transform;
            }
            else
            {
                root = new GameObject().transform;
                root.name = "FragileCargoPool";
            }
            root.position = new Vector3(-1000, -1000, -1000);

            for (int i = 0; i < FragileCargos.Length; i++)
            {
                GameObject go = FragileCargos[i];

                string objName = go.name;
                ShatterTool shatterScript = go.GetComponent<ShatterTool>();
                // Existing ShatterTool and MeshCollider components are reused and reconfigured
                // rather than duplicated.
                if (shatterScript == null) shatterScript = go.AddComponent<ShatterTool>();

                shatterScript.Cuts = 5;
                shatterScript.GenerationLimit = 10;
                shatterScript.FillCut = true;
                shatterScript.InternalHullType = HullType.FastHull;
                shatterScript.Init();
                MeshCollider mc = go.GetComponent<MeshCollider>();
                if (mc == null) mc = go.AddComponent<MeshCollider>();

                // The collider is made convex for every cargo, including ones that already had a
                // MeshCollider.
                mc.convex = true;

                //UV贴图信息
                if (go.GetComponent<TargetUvMapper>() == null)
                {
                    // The UV mapper is configured only when it is added, so a mapper already on
                    // the object keeps its own settings.
                    TargetUvMapper mapper = go.AddComponent<TargetUvMapper>();
                    mapper.targetStart = new Vector2(0.3f, 0.6f);
                    mapper.targetSize = new Vector2(0.4f, 0.4f);
                    mapper.square = true;
                    mapper.centerMeshOrigo = true;
                }

                if (!FragileCargoIndex.ContainsKey(objName))
                {
                    FragileCargoIndex.Add(objName, 0);
                }

                // At most one pre-shatter request is sent per cargo on each call: it uses the
                // lowest slot whose key is missing from the pool. For example, with "Box--0"
                // present, it sends "Box--1". If all maxCount slots are filled, nothing is sent.
                for (int j = 0; j < maxCount; ++j)
                {
                    if (!FragileCargoPool.ContainsKey(objName + "--" + j.ToString()))
                    {

                        NS_SkillSys.shatterInfo info = new NS_SkillSys.shatterInfo();
                        info.isPre = true;
                        info.name = objName + "--" + j.ToString();
                        info.position = mc.transform.position;
                        // The shatter request goes as a Unity message marked isPre and named after
                        // the slot key, so a missing receiver raises no error.
                        mc.SendMessage("Shatter", info, SendMessageOptions.DontRequireReceiver);

                        break;
                    }
                }

            }

            for (int i = 0; i < FragileCargosPreBroken.Length; i++)
            {
                GameObject go = FragileCargosPreBroken[i];

                ShatterTool shatterScript = go.GetComponent<ShatterTool>();
                if (shatterScript == null) shatterScript = go.AddComponent<ShatterTool>();

                shatterScript.Cuts = 5;
                shatterScript.GenerationLimit = 10;
                shatterScript.FillCut = true;
                shatterScript.InternalHullType = HullType.FastHull;
                shatterScript.Init();
                MeshCollider mc = go.GetComponent<MeshCollider>();
                if (mc == null) mc = go.AddComponent<MeshCollider>();

                mc.convex = true;

            }
        }

        /// <summary>
        /// Stores a piece set under name only if the key is new, yet always moves the given pieces.
        /// Each call first shifts defualtPos by -10 on x, so the first set sits at local (-10, 3,
        /// 0) and the second at (-20, 3, 0) under root. That is world (-1010, -997, -1000) for the
        /// first set, and the pieces are put on the Default layer.
        /// </summary>
        public void AddFragileCargo(Transform[] tansList, string name)
        {
            if (!FragileCargoPool.ContainsKey(name))
            {
                FragileCargoPool.Add(name, tansList);
            }

            defualtPos -= new Vector3(10, 0, 0);
            for (int i = 0; i < tansList.Length; i++)
            {
                tansList[i].parent = root;
                tansList[i].localPosition = defualtPos;
                tansList[i].gameObject.layer = LayerMask.NameToLayer("Default");
            }
        }

        /// <summary>
        /// Hands out piece sets in rotation. With three slots filled, successive calls for "Box"
        /// return "Box--0", "Box--1", "Box--2" and then "Box--0" again. When the current slot has
        /// no stored set, null is returned and the index stays where it is.
        /// </summary>
        public Transform[] GetFragileCargo(string name)
        {
            Transform[] transforms = null;
            if (FragileCargoPool.ContainsKey(name + "--" + FragileCargoIndex[name]))
            {

                transforms = FragileCargoPool[name + "--" + FragileCargoIndex[name]];

                FragileCargoIndex[name]++;
                if (FragileCargoIndex[name] >= maxCount)
                {
                    FragileCargoIndex[name] = 0;
                }
            }

            return transforms;
        }

    }
}
