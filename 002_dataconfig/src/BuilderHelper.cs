/*
 * Shared static helpers for actor building: they resolve prefab paths and scales from ResConfig by
 * actor id, wrap the resource manager's sync and async loads, and set up colliders, triggers and
 * animator links on logic and model objects. The class also owns a lazily created root transform
 * for player objects and a pool of hero logic objects keyed by prefab path, pre-filled from the
 * hero property table. GetPlayerLogicObject and RecoverLogicObject are the spawn and despawn pair
 * for that pool. Resource ids returned by the load helpers are tracked by LuaDestroyBundle
 * components or released through UnloadResource.
 */
using dataconfig;
using Framework;
using LuaInterface;
using System;
using UnityEngine;
using NS_Battle;

public class BuilderHelper
{
    public static Transform PlayerParent
    {
        get
        {
            if (m_PlayerParent == null)
            {
                GameObject gameObj = new GameObject("Player");
                // DontDestroyOnLoad keeps the "Player" root alive across scene loads; a destroyed
                // Transform compares equal to null, so the root would then be recreated.
                UnityEngine.Object.DontDestroyOnLoad(gameObj);
                m_PlayerParent = gameObj.transform;
            }
            return m_PlayerParent;
        }
    }
    private static Transform m_PlayerParent;

    public static Best_Pool.GatherInstancePool<GameObject> LogicPlayerPool
    {
        get
        {
            if (m_logicPlayerPool == null)
            {
                // The field is assigned before PreCreateLogicPlayerObject runs, so that method's
                // own LogicPlayerPool accesses see the new pool instead of re-entering this
                // branch.
                m_logicPlayerPool = GameKernel.GetPoolManager().GetGatherInstancePool<GameObject>("LogicPlayer", new Best_Pool.LimitSetter((ref bool blimit, ref int amount) =>
                {
                    blimit = false;
                    amount = 30;
                }), null, null);
                // When the pool is cleared, the cached field is reset, so the next access builds a
                // new pool and pre-creates its entries again.
                m_logicPlayerPool.AddOnPoolClearCB(() =>
                {
                    m_logicPlayerPool = null;
                });
                PreCreateLogicPlayerObject();
            }

            return m_logicPlayerPool;
        }
    }
    private static Best_Pool.GatherInstancePool<GameObject> m_logicPlayerPool;

    /// <summary>
    /// Registers one pool entry per distinct hero prefab path; the ContainKey check means heroes
    /// that share a path are registered only once.
    /// </summary>
    public static void PreCreateLogicPlayerObject()
    {
        var heroProperties = GameKernel.GetDataCenter().GetResBinData().GetHeroProperties();
        for (int i = 0; i < heroProperties.Count; i++)
        {
            var path = BuilderHelper.GetAssetPath((int)heroProperties[i].id);
            if (!LogicPlayerPool.ContainKey(path))
            {
                GameObject prefab = null;
                uint uid = BuilderHelper.LoadResourcesSync(path, out prefab);
                LogicPlayerPool.AddPool(path, prefab, uid, null, null, new Best_Pool.PreSetter((ref bool ispre, ref int prenum, ref int preperframe, ref float delay) =>
                {
                    ispre = true;
                    prenum = 5;
                    preperframe = 5;
                    delay = 0;
                }));
            }
        }
    }

    public static GameObject GetPlayerLogicObject(string prefabPath, string ObjName = "")
    {
        // With no pool parent the spawn is refused and null returned; a parent on a non-default
        // layer is only logged.
        if (LogicPlayerPool.Parent == null)
        {
            UnityEngine.Debug.LogErrorFormat("Logic warning : LogicPlayerPool.Parent is null! Will rebuild!  isNull: {0}  lua traceback : {1}",
                LogicPlayerPool.Parent == null,
                LuaClient.Instance.LuaTraceback());
            return null;
        }
        if (LogicPlayerPool.Parent.gameObject.layer != 0)
        {
            UnityEngine.Debug.LogErrorFormat("Logic warning : LogicPlayerPool.Parent layer not default!  Layer: {0}  lua traceback : {1}",
                LayerMask.LayerToName(LogicPlayerPool.Parent.gameObject.layer),
                LuaClient.Instance.LuaTraceback());
        }
        GameObject spawnObj = LogicPlayerPool.Spawn(prefabPath);

        if(spawnObj == null)
        {
            return null;
        }

        // Destroy is deferred to the end of the frame, so childCount and the indices stay stable
        // while each child whose name contains "_mode_" is queued for removal.
        for (int i = 0; i < spawnObj.transform.childCount; i++)
        {
            var child = spawnObj.transform.GetChild(i);
            if (child.name.Contains("_mode_"))
            {
                UnityEngine.Object.Destroy(child.gameObject);
            }
        }

        if (spawnObj != null && !string.IsNullOrEmpty(ObjName))
        {
            spawnObj.name = ObjName;
        }
        else if (spawnObj == null && !BuildManifestUtility.GetBuildManifest().IsReleaseVer)
        {
            Debugger.LogError(string.Format("prefab [{0}] is not an Actor", prefabPath));
        }
        // Each spawned object is activated and reparented under PlayerParent; a UI layer is only
        // reported, not corrected.
        spawnObj.SetActive(true);
        spawnObj.transform.parent = PlayerParent;

        if(spawnObj.layer == LayerMask.NameToLayer("UI"))
        {
            UnityEngine.Debug.LogErrorFormat("Logic Error : logicObj's layer is UI! Please check it!, obj's name:{0}, obj's layer:{1}, lua traceback : {2}",
                spawnObj.name,
                spawnObj.layer,
                LuaClient.Instance.LuaTraceback());
        }
        return spawnObj;
    }

