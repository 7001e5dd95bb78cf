/*
 * Drives an actor's Animator by wrapping its controller in an AnimatorOverrideController and
 * loading non-always animation clips on demand. Each loaded clip is injected into the override
 * under the agent name the controller config gives for the state. Initialize builds the override
 * and picks an LRU or LRU_K unload strategy. CrossFade records the requested state, and
 * LoadAnimation either plays it at once from cache or loads it asynchronously and plays it when
 * loaded. Clips evicted by the strategy, or still cached at Uninitialize, are released through the
 * resource id recorded for their path. Parameter sets and cross-fades are mirrored onto pooled
 * BodyModuleAnimatorComponent objects keyed by module id, and each of these maps a state name to
 * its own module state.
 */
using System;
using System.Collections.Generic;
using Framework;
using NS_Actor;
using UnityEngine;
using dataconfig;
using NS_DataCenter;
using Utility;
using LuaInterface;

namespace NS_Battle
{
	/// <summary>
	/// Initialize must have succeeded, meaning the actor had an animator, before LoadAnimation or
	/// either Replace method runs, because those use the unload strategy and the override
	/// controller that Initialize creates.
	/// </summary>
	public class AnimatorRuntimeController
	{
		#region Private Field
		/// <summary>
		/// m_IsInit标志
		/// </summary>
		private bool m_IsInit;
        // curr播放的动作
        private Animator _animator;
        // curr播放的动作信息
        private AnimationInfo _currAnimationInfo;
        // 策划动画状态机序列化后的数据
        private AnimatorControllerData _controllerData;
        // 状态机数据修改后产生的新数据和复制出的新状态机
        private AnimatorOverrideController _overrideAnimator;
        //　该状态机拥有的 模块动画组件 Body Module Animator Dic key:moudleID,value: BodyModuleAnimator 
        private Dictionary<uint,BodyModuleAnimatorComponent> m_BodyModuleAnimatorDic = new Dictionary<uint, BodyModuleAnimatorComponent>();

		// actor
		private IActor m_actor = null;
		// 状态动画卸载策列
		private IMotionUnLoadStrategy<AnimationClip> _unloadStrategy;
		// 已经设置过的动作
		private HashSet<string> hadSetHash;
        // 加载完成回调用的字典
        private Dictionary<string, AnimationInfo> waitLoadingCallBackDic = new Dictionary<string, AnimationInfo>();
        // 当前正在加载的动列表
        private HashSet<string> currLoadingSet = new HashSet<string>();
        // ab路径 与 资源unid的关系字典
        private Dictionary<string, uint> m_path2uid = new Dictionary<string, uint>();
        /// <summary>
        /// Looks up the config by the name of the animator's current controller. After
        /// LoadRelevancyData that controller is the override, which is given the source name. A
        /// null result is not cached, so each access retries the lookup.
        /// </summary>
        private AnimatorControllerData ControllerData
        {
            get {
                if( _controllerData == null && _animator.runtimeAnimatorController != null )
                {
                    _controllerData = NS_DataCenter.ResBinData.Instance.GetAnimatorControllerConfig(_animator.runtimeAnimatorController.name);
                }
                return _controllerData;
            }   
        }
        // 动作卸载策列类型 USE_LRU使用LRU 动作数小于 25 - 5 酌情修改 USE_LRU_K 使用LRU_K 动作数大于 25 - 5 酌情修改
        private eAnimationClipUnLoadType _unLoadType = eAnimationClipUnLoadType.USE_LRU;

        // 缓冲换语言时需要 重新加载clip的状态机
        private RuntimeAnimatorController controller;

        /// <summary>
        /// 0 means no controller resource is held. The value is unloaded only when it is non-zero
        /// and the resource manager uses asset bundles.
        /// </summary>
        private uint animatorControllerResId = 0;



        /// <summary>
        /// Pool of 50 shared by every controller instance. Components return to it through
        /// UnInitBodyModuleAnimator.
        /// </summary>
        private static SelfObjectPool<BodyModuleAnimatorComponent> BodyModuleAnimatorPool = new SelfObjectPool<BodyModuleAnimatorComponent>(50);

