/*
 * Attaches configured tail models to an actor's bones and controls whether they are shown.
 * ActorTailComp keeps one TailData per body module ID, taking instances from a shared static pool
 * and returning them on removal or Uninitialize. TailData reads the module's bone, offset,
 * rotation and resource path from config, loads the model asynchronously from a shared asset
 * cache, and parents it to the bone. If the bone is not ready yet, it keeps the model and waits
 * for the actor's body-change or resource-complete message. Renderers are enabled only when both
 * the tail's own flag and the parent flag are true, and UnInit hands the model back to the cache.
 */
using System.Collections.Generic;
using Best;
using Framework;
using UnityEngine;
using Utility;
namespace NS_Actor
{
    public class ActorTailComp : BaseComponent
    {
        /// <summary>
        /// Maps each module ID to its live tail; each ID appears once, and its TailData is held
        /// here until it goes back to TailPool.
        /// </summary>
        private Dictionary<uint, TailData> m_TailDic = new Dictionary<uint, TailData>();

        public ActorTailComp()
        {
            m_type = ComponentType.COMP_ACTOR_TAIL;
        }

        public override void Initialize(IActor actor)
        {
            base.Initialize(actor);
            if (actor != null)
            {
                // Other code reaches this component as actor.ActorTailCtrl; Uninitialize clears
                // the reference.
                actor.ActorTailCtrl = this;
            }
        }

        public override void Uninitialize()
        {
            if (m_actor != null)
            {
                m_actor.ActorTailCtrl = null;
            }
            // Returns every tail to the pool and every model to the cache before the base cleanup
            // runs.
            UnInit();
            base.Uninitialize();
        }

        public void AddTail(uint _moduleID)
        {
            // A second AddTail for the same module is ignored, so no second model is loaded.
            if (!m_TailDic.ContainsKey(_moduleID))
            {
				TailData value = TailPool.CreateObject<TailData>();
                // The entry is stored before Init starts the async load.
                m_TailDic.Add(_moduleID, value);
                value.Init(_moduleID, m_actor);
            }
        }

        public void RemoveTail(uint _moduleID)
        {
            if (m_TailDic.ContainsKey(_moduleID))
            {
                TailData value = null;
                m_TailDic.TryGetValue(_moduleID, out value);
                // The entry leaves the dictionary before its TailData is reset and pooled, so this
                // component no longer hands it out.
                m_TailDic.Remove(_moduleID);
                UnInitTailData(value);
            }
        }

        public TailData GetTailData(uint _moduleID)
        {
            if (m_TailDic.ContainsKey(_moduleID))
            {
                TailData value = null;
                m_TailDic.TryGetValue(_moduleID, out value);
                return value;
            }
            return null;
        }

        public int GetTailPrefabCount()
        {
            return m_TailDic.Count;
        }

        public TailData GetTailDataByIndex(int index)
        {
            // Indexes past the end return null.
            if (index >= m_TailDic.Count)
            {
                return null;
            }
			// Copies the pairs into a list on every call; the position follows the dictionary's
			// enumeration order, not module ID.
			return m_TailDic.ToDynList()[index].Value;
        }

        public void SetVisible(uint _moduleID, bool isVisible)
        {
            // Unknown module IDs are ignored.
            if (m_TailDic.ContainsKey(_moduleID))
            {
                TailData value = null;
                m_TailDic.TryGetValue(_moduleID, out value);
                value.SetVisible(isVisible);
            }
        }

        public void SetAllVisible(bool isVisible)
        {
            foreach (TailData value in m_TailDic.Values)
            {
                value.SetVisible(isVisible);
            }
        }

        public void SetAllVisibleForParent(bool isVisible)
        {
            foreach (TailData value in m_TailDic.Values)
            {
                value.SetVisibleForParent(isVisible);
            }
        }

        private void UnInitTailData(TailData data)
        {
            // UnInit releases the model and clears the fields before the object goes back to the
            // pool for reuse by a later AddTail.
            data.UnInit();
            TailPool.RecoverObject(data);
        }

        private void UnInit() {
            foreach (KeyValuePair<uint, TailData> item in m_TailDic)
            {
                UnInitTailData(item.Value);
            }
            // Cleared after the loop, because entries cannot be removed while the dictionary is
            // being enumerated.
            m_TailDic.Clear();
        }