    /// <summary>
    /// Rejects an empty path, a null object, an object on the UI layer or a missing pool parent,
    /// logging with a Lua traceback and not despawning. path serves as the pool key for Despawn.
    /// </summary>
    public static void RecoverLogicObject(string path, GameObject obj)
    {
        if (string.IsNullOrEmpty(path))
        {
            UnityEngine.Debug.LogErrorFormat("Logic Error : path is null! Please check it!, lua traceback : {0}", LuaClient.Instance.LuaTraceback());
            return;
        }
        if(obj == null)
        {
            UnityEngine.Debug.LogErrorFormat("Logic Error : obj is null! Please check it!, lua traceback : {0}", LuaClient.Instance.LuaTraceback());
            return;
        }
        if (obj.layer == LayerMask.NameToLayer("UI"))
        {
            UnityEngine.Debug.LogErrorFormat("Logic Error : obj's layer is UI! Please check it!, obj's name:{0}, obj's layer:{1}, lua traceback : {2}",
                obj.name,
                obj.layer,
                LuaClient.Instance.LuaTraceback());
            return;
        }
        if (LogicPlayerPool.Parent == null)
        {
            UnityEngine.Debug.LogErrorFormat("Logic warning : LogicPlayerPool.Parent is null or layer not Hero! Will rebuild!  isNull: {0}  lua traceback : {1}",
                LogicPlayerPool.Parent == null,
                LuaClient.Instance.LuaTraceback());
            return;
        }
        if (LogicPlayerPool.Parent.gameObject.layer != 0)
        {
            UnityEngine.Debug.LogErrorFormat("Logic warning : LogicPlayerPool.Parent layer not default!  Layer: {0}  lua traceback : {1}",
                LayerMask.LayerToName(LogicPlayerPool.Parent.gameObject.layer),
                LuaClient.Instance.LuaTraceback());
        }
        LogicPlayerPool.Despawn(obj, path);
    }

    /// <summary>
    /// Returns the ResConfig's szResFile, or null with a warning when the config is invalid;
    /// callers treat null as an unknown actor id.
    /// </summary>
    public static string GetAssetPath(int actorID)
    {
        dataconfig.ResConfig resConfig = GameKernel.GetDataCenter().GetResBinData().GetResConfigByActorID(actorID);
        if(!resConfig.Invalid())
        {
            return resConfig.szResFile;
        }
        else
        {
            UnityEngine.Debug.LogWarningFormat("Cannot find ResConfig for Actor ID:{0}", actorID);
        }
        return null;
    }

    /// <summary>
    /// Scale is stored in hundredths: 150 gives 1.5, while 0, like a missing config, gives 1.0.
    /// </summary>
    public static float GetAssetScale(int actorID)
    {
        dataconfig.ResConfig resConfig = GameKernel.GetDataCenter().GetResBinData().GetResConfigByActorID(actorID);
        if (!resConfig.Invalid())
        {
            if (resConfig.Scale == 0)
            { //策划可能忘配置了, 返回默认值1
                return 1.0f;
            }
            return resConfig.Scale*0.01f;
        }
        return 1.0f;
    }

    /// <summary>
    /// The returned uid identifies the load and is the value LuaDestroyBundle.resUID and
    /// UnloadResource take.
    /// </summary>
    public static uint LoadResourcesSync(string prefabPath, out UnityEngine.GameObject prefab)
    {
        return GameKernel.ResourceMgr.LoadSync(prefabPath, out prefab);
    }

    public static uint LoadResourcesAsync(string prefabPath, Action<uint, GameObject> callback)
    {
        return GameKernel.ResourceMgr.LoadAsync(prefabPath, callback);
    }

    public static void UnloadResource(ref uint resUID)
    {
        GameKernel.ResourceMgr.Unload(ref resUID);
    }