        #endregion

        #region Constructor
        /// <summary>
        /// If the actor has no animator, Initialize returns early and m_IsInit stays false.
        /// </summary>
        public AnimatorRuntimeController(IActor actor)
		{
            Initialize(actor);
		}
		#endregion

		#region Public Method
        /// <summary>
        /// Tears down an initialized controller first, which unloads its cached clips and the old
        /// controller resource. The actor is kept aside because Uninitialize nulls m_actor. The new
        /// values are stored only after Uninitialize, since it also clears controller.
        /// ResetSetupController applies them later.
        /// </summary>
        public void SetPreData(RuntimeAnimatorController controller,uint resId)
        {
            if (m_IsInit)
            {
                IActor actor = m_actor;
                Uninitialize();
                this.m_actor = actor;
            }
            this.animatorControllerResId = resId;
            this.controller = controller;
        }

        /// <summary>
        /// Does nothing until SetPreData has stored a controller. It then assigns that controller
        /// to the animator, re-runs Initialize so a fresh override is built over it, and lets the
        /// actor refresh.
        /// </summary>
        public void ResetSetupController()
        {
            if (controller != null)
            {
                // Logs the model config id and asset path to help trace an actor that has lost its
                // animator.
                if (m_actor.GetAnimator == null)
                {
                    int configID = m_actor.GetActorData().GetIntValue((int)eActorProererty.AP_AVATAR_MODEL_ID);
                    string path = BuilderHelper.GetAssetPath(configID);
                    UnityEngine.Debug.Log("m_actor.GetAnimator == null, res info, configID:  "
                        + configID + ", path: " + path);
                }
                m_actor.GetAnimator.runtimeAnimatorController = controller;
                Initialize(m_actor);
                m_actor.RefreshAfterAnimatorChange();
            }
        }

        /// <summary>
        /// A module id that is already present is ignored. Init cross-fades the new component to
        /// the current state right away, so a module added mid-animation joins it.
        /// </summary>
        public void AddBodyModuleAnimator(uint _moduleID, Animator _bodyAnimator)
        {
            if (!m_BodyModuleAnimatorDic.ContainsKey(_moduleID))
            {

                BodyModuleAnimatorComponent _bmac = BodyModuleAnimatorPool.CreateObject<BodyModuleAnimatorComponent>();
                m_BodyModuleAnimatorDic.Add(_moduleID, _bmac);
                _bmac.Init(_moduleID, _bodyAnimator, _currAnimationInfo);
            }
        }
        /// <summary>
        /// Removed from the dictionary before it goes back to the pool, so the pooled object is no
        /// longer reachable from here.
        /// </summary>
        public void RemoveBodyModuleAnimator(uint _moduleID)
        {
            if (m_BodyModuleAnimatorDic.ContainsKey(_moduleID))
            {
                BodyModuleAnimatorComponent _bac = null;
                m_BodyModuleAnimatorDic.TryGetValue(_moduleID, out _bac);
                m_BodyModuleAnimatorDic.Remove(_moduleID);
                UnInitBodyModuleAnimator(_bac);
            }
        }
        /// <summary>
        /// Passes the main state name through unchanged; each component maps it to its own module
        /// action.
        /// </summary>
        private void CrossFadeBodyModuleAnimator(AnimationInfo animationInfo)
        {
            foreach (var item in m_BodyModuleAnimatorDic)
            {
                item.Value.CrossFadeAnimation(animationInfo.stateName, animationInfo.transitionDuration, animationInfo.layer, animationInfo.normalizedTime);
            }
        }
        private void SetIntegerBodyModuleAnimator(string name, int value)
        {
            foreach (var item in m_BodyModuleAnimatorDic)
            {
                item.Value.SetInteger(name,value);
            }
        }
        private void SetIntegerBodyModuleAnimator(int name, int value)
        {
            foreach (var item in m_BodyModuleAnimatorDic)
            {
                item.Value.SetInteger(name, value);
            }
        }
        private void SetBoolBodyModuleAnimator(string name, bool value)
        {
            foreach (var item in m_BodyModuleAnimatorDic)
            {
                item.Value.SetBool(name, value);
            }
        }
        private void SetBoolBodyModuleAnimator(int name, bool value)
        {
            foreach (var item in m_BodyModuleAnimatorDic)
            {
                item.Value.SetBool(name,value);
            }
        }
        /// <summary>
        /// UnInit clears the component's caches before the pool takes it back.
        /// </summary>
        private void UnInitBodyModuleAnimator(BodyModuleAnimatorComponent data)
        {
            data.UnInit();
            BodyModuleAnimatorPool.RecoverObject(data);
        }

