/*
 * Builds the locally controlled hero actor: it takes a player object from NS_Player.Player.Get(),
 * pairs it with a logic GameObject found through the role config's asset path, and fills it with a
 * fixed set of components. CreateActor and CreateActorSync run the same sequence: tag and layer
 * the logic object, initialise its components, bind it to the player with SetObject, attach
 * ActorObjectData, build the model, then add the skill input, PlayerCtrl and the remaining
 * components. Models come from the asset path with _mode appended and are hooked up through
 * ActorObjectData.ModelRootGo and IsResReady. When the logic object cannot be found, the player is
 * handed back through Player.Recovery and null is returned; ReleaseActor takes the same Recovery
 * route when an actor is torn down.
 */
using System;
using Debugger = LuaInterface.Debugger;
namespace NS_Actor
{
    public class HeroBuilder : BaseBuilder, ActorFactory.IActorBuilder
    {
        /// <summary>
        /// Single shared builder, created on the first read of Instance and reused after that.
        /// </summary>
        static HeroBuilder s_instance;
        public static HeroBuilder Instance
        {
            get
            {
                if (s_instance == null)
                {
                    s_instance = new HeroBuilder();
                }

                return s_instance;
            }
        }

        /// <summary>
        /// Private, so Instance is the only way to get a builder; the base receives the tag
        /// "Player" and the layer index Unity reports for the "Hero" layer.
        /// </summary>
        HeroBuilder() : base("Player", UnityEngine.LayerMask.NameToLayer("Hero"), -1)
        { }

        /// <summary>
        /// Despite the callback parameter, everything here runs synchronously: the model is built
        /// with CreateModelSync, and asyncCB is called before the method returns, with
        /// pPlayer.ModelObj and the player on success or two nulls on failure. The logic object
        /// from GetPlayerLogicObject is used as returned, with no Instantiate, whereas
        /// CreateActorSync clones it.
        /// </summary>
        public IActor CreateActor(ulong guid, int roleConfigID, ActorData actorData, Action<UnityEngine.GameObject, IActor> asyncCB, bool createModel = true, string tag = null, int layer = -1)
        {
            // Taken before the asset lookup, which is why the failure branch has to hand it back
            // through Recovery.
            NS_Player.IPlayer pPlayer = NS_Player.Player.Get();
            string logicResPath = BuilderHelper.GetAssetPath(roleConfigID);
            UnityEngine.GameObject logicTmpGo = BuilderHelper.GetPlayerLogicObject(logicResPath);
            if (null != logicTmpGo)
            {
                // A non-null tag overrides the builder default in m_objTag; an empty string counts
                // as given and is applied.
                if (tag != null) { logicTmpGo.tag = tag; }
                else { logicTmpGo.tag = m_objTag; }

                // -1 is the "no layer given" marker and matches the parameter default; any other
                // value, including 0, is applied as is and otherwise m_objLayer is used.
                if (layer != -1)
                { logicTmpGo.layer = layer; }
                else
                { logicTmpGo.layer = m_objLayer; }
                // Runs after tag and layer are set and before SetObject binds the object to the
                // player.
                BuilderHelper.InitLogicObjComp(logicTmpGo, true);

                // The resource path is stored on the player before SetObject, so it is already set
                // when the object is bound.
                pPlayer.LogicResPath = logicResPath;
                pPlayer.SetObject(guid, logicTmpGo, (uint)roleConfigID, actorData);
                // ActorObjectData links the logic GameObject back to the player; CreateModelAsync
                // later finds it with GetComponent and writes ModelRootGo through it.
                ActorObjectData aod = Utility_GameObject.AddMonoBehaviour<ActorObjectData>(logicTmpGo);
                aod.Init(pPlayer);
                InitActorComp(pPlayer);

                // When createModel is false the actor is returned without a model, and the
                // callback still receives pPlayer.ModelObj, whatever that holds at that point.
                if (createModel)
                {
                    CreateModelSync(pPlayer, roleConfigID);
                }
                // SkillInputCtrl and the PlayerCtrl MonoBehaviour are attached only after the
                // model step, to a player that already has its logic object and, when requested,
                // its model.
                pPlayer.AddComponent(new NS_SkillSys.SkillInputCtrl());
                Utility_GameObject.AddMonoBehaviour<NS_Battle.PlayerCtrl>(logicTmpGo).Init(pPlayer);

                pPlayer.AddComponent(BaseComponentFactory.New_CollisionTriggerComp());
                // The attribute calculation component comes from the data center's
                // GetAttrCalcCtrlData() instead of BaseComponentFactory.
                pPlayer.AddComponent(Framework.GameKernel.GetDataCenter().GetAttrCalcCtrlData());
                pPlayer.AddComponent(BaseComponentFactory.New_ScenarioActionComp());
                pPlayer.AddComponent(BaseComponentFactory.New_ActorStateComp());
                pPlayer.AddComponent(BaseComponentFactory.New_ActorEffectCtrl());
                pPlayer.AddComponent(BaseComponentFactory.New_FootEffectCtrl());
                pPlayer.AddComponent(BaseComponentFactory.New_NewBuffManager());
                pPlayer.AddComponent(BaseComponentFactory.New_WeaponComp());
                pPlayer.AddComponent(BaseComponentFactory.New_ModelLOD());
                pPlayer.AddComponent(BaseComponentFactory.New_AvatarData());
                pPlayer.AddComponent(BaseComponentFactory.New_ShadowQuad());
                pPlayer.AddComponent(BaseComponentFactory.New_MaterialsOperationComp());
                pPlayer.AddComponent(BaseComponentFactory.New_ScaleComp());
                pPlayer.AddComponent(BaseComponentFactory.New_TargetComp());
                pPlayer.AddComponent(BaseComponentFactory.New_ModelEffectCfgComp());
                pPlayer.AddComponent(BaseComponentFactory.New_ActorAnimComp());
                pPlayer.AddComponent(BaseComponentFactory.New_PlayerAndBeastTransSyncComp());
                pPlayer.AddComponent(BaseComponentFactory.New_MultiBeastTransReqComp());
                pPlayer.AddComponent(BaseComponentFactory.New_ActorTailCtrl());

                // The callback fires synchronously, only after every component is in place.
                if (null != asyncCB)
                {
                    asyncCB.Invoke(pPlayer.ModelObj, pPlayer);
                }
            }
            else
            {
                // No logic object for this role config: the player taken from Player.Get() is
                // handed back, and the caller gets null both from the return value and from the
                // callback.
                NS_Player.Player.Recovery(pPlayer);
                pPlayer = null;
                if (null != asyncCB)
                {
                    asyncCB.Invoke(null, null);
                }
            }
            return pPlayer;
        }

