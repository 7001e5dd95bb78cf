/*
 * Builds actor GameObjects in two layers: a logic object instantiated from a config-driven prefab
 * path, and a model object instantiated under it from the same path with a "_mode" suffix.
 * Subclasses pass a tag, layer and optional fallback config id to the constructor, and these are
 * stamped onto logic objects before BuilderHelper sets up their components. CreateActorObjSync
 * binds a new logic object to an IActor and reports whether the fallback config was used.
 * CreateModelSync_Impl later attaches the model and marks the actor's resources ready. The *_Impl
 * methods that take only a config id build standalone objects that are not bound to any actor.
 */
using Framework;
using LuaInterface;
using NS_Actor;
using System;
using UnityEngine;

public class BaseBuilder
{
    protected string m_objTag;
    protected int m_objLayer;
    /// <summary>
    /// Config id used when the real prefab path cannot be found; -1 disables the fallback.
    /// </summary>
    protected int m_fakeConfigID;
    protected string m_fakeConfigPath;

    protected BaseBuilder(string tag, int layer, int fakeConfigID = -1)
    {
        m_objTag = tag;
        m_objLayer = layer;
        m_fakeConfigID = fakeConfigID;
    }

    private void InitializeLogicGo(GameObject logicObj, uint resUID)
    {
        if (logicObj == null)
        {
            return;
        }
        // Tag and layer are set before InitLogicObjComp because it copies the logic object's tag
        // and layer onto the MOCTrigger's object.
        logicObj.tag = m_objTag;
        logicObj.layer = m_objLayer;
        BuilderHelper.InitLogicObjComp(logicObj, false, resUID);
    }

    /// <summary>
    /// Returns null when no fallback is configured. Otherwise the path is looked up once and
    /// cached, but a null result is not cached, so a missing config is queried again on the next
    /// call.
    /// </summary>
    private string GetFakeActorPrefabPath()
    {
        if (m_fakeConfigID == -1)
        {
            return null;
        }

        if (m_fakeConfigPath == null)
        {
            m_fakeConfigPath = BuilderHelper.GetAssetPath(m_fakeConfigID);
        }

        return m_fakeConfigPath;
    }

    private void OverrideLayerAndTag(GameObject obj, string tag, int layer)
    {
        // A null tag or a layer of -1 means keep the value already on the object, which matches
        // the defaults of CreateActorObjSync.
        if (tag != null)
        {
            obj.tag = tag;
        }

        if (layer != -1)
        {
            obj.layer = layer;
        }
    }

    /// <summary>
    /// Returns true only when the fallback path was substituted: the real path is null, resources
    /// are not all ready yet, and a fallback id exists. Example: config 123 has no ResConfig,
    /// AllResReady is false and the builder has a fallback, so path becomes the fallback's path and
    /// the result is true. Once AllResReady is true, the same call leaves path null and returns
    /// false.
    /// </summary>
    private bool GetLogicPrefabPath(int actorConfigID, out string path)
    {
        path = BuilderHelper.GetAssetPath(actorConfigID);
        
        bool fake = false;
        if (path == null && !BuilderHelper.AllResReady() && m_fakeConfigID != -1)
        {
            fake = true;
            path = GetFakeActorPrefabPath();
        }

        return fake;
    }

    /// <returns>Model</returns>
    private GameObject OnModelObjLoaded(GameObject prefab, uint resUID, GameObject logicObj)
    {
        // Requires both the prefab and the logic object. The logic object must already carry the
        // ActorObjectData added by CreateActorObjSync, or nothing is instantiated.
        if (prefab != null && logicObj != null)
        {
            ActorObjectData aod = logicObj.GetComponent<ActorObjectData>();
            if(aod == null)
            {
                Debug.LogErrorFormat("logicobj does not have ActorObjectData!");
                return null;
            }
            GameObject modelObj = BuilderHelper.NormalModelInit(prefab, logicObj, resUID);
            Utility_GameObject.RecursiveSetLayerVal(modelObj.transform, 1, logicObj.layer);

            aod.ModelRootGo = modelObj;
            aod.Actor.IsResReady = true;
            aod.Actor.RefreshSelf(true);

            return modelObj;
        }

        return null;
    }

