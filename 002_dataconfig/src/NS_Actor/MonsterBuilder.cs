/*
 * Builds monster actors: each one is a new NS_Monster.Monster bound to its own clone of the logic
 * prefab loaded from the role config's asset path, with ActorObjectData keeping the loaded
 * resource's UID in resUID. Four methods create actors and differ in how they load: CreateActor
 * loads the logic prefab synchronously and the model asynchronously, CreateActorAsync loads both
 * asynchronously and reports only through its callback, and CreateActorSync and CreateMonsterSync
 * load everything synchronously. Model paths are the asset path plus _mode, which can be replaced
 * through switchModelLod. A missing logic prefab gives a null result or a (null, null) callback;
 * the three IActorBuilder create methods log it only when the build is neither a release version
 * nor in download play.
 */
using System;
using Debugger = LuaInterface.Debugger;
namespace NS_Actor
{
    public class MonsterBuilder : BaseBuilder, ActorFactory.IActorBuilder
    {
        /// <summary>
        /// Single shared builder, created on the first read of Instance and reused after that.
        /// </summary>
        static MonsterBuilder s_instance;
        public static MonsterBuilder Instance
        {
            get
            {
                if (s_instance == null)
                {
                    s_instance = new MonsterBuilder();
                }

                return s_instance;
            }
        }
        /// <summary>
        /// Private constructor; the base receives the tag "Monster" and the index of the "Monster"
        /// layer.
        /// </summary>
        MonsterBuilder() : base("Monster", UnityEngine.LayerMask.NameToLayer("Monster"), -1)
        { }

        /// <summary>
        /// Loads the logic prefab synchronously but, when createModel is true, loads the model
        /// asynchronously, so the monster is returned before its model exists and asyncCB fires
        /// later from CreateModelAsync. When createModel is false, a successful build never invokes
        /// asyncCB; only a failed load calls it, with (null, null).
        /// </summary>
        public IActor CreateActor(ulong guid, int roleConfigID, ActorData actorData, Action<UnityEngine.GameObject, IActor> asyncCB, bool createModel = true, string tag = null, int layer = -1)
        {
            NS_Monster.IMonster pMonster = null;
            UnityEngine.GameObject logicTmpGo = null;
            string logicResPath = BuilderHelper.GetAssetPath(roleConfigID);

            UnityEngine.GameObject logicGo = null;
            // LoadResourcesSync returns the resource UID and hands back the prefab through the out
            // parameter; the UID is kept in ActorObjectData.resUID below.
            uint fileUID = BuilderHelper.LoadResourcesSync(logicResPath, out logicGo);
            if (null != logicGo)
            {
                pMonster = new NS_Monster.Monster();
                // The prefab is cloned, so each monster gets its own logic object.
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
                // Logged only in non-release builds that are not in download play; in other builds
                // the only sign of failure is the null result.
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer && !BuildManifestUtility.GetBuildManifest().isPlayingDownLoad)
                {
                    Debugger.LogError(string.Format("CreateMonsterAsync go is null, roleConfigID:{0}", roleConfigID));
                }

                if (null != asyncCB)
                {
                    asyncCB(null, null);
                }
            }
            return pMonster;
        }