        /// <summary>
        /// 指明动画状态机的资源id，销毁时卸载资源
        /// </summary>
        public void SetAnimatorControllerResId(uint id)
        {
            // Releases the previous controller resource before replacing the id. Unload takes the
            // id by reference.
            if (animatorControllerResId != 0 && GameKernel.ResourceMgr != null &&  GameKernel.ResourceMgr.UseAssetBundle)
            {
                GameKernel.ResourceMgr.Unload(ref animatorControllerResId);
            }
            animatorControllerResId = id;
        }

		/// <summary>
		/// Returns without work when there is no actor or actor data, for example on a second call
		/// after m_actor was nulled. An uninitialized controller only logs. Otherwise it unloads
		/// every cached clip that has a recorded resource id, clears all loading bookkeeping and
		/// returns body module components to the pool.
		/// </summary>
		public void Uninitialize()
		{
            if (m_actor == null || m_actor.GetActorData() == null) return;

            if (!IsInit())
            {
                int configID = m_actor.GetActorData().GetIntValue((int)eActorProererty.AP_AVATAR_MODEL_ID);
                string path = BuilderHelper.GetAssetPath(configID);
                Debug.Log("AnimatorRuntimeController.m_IsInit == false, res info, configID:  "
                    + configID + ", path: " + path);
                return;
            }
            _overrideAnimator = null;
            _controllerData = null;
            controller = null;
            Dictionary<string,AnimationClip> allList = this._unloadStrategy.GetAll();
            if (allList != null)
            {
                foreach (var node in allList)
                {
                    // 这个判断条件是有一部分animationClip没有加载出来，clip没有加路径
                    if (string.IsNullOrEmpty(node.Key ) == false && node.Value != null)
                    {
                        uint resId = 0;
                        if (m_path2uid.TryGetValue(node.Key, out resId))
                        {
                            GameKernel.ResourceMgr.Unload(ref resId);
                        }
                    }
                }
            }

            // Clearing m_IsInit makes async loads that finish later take their unload branch
            // instead of touching the cleared state.
            this.waitLoadingCallBackDic.Clear();
            this.currLoadingSet.Clear();
            this._unloadStrategy = null;
            this.m_path2uid.Clear();
            this.m_actor = null;
            this.m_IsInit = false;
            this.hadSetHash.Clear();


            if(animatorControllerResId != 0 && GameKernel.ResourceMgr != null &&   GameKernel.ResourceMgr.UseAssetBundle)
            {
                GameKernel.ResourceMgr.Unload(ref animatorControllerResId);
            }
            
            foreach (var item in m_BodyModuleAnimatorDic)
            {
                UnInitBodyModuleAnimator(item.Value);
            }
            m_BodyModuleAnimatorDic.Clear();
        }

		/// <summary>
		/// With no animator this returns before hadSetHash and the strategy exist and leaves
		/// m_IsInit false. Otherwise the order matters: LoadRelevancyData sets _unLoadType, which
		/// BuildUnLoadStrategy reads.
		/// </summary>
		public void Initialize(NS_Actor.IActor actor)
		{
            this.m_actor = actor;
            this._animator = m_actor.GetAnimator;
            if (_animator == null) return;
            this.hadSetHash = new HashSet<string>();
			LoadRelevancyData();
            BuildUnLoadStrategy();
            this.m_IsInit = true;
        }

        public bool IsInit()
        {
            return this.m_IsInit;
        }
		#endregion

