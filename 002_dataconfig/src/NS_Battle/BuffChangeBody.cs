/*
 * Temporarily swaps the owner's model for another one taken from the hero cache. Init resolves a
 * model path from the buff's resource config, marks the transform state and requests the model
 * asynchronously. The callback installs the model in place of the real body, unless the buff has
 * already ended, in which case it returns the model to the cache. NeedExcuteIfQuit clears the
 * state, swaps the real body back, restores visibility, animator and exterior, and returns the
 * model to the cache under the same path. Both swaps broadcast MSG_CHANGE_BODY to C# and Lua
 * listeners.
 */
using System;
using UnityEngine;
using LuaInterface;
using Framework;
using NS_SkillSys;
using NS_Actor;
using NS_Player;

namespace NS_Battle
{
	/// <summary>
	/// 变身的Buff
	/// </summary>
	public class BuffChangeBody : BuffSkillProperty
    {
        /// <summary>
        /// The owner's original model object, its Animator's GameObject, kept so it can be put
        /// back.
        /// </summary>
        private GameObject mRealBody;
        /// <summary>
        /// The loaded replacement model. It is set only once the async load is installed.
        /// </summary>
        private GameObject mVirtualBody;
        private uint mResUID;
        
        /// <summary>
        /// Found by name in Init. Whichever model is not in use is parked under it.
        /// </summary>
        private GameObject mRoot;

        // 是否变身...
        bool isTransHeroState = false;
        /// <summary>
        /// Set by the load callback on its first non-null result, so later results are ignored.
        /// Quit leaves the models alone unless it is set.
        /// </summary>
        bool isLoadObjsuccess = false;

        private GameObject CreateObjByPath(string path)
        {
            GameObject go = null;
            UnityEngine.Object goasset = null;
            mResUID = GameKernel.ResourceMgr.LoadSync<UnityEngine.Object>(path, out goasset);
            if (goasset != null)
            {
                go = UnityEngine.Object.Instantiate(goasset) as GameObject;
            }
            return go;
        }

        /// <summary>
        /// Gives source the target's parent and local position, rotation and scale so it takes the
        /// target's place, then moves target under mRoot at local origin. Called both ways: virtual
        /// over real in Init, and real over virtual on quit.
        /// </summary>
        private void ChangeBody(Transform source, Transform target)
        {
            source.transform.parent = target.transform.parent;
            source.transform.localPosition = target.transform.localPosition;
            source.transform.localRotation = target.transform.localRotation;
            source.transform.localScale = target.transform.localScale;

            target.transform.parent = mRoot.transform;
            target.transform.localPosition = Vector3.zero;
            SettingModelObjComp(this.ActorOwner.gameObject);
        }


