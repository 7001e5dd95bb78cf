/*
 * Builds pet actors as NS_Pet.Pet objects, each bound to its own clone of a logic prefab that is
 * loaded synchronously from the role config's asset path. CreateActor attaches ActorObjectData
 * holding the resource UID and, when asked, loads the model asynchronously, so the caller's
 * callback arrives later. CreateActorSync passes that UID to InitLogicObjComp instead and builds
 * the model synchronously. A missing logic prefab gives null, plus an error log in any non-release
 * build. Models come from the asset path with _mode appended and are hooked up through
 * ActorObjectData.ModelRootGo and IsResReady.
 */
namespace NS_Actor
{
    using System;
    using UnityEngine;
    public class PetBuilder : BaseBuilder, ActorFactory.IActorBuilder
    {
        /// <summary>
        /// Single shared builder, created on the first read of Instance and reused after that.
        /// </summary>
        static PetBuilder s_instance;
        public static PetBuilder Instance
        {
            get
            {
                if (s_instance == null)
                {
                    s_instance = new PetBuilder();
                }

                return s_instance;
            }
        }
        /// <summary>
        /// Private constructor; the base receives the tag "Pet" and the index of the "Pet" layer.
        /// </summary>
        PetBuilder() : base("Pet", UnityEngine.LayerMask.NameToLayer("Pet"), -1)
        { }

        /// <summary>
        /// The pet is created before the load and dropped on failure. With createModel true,
        /// asyncCB fires from CreateModelAsync once the model is attached; with it false, a
        /// successful build never calls asyncCB. The only callback on failure is (null, null).
        /// </summary>
        public IActor CreateActor(ulong guid, int roleConfigID, ActorData actorData, Action<GameObject, IActor> asyncCB, bool createModel = true, string tag = null, int layer = -1)
        {
            NS_Pet.IPet pMonster = new NS_Pet.Pet();
            UnityEngine.GameObject logicTmpGo = null;
            string assetPath = BuilderHelper.GetAssetPath(roleConfigID);

            UnityEngine.GameObject logicGo = null;
            // The returned UID belongs to the logic prefab and ends up in ActorObjectData.resUID.
            uint fileUID = BuilderHelper.LoadResourcesSync(assetPath, out logicGo);
            if (null != logicGo)
            {
                logicTmpGo = UnityEngine.Object.Instantiate(logicGo);
                // An explicit tag wins over m_objTag, and a layer other than -1 wins over
                // m_objLayer.
                if (tag != null) { logicTmpGo.tag = tag; }
                else { logicTmpGo.tag = m_objTag; }

                if (layer != -1)
                { logicTmpGo.layer = layer; }
                else
                { logicTmpGo.layer = m_objLayer; }

                BuilderHelper.InitLogicObjComp(logicTmpGo, false);
                pMonster.SetObject(guid, logicTmpGo, (uint)roleConfigID, actorData);
                ActorObjectData aod = Utility_GameObject.AddMonoBehaviour<ActorObjectData>(logicTmpGo);
                aod.Init(pMonster);
                aod.resUID = fileUID;

                if (createModel)
                {
                    CreateModelAsync(pMonster, roleConfigID, asyncCB);
                }
            }
            else
            {
                // Only the release flag is checked here, so the error also appears during download
                // play.
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    LuaInterface.Debugger.LogError(string.Format("CreateActor go is null, roleConfigID:{0}", roleConfigID));
                }
                pMonster = null;
                if (null != asyncCB)
                {
                    asyncCB.Invoke(null, null);
                }
            }
            return pMonster;
        }

