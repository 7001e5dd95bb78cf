/*
 * Creates and releases pooled Beast actors for the actor factory, using tag "Beast", the "Pet"
 * layer and DEFAULT_BEAST_ID as the fallback config. CreateActor and CreateActorSync take a Beast
 * from its pool and build and bind its logic object through BaseBuilder.CreateActorObjSync. They
 * then load the model, asynchronously or synchronously, from the config actually used, and return
 * the Beast to its pool if the logic object fails. ReleaseActor tears down the animator and
 * returns the Beast to its pool. The remaining create methods build standalone objects by config
 * id.
 */
using UnityEngine;
using System;
using NS_Actor;
using dataconfig;
using Framework;
using NS_Beast;
using Debugger = LuaInterface.Debugger;

public class BeastBuilder : BaseBuilder, ActorFactory.IActorBuilder
{
    const int DEFAULT_BEAST_ID = 600076;  // 兽的默认配置, 目前假配表取600076

    private static BeastBuilder s_instance;
    private string m_defaultBeastPath;

    /// <summary>
    /// Created on first access and reused afterwards.
    /// </summary>
    public static BeastBuilder Instance
    {
        get
        {
            if (s_instance == null) { s_instance = new BeastBuilder(); }
            return s_instance;
        }
    }

    private BeastBuilder() : base("Beast", UnityEngine.LayerMask.NameToLayer("Pet"), DEFAULT_BEAST_ID)
    {
    }

    public IActor CreateActor(ulong guid, int roleConfigID, ActorData actorData, Action<UnityEngine.GameObject, IActor> asyncCB, bool createModel = true, string tag = null, int layer = -1)
    {
        NS_Beast.Beast beast = NS_Beast.Beast.Get();
        GameObject actorObj;
        bool fake = CreateActorObjSync(beast, actorData, guid, roleConfigID, out actorObj
            ,true, tag, layer);
        // When the fallback logic prefab was used, the model is loaded for DEFAULT_BEAST_ID as
        // well, so logic and model come from the same config.
        int realConfigID = fake ? DEFAULT_BEAST_ID : roleConfigID;
        if (actorObj!=null)
        {
            if (createModel)
            {
                // asyncCB fires only if the model instance is created; with createModel false it
                // is never called.
                CreateModelAsync(beast, realConfigID, asyncCB);
            }

            // fakeModel and realModelID record which config was used; ReleaseActor reads
            // realModelID.
            beast.fakeModel = fake;
            beast.realModelID = realConfigID;
        }
        else
        {
            // The pooled Beast is handed back and null returned when no logic object was built.
            NS_Beast.Beast.Recovery(beast);
            beast = null;
        }

        return beast;
    }

    public NS_Actor.IActor CreateActorSync(ulong guid, int roleConfigID, ActorData actorData
        , string tag = null, int layer = -1)
    {
        NS_Beast.Beast beast = NS_Beast.Beast.Get();
        GameObject actorObj;
        bool fake = CreateActorObjSync(beast, actorData, guid, roleConfigID, out actorObj
            ,true, tag, layer);
        int realConfigID = fake ? DEFAULT_BEAST_ID : roleConfigID;
        if (actorObj != null)
        {
            // The model's return value is ignored; if the model load fails, the Beast is returned
            // without a model and IsResReady is not set here.
            CreateModelSync_Impl(beast, realConfigID);
            beast.fakeModel = fake;
            beast.realModelID = fake ? DEFAULT_BEAST_ID : roleConfigID;
        }
        else
        {
            NS_Beast.Beast.Recovery(beast);
            beast = null;
        }
        return beast;
    }

    public GameObject CreateActorObjAsync(int roleConfigID, Action<GameObject> asyncCB)
    {
        return CreateActorObjAsync_Impl(roleConfigID, asyncCB);
    }

    public GameObject CreateActorObjSync(int roleConfigID)
    {
        return CreateActorObjSync_Impl(roleConfigID);
    }