    /// <summary>
    /// The bool result is the fallback flag, not success: it is false both on failure and on an
    /// ordinary success, so callers must test actorObj for null. On success actorObj is a fresh
    /// instance of the logic prefab, bound to actor via SetObject and given an ActorObjectData
    /// holding the load's resUID.
    /// </summary>
    protected bool CreateActorObjSync(IActor actor, ActorData actorData, ulong guid, int actorConfigID, out GameObject actorObj
        , bool initialize=true, string tag=null, int layer=-1)
    {
        string path;
        bool fake = GetLogicPrefabPath(actorConfigID, out path);
        if(path == null)
        {
            Debug.LogErrorFormat("Create Actor failed! Cannot find prefab path for config id {0}", actorConfigID);
            actorObj = null;
            return false;
        }

        // actorObj first receives the loaded prefab and is then replaced by its instance; in the
        // failure branch it is already null from the load.
        uint resUID = BuilderHelper.LoadResourcesSync(path, out actorObj);
        if (actorObj!=null)
        {
            actorObj = UnityEngine.Object.Instantiate<UnityEngine.GameObject>(actorObj);
        }
        else
        {
            Debug.LogErrorFormat("Create Actor failed! Cannot load prefab {0} for config id {1}", path, actorConfigID);
            return false;
        }
        if (initialize)
        {
            // Passing resUID 0 keeps InitLogicObjComp from adding a LuaDestroyBundle here; the uid
            // is stored on ActorObjectData.resUID instead.
            InitializeLogicGo(actorObj, 0);
        }
        // Runs after initialization so caller-supplied values win, but it changes only actorObj
        // itself; the MOCTrigger object keeps what InitLogicObjComp copied.
        OverrideLayerAndTag(actorObj, tag, layer);

        // Set IActor's ActorID
        int realConfigID = fake ? m_fakeConfigID : actorConfigID;
        actor.SetObject(guid, actorObj, (uint)realConfigID, actorData);
        ActorObjectData aod = Utility_GameObject.AddMonoBehaviour<ActorObjectData>(actorObj);
        aod.resUID = resUID;
        aod.Init(actor);

        return fake;
    }

    /// <summary>
    /// Create ModelObj sync.
    /// </summary>
    /// <param name="roleConfigID">Actor config id</param>
    /// <returns>Model object</returns>
    protected GameObject CreateModelSync_Impl(IActor iactor, int roleConfigID)
    {
        GameObject LogicObj = iactor.gameObject;

        if (LogicObj == null)
        {
            Debug.LogError("CreateModelSync failed! iactor does not have LogicObj");
            return null;
        }

        if (LogicObj.GetComponent<ActorObjectData>() == null)
        {
            Debug.LogError("CreateModelSync failed! iactor's logicobj does not have ActorObjectData");
            return null;
        }

        var path = BuilderHelper.GetAssetPath(roleConfigID);
        if(path == null)
        {
            Debug.LogErrorFormat("CreateModelSync failed! invalid roleConfigID:{0} ", roleConfigID);
            return null;
        }

        // The model path is the logic path plus "_mode", or plus "_mode_g" for a hero that is not
        // a rider; for example, logic path P gives P_mode or P_mode_g. A LOD switcher, if present,
        // then remaps whichever name was chosen.
        var modelPath = string.Format("{0}_mode", path);
        if(iactor.IsHero && !iactor.IsRider)
        {
            modelPath = string.Format("{0}_mode_g", path);
        }
        if(iactor.switchModelLod != null)
        {
            modelPath = iactor.switchModelLod.GetModelPathByLod(modelPath);
        }

        // Load ModelObj
        GameObject modelObj = null;
        uint uid = BuilderHelper.LoadResourcesSync(modelPath, out modelObj);
        // OnModelObjLoaded returns null when the load produced no prefab.
        return OnModelObjLoaded(modelObj, uid, LogicObj);
    }

