/*
 * Builds rider actors. The logic object is instantiated from a synchronously loaded prefab.
 * CreateActor falls back to a default rider config when the requested one has no asset path or
 * fails to load, and records this in the actor's fakeModel and realModelID. The model is then
 * loaded asynchronously with the "_mode" suffix, optionally redirected by the actor's LOD switch,
 * and attached only if the actor still has no model. Failed builds and ReleaseActor return the
 * Rider to its pool.
 */
using System;
using UnityEngine;
using Framework;
using NS_Actor;
using NS_Player;
using dataconfig;
using LuaInterface;
using Best;

public class RiderBuilder : BaseBuilder, ActorFactory.IActorBuilder
{
    private static RiderBuilder s_instance;
    public static RiderBuilder Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = new RiderBuilder();
            }
            return s_instance;
        }
    }
    private RiderBuilder(): base("OtherPlayer", LayerMask.NameToLayer("OtherPlayer"), -1)
    {
    }

    /// <summary>
    /// Config ID whose asset path serves as the fallback rider model.
    /// </summary>
    const int DEFAULT_RIDE_ID = 510017;

    public IActor CreateActor(ulong guid, int roleConfigID, ActorData actorData, Action<GameObject, IActor> asyncCB, bool createModel = true, string tag = null, int layer = -1)
    {
        Rider actor = Rider.Get();
        GameObject logicGo = null;
        bool fakeModel = false;
        var modelID = roleConfigID;
        string path = BuilderHelper.GetAssetPath(roleConfigID);
        GameObject go = null;
        uint resUID = 0;
        // An empty path skips loading and leaves go null, so the default fallback below is tried.
        if (string.IsNullOrEmpty(path))
        {
            Debugger.LogWarning("create rider. path is null!" + roleConfigID);
        } else
        {
            resUID = BuilderHelper.LoadResourcesSync(path, out go);
        }
        if (go == null)
        {
            // The default is tried only if the failed path was not already the default one;
            // otherwise the build fails. For example, config 123 with no asset takes the path,
            // model ID and resUID of 510017, and fakeModel becomes true.
            if (path != GetDefaultPath())
            {
                path = GetDefaultPath();
                modelID = DEFAULT_RIDE_ID;
                resUID = BuilderHelper.LoadResourcesSync(path, out go);
                fakeModel = true;
            }
        }
        if (go != null)
        {
            logicGo = GameObject.Instantiate(go);
            if (tag != null)
            {
                logicGo.tag = tag;
            }
            else
            {
                logicGo.tag = m_objTag;
            }

            if (layer != -1)
            {
                logicGo.layer = layer;
            }
            else
            {
                logicGo.layer = m_objLayer;
            }
            BuilderHelper.InitLogicObjComp(logicGo);
            // SetObject still receives the requested roleConfigID; only the model load uses
            // modelID, which is the default ID after a fallback.
            actor.SetObject(guid, logicGo, (uint)roleConfigID, actorData);
            ActorObjectData aod = Utility_GameObject.AddMonoBehaviour<ActorObjectData>(logicGo);
            aod.Init(actor);
            // The logic prefab's resource handle is kept on the ActorObjectData alongside the
            // instance made from it.
            aod.resUID = resUID;
            if (createModel)
            {
                CreateModelAsync(actor, modelID, asyncCB);
            }
        }
        else
        {
            Rider.Recovery(actor);
            actor = null;
            if (asyncCB != null)
            {
                asyncCB(null, null);
            }
        }
        // These are set after the branch, so both direct and fallback builds record which config
        // actually supplied the model.
        if (actor != null)
        {
            actor.fakeModel = fakeModel;
            actor.realModelID = modelID;
        }
        return actor;
    }

    public IActor CreateActorSync(ulong guid, int roleConfigID, ActorData actorData, string tag = null, int layer = -1)
    {
        Rider actor = Rider.Get();
        GameObject logicGo = null;
        bool fakeModel = false;
        var modelID = roleConfigID;
        string path = BuilderHelper.GetAssetPath(roleConfigID);
        GameObject go = null;
        // The sync path has no default fallback, so fakeModel stays false and realModelID equals
        // roleConfigID.
        uint resUID = BuilderHelper.LoadResourcesSync(path, out go);   
        
        if (go != null)
        {
            logicGo = GameObject.Instantiate(go);
            // Here the prefab's resUID is stored on a LuaDestroyBundle component instead of on the
            // ActorObjectData.
            logicGo.AddComponent<LuaDestroyBundle>().resUID = resUID;
            if (tag != null)
            {
                logicGo.tag = tag;
            }
            else
            {
                logicGo.tag = m_objTag;
            }

            if (layer != -1)
            {
                logicGo.layer = layer;
            }
            else
            {
                logicGo.layer = m_objLayer;
            }
            actor.SetObject(guid, logicGo, (uint)roleConfigID, null);
            Utility_GameObject.AddMonoBehaviour<ActorObjectData>(logicGo).Init(actor);
            CreateModelSync(actor, modelID);
        }
        else
        {
            Rider.Recovery(actor);
            actor = null;
        }
        if (actor != null)
        {
            actor.fakeModel = fakeModel;
            actor.realModelID = modelID;
        }
        return actor;
    }

    public GameObject CreateActorObjAsync(int roleConfigID, Action<GameObject> asyncCB)
    {
        return CreateActorObjAsync_Impl(roleConfigID, asyncCB);
    }

    public GameObject CreateActorObjSync(int roleConfigID)
    {
        return CreateActorObjSync_Impl(roleConfigID);
    }

    public void CreateModelAsync(IActor iactor, int roleConfigID, Action<GameObject, IActor> asyncCB)
    {
        GameObject LogicObj = iactor.gameObject;
        ActorObjectData aod = LogicObj.GetComponent<ActorObjectData>();
        string path = BuilderHelper.GetAssetPath(roleConfigID);
        string prefabPath = path + "_mode";
        // When a model LOD switch is present, it supplies the path that is actually loaded.
        if (iactor.switchModelLod != null)
        {
            prefabPath = iactor.switchModelLod.GetModelPathByLod(prefabPath);
        }
        BuilderHelper.LoadResourcesAsync(prefabPath, (resUID, prefab) =>
        {
            // The model is attached only if the prefab loaded, the logic object has not been
            // destroyed (Unity's overloaded null check), and the actor has no model yet. This
            // means a second completed request never adds another model, and a failed load never
            // calls asyncCB.
            if (prefab != null && LogicObj != null && iactor.ModelObj == null)
            {
                GameObject modelInstance = BuilderHelper.NormalModelInit(prefab, LogicObj, resUID);
                if (modelInstance != null)
                {
                    Utility_GameObject.RecursiveSetLayerVal(modelInstance.transform, 2, LogicObj.layer);
                    aod.ModelRootGo = modelInstance;
                    aod.Actor.IsResReady = true;
                    aod.Actor.RefreshSelf();
                    if (asyncCB != null)
                    {
                        asyncCB(modelInstance, iactor);
                    }
                }
            }
            else if (prefab != null)
            {
                BuilderHelper.UnloadResource(ref resUID);
            }
        });
    }

    public GameObject CreateModelSync(IActor iactor, int roleConfigID)
    {
        return CreateModelSync_Impl(iactor, roleConfigID);
    }

    public void ReleaseActor(IActor iactor)
    {
        Rider rider = iactor as Rider;
        if (rider != null)
        {
            if (iactor.RuntimeAnimator != null)
            {
                iactor.RuntimeAnimator.Uninitialize();
            }

            Rider.Recovery(rider);
            iactor = null;
        }
    }

    private string GetDefaultPath()
    {
        // The default path is looked up once and cached; a null lookup result is retried on the
        // next call.
        if (m_defaultRidePath == null)
        {
            m_defaultRidePath = BuilderHelper.GetAssetPath(DEFAULT_RIDE_ID);
        }
        return m_defaultRidePath;
    }

    string m_defaultRidePath = null;

    #region
    public void CreateActorAsync(ulong guid, int roleConfigID, ActorData actorData, Action<GameObject, IActor> asyncCB, bool createModel = true, string tag = null, int layer = -1)
    {
    }
    #endregion
}
