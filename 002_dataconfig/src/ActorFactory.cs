/*
 * Creates game actors and their GameObjects. Typed actor requests are forwarded to one builder per
 * ActorType; the builders are registered by Initialize, and until then every ByType call logs a
 * warning and returns null. NPCs, UI models, scene objects, followers and heroes are assembled
 * here. A logic prefab is loaded synchronously and instantiated, then a model prefab (usually the
 * same path plus "_mode") is loaded sync or async and parented under it, and tags, layers and
 * components are wired up. Two fields are shared across calls: the lazily cached default Shenshou
 * path, and the path of the latest async Shenshou request, which later callbacks check against.
 */
using Best;
using LuaInterface;
using NS_Actor;
using NS_Battle;
using NS_AI;
using NS_DataCenter;
using NS_Monster;
using UnityEngine;
using UnityEngine.AI;
using System;
using System.Collections.Generic;
using Framework;
//--------------------------------------------------
public class ActorFactory : IInitializeable
{
    //Actor类型
    public enum ActorType
    {
        /// <summary>
        /// TYPE_NONE gets no builder in Initialize, so any ByType call with it takes the no-builder
        /// branch and returns null or does nothing.
        /// </summary>
        TYPE_NONE = 0,
        TYPE_HERO,       // 自主角（主角）
        TYPE_PLAYER,     // 其他玩家
        TYPE_MONSTER,    // 怪物
        TYPE_RIDER,      // 骑士
        TYPE_PET,        // 宠物
        TYPE_BEAST,      // 异兽
    }

    /// <summary>
    /// Every ByType method of the factory forwards to one of these members with all arguments
    /// passed explicitly, so the default values declared here never apply to calls coming through
    /// the factory.
    /// </summary>
    public interface IActorBuilder
    {
        IActor CreateActor(ulong guid, int roleConfigID, ActorData actorData, Action<GameObject, IActor> asyncCB, bool createModel = true, string tag = null, int layer = -1);
        void CreateActorAsync(ulong guid, int roleConfigID, ActorData actorData, Action<GameObject, IActor> asyncCB, bool createModel = true, string tag = null, int layer = -1);
        IActor CreateActorSync(ulong guid, int roleConfigID, ActorData actorData, string tag = null, int layer = -1);
        GameObject CreateActorObjAsync(int roleConfigID, Action<GameObject> asyncCB);
        GameObject CreateActorObjSync(int roleConfigID);
        void CreateModelAsync(IActor iactor, int roleConfigID, Action<GameObject, IActor> asyncCB);
        void ReleaseActor(IActor iactor);
    }

    //--------------------------------------------------
	// 构建器
    private Dictionary<int, IActorBuilder> m_builderDic = new Dictionary<int, IActorBuilder>();
	// 默认神兽资源id
	private const int DEFAULT_SHENSHOU_ID = 510017;
	// 默认神兽资源路径
	private string m_defaultShenshouPath = null;
    /// <summary>
    /// Holds the prefabPath of the most recent CreateUIShenshouAsyn call. Load callbacks compare
    /// against it and return early when a newer request has replaced it. Example: request A and
    /// then B before A finishes loading; A's callback sees B stored here and builds nothing, so
    /// only B produces an object. Two requests for the same path both proceed.
    /// </summary>
    private string lastShenshouPath = null;

	//--------------------------------------------------
	public void Initialize()
	{
        // Dictionary.Add throws on a duplicate key, so Initialize must run only once per factory
        // instance; a second call fails at this first Add. Keys are the enum values cast to int.
        m_builderDic.Add((int)ActorType.TYPE_HERO, HeroBuilder.Instance);
        m_builderDic.Add((int)ActorType.TYPE_PLAYER, PlayerBuilder.Instance);
        m_builderDic.Add((int)ActorType.TYPE_MONSTER, MonsterBuilder.Instance);
        m_builderDic.Add((int)ActorType.TYPE_RIDER, RiderBuilder.Instance);
        m_builderDic.Add((int)ActorType.TYPE_PET, PetBuilder.Instance);
        m_builderDic.Add((int)ActorType.TYPE_BEAST, BeastBuilder.Instance);
        BaseComponentFactory.PreCreateComp();
    }
	/// <summary>
	/// Leaves the builder dictionary filled, so ByType calls still dispatch after this.
	/// </summary>
	public void UnInitialize()
	{
	}

    #region 工厂概念化的接口
    /// <summary>
    /// Lua-facing entry point: the guid comes in as LuaInteger64, is converted with ToUInt64 and
    /// passed to the ulong overload, so tag and layer keep their defaults of null and -1.
    /// </summary>
    public IActor CreateActorByType4Lua(ActorType type, LuaInteger64 gID, int roleConfigID, ActorData actorData, Action<GameObject, IActor> asyncCB, bool createModel = true)
    {
        return CreateActorByType(type, gID.ToUInt64(), roleConfigID, actorData, asyncCB, createModel);
    }

    /// <summary>
    /// Same conversion as above for the synchronous path; no callback and no createModel flag are
    /// involved.
    /// </summary>
    public IActor CreateActorSyncByType4Lua(ActorType type, LuaInteger64 gID, int roleConfigID, ActorData actorData)
    {
        return CreateActorSyncByType(type, gID.ToUInt64(), roleConfigID, actorData);
    }