		#region Private Method
		/// <summary>
		/// 加载 相关数据
		/// </summary>
		private void LoadRelevancyData()
		{
			// Without a runtime controller nothing is overridden. A config with more than 25
			// non-always motions selects LRU_K (30 gives LRU_K, 25 gives LRU). If the config is
			// missing, _unLoadType keeps its earlier value.
			if (_animator.runtimeAnimatorController != null)
			{
				//将原状态机复制 一个新的状态机 方便修改状态机的 动作（AnimationClips）
				_overrideAnimator = new AnimatorOverrideController(_animator.runtimeAnimatorController);;
				// The override takes the source name so that ControllerData, which reads the
				// current controller's name, still finds the config.
				_overrideAnimator.name = _animator.runtimeAnimatorController.name;
				_animator.runtimeAnimatorController = _overrideAnimator;
				//Animator动作表状态机配置
				if ( ControllerData == null  )
				{
					string mMessege = string.Format( "状态机 [{0}] 的数据没找到 请找战斗策划",_animator.runtimeAnimatorController.name );
                    Debug.LogError(mMessege);
					ConsoleMgr.Instance.ShowDialogLog(mMessege);
					return;
				}

                //动作数量大于25 启用带使用概率的方式自动卸载动作 (  动作池大小为 25 预留 5个 )
				_unLoadType = ControllerData.GetNotalwaysMotionCount() > 25 ? eAnimationClipUnLoadType.USE_LRU_K : eAnimationClipUnLoadType.USE_LRU ;
			}
		}

        /// <summary>
        /// 构建卸载策列
        /// </summary>
        private void BuildUnLoadStrategy()
        {
            IUnLoadEvent<string> animationClipUnLoadEvent = new MotionUnLoadEvent<string>(RemoveAnimationClip);

            // The shown LRU evicts once its count exceeds capacity, so it holds up to 10 clips and
            // the 11th add evicts the least recently used one. Each eviction calls
            // RemoveAnimationClip.
            if (_unLoadType == eAnimationClipUnLoadType.USE_LRU)
            {
                _unloadStrategy =  new LRU<AnimationClip>(AnimatorCommon.LRU_CAPACITY,animationClipUnLoadEvent);
                return ;
            }

            if (_unLoadType == eAnimationClipUnLoadType.USE_LRU_K)
            {
                _unloadStrategy = new LRU_K<AnimationClip>(AnimatorCommon.LRU_K_CAPACITY,animationClipUnLoadEvent);
            }
        }


		/// <summary>
		/// 跳转状态
		/// </summary>
		/// <param name="animationInfo">Animation info.</param>
		public void CrossFade(string stateName ,float transitionDuration = 0.0f,int layer = 0, float normalizedTime = 0.0f )
		{
            // A repeated "Stand" request is dropped so a continuing idle is not restarted. Any
            // other state, even the current one, is replayed. The fields are updated before
            // loading because CrossFadeAnimation plays only the state stored here, so a newer
            // request overrides one still loading.
            if (stateName.Equals(this._currAnimationInfo.stateName) && stateName.Equals("Stand"))
            {
                return;
            }
            this._currAnimationInfo.stateName = stateName;
            this._currAnimationInfo.transitionDuration = transitionDuration;
            this._currAnimationInfo.layer = layer;
			// Negative layers are clamped to 0.
			if (layer < 0)
			{
                this._currAnimationInfo.layer = 0;
			}
            this._currAnimationInfo.normalizedTime = normalizedTime;
			LoadAnimation(this._currAnimationInfo);
        }
		/// <summary>
		/// Each Set overload writes to the main animator, then to every body module animator.
		/// </summary>
		public void SetInteger(string name, int value)
        {
            this._animator.SetInteger(name,value);
            SetIntegerBodyModuleAnimator(name, value);
        }
        public void SetInteger(int name, int value)
        {
            this._animator.SetInteger(name, value);
            SetIntegerBodyModuleAnimator(name, value);
        }
        public void SetBool(string name, bool value)
        {
            this._animator.SetBool(name,value);
            SetBoolBodyModuleAnimator(name, value);
        }
        public void SetBool(int name, bool value)
        {
            this._animator.SetBool(name,value);
            SetBoolBodyModuleAnimator(name, value);

        }
        /// <summary>
        /// Plays only if the state is still the latest requested. For example, if Attack is loading
        /// and Run is then requested, the Attack callback injects its clip but does not play it.
        /// </summary>
        private void CrossFadeAnimation(AnimationInfo animationInfo)
        {
            if (_animator != null && animationInfo.stateName.Equals(this._currAnimationInfo.stateName))
            {
                _animator.CrossFade(animationInfo.stateName, animationInfo.transitionDuration, animationInfo.layer, animationInfo.normalizedTime);
                CrossFadeBodyModuleAnimator(animationInfo);
            }
        }