        //--------------------------------------------------------------
        // 对象池
        //--------------------------------------------------------------
        static private SelfObjectPool<TailData> TailPool = new SelfObjectPool<TailData>(50);
    }


    /// <summary>
    /// One tail model for one actor and module. Init and UnInit bracket each pooled use, and an
    /// async load result is kept only while that use is still active.
    /// </summary>
    public class TailData
    {
        /// <summary>
        /// Shared by all tails; filled from GlobalAssetCacheMgr's AvatarEffectCache on the first
        /// Init.
        /// </summary>
        private static AssetCache<GameObject> m_actorTailCache;
        private uint m_moduleID = 0;
        private EnumBone m_enumBone;
        private uint m_resConfigID = 0;
        private string m_resConfigPath;
        private GameObject m_tailPrefab;
        /// <summary>
        /// Set by UnInit, so a load that finishes afterwards returns its model to the cache instead
        /// of attaching it.
        /// </summary>
        private bool isDestory = false;
        private IActor m_actor;

        // 是否可见
        private bool m_isVisible = false;
        /// <summary>
        /// Visibility of the owning avatar; the tail is shown only when this flag and m_isVisible
        /// are both true.
        /// </summary>
        private bool m_isVisibleForParent = false;
		private Vector3 vPos = Vector3.zero;
		private Vector3 vRot = Vector3.zero;

        /// <summary>
        /// SkinnedMeshRenderers found under the model when it is attached; null until then, so
        /// visibility changes before that only update the flags.
        /// </summary>
        private SkinnedMeshRenderer[] renders;


        /// <summary>
        /// 初始化尾巴
        /// </summary>
        public void Init(uint _moduleID, IActor _actor)
        {
			if(m_actorTailCache == null){
				m_actorTailCache = GlobalAssetCacheMgr.Instance.AvatarEffectCache;
			}
            m_moduleID = _moduleID;
            m_actor = _actor;
            dataconfig.BodyModuleOffset data = Framework.GameKernel.GetDataCenter().GetResBinData().GetBodyModuleOffsetByID(m_moduleID);
            m_resConfigID = data.ResID;
            m_enumBone = (EnumBone)data.PointID;
            // May be null while the avatar's model is not loaded yet; CreateTailObj then defers
            // the attach.
            Transform enumBoneTrans = m_actor.AvatarDataCtrl.GetTransformByEnum(m_enumBone);
            vPos = Vector3.zero;
            // Offsets need at least three entries; shorter lists leave the offset at zero, and
            // extra entries are ignored.
            if (data.OffsetLocation.Count >= 3)
            {
                vPos = new Vector3(data.OffsetLocation[0], data.OffsetLocation[1], data.OffsetLocation[2]);
            }

            vRot = Vector3.zero;
            if (data.DirectionRotation.Count >= 3)
            {
                vRot = new Vector3(data.DirectionRotation[0], data.DirectionRotation[1], data.DirectionRotation[2]);
            }

            dataconfig.ResConfig resConfig = Framework.GameKernel.GetDataCenter().GetResBinData().GetResConfigByID((int)m_resConfigID);
            m_resConfigPath = resConfig.szResFile;
            isDestory = false;
            m_isVisible = true;
            // Without an AvatarDataCtrl the parent counts as visible.
            m_isVisibleForParent = _actor.AvatarDataCtrl !=null?_actor.AvatarDataCtrl.IsVisilbe():true;
            CreateTailObj(enumBoneTrans, m_resConfigPath, vPos, vRot);
        }