    //创建用于游戏逻辑的同步创建Actor  异步新建资源
    public IActor CreateActorByType(ActorType type, ulong guid, int roleConfigID, ActorData actorData = null, Action<GameObject, IActor> asyncCB = null, bool createModel = true, string tag = null, int layer = -1)
    {
        // A type with no entry (TYPE_NONE, or any type before Initialize) only logs in non-release
        // builds and returns null, so callers must handle a null actor.
        if (m_builderDic.ContainsKey((int)type))
        {
            return m_builderDic[(int)type].CreateActor(guid, roleConfigID, actorData, asyncCB, createModel, tag, layer);
        }
        else
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer) Debugger.LogWarning("CreateActorByType. no builder. type == " + type.ToString());
        }

        return null;
	}

    public void CreateActorAsyncByType(ActorType type, ulong guid, int roleConfigID, ActorData actorData, Action<GameObject, IActor> asyncCB, bool createModel = true, string tag = null, int layer = -1)
    {
        // When no builder exists, asyncCB is never invoked, so a caller waiting on it gets no
        // signal at all.
        if (m_builderDic.ContainsKey((int)type))
        {
            m_builderDic[(int)type].CreateActorAsync(guid, roleConfigID, actorData, asyncCB, createModel, tag, layer);
        }
        else
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer) Debugger.LogWarning("CreateActorByType. no builder. type == " + type.ToString());
        }
    }

    //创建用于游戏逻辑的同步创建Actor
    public IActor CreateActorSyncByType(ActorType type, ulong guid, int roleConfigID, ActorData actorData = null, string tag = null, int layer = -1)
    {
        // The synchronous variant takes neither a callback nor createModel; the builder decides
        // how the model is obtained.
        if (m_builderDic.ContainsKey((int)type))
        {
            return m_builderDic[(int)type].CreateActorSync(guid, roleConfigID, actorData, tag, layer);
        }
        else
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer) Debugger.LogWarning("CreateActorSyncByType. no builder. type == " + type.ToString());
        }

        return null;
    }

    //只创建逻辑对象（GO）
    public GameObject CreateActorObjAsyncByType(ActorType type, int roleConfigID, Action<GameObject> asyncCB)
    {
        // Returns whatever the builder returns immediately; asyncCB is handed to the builder, and
        // on a missing builder the result is null and the callback never runs.
        if (m_builderDic.ContainsKey((int)type))
        {
            return m_builderDic[(int)type].CreateActorObjAsync(roleConfigID, asyncCB);
        }
        else
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer) Debugger.LogWarning("CreateActorObjAsyncByType. no builder. type == " + type.ToString());
        }
        return null;
    }

    //只创建逻辑对象（GO）
    public GameObject CreateActorObjSyncByType(ActorType type, int roleConfigID)
    {
        if (m_builderDic.ContainsKey((int)type))
        {
            return m_builderDic[(int)type].CreateActorObjSync(roleConfigID);
        }
        else
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer) Debugger.LogWarning("CreateActorObjSyncByType. no builder. type == " + type.ToString());
        }
        return null;
    }

    //异步加载模型
    public void CreateModelAsyncByType(ActorType type, IActor iactor, int roleConfigID, Action<GameObject, IActor> asyncCB)
    {
        // Loads a model for an actor that already exists; with no builder for the type, asyncCB is
        // not called.
        if (m_builderDic.ContainsKey((int)type))
        {
            m_builderDic[(int)type].CreateModelAsync(iactor, roleConfigID, asyncCB);
        }
        else
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer) Debugger.LogWarning("CreateModelAsyncByType. no builder. type == " + type.ToString());
        }
    }

    //Actor的删除是从builder中删除  builder记录创建的Actor
    public void ReleaseActorByType(ActorType type, IActor iactor)
    {
        // Release goes to the builder selected by type, so the caller must pass the same ActorType
        // that was used to create the actor, otherwise a different builder receives it.
        if (m_builderDic.ContainsKey((int)type))
        {
            m_builderDic[(int)type].ReleaseActor(iactor);
        }
        else
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer) Debugger.LogWarning("ReleaseActorByType. no builder. type == " + type.ToString());
        }
    }
    #endregion

    //--------------------------------------------------
    /// <summary>
    /// 创建UI Follower，用于在UI中显示模型。
    /// </summary>
    /// <param name="roleIndex">The ID of NpcModel_Role resource table.</param>
    /// <param name="strName">GameObject name.</param>
    public GameObject CreateUIFollower(int roleIndex, string strName = "")
	{
        //通过角色编号得到资源路径
        string prefabPath = BuilderHelper.GetAssetPath(roleIndex);
        // CreateActor loads and instantiates both the logic prefab and its "_mode" model
        // synchronously before returning, so the object is complete here.
        GameObject newObj = CreateActor(prefabPath, strName);
        if (newObj != null)
        {
            newObj.tag = "Follower";
            newObj.layer = LayerMask.NameToLayer("UI");
            //设置逻辑对象的子节点层为UI
            Utility_GameObject.RecursiveSetLayerVal(newObj.transform, 2, newObj.layer);
            // With isHero true, the MOCTrigger is marked as hero and a disabled NavMeshAgent is
            // added, instead of turning the CharacterController into a trigger capsule.
            InitActorComponient(newObj, true);
            ActorObjectData aod = newObj.GetComponent<ActorObjectData>();
            //不为空的话设置模型根GO
            if (aod != null)
            {
                // Here ModelRootGo points at the logic object itself and replaces any model set by
                // CreateGOByPrefabPath, whereas the async path below points it at the loaded model
                // child.
                aod.ModelRootGo = newObj;
                if (aod.Actor != null)
                {
                    // Everything was loaded synchronously, so the actor is marked ready before
                    // RefreshSelf.
                    aod.Actor.IsResReady = true;
                    aod.Actor.RefreshSelf(true);
                }
            }
        }
		return newObj;
	}

    /// <summary>
    /// 异步新建UIFollower
    /// </summary>
    public GameObject CreateUIFollowerAsync(int roleIndex, string strName, LuaFunction func)
	{
		string prefabPath = BuilderHelper.GetAssetPath(roleIndex);
        // Only the logic object is built synchronously and returned at once; the model arrives
        // later in the callback, so until then the returned object has no model child.
        GameObject tempGo = CreateLogicGO(prefabPath, strName);
        if (tempGo == null)
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer) Debugger.LogError(string.Format("CreateUIFollowerAsync go is null, roleIndo:{0}, strName:{1}", roleIndex, strName));
            return tempGo;
        }
        // The "_mode" suffix selects the model asset that belongs to the same role path;
        // CreateAssetGOAsync instantiates it and attaches a LuaDestroyBundle carrying its resource
        // uid.
        CreateAssetGOAsync(prefabPath + "_mode", delegate (GameObject go)
        {
			// If the logic object was destroyed before loading finished (Unity's null check) or
			// the model failed to load, the whole block is skipped, including func.Call and
			// func.Dispose.
			if(tempGo != null && go != null)
	        {
                go.transform.parent = tempGo.transform;
		        // 初始化显示
		        go.transform.localPosition = Vector3.zero;
		        go.transform.localRotation = Quaternion.identity;
		        go.tag = "Follower";
                go.layer = LayerMask.NameToLayer("UI");
		        // Runs after the model is parented under tempGo, so InitActorComponient's Animator
		        // lookup on tempGo also covers the model; without an Animator it returns early and
		        // wires nothing.
		        InitActorComponient(tempGo, true);
                ActorObjectData tempAod = tempGo.GetComponent<ActorObjectData>();
                if (tempAod != null && tempAod.Actor != null)
                {
                    tempAod.ModelRootGo = go;
                    tempAod.Actor.RefreshSelf(true);
                }
                // Applied again after the model was added, so the new child hierarchy also gets
                // the UI layer.
                Utility_GameObject.RecursiveSetLayerVal(tempGo.transform, 2, go.layer);

		        // The Lua function is called once with the logic object and then disposed, so it
		        // cannot be reused after this load.
		        func.Call(tempGo);
		        func.Dispose();
	        }
        });
		return tempGo;
	}

    /// <summary>
	/// 根据角色编号生成神兽GameObject
	/// </summary>
    public IUIShenshou CreateUIShenshouAsyn(string prefabPath, string goName, int roleConfigID, Action<IUIShenshou> callBack = null)
    {
        GameObject tmpLogicObj;
        // The logic object comes from the roleConfigID's path, while the model is loaded
        // asynchronously from prefabPath as given, without the "_mode" suffix the other async
        // paths add.
        string resPath = BuilderHelper.GetAssetPath(roleConfigID);
        // This resource uid belongs to the logic prefab and is later handed to
        // BuilderHelper.InitLogicObjComp.
        var resUID = BuilderHelper.LoadResourcesSync(resPath, out tmpLogicObj);
        if(tmpLogicObj == null)
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer) Debugger.LogError(string.Format("CreateActorSync go is null, roleConfigID:{0}", roleConfigID));
            return null;
        }

        // The returned object stays empty until the load callback calls SetObject, so callers
        // should read it through callBack rather than right after this method returns.
        var retUIShenshou = new UIShenshou();
        lastShenshouPath = prefabPath;

        BuilderHelper.LoadResourcesAsync(prefabPath, delegate (uint uid, GameObject prefab)
        {
            // A failed load returns silently: callBack is not invoked.
            if (prefab == null || tmpLogicObj == null){ return; }
            // A newer CreateUIShenshouAsyn call has changed lastShenshouPath, so this stale result
            // is dropped.
            if(prefabPath != lastShenshouPath){ return; }

            var loginGO = GameObject.Instantiate(tmpLogicObj);
            var aod = Utility_GameObject.AddMonoBehaviour<ActorObjectData>(loginGO);

            // BuilderHelper.NormalModelInit returns non-null when the model was instantiated under
            // loginGO; only then is the UIShenshou filled and callBack invoked.
            if (BuilderHelper.NormalModelInit(prefab, loginGO, uid) != null)
            {
                BuilderHelper.InitLogicObjComp(loginGO, false, resUID);
                retUIShenshou.SetObject(0, loginGO, (uint)roleConfigID);
                aod.Init(retUIShenshou);

                // CreateAssetGO additionally loads prefabPath + "_mode" synchronously and parents
                // that under loginGO; if the asset is missing it only logs and returns null.
                CreateAssetGO(prefabPath, loginGO);

                // Runs after both model loads, so every child added so far is moved to the UI
                // layer.
                Utility_GameObject.RecursiveSetLayerValAll(loginGO.transform, LayerMask.NameToLayer("UI"));
                if(callBack != null){ callBack(retUIShenshou); }
            }
            else
            {
                // GetDefaultShenshouPath fills m_defaultShenshouPath, so this comparison must come
                // before the field is read on the next lines. The retry calls this method again
                // with the default path, where this condition is false, so the recursion stops
                // after one step. The retry builds a new UIShenshou: the object first returned to
                // the caller stays unset, and only callBack receives the retried one.
                if (prefabPath != GetDefaultShenshouPath())
                {
                    Debug.LogWarning("prefabPath---------------找不到神兽资源，加载默认神兽");
                    prefabPath = m_defaultShenshouPath;
                    CreateUIShenshouAsyn(prefabPath, goName, roleConfigID, callBack);
                }
            }
		});

        return retUIShenshou;
    }

    /// <summary>
    /// Unlike the async version, prefabPath here is the logic prefab itself and both loads are
    /// synchronous, so the result is complete or null on return.
    /// </summary>
    public IUIShenshou CreateUIShenshou(string prefabPath, string goName, int roleConfigID)
    {
        IUIShenshou retUIShenshou = null;

        GameObject tmpLogicObj;

        var resUID = BuilderHelper.LoadResourcesSync(prefabPath, out tmpLogicObj);
        if(tmpLogicObj == null)
        {
            // Calling GetDefaultShenshouPath here is what caches m_defaultShenshouPath before the
            // next lines read it; a missing default path leaves tmpLogicObj null and the method
            // returns null.
            if (prefabPath != GetDefaultShenshouPath())
            {
                Debug.LogWarning("prefabPath---------------找不到神兽资源，加载默认神兽");
                prefabPath = m_defaultShenshouPath;
                resUID = BuilderHelper.LoadResourcesSync(prefabPath, out tmpLogicObj);
            }
        }

        if(tmpLogicObj != null)
        {
            retUIShenshou = new UIShenshou();

            var LogicObj = GameObject.Instantiate(tmpLogicObj);

            // This is the class's own InitLogicObjComp: it adds a disabled NavMeshAgent and, for
            // the non-hero case, swaps the CharacterController for a trigger capsule.
            BuilderHelper.InitLogicObjComp(LogicObj, false);
            (retUIShenshou as UIShenshou).SetObject(0, LogicObj, (uint)roleConfigID);
            ActorObjectData aod = Utility_GameObject.AddMonoBehaviour<ActorObjectData>(LogicObj);
            aod.Init(retUIShenshou);
            // The logic resource uid is kept on ActorObjectData here, whereas other paths store it
            // on a LuaDestroyBundle.
            aod.resUID = resUID;

            // Loads prefabPath + "_mode" synchronously and parents it under LogicObj; after a
            // fallback this uses the default path.
            CreateAssetGO(prefabPath, LogicObj);
            Utility_GameObject.RecursiveSetLayerValAll(LogicObj.transform, LayerMask.NameToLayer("UI"));
        }
        else
        {
            if (prefabPath != GetDefaultShenshouPath())
            {
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer) Debugger.LogError(string.Format("CreateActorSync go is null, roleConfigID:{0}", roleConfigID));
            }
        }
        return retUIShenshou;
    }

    /// <summary>
    /// 创建UI模型，并挂载UIEffect
    /// </summary>
	public GameObject CreateUIModel(string prefabPath, string goName)
	{
        // CreateAssetGO returns null immediately when LogicObj is null, so a missing logic prefab
        // also yields a null model and triggers the fallback.
        var LogicObj =  CreateLogicGO(prefabPath, goName);
		var model = CreateAssetGO(prefabPath, LogicObj);

        if (LogicObj == null || model == null)
        {
            // Falls back once to the default Shenshou path for both objects; there is no further
            // retry if the default also fails.
            if (prefabPath != GetDefaultShenshouPath())
            {
                Debug.LogWarning("prefabPath---------------找不到神兽资源，加载默认神兽");
                prefabPath = m_defaultShenshouPath;
                LogicObj = CreateLogicGO(prefabPath, goName);
		        model = CreateAssetGO(prefabPath, LogicObj);
            }
        }
        // Only a missing logic object yields null; a missing model still returns the logic object,
        // without a model child.
        if (LogicObj == null)
            return null;
		Utility_GameObject.RecursiveSetLayerValAll(LogicObj.transform, LayerMask.NameToLayer("UI"));
        LogicObj.AddComponent<UIEffect>();
		return LogicObj;
	}

    public GameObject CreateUIModelAsyn(string prefabPath, string goName, Action<GameObject> callBack = null)
    {
        // The returned logic object may not be the one passed to callBack: on fallback a fresh
        // call creates a new logic object, and callBack receives that one.
        var LogicObj = CreateLogicGO(prefabPath, goName);
        CreateAssetGOAsync(prefabPath + "_mode", delegate(GameObject assetGo)
        {
            // Example: a bad path with the default not yet tried recurses with the default path
            // and returns; if the default path itself fails, the code falls through to the
            // placeholders below.
            if (LogicObj == null || assetGo == null)
            {
                if (prefabPath != GetDefaultShenshouPath())
                {
                    Debug.LogWarning("prefabPath---------------找不到神兽资源，加载默认神兽");
                    prefabPath = m_defaultShenshouPath;
                    CreateUIModelAsyn(prefabPath, goName,callBack);
                    return;
                }
            }

            // Empty placeholders stand in for missing parts, so once this point is reached
            // callBack always receives a non-null object.
            if (assetGo == null)
                assetGo = new GameObject();

            if (LogicObj == null)
                LogicObj = new GameObject();

            assetGo.transform.parent = LogicObj.transform;

            Utility_GameObject.RecursiveSetLayerValAll(LogicObj.transform, LayerMask.NameToLayer("UI"));
            LogicObj.AddComponent<UIEffect>();

            if (callBack != null)
                callBack(LogicObj);
        });

        return LogicObj;
    }

    /// <summary>
    /// 创建Scene中的Block.
    /// </summary>
    /// <param name="roleIndex">The ID of NpcModel_Role resource table.</param>
    /// <param name="strName">GameObject name.</param>
    public GameObject CreateSceneBlock(int roleIndex, string strName = "")
	{
		// Built synchronously; the Collider_SE layer is set on the root only, not recursively on
		// the model children.
		string prefabPath = BuilderHelper.GetAssetPath(roleIndex);
        GameObject newObj = CreateActor(prefabPath, strName);
		if (newObj != null)
		{
            newObj.layer = LayerMask.NameToLayer("Collider_SE");
		}
		return newObj;
	}

    public GameObject CreateSceneBlockAsync(int roleIndex,bool isServerAI, string strName = "")
    {
        string prefabPath = BuilderHelper.GetAssetPath(roleIndex);
        // Only the logic object is created here, synchronously; no model is loaded and no AI is
        // created, and the object is tagged Monster.
        var newGo = CreateLogicGO(prefabPath, strName);
        if (newGo == null)
            return newGo;

        newGo.tag = "Monster";
        newGo.layer = LayerMask.NameToLayer("Collider_SE");

        return newGo;
    }

    /// <summary>
    /// 创建Scene中的Switch.
    /// </summary>
    /// <param name="roleIndex">The ID of NpcModel_Role resource table.</param>
    /// <param name="strName">GameObject name.</param>
    public GameObject CreateSceneSwitch(int roleIndex, string strName = "")
    {
        string prefabPath = BuilderHelper.GetAssetPath(roleIndex);
        GameObject newObj = CreateActor(prefabPath, strName);
        if (newObj != null)
        {
            newObj.layer = LayerMask.NameToLayer("Collider_SE");
        }
        return newObj;
    }

    public GameObject CreateSceneSwitchAsync(int roleIndex, bool isServerAI, string strName = "")
    {
        string prefabPath = BuilderHelper.GetAssetPath(roleIndex);
        // The logic object is returned right away; the model is attached later by the callback
        // below.
        var tempGo = CreateLogicGO(prefabPath, strName);
        if (tempGo != null)
        {
            tempGo.layer = LayerMask.NameToLayer("Collider_SE");
        }
        else
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer) Debugger.LogError(string.Format("CreateNpcAsync go is null, roleIndo:{0}, strName:{1}", roleIndex, strName));
            return tempGo;
        }

        // 创建AI.
        if (!isServerAI)
        {
            // Client-side AI is created only when the server does not drive this object, and it is
            // attached to the logic object before any model is loaded.
            GameKernel.Get<IAISystem>().CreateAI(roleIndex, tempGo, false);
        }

        // The model takes the logic object's layer on its own root only; its children keep their
        // prefab layers.
        CreateAssetGOAsync(prefabPath + "_mode", delegate (GameObject go)
        {
            if (tempGo != null && go != null)
            {
                go.transform.parent = tempGo.transform;
                go.transform.localPosition = Vector3.zero;
                go.layer = tempGo.layer;
            }
        });

        return tempGo;
    }
    /// <summary>
    /// 创建Scene中的CatchFishPoint.
    /// </summary>
    /// <param name="roleIndex">The ID of NpcModel_Role resource table.</param>
    /// <param name="strName">GameObject name.</param>
    public GameObject CreateCatchFishPoint(int roleIndex, string strName = "")
    {
        // Same synchronous construction and root-only layer as CreateSceneBlock.
        string prefabPath = BuilderHelper.GetAssetPath(roleIndex);
        GameObject newObj = CreateActor(prefabPath, strName);
        if (newObj != null)
        {
            newObj.layer = LayerMask.NameToLayer("Collider_SE");
        }
        return newObj;
    }

    public GameObject CreateCatchFishPointAsync(int roleIndex, string strName = "")
    {
        string prefabPath = BuilderHelper.GetAssetPath(roleIndex);
        // Same flow as CreateSceneSwitchAsync but without AI creation.
        var tempGo = CreateLogicGO(prefabPath, strName);
        if (tempGo != null)
        {
            tempGo.layer = LayerMask.NameToLayer("Collider_SE");
        }
        else
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer) Debugger.LogError(string.Format("CreateNpcAsync go is null, roleIndo:{0}, strName:{1}", roleIndex, strName));
            return tempGo;
        }

        CreateAssetGOAsync(prefabPath + "_mode", delegate (GameObject go)
        {
            if (tempGo != null && go != null)
            {
                go.transform.parent = tempGo.transform;
                go.transform.localPosition = Vector3.zero;
                go.layer = tempGo.layer;
            }
        });

        return tempGo;
    }

    /// <summary>
    /// 创建Npc.
    /// </summary>
    /// <param name="roleIndex">The ID of NpcModel_Role resource table.</param>
    /// <param name="strName">GameObject name.</param>
    public GameObject CreateNpc(int roleIndex, string strName = "")
    {
        // Built synchronously, so the actor, if present, is marked resource-ready at once.
        string prefabPath = BuilderHelper.GetAssetPath(roleIndex);
        GameObject newObj = CreateActor(prefabPath, strName);
        if (newObj != null)
        {
            newObj.layer = LayerMask.NameToLayer("Npc");
            ActorObjectData aod = newObj.GetComponent<ActorObjectData>();
            if (aod != null)
            {
                if (aod.Actor != null)
                {
                    aod.Actor.IsResReady = true;
                    aod.Actor.RefreshSelf(true);
                }
            }
        }
        return newObj;
    }

    /// <summary>
    /// 创建Npc.
    /// </summary>
    /// <param name="roleIndex">The ID of NpcModel_Role resource table.</param>
    /// <param name="strName">GameObject name.</param>
    public GameObject CreateNpcAsync(int roleIndex, string strName, LuaFunction func)
    {
        string prefabPath = BuilderHelper.GetAssetPath(roleIndex);
        var tempGo = CreateLogicGO(prefabPath, strName);
        if (tempGo == null)
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer) Debugger.LogError(string.Format("CreateNpcAsync go is null, roleIndo:{0}, strName:{1}", roleIndex, strName));
            return tempGo;
        }
        // The layer is set before the load starts so the callback can copy it onto the model.
        tempGo.layer = LayerMask.NameToLayer("Npc");
        //NPC的模型加载 使用的是其后缀为mode的bundle
        CreateAssetGOAsync(prefabPath + "_mode",delegate(GameObject go)
		{
			if(tempGo != null && go != null)
			{
                go.transform.parent = tempGo.transform;
		        // 初始化显示
		        go.transform.localPosition = Vector3.zero;
                go.layer = tempGo.layer;

                // ModelRootGo and IsResReady are only updated when an Actor is attached; func is
                // still called either way.
                ActorObjectData aod = tempGo.GetComponent<ActorObjectData>();
                if (aod != null)
                {
                    if (aod.Actor != null)
                    {
                        aod.ModelRootGo = go;
                        aod.Actor.IsResReady = true;
                        aod.Actor.RefreshSelf(true);
                    }
                }

                if (func != null)
                {
                    // The Lua callback is optional here; it receives the logic object, roleIndex
                    // and the model, and is disposed after a single use.
                    func.Call(tempGo, roleIndex, go);
                    func.Dispose();
                }
			}
        });
        return tempGo;
    }

    public GameObject CreateNpcLogicPart(int roleIndex, string strName = "")
    {
        // First step of split NPC creation: callers build this logic part and then attach a model
        // with SyncLoadNpcMode or AsyncLoadNpcMode, passing the returned object as logicPart;
        // UnloadNpcModeResource undoes the shadow and model reference.
        string prefabPath = BuilderHelper.GetAssetPath(roleIndex);
        
        var tempGo = CreateLogicGO(prefabPath, strName);
        if(tempGo != null )
        {
            // The ShadowQuad set up here is released again by ShadowQuad.Recycle in
            // UnloadNpcModeResource.
            ShadowQuad sq = new ShadowQuad();
            sq.Init(tempGo, true);

            tempGo.layer = LayerMask.NameToLayer("Npc");

            ActorObjectData aod = Utility_GameObject.AddMonoBehaviour<ActorObjectData>(tempGo);
        }
        return tempGo;
    }

    // 将模型加载功能独立出去供NPC使用
    public GameObject SyncLoadNpcMode(int roleIndex, GameObject logicPart)
    {
        string modePath = BuilderHelper.GetAssetPath(roleIndex);

        // CreateAssetGO appends "_mode" itself, so the base path is passed here. logicPart must be
        // non-null: with null, CreateAssetGO returns null and the GetComponent call below would
        // throw.
        var syncGo = CreateAssetGO(modePath, logicPart);
        if (syncGo != null)
        {
            syncGo.transform.localPosition = Vector3.zero;
            // Only the tag is copied here; unlike the async variant, the model's layer is not set.
            syncGo.tag = logicPart.tag;
        }
        ActorObjectData aod = logicPart.GetComponent<ActorObjectData>();
        if (aod != null)
        {
            if (aod.Actor != null)
            {
                // This runs even when syncGo is null, in which case ModelRootGo becomes null while
                // IsResReady is still set.
                aod.ModelRootGo = syncGo;
                aod.Actor.IsResReady = true;
                aod.Actor.RefreshSelf(true);
            }
        }
        return syncGo;
    }

    public void AsyncLoadNpcMode(int roleIndex, GameObject logicPart, LuaFunction callback)
    {
        string modePath = BuilderHelper.GetAssetPath(roleIndex);

        // Uses ResourceMgr.LoadAsyncImportant instead of BuilderHelper. On a failed load its
        // callback returns before calling act, so the Lua callback is neither called nor disposed.
        CreateAssetGOAsyncImportant(modePath + "_mode", delegate (GameObject go)
        {
            if (logicPart != null && go != null)
            {
                go.transform.parent = logicPart.transform;
                // 初始化显示
                go.transform.localPosition = Vector3.zero;
                go.layer = logicPart.layer;
                go.tag = logicPart.tag;

                ActorObjectData aod = logicPart.GetComponent<ActorObjectData>();
                if (aod != null)
                {
                    if (aod.Actor != null)
                    {
                        aod.ModelRootGo = go;
                        aod.Actor.IsResReady = true;
                        aod.Actor.RefreshSelf(true);
                    }
                }

                if (callback != null)
                {
                    callback.Call(go);
                    callback.Dispose();
                }
            }
        });
    }

    public void UnloadNpcResource(int roleIndex)
    {
        string modePath = BuilderHelper.GetAssetPath(roleIndex);
    }

    /// <summary>
    /// Only the shadow and the ModelRootGo reference are reset; the model GameObject under
    /// logicPart is not destroyed by this method.
    /// </summary>
    public void UnloadNpcModeResource(GameObject logicPart, int roleIndex)
    {
        ShadowQuad.Recycle(logicPart);
        ActorObjectData aod = logicPart.GetComponent<ActorObjectData>();
        if (aod != null)
        {
            aod.ModelRootGo = null;
        }
    }

    /// <summary>
	/// 创建Follower.
	/// </summary>
    /// <param name="roleIndex">The ID of NpcModel_Role resource table.</param>
    /// <param name="strName">GameObject name.</param>
	public GameObject CreateFollower(int roleIndex, string strName = "")
	{
		string prefabPath = BuilderHelper.GetAssetPath(roleIndex);
        // Built synchronously; the Follower layer is applied to the root only.
        GameObject newObj = CreateActor(prefabPath, strName);
		if (newObj != null)
		{
			newObj.layer = LayerMask.NameToLayer("Follower");
		}
		return newObj;
	}

    /// <summary>
    /// 创建Follower.
    /// </summary>
    /// <param name="roleIndex">The ID of NpcModel_Role resource table.</param>
    /// <param name="strName">GameObject name.</param>
    public GameObject CreateFollowerAsync(int roleIndex, string strName = "",string funCallback = "")
    {
        // The Lua callback is given by name and is resolved from the main Lua state only when the
        // model arrives, so the function only has to exist by then.
        string prefabPath = BuilderHelper.GetAssetPath(roleIndex);
        //创建Actor对象的逻辑部分
        var tempGo = CreateLogicGO(prefabPath, strName);

        if (tempGo == null)
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer) Debugger.LogError(string.Format("CreateFollowerAsync go is null, roleIndo:{0}, strName:{1}", roleIndex, strName));
            return tempGo;
        }
        tempGo.layer = LayerMask.NameToLayer("Follower");
        CreateAssetGOAsync(prefabPath + "_mode", delegate (GameObject go)
        {
            if (tempGo != null && go != null)
            {
                go.transform.parent = tempGo.transform;
                // 初始化显示
                go.transform.localPosition = Vector3.zero;
                // Local rotation is zeroed so the model faces the same way as the follower's logic
                // object.
                go.transform.localEulerAngles = Vector3.zero;
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer) Debug.LogWarning(go.name + "<---->" + go.transform.localEulerAngles);
                go.layer = tempGo.layer;
                if (!string.IsNullOrEmpty(funCallback))
                {
                    // A name that does not resolve gives null, and the callback is skipped without
                    // any log.
                    LuaFunction callBackFunc = LuaClient.GetMainState().GetFunction(funCallback, true);
                    if (callBackFunc != null)
                    {
                        // Arguments are pushed in order, tempGo then roleIndex, between BeginPCall
                        // and PCall; EndPCall closes the call before the reference is released.
                        callBackFunc.BeginPCall();
                        callBackFunc.Push(tempGo);
                        callBackFunc.Push(roleIndex);
                        callBackFunc.PCall();
                        callBackFunc.EndPCall();
                        callBackFunc.Dispose();
                        callBackFunc = null;
                    }
                }
            }
        });
        return tempGo;
    }

    /// <summary>
    /// 创建一个Actor.
    /// </summary>
	public GameObject CreateActor(string prefabPath, string goName)
    {
		GameObject newObj = null;
		// An empty or null path skips creation entirely and falls through to the error log with
		// that empty path.
		if (!string.IsNullOrEmpty(prefabPath)) 
		{
            newObj = CreateGOByPrefabPath(prefabPath, goName);
		}
        
        if (newObj == null)
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer) Debugger.LogError("Cannot create " + prefabPath);
        }

		return newObj;
	}

    /// <summary>
    /// 初始化Actor组件
    /// </summary>
	public void InitActorComponient(GameObject go, bool isHero = false)
    {
        // Without an Animator anywhere under go, nothing is wired, not even the MOCTrigger links
        // below.
        Animator anim = Utility_GameObject.GetComponentInChild<Animator>(go);
        if (anim == null)
            return;

        MOCTrigger tempMOC = Utility_GameObject.GetMOCTrigger(go);
        if (tempMOC != null)
        {
            // The trigger is pointed at the root, and AmoralCore is added to the Animator's object
            // only if missing, linking back to both the trigger and the root.
            tempMOC.m_tartgetTransform = go.transform;

            AmoralCore amoralCore = NGUITools.AddMissingComponent<AmoralCore>(anim.gameObject);
            amoralCore.m_moc = tempMOC;
            amoralCore.attachActorObjectGo = go;

            // The root's current tag and layer are copied onto the trigger object, so callers must
            // set them before calling this.
            tempMOC.gameObject.tag = go.tag;
            tempMOC.gameObject.layer = go.layer;

            if (isHero)
            {
                if (tempMOC == null)
                    return;
                tempMOC.mIsHero = true;
                // The NavMeshAgent is added in a disabled state.
                NavMeshAgent tempAgent = Utility_GameObject.AddMonoBehaviour<NavMeshAgent>(go);
                if (tempAgent != null)
                {
                    tempAgent.enabled = false;
                }
            }
            else
            {
                CharacterController contrl = tempMOC.gameObject.GetComponent<CharacterController>();
                if (contrl != null)
                {
                    // Unity's Destroy takes effect at the end of the frame, so the controller is
                    // disabled first to stop it acting in the meantime. Its radius, height and
                    // center are copied onto a trigger capsule on the root before it goes.
                    contrl.enabled = false;
                    //把胶囊碰撞体带上，供给其他逻辑使用.
                    CapsuleCollider cc = Utility_GameObject.AddMonoBehaviour<CapsuleCollider>(go);
                    cc.radius = contrl.radius;
                    cc.height = contrl.height;
                    cc.center = contrl.center;
                    cc.isTrigger = true;

                    UnityEngine.Object.Destroy(contrl);
                }
            }
        }
    }

    ////////////////////////////////////////////////////////
    private GameObject CreateGOByPrefabPath(string prefabPath, string goName){
		// Logic object and model are both built synchronously; the model is parented under the
		// logic object by CreateAssetGO.
		GameObject LogicObj = CreateLogicGO(prefabPath, goName);
        var modelGo = CreateAssetGO(prefabPath, LogicObj);
        ActorObjectData aod = Utility_GameObject.AddMonoBehaviour<ActorObjectData>(LogicObj);
        // ModelRootGo is only assigned when the component already carries an Actor.
        if (aod != null && aod.Actor != null)
        {
            aod.ModelRootGo = modelGo;
        }
        return LogicObj;
    }

    //创建逻辑对象
    private GameObject CreateLogicGO(string prefabPath, string goName) {
        GameObject tmpModelGo;
        //加载资源
        var resUID = BuilderHelper.LoadResourcesSync(prefabPath, out tmpModelGo);

        if (null == tmpModelGo)
        {
            return null;
        }

	    var LogicObj = GameObject.Instantiate(tmpModelGo);
        // The name and the LuaDestroyBundle carrying resUID are only applied when goName is
        // non-empty; unnamed objects get neither and keep Unity's "(Clone)" name.
        if (LogicObj != null && !string.IsNullOrEmpty(goName) && goName.Length > 0)
        {
            LogicObj.name = goName;

            var ldb = LogicObj.AddComponent<LuaDestroyBundle>();
            ldb.resUID = resUID;

        }
        else if (LogicObj == null)
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer) Debugger.LogError(string.Format("prefab [{0}] is not an Actor", prefabPath));
        }

        return LogicObj;
    }

    /// <summary>
	/// 根据资源路径生成Model.
	/// </summary>
    private GameObject CreateAssetGO(string prefabPath, GameObject loginGO)
    {
        // Callers pass the base path, and "_mode" is appended here; a null loginGO skips loading
        // entirely.
        GameObject model = null;

        if (loginGO != null){
            GameObject tmpLogicObj;
            //加载模型
            var resUID = BuilderHelper.LoadResourcesSync(prefabPath + "_mode", out tmpLogicObj);
            if (tmpLogicObj != null){
                model = GameObject.Instantiate(tmpLogicObj);
                // Only the local rotation is reset; the local position is left to callers, as
                // SyncLoadNpcMode does.
                model.transform.parent = loginGO.transform;
                model.transform.localEulerAngles = Vector3.zero;

                var ldb = model.AddComponent<LuaDestroyBundle>();
                ldb.resUID = resUID;
                return model;
            }
        }
        
        if (model == null)
        {
            // Failure is logged with Debugger.Log, not as an error, and null is returned.
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer) Debugger.Log(string.Format("prefab [{0}] is not an Actor or logicGo is {1}", prefabPath, loginGO));
        }
        return null;
    }

    /// <summary>
	/// 根据资源路径生成Model 异步版本.
	/// </summary>
    private void CreateAssetGOAsync(string prefabPath, Action<GameObject> act)
    {
        // Callers pass the full asset path including any suffix. On failure act receives null,
        // which is why the callers check go for null; the instantiated model has no parent until
        // act attaches it.
        BuilderHelper.LoadResourcesAsync(prefabPath, delegate (uint uid, GameObject prefab)
        {
            if (prefab == null)
            {
                if (act != null)
                    act(null);
                return;
            }
            GameObject model = GameObject.Instantiate(prefab);

            var ldb = model.AddComponent<LuaDestroyBundle>();
            ldb.resUID = uid;

            if (act != null)
            {
                act(model);
            }
        });
    }

    private void CreateAssetGOAsyncImportant(string prefabPath, Action<GameObject> act)
    {
        // Unlike CreateAssetGOAsync, a failed load never invokes act, so callers get no notice of
        // the failure.
        GameKernel.ResourceMgr.LoadAsyncImportant<GameObject>(prefabPath, delegate (uint uid, GameObject prefab)
        {
            if (prefab == null)
                return;
            GameObject model = GameObject.Instantiate(prefab);

            var ldb = model.AddComponent<LuaDestroyBundle>();
            ldb.resUID = uid;

            if (act != null)
            {
                act(model);
            }
        });
    }

    // 创建Scene中的物体(Object as block, switch等等).
    public GameObject CreateSceneObjsAsync(int roleIndex, string strName, LuaFunction func)
    {
        GameObject LogicObj = null;
        string prefabPath = BuilderHelper.GetAssetPath(roleIndex);
        GameObject tempLogic;
        // The uid returned by this synchronous load is discarded, and the logic object gets no
        // LuaDestroyBundle, unlike objects made by CreateLogicGO.
        BuilderHelper.LoadResourcesSync(prefabPath, out tempLogic);
        if (tempLogic != null)
        {
            LogicObj = GameObject.Instantiate(tempLogic);
            if (!string.IsNullOrEmpty(strName) && strName.Length > 0)
            {
                LogicObj.name = strName;
            }

            string actorModePath = prefabPath + "_mode"; //Actor的模型路径
            BuilderHelper.LoadResourcesAsync(actorModePath, delegate (uint uid, GameObject prefab)
            {
                // On success func receives roleIndex and the model; when the model fails it is
                // never called, while a missing logic prefab calls it with roleIndex only.
                if (prefab != null && LogicObj != null)
                {
                    // The private NormalModelInit parents the model under LogicObj with the logic
                    // object's tag and layer and links its Animator.
                    var syncGo = NormalModelInit(prefab, LogicObj, uid);

                    if (syncGo != null)
                    {
                        Utility_GameObject.RecursiveSetLayerVal(syncGo.transform, 2, LogicObj.layer);
                        if (func != null)
                        {
                            func.Call(roleIndex, syncGo);
                            func.Dispose();
                        }
                    }
                }
            });
        }
        else
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer) Debugger.LogError(string.Format("CreateSceneObjsAsync go is null, roleConfigID:{0}", roleIndex));
            if (func != null)
            {
                func.Call(roleIndex);
                func.Dispose();
            }
        }

        return LogicObj;
    }

    public void InitActorComp(IActor actor)
    {
    }

    /// <summary>
    /// Same trigger and capsule wiring as InitActorComponient, but it does not require an Animator
    /// and does not create AmoralCore.
    /// </summary>
    private void InitLogicObjComp(GameObject LogicObj, bool isHero)
    {
        NavMeshAgent tempAgent = Utility_GameObject.AddMonoBehaviour<NavMeshAgent>(LogicObj);
        if (tempAgent != null)
        {
            tempAgent.enabled = false;
        }

        MOCTrigger tempMOC = Utility_GameObject.GetMOCTrigger(LogicObj);
        if (tempMOC != null)
        {
            tempMOC.m_tartgetTransform = LogicObj.transform;

            tempMOC.gameObject.tag = LogicObj.tag;
            tempMOC.gameObject.layer = LogicObj.layer;

            if (isHero)
            {
                if (tempMOC == null)
                    return;
                tempMOC.mIsHero = true;
            }
            else
            {
                CharacterController contrl = tempMOC.gameObject.GetComponent<CharacterController>();
                if (contrl != null)
                {
                    contrl.enabled = false;

                    CapsuleCollider cc = Utility_GameObject.AddMonoBehaviour<CapsuleCollider>(LogicObj);
                    cc.radius = contrl.radius;
                    cc.height = contrl.height;
                    cc.center = contrl.center;
                    cc.isTrigger = true;

                    UnityEngine.Object.Destroy(contrl);
                }
            }
        }
    }

    private void InitModelObjComp(GameObject LogicObj)
    {
        // Must run after the model is parented, because the Animator being looked for lives in the
        // model under LogicObj.
        Animator anim = Utility_GameObject.GetComponentInChild<Animator>(LogicObj);
        if (anim == null)
            return;

        MOCTrigger monoController = Utility_GameObject.GetMOCTrigger(LogicObj);
        if (monoController != null)
        {
            AmoralCore amoralCore = NGUITools.AddMissingComponent<AmoralCore>(anim.gameObject);
            amoralCore.m_moc = monoController;
            amoralCore.attachActorObjectGo = LogicObj;
        }
    }

    //--------------------------------------------------
    /// <summary>
    /// 获取默认神兽资源路径
    /// </summary>
    private string GetDefaultShenshouPath()
    {
        // Looked up once from the resource config for DEFAULT_SHENSHOU_ID and cached; while the
        // field is null, each call repeats the lookup.
        if(m_defaultShenshouPath == null)
        {
            m_defaultShenshouPath = GameKernel.GetDataCenter().GetResBinData().GetResConfigByID(DEFAULT_SHENSHOU_ID).szResFile;
        }

        return m_defaultShenshouPath;
    }

    /// <summary>
	/// 根据模型资源生成Model.
	/// </summary>
    private GameObject NormalModelInit(UnityEngine.Object tmpModelGo, GameObject LogicObj, uint resUID)
    {
        // tmpModelGo must be a GameObject prefab: the result of the "as GameObject" cast is used
        // without a null check.
        if (tmpModelGo != null)
        {
            var prefab = tmpModelGo;
            if (prefab != null)
            {
                var model = GameObject.Instantiate(prefab) as GameObject;
                // Setting transform.parent keeps the world scale, so under a scaled logic object
                // the local scale would change. Example: logic scale 2 and model scale 1 gives
                // local 0.5 after parenting; restoring 1 makes the model appear at 2 in world
                // space.
                var lstScale = model.transform.localScale;
                model.tag = LogicObj.tag;
                model.layer = LogicObj.layer;
                model.transform.parent = LogicObj.transform;
                model.transform.localPosition = Vector3.zero;
                model.transform.localEulerAngles = Vector3.zero;
                model.transform.localScale = lstScale; // 保证缩放大小等同原模型大小

                // The model carries the uid of the resource it was instantiated from.
                model.AddComponent<LuaDestroyBundle>().resUID = resUID;

                InitModelObjComp(LogicObj);
                return model;
            }
        }

        return null;
    }
    /// <summary>
    /// 获取地图上创建出的物品的唯一Id.
    /// </summary>
    private uint GetLevelObjectId(string path)
    {
        // Example: "Level/obj_12.prefab" becomes "obj_12.prefab", then "12.prefab", then "12",
        // which parses to 12. Separators at index 0 are kept because pos must be greater than 0,
        // so "_12" stays as it is and fails to parse.
        int pos = path.LastIndexOf('/');
        if (pos > 0)
        {
            path = path.Substring(pos + 1);
        }
        pos = path.LastIndexOf('_');
        if (pos > 0)
        {
            path = path.Substring(pos + 1);
        }

        pos = path.LastIndexOf('.');
        if (pos > 0)
        {
            path = path.Substring(0, pos);
        }

        uint result = 0;
        if (path.Length > 0)
        {
            // Any parse failure (non-digits, a value beyond uint, a leading separator) is caught
            // and yields 0.
            try
            {
                result = uint.Parse(path);
            }
            catch (Exception)
            {
            }
        }

        return result;
    }

    /// <summary>
	/// 创建Hero.
	/// </summary>
    /// <param name="roleIndex">The ID of NpcModel_Role resource table.</param>
    /// <param name="strName">GameObject name.</param>
    public GameObject CreateHero(int roleIndex, string strName = "")
	{
		string prefabPath = BuilderHelper.GetAssetPath(roleIndex);
        GameObject newObj = CreateActor(prefabPath, strName);
		// Tag and layer are set before InitActorComponient so the MOCTrigger object copies Player
		// and Hero.
		if (newObj != null)
		{
            //给角色设置 tag和 layer
			newObj.tag = "Player";
			newObj.layer = LayerMask.NameToLayer("Hero");
            //设置子节点的Layer
            Utility_GameObject.RecursiveSetLayerVal(newObj.transform, 2, newObj.layer);

            // The shadow is attached to the root after the layers were applied recursively.
            ShadowProjector.Create(newObj.transform);

            InitActorComponient(newObj, true);
		}
		return newObj;
	}

    public GameObject CreateUIHero(int roleIndex, string strName = "")
    {
        // Same as CreateHero but on the UI layer and without a shadow projector.
        string prefabPath = BuilderHelper.GetAssetPath(roleIndex);
        GameObject newObj = CreateActor(prefabPath, strName);

        if (newObj != null)
        {
            newObj.tag = "Player";
            newObj.layer = LayerMask.NameToLayer("UI");
            Utility_GameObject.RecursiveSetLayerVal(newObj.transform, 2, newObj.layer);
            InitActorComponient(newObj, true);
        }

        return newObj;
    }

    public GameObject CreateUIHeroLogicPart(int roleIndex,ref string resPath, string strName = "")
    {
        // resPath is returned through ref for later use; the logic object from
        // GetPlayerLogicObject is used without a null check. CreateUIHeroAssets adds the model
        // afterwards.
        resPath = BuilderHelper.GetAssetPath(roleIndex);
        GameObject logicObj = BuilderHelper.GetPlayerLogicObject(resPath, strName);
        logicObj.tag = "Player";
        logicObj.layer = LayerMask.NameToLayer("UI");

        return logicObj;
    }

    public void CreateUIHeroAssets(int roleIndex,GameObject tempGo, LuaFunction func)
    {
        string resPath = BuilderHelper.GetAssetPath(roleIndex);
        // The "_mode_g" suffix selects a separate model asset from the "_mode" one used elsewhere.
        CreateAssetGOAsync(resPath + "_mode_g", delegate (GameObject go)
        {
            if (tempGo != null && go != null)
            {
                go.transform.parent = tempGo.transform;
                // 初始化显示
                go.transform.localPosition = Vector3.zero;
                go.transform.localRotation = Quaternion.identity;
                // The scale is applied uniformly: a value of 1.5 from GetAssetScale gives (1.5,
                // 1.5, 1.5).
                go.transform.localScale = Vector3.one * BuilderHelper.GetAssetScale(roleIndex);
                go.tag = tempGo.tag;
                go.layer = tempGo.layer;
                // Called after the model is parented and tagged so the Animator lookup covers it
                // and the trigger copies tempGo's tag and layer.
                InitActorComponient(tempGo, true);
                ActorObjectData aod = tempGo.GetComponent<ActorObjectData>();
                if (aod != null)
                {
                    if( aod.Actor != null)
                    {
                        aod.ModelRootGo = go;
                        aod.Actor.IsResReady = true;
                        aod.Actor.RefreshSelf(true);
                    }
                }
                Utility_GameObject.RecursiveSetLayerVal(tempGo.transform, 2, tempGo.layer);

                // The call is skipped when the Lua state is gone, but Dispose still runs; if
                // tempGo was destroyed or the load failed, neither happens.
                if (func.GetLuaState() != null)
                {
                    func.Call(tempGo);
                }
                func.Dispose();
            }
        });
    }
}