		/// <summary>
		/// 加载动画状态
		/// </summary>
		/// <param name="currAnimationInfo">Curr animation info.</param>
		public void LoadAnimation(AnimationInfo currAnimationInfo)
		{
            // Without config data nothing plays. States missing from the config fall through to
            // the warning at the end.
            if (ControllerData == null ) return;

            if (ControllerData.HadMotionKey(currAnimationInfo.stateName))
            {
                // 如果动作为idle 或 move 动作等 则不需要卸载
                if (  ControllerData.IsAlwaysMotion(currAnimationInfo.stateName) )
                {
                    // Always motions live in the base controller and are never loaded or unloaded
                    // here.
                    CrossFadeAnimation(currAnimationInfo);
                    return;
                }

                string motionPath = ControllerData.FindMotionPath(currAnimationInfo.stateName);

                // 资源在缓存中 ， 直接从缓存中取， 并设置状态机
                if ( _unloadStrategy.IsContain(motionPath) )
                {
                    // hadSetHash records the states whose clip has already been injected, so the
                    // override slot is assigned only once per state while that clip is cached.
                    if (!hadSetHash.Contains(currAnimationInfo.stateName))
                    {
                        AnimationClip clip = _unloadStrategy.Get(motionPath);
                        _overrideAnimator[ControllerData.FindAgentName(currAnimationInfo.stateName)] = clip;
                        hadSetHash.Add(currAnimationInfo.stateName);
                    }

                    CrossFadeAnimation(currAnimationInfo);
                    return ;
                }

                if (motionPath == null) return;

                // 正在加载中，加载完成后再播放
                if (currLoadingSet.Contains(motionPath))
                {
                    // A request for a path that is already loading is parked. Only the latest
                    // request per path is kept.
                    waitLoadingCallBackDic[motionPath] = currAnimationInfo;
                    return;
                }

                // The path is marked before the async call so that requests arriving meanwhile do
                // not start duplicate loads.
                currLoadingSet.Add(motionPath);

                // If the controller was torn down before the load finished, the resource is
                // released at once. Otherwise the clip is cached (Add is skipped if present, since
                // LRU.Add warns on duplicates), its uid is recorded for later unloading, and it is
                // injected and played, followed by any parked request for the same path.
                GameKernel.ResourceMgr.LoadAsync<AnimationClip>(motionPath, (uid, clip) =>
                {
                    if (IsInit())
                    {
                        if (!_unloadStrategy.IsContain(motionPath))
                        {
                            _unloadStrategy.Add(motionPath, clip);
                        }
                        if (!hadSetHash.Contains(currAnimationInfo.stateName))
                        {
                            hadSetHash.Add(currAnimationInfo.stateName);
                        }
                        m_path2uid[motionPath] = uid;

                        //向状态机注入动作
                        _overrideAnimator[ControllerData.FindAgentName(currAnimationInfo.stateName)] = clip;

                        if (currLoadingSet.Contains(motionPath))
                        {
                            currLoadingSet.Remove(motionPath);
                        }

                        CrossFadeAnimation(currAnimationInfo);

                        if (waitLoadingCallBackDic.ContainsKey(motionPath))
                        {
                            CrossFadeAnimation(waitLoadingCallBackDic[motionPath]);
                            waitLoadingCallBackDic.Remove(motionPath);
                        }
                    }
                    else {
                        GameKernel.ResourceMgr.Unload(ref uid);
                    }
                });
                return;
            }

            // Release builds stay silent. Controllers whose name contains "interaction" get a
            // warning instead of an error.
            if ( !BuildManifestUtility.GetBuildManifest().IsReleaseVer )
            {
                // Each Acquire is paired with GetStringAndRelease on both exits, which returns the
                // builder to the cache.
                System.Text.StringBuilder builder = LuaInterface.StringBuilderCache.Acquire(256);
                builder.Append("麻烦找战斗策划处理 配置表没有动画配置:");
                builder.Append(currAnimationInfo.stateName);
                builder.Append(" 状态机名字：");
                builder.Append(_animator.runtimeAnimatorController.name);
                if (_animator.runtimeAnimatorController.name.Contains("interaction"))
                {
                    Debug.LogWarning("双人动作没有idle动作，" + LuaInterface.StringBuilderCache.GetStringAndRelease(builder));
                    return;
                }
                Debug.LogError(LuaInterface.StringBuilderCache.GetStringAndRelease(builder));
            }
        }