        private void OnBodyChange(uint arg1, IActor arg2) {
            // While eChangeBody is still set the handler returns without attaching, so it keeps
            // waiting for a later message.
            if (arg2 != null && arg2 == m_actor && !m_actor.actorStateCtrl.IsBitMaskState(EnumActorState.eChangeBody)) {
                // Both listeners are removed once this actor's body is ready, so only one of the
                // two handlers ever attaches the tail; another actor's message leaves them waiting.
                Messenger.RemoveListener<IActor>("MSG_ACTOR_RES_COMPLETE", OnBodyComplete);
                Messenger.RemoveListener<uint,IActor>("MSG_CHANGE_BODY", OnBodyChange);

                // The bone is looked up again here because the transform captured in Init was
                // null.
                Transform enumBoneTrans = m_actor.AvatarDataCtrl.GetTransformByEnum(m_enumBone);
                if (m_tailPrefab != null) {
                    m_tailPrefab.name = m_resConfigPath;
                    m_tailPrefab.transform.parent = enumBoneTrans;
                    m_tailPrefab.transform.localPosition = vPos;
                    m_tailPrefab.transform.localScale = Vector3.one;
                    m_tailPrefab.transform.localEulerAngles = vRot;
                    // The tail takes the layer of the bone it hangs from.
                    Utility_GameObject.RecursiveSetLayerValAll(m_tailPrefab.transform, m_tailPrefab.transform.parent.gameObject.layer);
                    AddAnimatorToRuntime(m_moduleID, m_tailPrefab);
                    renders = m_tailPrefab.GetComponentsInChildren<SkinnedMeshRenderer>();
                    // Applies any visibility flags that changed while the model was waiting.
                    SetRenderVisible(IsVisible());
					LuaNotifier.Instance.dispatchCmd<GameObject, uint, bool>("MSG_TAIL_ADD_DYNAMICBONE", m_tailPrefab, m_moduleID,m_actor.IsHero);
					LuaNotifier.Instance.dispatchCmd<GameObject, uint, bool>("MSG_TAIL_ADD_SUCCESS", m_tailPrefab, m_moduleID, m_actor.IsHero);
				}
            }
        }
        private void OnBodyComplete(IActor arg2) {
            // Runs the same attach steps as OnBodyChange, triggered by the resource-complete
            // message instead.
            if (arg2 != null && arg2 == m_actor && !m_actor.actorStateCtrl.IsBitMaskState(EnumActorState.eChangeBody)) {
                Messenger.RemoveListener<IActor>("MSG_ACTOR_RES_COMPLETE", OnBodyComplete);
                Messenger.RemoveListener<uint, IActor>("MSG_CHANGE_BODY", OnBodyChange);

                Transform enumBoneTrans = m_actor.AvatarDataCtrl.GetTransformByEnum(m_enumBone);
                if (m_tailPrefab != null) {
                    m_tailPrefab.name = m_resConfigPath;
                    m_tailPrefab.transform.parent = enumBoneTrans;
                    m_tailPrefab.transform.localPosition = vPos;
                    m_tailPrefab.transform.localScale = Vector3.one;
                    m_tailPrefab.transform.localEulerAngles = vRot;
                    Utility_GameObject.RecursiveSetLayerValAll(m_tailPrefab.transform, m_tailPrefab.transform.parent.gameObject.layer);
                    AddAnimatorToRuntime(m_moduleID, m_tailPrefab);
                    renders = m_tailPrefab.GetComponentsInChildren<SkinnedMeshRenderer>();
                    SetRenderVisible(IsVisible());
					LuaNotifier.Instance.dispatchCmd<GameObject, uint, bool>("MSG_TAIL_ADD_DYNAMICBONE", m_tailPrefab, m_moduleID, m_actor.IsHero);
					LuaNotifier.Instance.dispatchCmd<GameObject, uint, bool>("MSG_TAIL_ADD_SUCCESS", m_tailPrefab, m_moduleID, m_actor.IsHero);
				}
            }
        }

        /// <summary>
        /// 销毁尾巴
        /// </summary>
        public void UnInit()
        {
            // Runs while m_actor is still set; once it is nulled below, the animator could no
            // longer be unregistered.
            RemoveAnimatorToRuntime(m_moduleID);
            // Removes listeners left from a deferred attach that never completed.
            Messenger.RemoveListener<IActor>("MSG_ACTOR_RES_COMPLETE", OnBodyComplete);
            Messenger.RemoveListener<uint,IActor>("MSG_CHANGE_BODY", OnBodyChange);

            if (m_tailPrefab != null)
            {
                // Renderers are re-enabled, so a model this tail had hidden goes back to the cache
                // visible.
                SetRenderVisible(true);
                m_actorTailCache.Return(m_resConfigPath, m_tailPrefab);
                m_tailPrefab = null;
            }
            m_moduleID = 0;
            m_enumBone = EnumBone.eNone;
            m_resConfigID = 0;
            m_resConfigPath = string.Empty;
            // Marks this use as finished for any load still in flight.
            isDestory = true;
            m_isVisible = false;
            m_isVisibleForParent = false; 
            m_actor = null;
            renders = null;
        }

