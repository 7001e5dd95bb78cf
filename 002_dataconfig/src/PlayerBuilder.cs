/*
 * Builds actors for other players. CreateActor and CreateActorSync take a Player from its pool and
 * bind it to a logic GameObject found from the role config's asset path. They then attach an
 * ActorObjectData that links the object back to the actor. The visual model is loaded from the
 * same path with a "_mode" suffix, either asynchronously or synchronously, then scaled by the
 * config's asset scale and stripped of shadow casting. Failed builds and ReleaseActor return the
 * Player to its pool, and one lazily created instance is shared through Instance.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using Framework;
using NS_Actor;
using NS_Player;
using dataconfig;
using Utility;
using Best;

#region NewActorPlayerBuilder
public class PlayerBuilder : BaseBuilder, ActorFactory.IActorBuilder
{
    
    private static PlayerBuilder s_instance;
    public static PlayerBuilder Instance
    {
        get
        {
            if (s_instance == null)
            {
                s_instance = new PlayerBuilder();
            }
            return s_instance;
        }
    }
    /// <summary>
    /// The default tag is "OtherPlayer" and the default layer is the OtherPlayer layer; callers of
    /// the create methods may override either.
    /// </summary>
    private PlayerBuilder() :base("OtherPlayer", LayerMask.NameToLayer("OtherPlayer"), -1)
    {
    }

    public IActor CreateActor(ulong guid, int roleConfigID, ActorData actorData, Action<GameObject, IActor> asyncCB, bool createModel = true, string tag = null, int layer = -1)
    {
        IPlayer actor = Player.Get();
        
        string path = BuilderHelper.GetAssetPath(roleConfigID);
        GameObject logicGo = BuilderHelper.GetPlayerLogicObject(path, "");

        if (logicGo != null)
        {
            // A null tag, or a layer of -1, falls back to the builder's defaults.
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
            // The shadow quad child is moved onto the logic object's layer, so it follows any
            // layer override.
            Transform shadowRoot = logicGo.transform.Find("ShadowQuad");
            if (shadowRoot != null)
            {
                shadowRoot.gameObject.layer = logicGo.layer;
            }
            BuilderHelper.InitLogicObjComp(logicGo);
            actor.LogicResPath = path;
            actor.SetObject(guid, logicGo, (uint)roleConfigID, actorData);

            ActorObjectData aod = Utility_GameObject.AddMonoBehaviour<ActorObjectData>(logicGo);
            aod.Init(actor);
            
            // With createModel false, asyncCB is never called on success.
            if (createModel)
            {
                CreateModelAsync(actor, roleConfigID, asyncCB);
            }
        }
        else
        {
            Debug.Log("PlayerBuilder 找不到角色资源：" + roleConfigID);
            // If the logic object is missing, the pooled Player is handed back and the callback
            // receives nulls, so async callers still learn of the failure.
            Player.Recovery(actor);
            actor = null;
            if(asyncCB != null)
            {
                asyncCB(null, null);
            }
        }
        return actor;
    }

    public IActor CreateActorSync(ulong guid, int roleConfigID, ActorData actorData, string tag=null, int layer=-1)
    {
        IPlayer actor = Player.Get();
        string path = BuilderHelper.GetAssetPath(roleConfigID);
        GameObject logicGo = BuilderHelper.GetPlayerLogicObject(path, "");

        if (logicGo != null)
        {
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
            actor.LogicResPath = path;
            actor.SetObject(guid, logicGo, (uint)roleConfigID, actorData);

            ActorObjectData aod = Utility_GameObject.AddMonoBehaviour<ActorObjectData>(logicGo);
            aod.Init(actor);
            CreateModelSync(actor, roleConfigID);
        }
        else
        {
            Player.Recovery(actor);
            actor = null;
        }
        return actor;
    }

    private void CloseOtherPlayerShadow(GameObject go)
    {
        if (go == null)
        {
            return;
        }
        // The true argument includes inactive children, so renderers hidden at load time also get
        // shadow casting turned off.
        Renderer[] renders = go.GetComponentsInChildren<Renderer>(true);
        foreach (var r in renders)
        {
            if (r != null)
            {
                r.shadowCastingMode = ShadowCastingMode.Off;
            }
        }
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
        // The actor's ID is captured now because the pooled actor can be recycled and rebound to
        // another guid before the load finishes.
        ulong actorID = iactor.GetID();
        string path = BuilderHelper.GetAssetPath(roleConfigID);
        string prefabPath = path + "_mode";
        BuilderHelper.LoadResourcesAsync(prefabPath, (resUID, prefab) =>
        {
            // A failed load returns without invoking asyncCB.
            if(prefab == null)
            {
                return;
            }
            // The model is attached only if the actor still carries the same ID. Otherwise the
            // loaded resource is unloaded by its resUID, so it is not left loaded for an actor
            // that no longer wants it.
            if (actorID == iactor.GetID())
            {
                GameObject go = iactor.gameObject;
                ActorObjectData aod = go.GetComponent<ActorObjectData>();
                GameObject modelInstance = BuilderHelper.NormalModelInit(prefab, go, resUID);
                if (modelInstance != null)
                {
                    modelInstance.transform.localScale = Vector3.one * BuilderHelper.GetAssetScale(roleConfigID);

                    CloseOtherPlayerShadow(modelInstance);
                    
                    Utility_GameObject.RecursiveSetLayerVal(modelInstance.transform, 2, go.layer);
                    // The model becomes the ModelRootGo of the ActorObjectData that CreateActor
                    // added before requesting the load.
                    aod.ModelRootGo = modelInstance;
                    aod.Actor.IsResReady = true;
                    aod.Actor.RefreshSelf();
                    if (asyncCB != null)
                    {
                        asyncCB(modelInstance, iactor);
                    }
                }
            }
            else
            {
                Framework.GameKernel.ResourceMgr.Unload(ref resUID);
            }
        });
    }

    public GameObject CreateModelSync(IActor iactor, int roleConfigID)
    {
        GameObject go = CreateModelSync_Impl(iactor, roleConfigID);
        // Only shadow casting and scale are applied on top of what CreateModelSync_Impl returns; a
        // null result is passed back unchanged.
        if (go != null)
        {
            CloseOtherPlayerShadow(go);
            go.transform.localScale = Vector3.one * BuilderHelper.GetAssetScale(roleConfigID);
        }
        return go;
    }

    public void ReleaseActor(IActor iactor)
    {
        if (iactor != null)
        {
            // The runtime animator is uninitialized before the Player goes back to its pool.
            if (iactor.RuntimeAnimator != null)
            {
                iactor.RuntimeAnimator.Uninitialize();
            }
            Player.Recovery(iactor as Player);
            iactor = null;
        }
    }
    
    public void ReleaseActorObj(int roleConfigID)
    {

    }
    #region
    public void CreateActorAsync(ulong guid, int roleConfigID, ActorData actorData, Action<GameObject, IActor> asyncCB, bool createModel = true, string tag = null, int layer = -1)
    {
    }
    #endregion

}
#endregion