        /// <summary>
        /// 换动作
        /// </summary>
        /// <param name="clipName"></param>
        /// <param name="clipPath"></param>
        public void ReplaceAnimatorClip(string clipName , string clipPath)
        {
            // Shares the cache, loading set and uid map with LoadAnimation, so clips swapped in
            // here can be evicted too. It never plays anything or touches hadSetHash. A second
            // call for a path still loading returns, and its clipName is not applied.
            if (!_unloadStrategy.IsContain(clipPath))
            {
                if (currLoadingSet.Contains(clipPath)) return;

                currLoadingSet.Add(clipPath);

                GameKernel.ResourceMgr.LoadAsync<AnimationClip>(clipPath, (uid, clip) =>
                {
                    if (IsInit())
                    {
                        if (!_unloadStrategy.IsContain(clipPath))
                        {
                            _unloadStrategy.Add(clipPath, clip);
                        }

                        _overrideAnimator[clipName] = clip;

                        if (currLoadingSet.Contains(clipPath))
                        {
                            currLoadingSet.Remove(clipPath);
                        }
                        m_path2uid[clipPath] = uid;
                    }
                    else {
                        GameKernel.ResourceMgr.Unload(ref uid);
                    }
                });
                return;
            }
            AnimationClip clipCache = _unloadStrategy.Get(clipPath);
            _overrideAnimator[clipName] = clipCache;
        }
		/// <summary>
		/// 换动作并且一直不卸载
		/// </summary>
		public void ReplaceAnimatorClipUnLoad(string clipName, string clipPath)
        {
            // Clips are kept in the static AnimatorCommon.unLoadClip, shared by all controllers,
            // and their uid is not recorded in m_path2uid. Neither eviction nor Uninitialize
            // releases them. Once any controller has loaded a path, later calls assign it
            // synchronously.
            if (!AnimatorCommon.unLoadClip.ContainsKey(clipPath))
            {
                if (currLoadingSet.Contains(clipPath)) return;

                currLoadingSet.Add(clipPath);
                GameKernel.ResourceMgr.LoadAsync<AnimationClip>(clipPath, (uid, clip) =>
                {
                    if (IsInit())
                    {
						AnimatorCommon.unLoadClip[clipPath] = clip;
                        
                        _overrideAnimator[clipName] = clip;

                        if (currLoadingSet.Contains(clipPath))
                        {
                            currLoadingSet.Remove(clipPath);
                        }
                    }
                    else
                    {
                        GameKernel.ResourceMgr.Unload(ref uid);
                    }
                });
                return;
            }
			AnimationClip clipCache = AnimatorCommon.unLoadClip[clipPath];
            _overrideAnimator[clipName] = clipCache;
        }


        /// <summary>
        /// Eviction callback. Paths with no recorded uid are ignored.
        /// </summary>
        private void RemoveAnimationClip(string motionPath) 
        {
            uint resId = 0;
            if (m_path2uid.TryGetValue(motionPath, out resId))
            {
                GameKernel.ResourceMgr.Unload(ref resId);
                m_path2uid.Remove(motionPath);
            }
        }

		#endregion
	}