        /// <summary>
        /// Same build sequence as CreateActor, but the model is always built and there is no
        /// callback. The object found by GetPlayerLogicObject is cloned with Instantiate, so the
        /// player is bound to the copy and the found object is not changed.
        /// </summary>
        public IActor CreateActorSync(ulong guid, int roleConfigID, ActorData actorData, string tag = null, int layer = -1)
        {
            NS_Player.IPlayer pPlayer = NS_Player.Player.Get();
            UnityEngine.GameObject logicTmpGo = null;
            string logicResPath = BuilderHelper.GetAssetPath(roleConfigID);
            UnityEngine.GameObject logicGo = BuilderHelper.GetPlayerLogicObject(logicResPath);

            if (null != logicGo)
            {
                logicTmpGo = UnityEngine.Object.Instantiate(logicGo);

                if (tag != null) { logicTmpGo.tag = tag; }
                else { logicTmpGo.tag = m_objTag; }

                if (layer != -1)
                { logicTmpGo.layer = layer; }
                else
                { logicTmpGo.layer = m_objLayer; }
                BuilderHelper.InitLogicObjComp(logicTmpGo, true);

                pPlayer.LogicResPath = logicResPath;
                pPlayer.SetObject(guid, logicTmpGo, (uint)roleConfigID, actorData);
                ActorObjectData aod = Utility_GameObject.AddMonoBehaviour<ActorObjectData>(logicTmpGo);
                aod.Init(pPlayer);
                InitActorComp(pPlayer);

                // The model is built here unconditionally, before SkillInputCtrl and PlayerCtrl
                // are attached.
                CreateModelSync(pPlayer, roleConfigID);
                pPlayer.AddComponent(new NS_SkillSys.SkillInputCtrl());
                Utility_GameObject.AddMonoBehaviour<NS_Battle.PlayerCtrl>(logicTmpGo).Init(pPlayer);

                pPlayer.AddComponent(BaseComponentFactory.New_CollisionTriggerComp());
                pPlayer.AddComponent(Framework.GameKernel.GetDataCenter().GetAttrCalcCtrlData());
                pPlayer.AddComponent(BaseComponentFactory.New_ScenarioActionComp());
                pPlayer.AddComponent(BaseComponentFactory.New_ActorStateComp());
                pPlayer.AddComponent(BaseComponentFactory.New_ActorEffectCtrl());
                pPlayer.AddComponent(BaseComponentFactory.New_FootEffectCtrl());
                pPlayer.AddComponent(BaseComponentFactory.New_NewBuffManager());
                pPlayer.AddComponent(BaseComponentFactory.New_WeaponComp());
                pPlayer.AddComponent(BaseComponentFactory.New_ModelLOD());
                pPlayer.AddComponent(BaseComponentFactory.New_AvatarData());
                pPlayer.AddComponent(BaseComponentFactory.New_ShadowQuad());
                pPlayer.AddComponent(BaseComponentFactory.New_MaterialsOperationComp());
                pPlayer.AddComponent(BaseComponentFactory.New_ScaleComp());
                pPlayer.AddComponent(BaseComponentFactory.New_TargetComp());
                pPlayer.AddComponent(BaseComponentFactory.New_ModelEffectCfgComp());
                pPlayer.AddComponent(BaseComponentFactory.New_ActorAnimComp());
                pPlayer.AddComponent(BaseComponentFactory.New_PlayerAndBeastTransSyncComp());
                pPlayer.AddComponent(BaseComponentFactory.New_MultiBeastTransReqComp());
                pPlayer.AddComponent(BaseComponentFactory.New_ActorTailCtrl());
            }
            else
            {
                NS_Player.Player.Recovery(pPlayer);
                pPlayer = null;
            }

            return pPlayer;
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
        /// Loads "&lt;asset path&gt;_mode" (an asset path of A gives A_mode) and attaches it under
        /// the logic object when it arrives. ActorObjectData is fetched now, before the load
        /// starts, and used inside the callback. asyncCB runs only when the prefab loaded, the
        /// logic object still exists and NormalModelInit returned a root; in every other case it is
        /// never called.
        /// </summary>
        public void CreateModelAsync(IActor iactor, int roleConfigID, Action<UnityEngine.GameObject, IActor> asyncCB)
        {
            UnityEngine.GameObject LogicObj = iactor.gameObject;
            ActorObjectData aod = LogicObj.GetComponent<ActorObjectData>();
            string path = BuilderHelper.GetAssetPath(roleConfigID);
            string modelPath = string.Format("{0}_mode", path);
            BuilderHelper.LoadResourcesAsync(
                modelPath,
                delegate(uint uid, UnityEngine.GameObject prefab)
                {
                    // LogicObj is a UnityEngine.GameObject, so Unity's null check also treats a
                    // logic object destroyed while the load was pending as null, and the model is
                    // then skipped.
                    if (null != prefab && null != LogicObj)
                    {
                        UnityEngine.GameObject retGo = BuilderHelper.NormalModelInit(prefab, LogicObj, uid);
                        if (retGo != null)
                        {
                            // Uniform scale from the role config; a scale of 1.5 gives localScale
                            // (1.5, 1.5, 1.5).
                            retGo.transform.localScale = UnityEngine.Vector3.one * BuilderHelper.GetAssetScale(roleConfigID);
                            // The model takes the logic object's layer, so a layer override given
                            // at creation carries over to the model.
                            Utility_GameObject.RecursiveSetLayerVal(retGo.transform, 2, LogicObj.layer);
                            aod.ModelRootGo = retGo;
                            // IsResReady is set only after ModelRootGo is assigned, and
                            // RefreshSelf(true) follows so the actor refreshes with the model in
                            // place.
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
        /// Builds the model through the shared CreateModelSync_Impl, then applies the role config's
        /// uniform scale; a null model is returned as is, with no scaling.
        /// </summary>
        public UnityEngine.GameObject CreateModelSync(IActor iactor, int roleConfigID)
        {
            UnityEngine.GameObject go = CreateModelSync_Impl(iactor, roleConfigID);
            if (go != null) { go.transform.localScale = UnityEngine.Vector3.one * BuilderHelper.GetAssetScale(roleConfigID); }
            return go;
        }

        /// <summary>
        /// Uninitialises the animator if there is one, clears the actor's gameObject reference
        /// without destroying the object, and passes the actor to Player.Recovery. The as-cast
        /// hands Recovery null for an actor that is not an NS_Player.Player.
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
                NS_Player.Player.Recovery(iactor as NS_Player.Player);
                iactor = null;
            }
        }
        private void InitActorComp(IActor actor)
        {
        }

        public void CreateActorAsync(ulong guid, int roleConfigID, ActorData actorData, Action<UnityEngine.GameObject, IActor> asyncCB, bool createModel = true, string tag = null, int layer = -1)
        {

        }
    }
}