        /// <summary>
        /// Unlike CreateActor, this path adds no ActorObjectData and sets no resUID; the logic
        /// prefab's UID goes to InitLogicObjComp together with true instead, and the model is built
        /// synchronously before the method returns. A failed load returns null.
        /// </summary>
        public IActor CreateActorSync(ulong guid, int roleConfigID, ActorData actorData, string tag = null, int layer = -1)
        {
            NS_Pet.IPet pet = new NS_Pet.Pet();
            UnityEngine.GameObject logicTmpGo = null;
            string assetPath = BuilderHelper.GetAssetPath(roleConfigID);

            UnityEngine.GameObject logicGo = null;
            uint fileUID = BuilderHelper.LoadResourcesSync(assetPath, out logicGo);
            if (null != logicGo)
            {
                logicTmpGo = UnityEngine.Object.Instantiate(logicGo);
                if (tag != null) { logicTmpGo.tag = tag; }
                else { logicTmpGo.tag = m_objTag; }

                if (layer != -1)
                { logicTmpGo.layer = layer; }
                else
                { logicTmpGo.layer = m_objLayer; }
                BuilderHelper.InitLogicObjComp(logicTmpGo, true, fileUID);
                pet.SetObject(guid, logicTmpGo, (uint)roleConfigID, actorData);
                CreateModelSync(pet, roleConfigID);
            }
            else
            {
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    LuaInterface.Debugger.LogError(string.Format("CreateActorSync go is null, roleConfigID:{0}", roleConfigID));
                }
                pet = null;
            }

            return pet;
        }

        public UnityEngine.GameObject CreateActorObjAsync(int roleConfigID, Action<GameObject> asyncCB)
        {
            return CreateActorObjAsync_Impl(roleConfigID, asyncCB);
        }

        public UnityEngine.GameObject CreateActorObjSync(int roleConfigID)
        {
            return CreateActorObjSync_Impl(roleConfigID);
        }


        /// <summary>
        /// Loads "&lt;asset path&gt;_mode" asynchronously and attaches it under the logic object,
        /// reading ActorObjectData from that object before the load starts. asyncCB fires only when
        /// the prefab loaded, the logic object still exists and NormalModelInit returned a root; no
        /// scale is applied.
        /// </summary>
        public void CreateModelAsync(IActor iactor, int roleConfigID, Action<GameObject, IActor> asyncCB)
        {
            UnityEngine.GameObject LogicObj = iactor.gameObject;
            ActorObjectData aod = LogicObj.GetComponent<ActorObjectData>();
            string path = BuilderHelper.GetAssetPath(roleConfigID);
            string modelPath = string.Format("{0}_mode", path);
            BuilderHelper.LoadResourcesAsync(
                modelPath,
                delegate(uint uid, UnityEngine.GameObject prefab)
                {
                    // Unity's null check on LogicObj also catches a logic object destroyed while
                    // the load was pending.
                    if (null != prefab && null != LogicObj)
                    {
                        UnityEngine.GameObject retGo = BuilderHelper.NormalModelInit(prefab, LogicObj, uid);
                        if (retGo != null)
                        {
                            Utility_GameObject.RecursiveSetLayerVal(retGo.transform, 2, LogicObj.layer);
                            aod.ModelRootGo = retGo;
                            // IsResReady is set only after ModelRootGo is assigned, and
                            // RefreshSelf(true) follows with the model in place.
                            aod.Actor.IsResReady = true;
                            aod.Actor.RefreshSelf(true);
                            if (null != asyncCB)
                            {
                                asyncCB(retGo, iactor);
                            }
                        }
                    }
                });
        }

        /// <summary>
        /// Delegates to CreateModelSync_Impl; no scale is applied here.
        /// </summary>
        public UnityEngine.GameObject CreateModelSync(IActor iactor, int roleConfigID)
        {
            return CreateModelSync_Impl(iactor, roleConfigID);
        }

        /// <summary>
        /// Uninitialises the animator if there is one and clears the actor's gameObject reference;
        /// the GameObject itself is not destroyed here.
        /// </summary>
        public void ReleaseActor(IActor iactor)
        {
            if (null != iactor)
            {
                if (null != iactor.RuntimeAnimator)
                {
                    iactor.RuntimeAnimator.Uninitialize();
                }
                if (null != iactor.gameObject)
                {
                    iactor.gameObject = null;
                }
                iactor = null;
            }
        }

        public void ReleaseActorObj(int roleConfigID)
        {

        }

        public void CreateActorAsync(ulong guid, int roleConfigID, ActorData actorData, Action<GameObject, IActor> asyncCB, bool createModel = true, string tag = null, int layer = -1)
        {

        }
    }
}