    /// <summary>
    /// Drives a separate body module animator. Each main state name is mapped to a module action
    /// from resource data, and that mapping is cached per state.
    /// </summary>
    public class BodyModuleAnimatorComponent
    {
        private Animator m_Animator;
        private string m_CurStateName;
        public uint ModuleID { get; set; }
        private Dictionary<string, string> m_ActionDic = new Dictionary<string, string>();
        private Dictionary<string, float> m_ActionFusionTimeDic = new Dictionary<string, float>();
        private Dictionary<string, bool> m_ActionAgainDic = new Dictionary<string, bool>();

        private string m_TempStateName;
        private float m_TempFusionTime;
        private bool m_Again;

        /// <summary>
        /// Fallback state used when a main state maps to no module action.
        /// </summary>
        private string m_FirstStateName;


        /// <summary>
        /// m_CurStateName is reset so the first cross-fade after reuse from the pool is never
        /// skipped.
        /// </summary>
        public void Init(uint _moduleID, Animator _animator, AnimationInfo _curAnimationInfo)
        {
            ModuleID = _moduleID;
            m_Animator = _animator;
            m_CurStateName = string.Empty;
            m_FirstStateName = GameKernel.GetDataCenter().GetResBinData().GetModuleFirstActionByID(ModuleID);
            if (!string.IsNullOrEmpty(_curAnimationInfo.stateName))
            {
                CrossFadeAnimation(_curAnimationInfo.stateName, _curAnimationInfo.transitionDuration, _curAnimationInfo.layer, _curAnimationInfo.normalizedTime);
            }
        }

        /// <summary>
        /// The config values are read and cached the first time each state is seen. FusionTime is
        /// in hundredths, so 25 becomes a 0.25 transition. Again is false only when the config
        /// value is 1. The transition uses the config fusion time, and the time offset is
        /// Time.deltaTime.
        /// </summary>
        public void CrossFadeAnimation(string stateName, float normalizedTransitionDuration, int layer, float normalizedTimeOffset)
        {
            if (m_Animator == null) return;

            m_TempStateName = string.Empty;
            m_TempFusionTime = float.NaN;
            m_Again = false;

            if (m_ActionDic.ContainsKey(stateName))
            {
                m_ActionDic.TryGetValue(stateName, out m_TempStateName);
                m_ActionFusionTimeDic.TryGetValue(stateName, out m_TempFusionTime);
                m_ActionAgainDic.TryGetValue(stateName, out m_Again);
            }
            else
            {
                BodyModuleAction _bma = GameKernel.GetDataCenter().GetResBinData().GetModuleActionByTwoKey(ModuleID, stateName);
                
                m_TempStateName = _bma.ModuleAction;
                m_TempFusionTime = _bma.FusionTime / 100.0f;
                m_Again = (_bma.Again != 1) ? true : false;

                m_ActionDic.Add(stateName, m_TempStateName);
                m_ActionFusionTimeDic.Add(stateName, m_TempFusionTime);
                m_ActionAgainDic.Add(stateName, m_Again);
            }
            if (string.IsNullOrEmpty(m_TempStateName))
            {
                m_TempStateName = m_FirstStateName;
            }

            // When Again is false and the mapped state is already playing, the state is not
            // restarted.
            if (m_CurStateName == m_TempStateName && m_Again == false) return;

            m_CurStateName = m_TempStateName;
            m_Animator.CrossFade(m_CurStateName, m_TempFusionTime, layer,UnityEngine.Time.deltaTime);
        }

        /// <summary>
        /// Clears the caches so the next module using this pooled object reads its own mapping.
        /// </summary>
        public void UnInit()
        {
            ModuleID = 0;
            m_Animator = null;
            m_ActionDic.Clear();
            m_ActionFusionTimeDic.Clear();
            m_ActionAgainDic.Clear();
        }

        /// <summary>
        /// Writes only to the module animator, which is null after UnInit.
        /// </summary>
        public void SetInteger(string name, int value)
        {
            this.m_Animator.SetInteger(name, value);
        }
        public void SetInteger(int name, int value)
        {
            this.m_Animator.SetInteger(name, value);
        }
        public void SetBool(string name, bool value)
        {
            this.m_Animator.SetBool(name, value);
        }

        public void SetBool(int name, bool value)
        {
            this.m_Animator.SetBool(name, value);
        }
    }
}