    public static bool AllResReady()
    {
        return GameKernel.ResourceMgr.AllResReady;
    }

    /// <summary>
    /// A resUID of 0 means no LuaDestroyBundle is attached. If a MOCTrigger is found, its target is
    /// set to the logic object and its object takes the logic object's tag and layer; without one,
    /// nothing else happens.
    /// </summary>
    public static void InitLogicObjComp(GameObject LogicObj, bool isHero = false, uint resUID = 0)
    {
        if(resUID!=0)
        {
            var destroyic = LogicObj.AddComponent<Best.LuaDestroyBundle>();
            destroyic.resUID = resUID;
        }

        MOCTrigger moc = Utility_GameObject.GetMOCTrigger(LogicObj);
        if (moc != null)
        {
            moc.m_tartgetTransform = LogicObj.transform;
            moc.gameObject.tag = LogicObj.tag;
            moc.gameObject.layer = LogicObj.layer;
            // With isHero set, the object gets a CharacterController sized from any existing
            // CapsuleCollider; otherwise it gets a trigger CapsuleCollider sized from any existing
            // CharacterController.
            if (isHero)
            {
                if(moc == null)
                {
                    return;
                }
                moc.mIsHero = true;
                var oldCapsuleCc = LogicObj.GetComponent<CapsuleCollider>();
                if (oldCapsuleCc != null)
                {
                    // The old collider is disabled right away because Destroy only takes effect at
                    // the end of the frame.
                    oldCapsuleCc.enabled = false;
                    var newCC = Utility_GameObject.AddMonoBehaviour<CharacterController>(LogicObj);
                    newCC.radius = oldCapsuleCc.radius;
                    newCC.height = oldCapsuleCc.height;
                    newCC.center = oldCapsuleCc.center;
                    newCC.slopeLimit = 45f;
                    newCC.stepOffset = 1f;
                    newCC.skinWidth = 0.001f;
                    newCC.minMoveDistance = 0.001f;
                    UnityEngine.Object.Destroy(oldCapsuleCc);
                }
                else
                {
                    var newCC = Utility_GameObject.AddMonoBehaviour<CharacterController>(LogicObj);
                    newCC.enabled = true;
                }
            }
            else
            {
                var oldCC = moc.gameObject.GetComponent<CharacterController>();
                if (oldCC != null)
                {
                    oldCC.enabled = false;
                    var capsuleCC = Utility_GameObject.AddMonoBehaviour<CapsuleCollider>(LogicObj);
                    capsuleCC.radius = oldCC.radius;
                    capsuleCC.height = oldCC.height;
                    capsuleCC.center = oldCC.center;
                    capsuleCC.isTrigger = true;
                    UnityEngine.Object.Destroy(oldCC);
                }
                else
                {
                    var capsuleCC = Utility_GameObject.AddMonoBehaviour<CapsuleCollider>(LogicObj);
                    capsuleCC.enabled = true;
                }
            }
        }
    }

    /// <summary>
    /// Does nothing without an Animator under the logic object. Otherwise it ensures the Animator's
    /// object has an AmoralCore linked to the MOCTrigger and the logic object, so it must run after
    /// the model is parented.
    /// </summary>
    public static void InitModelObjComp(UnityEngine.GameObject logicObj)
    {
        Animator aorObj = Utility_GameObject.GetComponentInChild<Animator>(logicObj);
        if (aorObj == null)
        {
            return;
        }

        MOCTrigger moc = Utility_GameObject.GetMOCTrigger(logicObj);
        if (moc != null)
        {
            var input_aorObj=NGUITools.AddMissingComponent<NS_Actor.AmoralCore>(aorObj.gameObject);
            input_aorObj.m_moc = moc;
            input_aorObj.attachActorObjectGo = logicObj;
        }
    }

    public static GameObject NormalModelInit(UnityEngine.Object tmpModelGo, UnityEngine.GameObject LogicObj, uint resUID)
    {
        if (tmpModelGo != null)
        {

            UnityEngine.Object modeGo = tmpModelGo;

            if (modeGo != null)
            {
                // Instantiating with LogicObj.transform as parent makes the model a child, which
                // InitModelObjComp needs in order to find the Animator under the logic object.
                GameObject go = UnityEngine.Object.Instantiate(modeGo, LogicObj.transform) as GameObject;
                go.tag = LogicObj.tag;
                go.layer = LogicObj.layer;
                go.transform.localPosition = Vector3.zero;
                go.transform.localEulerAngles = Vector3.zero;
                // The model's own LuaDestroyBundle carries the model load's resUID.
                var destroy = go.AddComponent<Best.LuaDestroyBundle>();
                destroy.resUID = resUID;
                InitModelObjComp(LogicObj);               
                return go;
            }
        }

        return null;
    }
}