    /// <summary>
    /// Returns the model instance, not the logic object; the model stays a child of the newly
    /// instantiated logic object, which is reachable only as its parent.
    /// </summary>
    public GameObject CreateActorModelSync(int roleConfigId)
    {
        GameObject actorObj = null;
        var path = BuilderHelper.GetAssetPath(roleConfigId);
        GameObject logicPrefab = null;
        uint uid = BuilderHelper.LoadResourcesSync(path, out logicPrefab);
        if (logicPrefab != null)
        {
            actorObj = UnityEngine.Object.Instantiate<GameObject>(logicPrefab);
            actorObj.tag = m_objTag;
            actorObj.layer = m_objLayer;
            BuilderHelper.InitLogicObjComp(actorObj, false, uid);
            var modefilePath = string.Format("{0}_mode", path);
            GameObject modelPrefab = null;
            uid = BuilderHelper.LoadResourcesSync(modefilePath, out modelPrefab);

            var modde = BuilderHelper.NormalModelInit(modelPrefab, actorObj, uid);
            if (modde != null)
            {
                Utility_GameObject.RecursiveSetLayerVal(modde.transform, (int)NsGameLayer.Npc, actorObj.layer);
            }

            return modde;
        }

        Debugger.LogError(string.Format("CreateActorModelSync go is null, roleConfigId:{0}", roleConfigId));
        return null;
    }

    /// <summary>
    /// Unlike CreateModelSync_Impl, the path has no hero "_mode_g" variant, though the LOD switcher
    /// may still remap it.
    /// </summary>
    public void CreateModelAsync(IActor iactor, int roleConfigID, Action<GameObject, IActor> asyncCB)
    {
        GameObject LogicObj = iactor.gameObject;
        ActorObjectData aod = LogicObj.GetComponent<ActorObjectData>();
        string path = BuilderHelper.GetAssetPath(roleConfigID);
        string modefilePath = string.Format("{0}_mode", path);
        if(iactor.switchModelLod != null)
        {
            modefilePath = iactor.switchModelLod.GetModelPathByLod(modefilePath);
        }
        BuilderHelper.LoadResourcesAsync(modefilePath, (uint uid, GameObject prefab) =>
        {
            // The model is attached only if the logic object still exists and no model was
            // attached while loading. Otherwise a loaded prefab is unloaded by its uid so the
            // resource is released.
            if (prefab != null && LogicObj != null && iactor.ModelObj==null)
            {
                GameObject tmpModeGo = BuilderHelper.NormalModelInit(prefab, LogicObj, uid);
                if (tmpModeGo != null)
                {
                    Utility_GameObject.RecursiveSetLayerVal(tmpModeGo.transform, (int)NsGameLayer.Npc, LogicObj.layer);

                    aod.ModelRootGo = tmpModeGo;
                    aod.Actor.IsResReady = true;
                    aod.Actor.RefreshSelf(true);

                    if(asyncCB != null)
                    {
                        asyncCB(tmpModeGo, iactor);
                    }
                }                 
            }
            else if (prefab!=null)
            {
                BuilderHelper.UnloadResource(ref uid);
            }
        });
    }

    /// <summary>
    /// Only Beast instances are handled, and any other IActor is left untouched. The animator is
    /// uninitialized before the Beast goes back to its pool.
    /// </summary>
    public void ReleaseActor(IActor iactor)
    {
        NS_Beast.Beast beast = iactor as NS_Beast.Beast;
        if (beast != null)
        {
            if (iactor.RuntimeAnimator != null)
            {
                iactor.RuntimeAnimator.Uninitialize();
            }

            string path = BuilderHelper.GetAssetPath(beast.realModelID);
            NS_Beast.Beast.Recovery(beast);
            iactor = null;
        }
    }

    /// <summary>
    /// Looks up DEFAULT_BEAST_ID's path once and caches it; a null lookup is retried on the next
    /// call.
    /// </summary>
    private string GetDefaultPath()
    {
        if (m_defaultBeastPath == null)
        {
            m_defaultBeastPath = BuilderHelper.GetAssetPath(DEFAULT_BEAST_ID);
        }

        return m_defaultBeastPath;
    }

    public void CreateActorAsync(ulong guid
        , int roleConfigID
        , ActorData actorData
        , Action<GameObject, IActor> asyncCB
        , bool createModel = true
        , string tag = null, int layer = -1)
    {
        // 暂时不支持
    }
}