        /// <summary>
        /// Takes the Animator found by GetComponentInChild under the actor object. If the actor has
        /// a MOCTrigger, it makes sure that Animator's object carries an AmoralCore linked to the
        /// trigger and the actor object.
        /// </summary>
        private void SettingModelObjComp(GameObject LogicObj )
        {
            Animator modelObjAnimatoar = Utility_GameObject.GetComponentInChild<Animator>(LogicObj);
            if(modelObjAnimatoar == null)
            {
                return;
            }
            MOCTrigger logicObjTrigger = Utility_GameObject.GetMOCTrigger(LogicObj);
            if (logicObjTrigger != null)
            {
                AmoralCore modelObjAmoral = modelObjAnimatoar.gameObject.AddMissingComponent<AmoralCore>();
                modelObjAmoral.m_moc = logicObjTrigger;
                modelObjAmoral.attachActorObjectGo = LogicObj;
            }
        }
        // 变成变身buff规定的状态...
        protected override void Init()
        {
            base.Init();
            mRoot = GameObject.Find("Player");
            if (ActorOwner != null && ActorOwner.GetAnimator != null)
            {
                mRealBody = ActorOwner.GetAnimator.gameObject;
                // The resource config is chosen by BuffCfg.resid. Nothing is loaded if it is
                // invalid.
                dataconfig.ResConfig res = GameKernel.GetDataCenter().GetResBinData().GetResConfigByID((int)BuffCfg.resid);
                if(!res.Invalid())
                {
                    // The path is the resource file name plus "_mode", optionally replaced by the
                    // LOD-specific path. It is kept in path1 because the same key is needed to
                    // return the model to the cache.
                    path1 = string.Format("{0}_mode", res.szResFile);         
                    if(ActorOwner.switchModelLod!=null)
                    {
                        path1 = ActorOwner.switchModelLod.GetModelPathByLod(path1);
                    }
                    // A second Init while already transformed does not start another load.
                    if (isTransHeroState)
                        return;
                    SetTransState(true);
                    // Reset before the request so the callback installs only the first model it
                    // receives.
                    isLoadObjsuccess = false;
                    GlobalAssetCacheMgr.Instance.HeroCache.GetAsync(path1, (go) => {
                        if (go == null)
                            return;
                        if (isLoadObjsuccess)
                            return;
                        isLoadObjsuccess = true;
                        // If the buff ended before loading finished, the result is returned to the cache.
                        if (!isTransHeroState)
                        {
                            GlobalAssetCacheMgr.Instance.HeroCache.Return(path1, go);
                            return;
                        }
                        mVirtualBody = go;
                        
                        // Logs the buff and resource details when the model has no usable
                        // transform.
                        if (mVirtualBody == null || mVirtualBody.transform == null)
                        {
                            Debug.LogError(string.Format("变身模型资源异常,请相关策划检查配置 BuffId:{0} 、 ResId:{1} 、szResFile:{2}", BuffCfg.nBuffID, BuffCfg.resid, string.Format("{0}_mode", res.szResFile)));
                            return;
                        }
                        // Visibility is read before hiding, the swap happens while hidden, and
                        // then the saved visibility is restored.
                        bool IsActive = ActorOwner.AvatarDataCtrl.IsVisilbe();
                        ActorOwner.actorStateCtrl.SetBitMaskState(EnumActorState.eChangeBody, true);
                        if (ActorOwner.AvatarDataCtrl != null)
                        {
                            ActorOwner.AvatarDataCtrl.SetVisible(false);
                        }
                        ChangeBody(mVirtualBody.transform, mRealBody.transform);
                        // The owner now uses the loaded model and remembers which buff transformed
                        // it. Quit resets HeroTranbuffID to 0 only for IPlayer owners.
                        ActorOwner.ModelObj = mVirtualBody;
                        ActorOwner.HeroTranbuffID = BuffCfg.nBuffID;
                        if (ActorOwner.AvatarDataCtrl != null)
                        {
                            ActorOwner.AvatarDataCtrl.RefreshRender(true);
                        }

                        // The trigger and the actor are reset once the new body is in place.
                        ActorOwner.mocTrigger.Reset();
                        ActorOwner.ResetByBodyChange();

                        if (ActorOwner.AvatarDataCtrl != null)
                        {
                            ActorOwner.AvatarDataCtrl.SetVisible(IsActive);
                        }
                        // This one buff ID also sends MSG_MISSION_CHANGE_BODY to Lua, on both
                        // install and removal.
                        if (BuffCfg.nBuffID == 80099)
                        {
                            LuaNotifier.Instance.dispatchCmd<UInt32, IActor>("MSG_MISSION_CHANGE_BODY", BuffCfg.nBuffID, ActorOwner);
                        }
                        Messenger.Broadcast<UInt32, IActor>("MSG_CHANGE_BODY", BuffCfg.nBuffID, ActorOwner);
                        LuaNotifier.Instance.dispatchCmd<UInt32, IActor>("MSG_CHANGE_BODY", BuffCfg.nBuffID, ActorOwner);
                        return;
                    });
                }

            }
        }
        /// <summary>
        /// The load callback reads this flag to decide whether to install the model or return it to
        /// the cache.
        /// </summary>
        public void SetTransState(bool istran)
        {
            if (istran)
                isTransHeroState = true;
            else
                isTransHeroState = false;
        }
        //BUFF 过期退出
        public override void NeedExcuteIfQuit()
        {
            base.NeedExcuteIfQuit();
            // Cleared first so that a load still in flight returns its model to the cache instead
            // of installing it.
            SetTransState(false);
            // If no load completed, the real body was never moved, so there is nothing to undo.
            if (!isLoadObjsuccess)
                return;
            if (ActorOwner == null)
                Debugger.Log("变身退出，actorowner is null");
            if (ActorOwner != null && mRealBody != null && mVirtualBody != null)
            {
                bool IsActive = ActorOwner.AvatarDataCtrl.IsVisilbe();
                if (ActorOwner.AvatarDataCtrl != null)
                    ActorOwner.AvatarDataCtrl.SetVisible(false);


                // Reverse swap: the real body takes the virtual body's place, and the virtual body
                // is parked under mRoot.
                ChangeBody(mRealBody.transform, mVirtualBody.transform);
                ActorOwner.ModelObj = mRealBody;
                if (ActorOwner.AvatarDataCtrl != null)
                {
                    ActorOwner.AvatarDataCtrl.RefreshRender(true);
                }
                if(ActorOwner.mocTrigger != null)
                {
                    ActorOwner.mocTrigger.Reset();
                }
                ActorOwner.ResetByBodyChange();

                if (ActorOwner.AvatarDataCtrl != null)
                {
                    ActorOwner.AvatarDataCtrl.SetVisible(IsActive);
                }
                if (ActorOwner.actorStateCtrl!=null)
                {
                    ActorOwner.actorStateCtrl.SetBitMaskState(EnumActorState.eChangeBody, false);
                }
                IPlayer helper = ActorOwner as IPlayer;
                if (helper != null)
                {
                    // The ReadyFight animator flag is reapplied from the actor state, through the
                    // runtime controller when one exists.
                    bool bReadyFight = ActorOwner.actorStateCtrl != null && ActorOwner.actorStateCtrl.IsBitMaskState(EnumActorState.eReadyFight);
                    Animator animator = helper.GetAnimator;
                    AnimatorRuntimeController rtAnimator = helper.RuntimeAnimator;

                    if (animator != null)
                    {
                        if (rtAnimator != null)
                            rtAnimator.SetBool("ReadyFight", bReadyFight);
                        else
                            animator.SetBool("ReadyFight", bReadyFight);
                    }
                    else
                        Debugger.Log("变身退出，animator is null");

                    ActorOwner.HeroTranbuffID = 0;

                    // For player owners, sets IsMissChangeCloth and forces an exterior refresh.
                    helper.IsMissChangeCloth = true;

                    helper.RefreshExterior(true);
                    
                }
                if (BuffCfg.Invalid()==false)
                {
                    if (BuffCfg.nBuffID == 80099)
                    {
                        LuaNotifier.Instance.dispatchCmd<UInt32, IActor>("MSG_MISSION_CHANGE_BODY", BuffCfg.nBuffID, ActorOwner);
                    }

                    Messenger.Broadcast<UInt32, IActor>("MSG_CHANGE_BODY", BuffCfg.nBuffID, ActorOwner);
                    LuaNotifier.Instance.dispatchCmd<UInt32, IActor>("MSG_CHANGE_BODY", BuffCfg.nBuffID, ActorOwner);
                }
                else
                    Debugger.Log("变身退出，buff config is null");
            }

            // The model goes back to the cache under path1 even if the owner checks above failed.
            // Both references are then dropped, so a repeated quit does nothing further.
            if (mVirtualBody != null)
            {
                GlobalAssetCacheMgr.Instance.HeroCache.Return(path1, mVirtualBody);
            }

            mVirtualBody = null;
            mRealBody = null;
        }

        /// <summary>
        /// Cache key set in Init and used again for Return, so both calls see the same string.
        /// </summary>
        private string path1 = "";
    }
}