        /// <summary>
        /// 创建尾巴
        /// </summary>
        private void CreateTailObj(Transform enumBoneTrans, string resConfigPath, Vector3 offset, Vector3 dir)
        {
            // The path is captured so the callback can tell whether this TailData has since been
            // given another resource.
            string path = resConfigPath;
            m_actorTailCache.GetAsync(path, prefab =>
            {
                if (prefab == null)
                {
                    return;
                }

                // Rejects the load if UnInit ran, the tail now points at another path, or a model
                // is already attached; the unused instance goes back to the cache.
                if (isDestory || path != m_resConfigPath || m_tailPrefab != null)
                {
                    m_actorTailCache.Return(path, prefab);
                    return;
                }

                // 英雄模型还没加载完成
                if (enumBoneTrans == null) {
                    // The model stays unparented until OnBodyChange or OnBodyComplete attaches it
                    // to the bone.
                    m_tailPrefab = prefab;
                    Messenger.AddListener<uint, IActor>("MSG_CHANGE_BODY", OnBodyChange);
                    Messenger.AddListener<IActor>("MSG_ACTOR_RES_COMPLETE", OnBodyComplete);
                    return;
                }

                m_tailPrefab = prefab;
                if (m_tailPrefab != null)
                {
                    m_tailPrefab.name = path;
                    m_tailPrefab.transform.parent = enumBoneTrans;
                    m_tailPrefab.transform.localPosition = offset;
                    m_tailPrefab.transform.localScale = Vector3.one;
                    m_tailPrefab.transform.localEulerAngles = dir;
                    Utility_GameObject.RecursiveSetLayerValAll(m_tailPrefab.transform, m_tailPrefab.transform.parent.gameObject.layer);

					AddAnimatorToRuntime(m_moduleID, m_tailPrefab);
                    renders = m_tailPrefab.GetComponentsInChildren<SkinnedMeshRenderer>();

                    SetRenderVisible(IsVisible());
                        
                    // Lua is told only after the model is parented and its visibility applied; the
                    // hero flag goes with both messages.
                    LuaNotifier.Instance.dispatchCmd<GameObject, uint, bool>("MSG_TAIL_ADD_DYNAMICBONE", m_tailPrefab, m_moduleID, m_actor.IsHero);
                    LuaNotifier.Instance.dispatchCmd<GameObject, uint, bool>("MSG_TAIL_ADD_SUCCESS", m_tailPrefab, m_moduleID, m_actor.IsHero);
                }
            });
        }

		public void AddAnimatorToRuntime(uint moduleID, GameObject tailObj)
        {
            // Only the first Animator under the model is registered, under this module ID.
            Animator animator = tailObj.GetComponentInChildren<Animator>();
            if (animator != null && m_actor != null)
            {
                m_actor.AddBodyModuleAnimator(moduleID, animator);
            }
        }

        public void RemoveAnimatorToRuntime(uint moduleID)
        {
            if (m_actor != null)
            {
                m_actor.RemoveBodyModuleAnimator(moduleID);
            }
        }

        public void SetVisible(bool isVisible)
        {
            // The flag is stored even before the model loads and takes effect when the model
            // attaches.
            m_isVisible = isVisible;
            if (m_tailPrefab != null)
            {
                SetRenderVisible(IsVisible());
            }
        }

        public void SetRenderVisible(bool isVisible){
            if(renders != null){
                foreach(var r in renders){
                    r.enabled = isVisible;
                }
            }
        }

        public void SetVisibleForParent(bool isVisible)
        {
            m_isVisibleForParent = isVisible;
            if (m_tailPrefab != null)
            {
                SetRenderVisible(IsVisible());
            }
        }

        public bool IsVisible()
        {
            // Both the tail's own flag and the parent flag must be true.
            return m_isVisible && m_isVisibleForParent;
        }

        public GameObject GetPrefab()
        {
            return m_tailPrefab;
        }

        public uint GetModuleID()
        {
            return m_moduleID;
        }
    }
}