        /// <summary>
        /// Returns nothing: the monster reaches the caller only through asyncCB, which gets (model
        /// root, monster) after the model loads, (null, monster) when createModel is false, or
        /// (null, null) when the logic prefab fails to load. If the model load itself fails,
        /// asyncCB is not called at all.
        /// </summary>
        public void CreateActorAsync(ulong guid, int roleConfigID, ActorData actorData, Action<UnityEngine.GameObject, IActor> asyncCB, bool createModel = true, string tag = null, int layer = -1)
        {
            string logicResPath = BuilderHelper.GetAssetPath(roleConfigID);
            BuilderHelper.LoadResourcesAsync(
                logicResPath,
                delegate(uint resUID, UnityEngine.GameObject tmpLogicObj)
                {
                    if (null != tmpLogicObj)
                    {
                        NS_Monster.IMonster pMonster = new NS_Monster.Monster();
                        UnityEngine.GameObject logicTmpGo = UnityEngine.Object.Instantiate(tmpLogicObj);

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
                        // Here the UID arrives as a callback argument instead of a return value,
                        // but it is stored the same way as in CreateActor.
                        aod.resUID = resUID;

                        if (createModel)
                        {
                            CreateModelAsync(pMonster, roleConfigID, asyncCB);
                        }
                        else if (null != asyncCB)
                        {
                            asyncCB.Invoke(null, pMonster);
                        }
                    }
                    else
                    {
                        if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer && !BuildManifestUtility.GetBuildManifest().isPlayingDownLoad)
                        {
                            Debugger.LogError(string.Format("CreateMonsterAsync go is null, roleConfigID:{0}", roleConfigID));
                        }

                        if (null != asyncCB)
                        {
                            asyncCB.Invoke(null, null);
                        }
                    }
                });
        }

        /// <summary>
        /// Fully synchronous: the model is built with CreateModelSync before the method returns,
        /// and a failed logic load returns null after the optional log.
        /// </summary>
        public IActor CreateActorSync(ulong guid, int roleConfigID, ActorData actorData, string tag = null, int layer = -1)
        {
            NS_Monster.IMonster pMonster = null;
            UnityEngine.GameObject logicTmpGo = null;
            string logicResPath = BuilderHelper.GetAssetPath(roleConfigID);

            UnityEngine.GameObject logicGo = null;
            uint fileUID = BuilderHelper.LoadResourcesSync(logicResPath, out logicGo);
            if (null != logicGo)
            {
                pMonster = new NS_Monster.Monster();
                logicTmpGo = UnityEngine.Object.Instantiate(logicGo);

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

                CreateModelSync(pMonster, roleConfigID);
            }
            else
            {
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer && !BuildManifestUtility.GetBuildManifest().isPlayingDownLoad)
                {
                    Debugger.LogError(string.Format("CreateActorSync go is null, roleConfigID:{0}", roleConfigID));
                }
            }

            return pMonster;
        }

        public UnityEngine.GameObject CreateActorObjAsync(int roleConfigID, Action<UnityEngine.GameObject> asyncCB)
        {
            return CreateActorObjAsync_Impl(roleConfigID, asyncCB);
        }

        public UnityEngine.GameObject CreateActorObjSync(int roleConfigID)
        {
            return CreateActorObjSync_Impl(roleConfigID);
        }

        /// <summary>
        /// Loads the model asynchronously from "&lt;asset path&gt;_mode", or from the path
        /// switchModelLod maps that name to, and attaches it under the logic object. asyncCB fires
        /// only when the prefab loaded, the logic object still exists and NormalModelInit returned
        /// a root. No scale is applied on this path.
        /// </summary>
        public void CreateModelAsync(IActor iactor, int roleConfigID, Action<UnityEngine.GameObject, IActor> asyncCB)
        {
            UnityEngine.GameObject LogicObj = iactor.gameObject;
            ActorObjectData aod = LogicObj.GetComponent<ActorObjectData>();
            string path = BuilderHelper.GetAssetPath(roleConfigID);
            string modelPath = string.Format("{0}_mode", path);
            // Only actors with a switchModelLod have the path replaced, through GetModelPathByLod
            // applied to the base _mode path.
            if (iactor.switchModelLod != null)
            {
                modelPath = iactor.switchModelLod.GetModelPathByLod(modelPath);
            }
            BuilderHelper.LoadResourcesAsync(
                modelPath,
                delegate(uint uid, UnityEngine.GameObject prefab)
                {
                    // Unity's null check on LogicObj also catches a logic object destroyed while
                    // the load was pending, and the model is then skipped.
                    if (null != prefab && null != LogicObj)
                    {
                        UnityEngine.GameObject retGo = BuilderHelper.NormalModelInit(prefab, LogicObj, uid);
                        if (retGo != null)
                        {
                            // The model takes the logic object's layer, so a layer override given
                            // at creation carries over.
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
        /// Delegates to CreateModelSync_Impl with no extra scaling.
        /// </summary>
        public UnityEngine.GameObject CreateModelSync(IActor iactor, int roleConfigID)
        {
            return CreateModelSync_Impl(iactor, roleConfigID);
        }

        /// <summary>
        /// Uninitialises the animator if there is one and clears the actor's gameObject reference;
        /// the GameObject is not destroyed, and no Recovery call is made here.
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

        /// <summary>
        /// Synchronous build that always uses the tag "Monster" and the "Monster" layer, ignoring
        /// the builder defaults, and adds ActorObjectData with AddComponent directly. If the logic
        /// prefab fails to load, null is returned with nothing logged; if only the model fails, the
        /// monster is still returned and this method leaves IsResReady unset.
        /// </summary>
        public IActor CreateMonsterSync(ulong guid, int roleConfigID, ActorData actorData)
        {
            NS_Monster.IMonster pMonster = null;
            UnityEngine.GameObject logicTmpGo = null;
            string logicResPath = BuilderHelper.GetAssetPath(roleConfigID);

            UnityEngine.GameObject logicGo = null;
            uint fileUID = BuilderHelper.LoadResourcesSync(logicResPath, out logicGo);
            if (null != logicGo)
            {
                pMonster = new NS_Monster.Monster();
                logicTmpGo = UnityEngine.Object.Instantiate(logicGo);
                logicTmpGo.tag = "Monster";
                logicTmpGo.layer = UnityEngine.LayerMask.NameToLayer("Monster");
                BuilderHelper.InitLogicObjComp(logicTmpGo, false);
                pMonster.SetObject(guid, logicTmpGo, (uint)roleConfigID, actorData);
                ActorObjectData aod = logicTmpGo.AddComponent<ActorObjectData>();
                aod.Init(pMonster);
                // Stored before fileUID is reused for the model load, so resUID keeps the logic
                // prefab's UID.
                aod.resUID = fileUID;


                string modelPath = string.Format("{0}_mode", logicResPath);
                if (pMonster.switchModelLod != null)
                {
                    modelPath = pMonster.switchModelLod.GetModelPathByLod(modelPath);
                }
                UnityEngine.GameObject modelGo = null;
                // fileUID now holds the model resource's UID, which is the one NormalModelInit
                // receives.
                fileUID = BuilderHelper.LoadResourcesSync(modelPath, out modelGo);
                if (null != modelGo && null != logicTmpGo)
                {
                    UnityEngine.GameObject retGo = BuilderHelper.NormalModelInit(modelGo, logicTmpGo, fileUID);
                    if (retGo != null)
                    {
                        Utility_GameObject.RecursiveSetLayerVal(retGo.transform, 2, logicTmpGo.layer);
                        aod.ModelRootGo = retGo;
                        aod.Actor.IsResReady = true;
                        aod.Actor.RefreshSelf(true);
                    }
                }
            }

            return pMonster;
        }

        /// <summary>
        /// Returns only a model root, not an actor: the logic prefab is cloned and given the
        /// builder's default tag and layer, the model is loaded from "&lt;asset path&gt;_mode" with
        /// no switchModelLod lookup, and no ActorObjectData is attached. The logic resource UID
        /// goes straight to InitLogicObjComp. Returns null if either load yields nothing usable.
        /// </summary>
        public UnityEngine.GameObject CreateMonsterModelSync(int roleConfigID)
        {
            UnityEngine.GameObject logicTmpGo = null;
            string logicResPath = BuilderHelper.GetAssetPath(roleConfigID);

            UnityEngine.GameObject logicGo = null;
            uint fileUID = BuilderHelper.LoadResourcesSync(logicResPath, out logicGo);
            if (null != logicGo)
            {
                logicTmpGo = UnityEngine.Object.Instantiate(logicGo);
                logicTmpGo.tag = m_objTag;
                logicTmpGo.layer = m_objLayer;
                BuilderHelper.InitLogicObjComp(logicTmpGo, false, fileUID);

                string modelPath = string.Format("{0}_mode", logicResPath);
                UnityEngine.GameObject modelGo = null;
                fileUID = BuilderHelper.LoadResourcesSync(modelPath, out modelGo);
                UnityEngine.GameObject retGo = BuilderHelper.NormalModelInit(modelGo, logicTmpGo, fileUID);
                if (retGo != null)
                {
                    // The model takes the logic clone's layer before the root is returned.
                    Utility_GameObject.RecursiveSetLayerVal(retGo.transform, 2, logicTmpGo.layer);
                    return retGo;
                }
                return null;
            }
            // Unlike the other failure paths, this error is logged in every build.
            Debugger.LogError(string.Format("CreateActorObjAsync go is null, roleConfigID:{0}", roleConfigID));
            return null;
        }
    }
}