    /// <summary>
    /// Loads and instantiates the logic object synchronously and returns it at once; the model
    /// loads asynchronously and asyncCB receives the model instance later. If the logic prefab
    /// fails to load, asyncCB(null) is called immediately and null is returned.
    /// </summary>
    protected GameObject CreateActorObjAsync_Impl(int roleConfigID, Action<GameObject> asyncCB)
    {
        GameObject LogicObj = null;
        string path = BuilderHelper.GetAssetPath(roleConfigID);
        GameObject tmpLogicGo = null;
        uint resUID = BuilderHelper.LoadResourcesSync(path, out tmpLogicGo);
        if (tmpLogicGo != null)
        {
            LogicObj = UnityEngine.Object.Instantiate<GameObject>(tmpLogicGo);
            LogicObj.tag = m_objTag;
            LogicObj.layer = m_objLayer;
            BuilderHelper.InitLogicObjComp(LogicObj, false, resUID);
            BuilderHelper.LoadResourcesAsync(string.Format("{0}_mode", path), (uint uid, GameObject prefab) =>
            {
                // A logic object destroyed before the load finishes compares equal to null under
                // Unity's overloaded ==, so the model is dropped and asyncCB is not called.
                if (prefab == null || LogicObj == null)
                {
                    return;
                }

                GameObject tmpModelGo = BuilderHelper.NormalModelInit(prefab, LogicObj, uid);
                if (tmpModelGo != null)
                {
                    Utility_GameObject.RecursiveSetLayerVal(tmpModelGo.transform, (int)NsGameLayer.Hero, LogicObj.layer);
                    if (asyncCB != null)
                    {
                        asyncCB(tmpModelGo);
                    }
                }
            });            
        }
        else
        {
            // The error is logged only in non-release builds.
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                Debugger.LogError(string.Format("CreateActorObjAsync go is null, roleConfigID:{0}", roleConfigID));
            }
            if (asyncCB != null)
            {
                asyncCB(null);
            }
        }

        return LogicObj;        
    }

    /// <summary>
    /// Follows the same logic-then-model sequence as the async variant, but fully synchronously.
    /// Returns the logic object, with the model as a child, or null.
    /// </summary>
    protected GameObject CreateActorObjSync_Impl(int roleConfigID)
    {
        GameObject LogicObj = null;
        string path = BuilderHelper.GetAssetPath(roleConfigID);
        GameObject tmpLogicGo = null;
        uint uid = BuilderHelper.LoadResourcesSync(path, out tmpLogicGo);
        if (tmpLogicGo != null)
        {
            LogicObj = UnityEngine.Object.Instantiate<GameObject>(tmpLogicGo);
            LogicObj.tag = m_objTag;
            LogicObj.layer = m_objLayer;
            BuilderHelper.InitLogicObjComp(LogicObj, false, uid);
            string modefilePath = string.Format("{0}_mode", path);

            GameObject oringinalModeGo = null;

            // uid is reused: it held the logic prefab's id for InitLogicObjComp and now holds the
            // model's id.
            uid = BuilderHelper.LoadResourcesSync(modefilePath, out oringinalModeGo);
            var tmpModeGo = BuilderHelper.NormalModelInit(oringinalModeGo, LogicObj, uid);
            if (tmpModeGo != null)
            {
                var destroy = tmpModeGo.AddComponent<Best.LuaDestroyBundle>();
                destroy.resUID = uid;
                Utility_GameObject.RecursiveSetLayerVal(tmpModeGo.transform, (int)NsGameLayer.Hero, LogicObj.layer);
            }

            return LogicObj;
        }
        else
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                Debugger.LogError(string.Format("CreateActorObjSync go is null, roleConfigID:{0}", roleConfigID));
            }
        }

        return null;
    }

}
