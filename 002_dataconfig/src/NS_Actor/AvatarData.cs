/*
 * Drives the visible avatar of an actor: it finds the model's bones and renderers, swaps equipment
 * parts loaded from a shared equipment cache, applies dye materials and colours, picks the
 * animator controller for the weapon type, and merges visibility requests into one state.
 * RefreshRender and SetBoneDot fill the bone table and the renderer lists, and the first time for
 * a player they snapshot the original part renderers so those parts can later be restored. Each
 * Refresh method compares the requested ID and path with what is recorded, then calls ChangePart,
 * which runs LoadGameObj, ChangePart_Impl, then ReplacePart, HangeOnModel or ChangeWeapon, and
 * finally CachePartObject. Async loads compare the part ID recorded before and after the load so
 * that stale results go back to the cache. Visibility is a list of hide reasons, and the actor is
 * shown only when that list is empty.
 */
using UnityEngine;
using LuaInterface;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Text;
using NS_SkillSys;
using NS_DataCenter;
using dataconfig;
using Best;
using NS_Player;
using Framework;

namespace NS_Actor
{
    public class AvatarData : BaseComponent
    {
        /// <summary>
        /// Hash of the animator bool "ReadyFight", computed once and shared by the skill-state
        /// handler and ChangeAnimator, so neither one hashes the string again on each call.
        /// </summary>
        private static int ReadyFightVal = Animator.StringToHash("ReadyFight");

        /// <summary>
        /// Snapshot of a skinned renderer's mesh, bones and materials at capture time. ReplacePart
        /// writes new meshes, bones and materials into the actor's existing renderers in place, so
        /// this snapshot is the only way Recover can put a player's original part back.
        /// </summary>
        class PartInfo
        {
            public SkinnedMeshRenderer renderer;
            Mesh mesh;
            Transform[] bones;
            Material[] materials;
            public PartInfo(SkinnedMeshRenderer skinned)
            {
                renderer = skinned;
                mesh = renderer.sharedMesh;
                materials = renderer.sharedMaterials;
                bones = renderer.bones;
            }

            /// <summary>
            /// Writes the captured mesh, bones and materials back into the same renderer. The null
            /// check uses Unity's overloaded equality, so it also skips a renderer whose object has
            /// already been destroyed.
            /// </summary>
            public void Recover()
            {
                if (renderer == null)
                {
                    return;
                }
                renderer.sharedMesh = mesh;
                renderer.bones = bones;
                renderer.sharedMaterials = materials;
            }
        }

        private bool m_isUIModel = false;       // 是否UI模式
        private bool m_is3DUIModel = false;     // 是否3DUI模式
        /// <summary>
        /// Weapon type whose animator controller was last requested. Zero after Initialize means
        /// bare-handed, and RefreshAnimatorByWeaponType skips the load when asked for the same type
        /// again.
        /// </summary>
        private uint mCurWeaponType = 0;        // 当前武器类型
                                                // 是否缓存了原来部位信息，只针对玩家
        private bool bCacheOrg = false;
        // 玩家个性部位缓存
        private Dictionary<int, PartInfo> m_orgPartInfoDic = null;
        /// <summary>
        /// Particle systems whose object names start with "high", kept apart from m_modelParticle
        /// so RefreshRiderHighEffect can toggle them on their own. The list is created lazily and
        /// may stay null.
        /// </summary>
        private List<ParticleSystem> m_modelHighPs = null;             // 模型身上的高质量粒子系统

        /// <summary>
        /// Combined visibility from the last SetVisible call. AddRender copies it onto each new
        /// renderer, and weapon and high-quality particle visibility are ANDed with it.
        /// </summary>
        private bool m_clientVisible = false;
        /// <summary>
        /// Set by ChangeAnimator when a controller finishes loading before the model object exists.
        /// The next RefreshRender clears it and calls ResetSetupController so the deferred
        /// controller is applied.
        /// </summary>
        private bool hadTriggerAnimatorErrorCreate = false;
		private bool hadLoadingAnimator = false;
        private weaponComp m_weaponComp = null;
        /// <summary>
        /// 骨骼对象的位置名字对应： root 000 头部挂点 右手挂点 左手挂点 衣服 胡子 面部 身体 头发 头饰 武器点 时装上色点
        /// </summary>
        Transform[] m_grpBone = new Transform[32];

        /// <summary>
        /// 换装部位，可反查 实际变换到的各个部位 注：写入Constants.Actor.PartBoneName.lua
        /// </summary>
        Dictionary<string, Transform> m_dictChangePart = new Dictionary<string, Transform>();

        /// <summary>
        /// 毛发下附加绑骨骼容器
        /// </summary>
        Dictionary<string, Transform> m_dictHairChangePart = new Dictionary<string, Transform>();

        /// <summary>
        /// 记录头发字典，防止重復生成 角色名字,面部名字
        /// </summary>

        private Dictionary<string, GameObject> m_dictHairBone = new Dictionary<string, GameObject>();

        /// <summary>
        /// Skinned and plain mesh renderers whose enabled flag follows m_clientVisible.
        /// RefreshRender rebuilds both lists; ReplacePart, HangeOnModel and DropOffPart add or
        /// remove single entries.
        /// </summary>
        private List<SkinnedMeshRenderer> m_lstSMRenderer = new List<SkinnedMeshRenderer>();
        private List<MeshRenderer> m_lstRenderer = new List<MeshRenderer>();

        public bool IsUIModel
        {
            get { return m_isUIModel; }
            set { m_isUIModel = value; }
        }

        public bool Is3DUIModel
        {
            get { return m_is3DUIModel; }
            set { m_is3DUIModel = value; }
        }

        private Dictionary<int, PartInfo> OrgPartInfoDic
        {
            get
            {
                if (m_orgPartInfoDic == null)
                {
                    m_orgPartInfoDic = new Dictionary<int, PartInfo>();
                }
                return m_orgPartInfoDic;
            }
        }
        
        public SkinnedMeshRenderer BodySkinMeshRender
        {
            get;
            set;
        }

        public List<SkinnedMeshRenderer> LstSMRenderer
        {
            get { return m_lstSMRenderer; }
        }

        //需要显示隐藏的特效缓存 波浪技能类型1, 粒子系统
        private List<ParticleSystem> m_modelParticle = new List<ParticleSystem>();
        //药水及特之类的Renderer缓存 
        private List<TrailRenderer> m_modelTrailRenderer = new List<TrailRenderer>();

        //当前各个部位的Object对象缓存，作用一：记录之前已经加载的对象和LOD变化做一个对比，消除垃圾 作用二：替换几何队友加载问题，作用三：资源加载完成之前防止敌人死亡 作用四：便于日后的移动引动
        private Dictionary<int, GameObject> m_partObjDic = new Dictionary<int, GameObject>();
        /// <summary>
        /// Holds the path of each object in m_partObjDic, under the same part key. The path is
        /// needed to hand the object back to EquipCache. ChangePart also uses it to skip a path
        /// that is already loaded, and CheckPathIsSameLod uses it to compare paths.
        /// </summary>
        private Dictionary<int, string> m_partNameDic = new Dictionary<int, string>();

        /// <summary>
        /// Last flag given to RefreshRiderHighEffect. SetActorEffectVisible reuses it so that a
        /// visibility change keeps the chosen high-effect setting.
        /// </summary>
        private bool m_bShowHighEffect = true;

        /// <summary>
        /// Keyed by the renderer's GetHashCode. Holds each rider renderer's material from before
        /// ChangeHeroMat swapped it, so OnOffRide can restore it on dismount.
        /// </summary>
        private Dictionary<int, Material> m_rideCacheMat = new Dictionary<int, Material>();
        /// <summary>
        /// Reused buffer for the bone list that ReplacePart builds. It is cleared at the start of
        /// each replace.
        /// </summary>
        private List<Transform> m_lstBone = new List<Transform>();
        /// <summary>
        /// Local rotation given to the hair bone copy once it is parented under the head bone.
        /// </summary>
        private Vector3 HairEulerAngles = new Vector3(-90f, 90f, 0f);
        /// <summary>
        /// Fetches the actor's weapon controller on first use and caches it. Uninitialize nulls the
        /// cache so a reused component fetches it again.
        /// </summary>
        private weaponComp mWeaponComp
        {
            get
            {
                if (m_weaponComp == null && m_actor != null)
                {
                    m_weaponComp = m_actor.weaponCtrl;
                }
                return m_weaponComp;
            }
        }

        public AvatarData()
        {
            m_type = ComponentType.COMP_AVATAR_DATA;
        }

        /// <summary>
        /// Clears every hide reason and forces the actor visible, so a re-enabled component never
        /// inherits an old hide request.
        /// </summary>
        public override void OnEnable()
        {
            base.OnEnable();
            m_hideTypes.Clear();
            this.SetVisible(true, false, 0, false);
        }

        public override void OnDisable()
        {
            base.OnDisable();
        }

        /// <summary>
        /// Order matters here. If the actor or its object is missing, the method returns before
        /// RegisterEvent, so no skill-state events arrive. Weapons are deleted and the snapshot
        /// flag is reset before RefreshRender, because RefreshRender may call SetBoneDot, which
        /// takes the snapshot.
        /// </summary>
        public override void Initialize(IActor actor)
        {
            base.Initialize(actor);

            m_isUIModel = false;

            if (actor == null || actor.GetObject() == null)
            {
                return;
            }

            if (m_avatarEffect != null)
            {
                m_avatarEffect.Initialize(this);
            }

            //初始化武器类型为空手
            mCurWeaponType = 0;

            bCacheOrg = false;

            if (mWeaponComp != null)
            {
                mWeaponComp.DeleteAllWeapon();
            }

            actor.AvatarDataCtrl = this;

            // Renderers are collected only when the model is already loaded; otherwise a later
            // RefreshRender call does it. Calling RefreshRender without a model only logs an
            // error.
            if (m_actor.ModelObj != null)
            {
                RefreshRender();
            }

            // This runs after RefreshRender because AddRender enables new renderers from the old
            // m_clientVisible. SetVisible then makes them consistent with a fresh visible state.
            m_hideTypes.Clear();
            this.SetVisible(true, false, 0, false);

            RegisterEvent();
        }

        /// <summary>
        /// Teardown mirrors Initialize. It restores the player's original meshes, resets every
        /// recorded part ID to uint.MaxValue so the next Refresh call reloads instead of matching,
        /// hands all part objects back to EquipCache, clears the bone maps and unloads the dye
        /// materials.
        /// </summary>
        public override void Uninitialize()
        {
            UnRegisterEvent();

            if (m_actor != null)
            {
                m_actor.AvatarDataCtrl = null;
            }

            if (m_avatarEffect != null)
            {
                m_avatarEffect.Uninitialize();
            }
            if (m_actor != null && m_actor.IsPlayer)
            {
                // RecoverAllPart has to run before the Clear, because the Clear throws away the
                // snapshots that the restore reads.
                RecoverAllPart();
                OrgPartInfoDic.Clear();
            }
            UnInitModelParticle();

            m_hideTypes.Clear();
            hadTriggerAnimatorErrorCreate = false;
			hadLoadingAnimator = false;
            // uint.MaxValue is the "nothing recorded" value. GetPartID reports it for an empty
            // part, and the Refresh comparisons never match it against a real ID.
            mCurClothID = uint.MaxValue;
            mCurOWClothID = uint.MaxValue;
            mCurOwDyeID = uint.MaxValue;
            mCurHairID = uint.MaxValue;
            mCurFaceID = uint.MaxValue;
            mCurWaistID = uint.MaxValue;
            mCurWaistDyeID = uint.MaxValue;
            IsUIModel = false;
            m_weaponComp = null;

            ClearAllPartObj();

            m_dictChangePart.Clear();
            m_dictHairBone.Clear();
            m_dictHairChangePart.Clear();
            

            // Emptying every slot makes GetTransformByEnum return null until SetBoneDot runs
            // again.
            for (int i = m_grpBone.Length - 1; i >= 0; i--)
            {
                m_grpBone[i] = null;
            }

            // Unloads the dye materials that ReplaceMaterials loaded, using the resource UIDs
            // recorded in m_mat2resUID.
            CleanAllMat2Res();

            hairObj = null;
            base.Uninitialize();
        }

        public override void Reset()
        {
            if (m_avatarEffect != null)
            {
                m_avatarEffect.Reset();
            }
        }

        #region Event

        /// <summary>
        /// Subscribed in Initialize and removed in Uninitialize. OnSkillStateChange filters out
        /// events for other actors and other states.
        /// </summary>
        void RegisterEvent()
        {
            Messenger.AddListener<IActor, EnumActorState, bool>(MessageName.MSG_SKILL_STATE_CHANGE, OnSkillStateChange);
        }

        void UnRegisterEvent()
        {
            Messenger.RemoveListener<IActor, EnumActorState, bool>(MessageName.MSG_SKILL_STATE_CHANGE, OnSkillStateChange);
        }

        /// <summary>
        /// Reacts only to eReadyFight changes of its own actor, and only when that actor is a
        /// Player. It sets the ReadyFight animator bool (through RuntimeAnimator when there is
        /// one), swaps the weapon model of the current locomotion skill, and then reloads the
        /// weapon at the battle or city mount point.
        /// </summary>
        private void OnSkillStateChange(IActor actor, EnumActorState actorState, bool bVal)
        {
            if (actor == m_actor && actorState == EnumActorState.eReadyFight)
            {
                //读武器数据
                NS_Player.Player player = actor as NS_Player.Player;
                if (player != null)
                {
                    bool isBattle = bVal;
                    if (player.GetAnimator != null)
                    {
                        if (player.RuntimeAnimator != null)
                        {
                            player.RuntimeAnimator.SetBool(ReadyFightVal, bVal);
                        }
                        else
                        {
                            player.GetAnimator.SetBool(ReadyFightVal, bVal);
                        }
                    }

                    if (this.mWeaponComp != null && this.m_actor.skillCtrl != null)
                    {
                        // The cases form three pairs: GoStop, Move and StopMove, each with a
                        // battle and a Hall variant. Leaving fight (bVal false) during a battle
                        // skill switches to its Hall variant, and entering fight during a Hall
                        // skill switches back. For example, bVal false with ePlayerMove current
                        // calls ChangeWeaponModelBySkillID with eHallPlayerMove.
                        switch (this.m_actor.skillCtrl.GetCurCommonSkillID())
                        {
                            case (uint)eSkillID.ePlayerGoStop:
                                if (!bVal)
                                {
                                    this.mWeaponComp.ChangeWeaponModelBySkillID((uint)eSkillID.eHallPlayerGoStop);
                                }
                                break;
                            case (uint)eSkillID.eHallPlayerGoStop:
                                if (bVal)
                                {
                                    this.mWeaponComp.ChangeWeaponModelBySkillID((uint)eSkillID.ePlayerGoStop);
                                }
                                break;
                            case (uint)eSkillID.ePlayerMove:
                                if (!bVal)
                                {
                                    this.mWeaponComp.ChangeWeaponModelBySkillID((uint)eSkillID.eHallPlayerMove);
                                }
                                break;
                            case (uint)eSkillID.eHallPlayerMove:
                                if (bVal)
                                {
                                    this.mWeaponComp.ChangeWeaponModelBySkillID((uint)eSkillID.ePlayerMove);
                                }
                                break;
                            case (uint)eSkillID.ePlayerStopMove:
                                if (!bVal)
                                {
                                    this.mWeaponComp.ChangeWeaponModelBySkillID((uint)eSkillID.eHallPlayerStopMove);
                                    break;
                                }
                                break;
                            case (uint)eSkillID.eHallPlayerStopMove:
                                if (bVal)
                                {
                                    this.mWeaponComp.ChangeWeaponModelBySkillID((uint)eSkillID.ePlayerStopMove);
                                }
                                break;

                        }
                    }

                    //切换战斗武器外显
                    uint weaponID = player.GetPlayerData().GetOutWardIdByType(2);
                    if (weaponID != 0)
                    {
                        RefreshWeaponAndChangeAnimator(weaponID, true, isBattle);
                    }
                    else
                    {
                        uint weaponID1 = player.GetPlayerData().weaponID;
                        // A player with weapon ID 0 falls back to the fixed ID 11000001, which is
                        // loaded as a normal equipped weapon.
                        weaponID1 = weaponID1 == 0 ? 11000001 : weaponID1;
                        RefreshWeaponAndChangeAnimator(weaponID1, false, isBattle);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Clothing uses two recorded IDs, one for equipped cloth and one for outward cloth.
        /// RefreshCloth sets one and resets the other to uint.MaxValue, and GetPartID reports the
        /// outward ID whenever it is not uint.MaxValue.
        /// </summary>
        private uint mCurClothID = 11124393u;
        private uint mCurOWClothID = uint.MaxValue;
        private uint mCurOwDyeID = uint.MaxValue;
        /// <summary>
        /// Puts every snapshotted part back into its renderer. Non-players return at once because
        /// SetBoneDot never snapshots their parts.
        /// </summary>
        private void RecoverAllPart()
        {
            if (!m_actor.IsPlayer)
            {
                return;
            }

            using (var itor = OrgPartInfoDic.GetEnumerator())
            {
                while (itor.MoveNext())
                {
                    itor.Current.Value.Recover();
                }
            }
        }

        /// <summary>
        /// Rebuilds the name map from the actor's transform, then fills the bone slots. Body, face,
        /// hair and headwear are found by FuzzySearch for names that contain both "mesh" and the
        /// part name; every other name needs an exact match, and a missing name leaves the slot
        /// null.
        /// </summary>
        void SetBoneDot()
        {
            Transform trans = GetActor().transForm;

            m_dictChangePart.Clear();
            AvatarUtils.GetAllTransform(trans, m_dictChangePart);

            string[] ms_boneNames = AvatarUtils.ms_boneName;
            for (int i = 1, count = ms_boneNames.Length; i < count; i++)
            {
                if (ms_boneNames[i].Equals("body") || ms_boneNames[i].Equals("face") || ms_boneNames[i].Equals("hair") || ms_boneNames[i].Equals("headwear"))
                {
                    m_grpBone[i] = FuzzySearch("mesh", ms_boneNames[i]);
                }
                else if (m_dictChangePart.ContainsKey(ms_boneNames[i]))
                {
                    m_grpBone[i] = m_dictChangePart[ms_boneNames[i]];
                }
                else
                {
                    m_grpBone[i] = null;
                }

                //缓存个性部位信息
                if (!bCacheOrg && m_actor.IsPlayer && m_grpBone[i] != null)
                {
                    SkinnedMeshRenderer skin = m_grpBone[i].GetComponent<SkinnedMeshRenderer>();
                    if (skin == null)
                    {
                        continue;
                    }

                    PartInfo cachePart = new PartInfo(skin);
                    switch ((EnumBone)i)
                    {
                        case EnumBone.eBody:
                            OrgPartInfoDic.Add((int)ChangeEquipEnum.eChangeEquipEnum_Cloth, cachePart);
                            break;
                        case EnumBone.eFace:
                            OrgPartInfoDic.Add((int)ChangeEquipEnum.eChangeEquipEnum_Face, cachePart);
                            break;
                        case EnumBone.eHair:
                            OrgPartInfoDic.Add((int)ChangeEquipEnum.eChangeEquipEnum_Hair, cachePart);
                            break;
                        case EnumBone.eHeadwear:
                            OrgPartInfoDic.Add((int)ChangeEquipEnum.eChangeEquipEnum_Headwear, cachePart);
                            break;
                        case EnumBone.eWaist:
                            OrgPartInfoDic.Add((int)ChangeEquipEnum.eChangeEquipEnum_Waist, cachePart);
                            break;
                    }
                }
            }

            // Set even for non-players or when no renderer was found, so the snapshot is attempted
            // once per initialisation.
            bCacheOrg = true;
        }

        /// <summary>
        /// The model object has to be loaded first. With bInit false, the bone maps are rebuilt
        /// only if they are empty. The renderer lists are rebuilt from every child of the model,
        /// inactive ones included, and then particles and effect and tail visibility are reapplied
        /// with the current m_clientVisible.
        /// </summary>
        public void RefreshRender(bool bInit = false)
        {
            if (m_actor.ModelObj == null)
            {
                UnityEngine.Debug.LogErrorFormat("Logic Error : Please call this function after actor model object load finished!");
                return;
            }

            // Applies a controller that ChangeAnimator stored while the model was still missing.
            // The flag is cleared first so the reset runs only once.
            if (hadTriggerAnimatorErrorCreate)
            {
                hadTriggerAnimatorErrorCreate = false;
                m_actor.RuntimeAnimator.ResetSetupController();
            }

            if (bInit || m_dictChangePart == null || m_dictChangePart.Count == 0)
            {
                SetBoneDot();
            }

            Transform trans = m_actor.ModelObj.transform;
            SkinnedMeshRenderer[] skinneds = trans.GetComponentsInChildren<SkinnedMeshRenderer>(true);
            m_lstSMRenderer.Clear();

            if (skinneds != null)
            {
                for (int i = 0; i < skinneds.Length; i++)
                {
                    AddRender(skinneds[i]);
                }

                // With exactly one skinned renderer, that renderer is taken as the body whatever
                // its name. With several, AddRender keeps the last one whose name contains "body".
                if (skinneds.Length == 1)
                {
                    BodySkinMeshRender = skinneds[0];
                }
            }

            MeshRenderer[] meshRenderers = trans.GetComponentsInChildren<MeshRenderer>(true);
            m_lstRenderer.Clear();

            if (meshRenderers != null)
            {
                for (int i = 0; i < meshRenderers.Length; i++)
                {
                    AddRender(meshRenderers[i]);
                }
            }

            InitModelParticle();
            SetActorEffectVisible(m_clientVisible);
            SetActorTailVisible(m_clientVisible);
        }

        /// <summary>
        /// Sets enabled on each tracked renderer and skips entries whose objects have been
        /// destroyed.
        /// </summary>
        void SetRendererVisible(bool bVisible)
        {
            for (int i = 0; i < m_lstSMRenderer.Count; i++)
            {
                if (m_lstSMRenderer[i] != null)
                {
                    m_lstSMRenderer[i].enabled = bVisible;
                }
            }

            for (int i = 0; i < m_lstRenderer.Count; i++)
            {
                if (m_lstRenderer[i] != null)
                {
                    m_lstRenderer[i].enabled = bVisible;
                }
            }
        }
        /// <summary>
        /// The new renderer starts with the current combined visibility. For the hero, body, hair,
        /// face, headwear, wing and waist renderers get updateWhenOffscreen, and the non-body parts
        /// in that set go through fixPartLayer. ChangeHeroMat then swaps in the hero material.
        /// </summary>
        void AddRender(SkinnedMeshRenderer rd)
        {
            if (rd != null)
            {
                rd.enabled = m_clientVisible;
                m_lstSMRenderer.Add(rd);
                if (rd.name.Contains("body"))
                {
                    BodySkinMeshRender = rd;
                    if (GetActor().IsHero)
                    {
                        rd.updateWhenOffscreen = true;
                    }
                }

                if (GetActor().IsHero)
                {
                    if (rd.name.Contains("hair") || rd.name.Contains("face") || rd.name.Contains("headwear") || rd.name.Contains("wing") || rd.name.Contains("waist"))
                    {
                        //fixPartVertexColorToFront
                        AvatarUtils.fixPartLayer(rd.gameObject, m_actor.IsHero, 0);
                        rd.updateWhenOffscreen = true;
                    }
                }
                ChangeHeroMat(rd);
            }
        }

        void AddRender(MeshRenderer rd)
        {
            if (rd != null)
            {
                rd.enabled = m_clientVisible;
                m_lstRenderer.Add(rd);
                ChangeHeroMat(rd);
            }
        }

        /// <summary>
        /// Removes only the first matching entry. The skinned list is searched first, and
        /// BodySkinMeshRender is cleared when the removed renderer was the body. ReplacePart calls
        /// this before AddRender so a reused renderer is not listed twice.
        /// </summary>
        void RemoveRender(Renderer rd)
        {
            for (int i = 0; i < m_lstSMRenderer.Count; i++)
            {
                if (rd == m_lstSMRenderer[i])
                {
                    m_lstSMRenderer.RemoveAt(i);
                    if (rd == BodySkinMeshRender)
                    {
                        BodySkinMeshRender = null;
                    }
                    return;
                }
            }

            for (int i = 0; i < m_lstRenderer.Count; i++)
            {
                if (rd == m_lstRenderer[i])
                {
                    m_lstRenderer.RemoveAt(i);
                    return;
                }
            }
        }

        /// <summary>
        /// Active hide reasons, with no duplicates. The actor is visible only when the list is
        /// empty. DEFAULTCOMPELTYPE is the reason code used for compelled hiding, and any ordinary
        /// reason change removes it.
        /// </summary>
        List<int> m_hideTypes = new List<int>();
        int DEFAULTCOMPELTYPE = 999;

        /// <summary>
        /// Outward effects attached to bones. RefreshOWEffect fills it, RemoveOWEffect and
        /// ClearAllActorEffect empty it, and its lifecycle follows Initialize, Reset and
        /// Uninitialize.
        /// </summary>
        AvatarEffect m_avatarEffect = new AvatarEffect();

        #region Load models
        /// <summary>
        /// With bSync the object comes straight from EquipCache and is applied at once. Otherwise
        /// the current part ID is captured before the async load and compared again when the load
        /// finishes. For example, RefreshHair records hair ID 5 and starts a load; a second call
        /// records 7, so the first callback sees 5 != 7 and returns its object to the cache.
        /// </summary>
        void LoadGameObj(int part, string pathName, uint weaponType = 1, bool bSync = false, bool bDefault = false)
        {
            if (bSync)
            {
                GameObject newGo = EquipCache.GetSync(pathName);
                if (newGo == null)
                {
                    // A failed default load only logs. A failed normal load falls back to the
                    // default part exactly once, because that retry passes bDefault true.
                    if (bDefault)
                    {
                        UnityEngine.Debug.LogErrorFormat("Load default part failed! ChangeEquipEnum = {0}, pathname = {1}", part, pathName);
                    }
                    else
                    {
                        // The fallback is always loaded synchronously, since true is passed as
                        // bSync whichever mode failed.
                        LoadDefaultPart(part, pathName, weaponType, true);
                    }
                    return;
                }
                else
                {
                    ChangePart_Impl(newGo, part, pathName, weaponType);
                    return;
                }
            }

            uint cacheID = GetPartID(part);
            EquipCache.GetAsync(pathName, (o) =>
            {
                if (o == null)
                {
                    if (bDefault)
                    {
                        UnityEngine.Debug.LogErrorFormat("Load default part failed! ChangeEquipEnum = {0}, pathname = {1}", part, pathName);
                    }
                    else
                    {
                        LoadDefaultPart(part, pathName, weaponType, true);
                    }
                    return;
                }
                // The result is stale when the actor is gone or the part's recorded ID changed
                // during the load. The object goes back to EquipCache under its path so the
                // cache's bookkeeping stays balanced.
                if (m_actor == null || cacheID != GetPartID(part))
                {
                    EquipCache.Return(pathName, o);
                    return;
                }
                //变身状态（不允许换装）的模型不用加载
                bool isCanChangePart = true;
                // An actor whose mask-action data equals eChangeBody does not get the loaded part
                // applied.
                if (m_actor != null && m_actor.GetActorData() != null && m_actor.GetActorData().GetIntValue((uint)NS_DataCenter.ActorData.EnumActorData.ACTOR_MASK_ACTION) == (int)EnumActorState.eChangeBody)
                {
                    isCanChangePart = false;
                }
                if (isCanChangePart)
                {
                    ChangePart_Impl(o, part, pathName, weaponType);
                }
            });
        }

        /// <summary>
        /// Resolves the path of the part's default ID for the same weapon type and actor config.
        /// When the failed path already is the default path, it only logs, which stops an endless
        /// retry loop.
        /// </summary>
        void LoadDefaultPart(int part, string pathName, uint weaponType = 1, bool bSync = false)
        {
            if (m_actor == null)
            {
                return;
            }

            string defaultPath = AvatarUtils.GetEquipPathByID(part, AvatarUtils.GetDefaultPartID(part), weaponType, m_actor.GetConfigID(), m_actor);
            if (string.IsNullOrEmpty(defaultPath))
            {
                return;
            }

            if (pathName != defaultPath)
            {
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    UnityEngine.Debug.LogWarning(pathName + " -----资源加载失败，加载默认资源");
                }
                LoadGameObj(part, defaultPath, weaponType, bSync, true);
            }
            else
            {
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    UnityEngine.Debug.LogWarning(pathName + " Main object is null");
                }
            }
        }

        #endregion

        #region Change equipment

        /// <summary>
        /// 换装入口
        /// </summary>
        /// <param name="part"></param>
        /// <param name="pathName"></param>
        public void ChangePart(int part, string pathName, bool bSync = false, uint weaponType = 1, bool bForce = false)
        {
            // Loads nothing when the actor's resources are not ready, when it is in the
            // eChangeBody state, or when m_partNameDic already holds this exact path and bForce is
            // false. The time-cost log is opened here and closed after the load starts, not after
            // it finishes.
            if (!m_actor.IsResReady)
            {
                return;
            }
            TimeCostLog.Instance.WiriteLog(eTimeCost.eChangePart);
            if (GetActor().actorStateCtrl != null && GetActor().actorStateCtrl.IsBitMaskState(EnumActorState.eChangeBody))
            {
                return;
            }
            // m_partNameDic is written only after a part has been applied successfully, so a load
            // that is still in flight does not block a second request for the same path.
            if (m_partNameDic.ContainsKey(part) && m_partNameDic[part] == pathName && !bForce)
            {
                UnityEngine.Debug.LogWarningFormat("The part name = {0} has been loaded. Please check it before call this function!", pathName);
                return;
            }

            // The load is skipped whenever SkillSys.SkillDebugCheck(13) returns true.
            if (!SkillSys.SkillDebugCheck(13))
            {
                LoadGameObj(part, pathName, weaponType, bSync);
            }
            TimeCostLog.Instance.WiriteLog(eTimeCost.eChangePart, false);
        }

        /// <summary>
        /// Path inside a hair prefab to the root of its dynamic bones. A hair part with this child
        /// gets its own bone copy on the actor.
        /// </summary>
        string hairRootBoneName = "zhongxin/headadd";

        /// <summary>
        /// Applies the config scale first, then dispatches on the part number. Parts 2, 7 and 9
        /// replace an existing skinned mesh in place, parts 10 and 13 are parented onto a bone as
        /// whole objects, and the listed weapon parts go to ChangeWeapon. Only the first two groups
        /// record the object in the part cache.
        /// </summary>
        private void ChangePart_Impl(GameObject go, int part, string pathName, uint weaponType = 1)
        {
            AvatarUtils.UpdateScaleByConfig(weaponType, go, m_actor.GetActorData().GetConfigID());

            bool bSuccess = false;
            switch (part)
            {
                case 2:
                case 7:
                case 9:
                    bSuccess = ReplacePart(go, part);
                    CachePartObject(part, pathName, go, bSuccess);
                    break;
                case 10:
                case 13:
                    bSuccess = HangeOnModel(part, go);
                    CachePartObject(part, pathName, go, bSuccess);
                    break;
                case 1:
                case 3:
                case 5:
                case 6:
                case 8:
                case 11:
                case 14:
                case 15:
                case 16:
                    bSuccess = ChangeWeapon(part, go, weaponType, IsUIModel, pathName);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Only waist and back parts can be removed. Their renderer is dropped from the visibility
        /// list, and CachePartObject with a null path and object returns the old object to
        /// EquipCache and leaves null entries under that part key.
        /// </summary>
        private void DropOffPart(int part)
        {
            if (part == (int)ChangeEquipEnum.eChangeEquipEnum_Waist
                || part == (int)ChangeEquipEnum.eChangeEquipEnum_Back)
            {
                GameObject partObj;
                if (m_partObjDic.TryGetValue(part, out partObj))
                {
                    string name = AvatarUtils.GetPartName(part);
                    if (partObj != null)
                    {
                        SkinnedMeshRenderer rd = AvatarUtils.GetPartSkinned(name, partObj);
                        if (rd != null)
                        {
                            RemoveRender(rd);
                        }
                    }
                    CachePartObject(part, null, null, true);
                }
            }
        }

        /// <summary>
        /// 替换部位层
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="part"></param>
        /// <returns></returns>
        private bool ReplacePart(GameObject obj, int part)
        {
            // Swaps a skinned part onto the actor's own skeleton. The new prefab's renderer
            // supplies the mesh and materials, each of its bones is matched by name to an actor
            // bone (or to a bone in the hair copy), and the result is written into the actor's
            // existing renderer. The loaded prefab itself is never parented under the actor.
            if (obj == null)
            {
                return false;
            }
            bool bHair = false;
            string newPartName = AvatarUtils.GetPartName(part);
            SkinnedMeshRenderer newRender = AvatarUtils.GetPartSkinned(newPartName, obj);
            if (newRender == null)
            {
                return false;
            }

            // A mesh with no bones only logs an error and goes on, which leaves the bone array it
            // writes empty.
            int length = newRender.bones.Length;
            if (m_lstBone != null)
            {
                m_lstBone.Clear();
            }
            if (length == 0)
            {
                UnityEngine.Debug.LogErrorFormat("部位{0}上的网格没有关联骨骼结构，请美术大佬检查！path = {1}", newPartName, obj);
            }

            // Check Hair Root Bone
            Transform hair_dynamic_bone = obj.transform.Find(hairRootBoneName);

            // Hair with dynamic bones gets a fresh bone copy. Any copy already stored for this
            // actor name is removed from the map and destroyed first, then MoveHairBoneToActor
            // makes a new one and stores it in hairObj.
            if (part == (int)ChangeEquipEnum.eChangeEquipEnum_Hair)
            {
                if (hair_dynamic_bone != null)
                {
                    bHair = true;
                    if (m_dictHairBone.ContainsKey(GetActor().gameObject.name))
                    {
                        hairObj = m_dictHairBone[GetActor().gameObject.name];
                    }
                    if (hairObj == null)
                    {
                        MoveHairBoneToActor(hair_dynamic_bone, obj.name);
                    }
                    else
                    {
                        m_dictHairBone.Remove(GetActor().gameObject.name);
                        GameObject.DestroyImmediate(hairObj);

                        MoveHairBoneToActor(hair_dynamic_bone, obj.name);
                    }
                }
            }

            // Each source bone is looked up by name, in the hair copy for dynamic hair or in the
            // actor's name map otherwise. Bones that cannot be matched are left out of m_lstBone
            // and logged in non-release builds.
            for (int i = 0; i < length; i++)
            {
                Transform trans = newRender.bones[i];
                if (trans != null)
                {
                    Transform t;
                    if (part == (int)ChangeEquipEnum.eChangeEquipEnum_Hair)
                    {
                        if (bHair)
                        {
                            t = GetTransPartByName(hairObj, trans.name);
                        }
                        else
                        {
                            t = GetEquipPartByName(trans.name);
                        }

                    }
                    else
                    {
                        t = GetEquipPartByName(trans.name);
                    }
                    if (t != null)
                    {
                        if (m_lstBone != null)
                        {
                            m_lstBone.Add(t);
                        }
                    }
                    else if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                    {
                        UnityEngine.Debug.LogErrorFormat("Not find bone, object name = {0}, bonename = {1}", obj.name, trans.name);
                    }
                }
            }

            // The target is the actor's own mesh holder, found by a name containing "mesh" and the
            // part name. Without one the method returns false, and CachePartObject then hands the
            // loaded object back.
            Transform curTrans = FuzzySearch("mesh", newPartName);
            if (curTrans == null)
            {
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    LuaInterface.Debugger.LogWarning("Not find old mesh renderer");
                }

                return false;
            }
            // An inactive holder is activated so the swapped mesh can render.
            if (!curTrans.gameObject.activeSelf)
            {
                curTrans.gameObject.SetActive(true);
            }
            var render = AvatarUtils.GetPartSkinned(newPartName, curTrans.gameObject);
            // The renderer leaves the list before its mesh, bones and materials change, and
            // AddRender re-adds it at the end. That re-applies visibility, hero layer fixes and
            // the hero material to the new content.
            RemoveRender(render);
            render.sharedMesh = newRender.sharedMesh;
            if (m_lstBone != null)
            {
                render.bones = m_lstBone.ToArray();
            }
            render.sharedMaterials = newRender.sharedMaterials;

            //替换上去外观身体皮肤dye
            ReplaceMaterials(part, obj, newPartName);
            //替换衣服是增加自定义颜色的部分
            SetOutWardColor(part, curTrans, newPartName);

            // Only cloth changes ask the material controller to refresh its materials.
            if (part == (int)ChangeEquipEnum.eChangeEquipEnum_Cloth && GetActor().matOperationCtrl != null)
            {
                GetActor().matOperationCtrl.FreshMaterials();
            }
            AddRender(render);

            // Rebind makes the animator resolve the new bone array. Without an animator the mesh
            // is swapped but nothing is rebound.
            if (GetActor().GetAnimator != null)
            {
                GetActor().GetAnimator.Rebind();
                GetActor().RefreshAfterAnimatorChange();
            }
            else
            {
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    UnityEngine.Debug.LogError("找不到Animator组件  Name：" + m_actor.gameObject.name);
                }
            }
            return true;
        }

        /// <summary>
        /// Copies the parent of the hair root bone, parents the copy under the Bip001 head bone at
        /// local zero with HairEulerAngles, and stores it under the actor's name. Lua is then told
        /// the root bone, the hair object name and the actor ID.
        /// </summary>
        void MoveHairBoneToActor(Transform tranHair_Bone, string objName)
        {
            hairObj = GameObject.Instantiate(tranHair_Bone.transform.parent.gameObject);

            hairObj.transform.parent = GetTransformByEnum(EnumBone.eBip001_Head);

            hairObj.transform.localPosition = Vector3.zero;
            hairObj.transform.localEulerAngles = HairEulerAngles;

            m_dictHairBone[GetActor().gameObject.name] = hairObj;
            LuaNotifier.Instance.dispatchCmd(MessageName.MSG_HAIR_ADD_DYNAMICBONE, GetTransformByEnum(EnumBone.eRoot), objName, GetActor().GetID());
        }

        /// <summary>
        /// 挂载物件到模型
        /// </summary>
        /// <param name="part"></param>
        /// <param name="obj"></param>
        private bool HangeOnModel(int part, GameObject obj)
        {
            // Unlike ReplacePart, the loaded object keeps its own renderer and is parented whole
            // onto the first bone that AvatarUtils.GetEnumBoneByPart returns. Its renderer is
            // added to the visibility list, so DropOffPart can later find and remove it through
            // m_partObjDic.
            if (obj == null)
            {
                return false;
            }
            string newPartName = AvatarUtils.GetPartName(part);
            SkinnedMeshRenderer newRender = AvatarUtils.GetPartSkinned(newPartName, obj);
            if (newRender == null)
            {
                return false;
            }
            AddRender(newRender);
            int eBone = AvatarUtils.GetEnumBoneByPart(part)[0];
            AvatarUtils.SetParent(GetTransformByEnum(eBone), obj);
            ReplaceMaterials(part, obj, newPartName);
            Transform curTrans = FuzzySearch("mesh", newPartName);
            SetOutWardColor(part, curTrans, newPartName);
            return true;
        }

        /// <summary>
        /// On failure a new object with a path goes straight back to EquipCache. On success the
        /// previous object for the part is returned under its old path and the new pair is
        /// recorded. An unknown part with an empty path records nothing.
        /// </summary>
        private void CachePartObject(int part, string pathName, GameObject o, bool bSuccess)
        {
            if (!bSuccess)
            {
                if (!string.IsNullOrEmpty(pathName))
                {
                    EquipCache.Return(pathName, o);
                }
                return;
            }

            GameObject go = null;
            if (m_partObjDic.TryGetValue(part, out go))
            {
                if (!string.IsNullOrEmpty(m_partNameDic[part]))
                {
                    EquipCache.Return(m_partNameDic[part], go);
                }
                m_partObjDic[part] = o;
                m_partNameDic[part] = pathName;
            }
            else
            {
                if (string.IsNullOrEmpty(pathName))
                {
                    return;
                }
                m_partObjDic.Add(part, o);
                m_partNameDic.Add(part, pathName);
            }
        }

        /// <summary>
        /// Hands every cached part object back to EquipCache under its recorded path, skipping null
        /// paths, and then empties both maps.
        /// </summary>
        private void ClearAllPartObj()
        {
            using (var itor = m_partObjDic.GetEnumerator())
            {
                while (itor.MoveNext())
                {
                    if (m_partNameDic[itor.Current.Key] != null)
                    {
                        EquipCache.Return(m_partNameDic[itor.Current.Key], itor.Current.Value);
                    }
                }
            }
            m_partNameDic.Clear();
            m_partObjDic.Clear();
        }

        #endregion

        #region 武器相关

        /// <summary>
        /// Deletes all current weapons first. The first mount bone gets the loaded object, and each
        /// further bone gets another synchronous copy from EquipCache, scaled by config. The
        /// position adjustment at the end is applied only to the first object.
        /// </summary>
        private bool ChangeWeapon(int part, GameObject go, uint weaponType, bool isUIModel, string pathName)
        {
            mWeaponComp.DeleteAllWeapon();
            List<int> bones = AvatarUtils.GetEnumBoneByPart(part);
            if (bones.Count == 0)
            {
                return false;
            }
            for (int i = 0; i < bones.Count; i++)
            {
                if (i == 0)
                {
                    ChangeSingleWeapon((EnumBone)bones[0], go, weaponType, isUIModel, pathName);
                }
                else
                {
                    GameObject newGo = EquipCache.GetSync(pathName);
                    AvatarUtils.UpdateScaleByConfig(weaponType, newGo, m_actor.GetActorData().GetConfigID());
                    ChangeSingleWeapon((EnumBone)bones[i], newGo, weaponType, isUIModel, pathName);
                }
            }
            AvatarUtils.UpdatePosByConfig(weaponType, part, go, m_actor.GetActorData().GetConfigID());
            return true;
        }

        /// <summary>
        /// Parents the weapon to the bone, fixes its layer, sets up UI effects and registers it
        /// with the weapon controller, which owns it from then on. Its visibility is the stored
        /// ShowWeapon intent ANDed with the current combined visibility.
        /// </summary>
        private bool ChangeSingleWeapon(EnumBone enumBone, GameObject go, uint weaponType, bool isUIModel, string pathName)
        {
            AvatarUtils.SetParent(GetTransformByEnum(enumBone), go);

            //vertexColor转UV
            AvatarUtils.fixPartLayer(go, m_actor.IsHero, weaponType);

            mWeaponComp.CheckWeaponUIEffect(go, weaponType, isUIModel);

            //更改武器的材质(描边)
            mWeaponComp.RecordWeapon(go, (int)enumBone, pathName);
            mWeaponComp.SetWeaponVisible(mWeaponComp.ShowWeapon && m_clientVisible);

            ChangePartMat(go.transform, weaponType);
            return true;
        }

        /// <summary>
        /// For the hero, weapon type 5 applies the hero material to the MeshRenderer of each direct
        /// child, and other types use only the root's MeshRenderer. For other actors, shadow
        /// casting and receiving are turned off on every renderer under the object, inactive ones
        /// included.
        /// </summary>
        public void ChangePartMat(Transform trans, uint weaponType)
        {
            //雨伞 2个
            if (this.GetActor().IsHero)
            {
                if (weaponType == 5)
                {
                    int childCount = trans.childCount;
                    for (int i = 0; i < childCount; i++)
                    {
                        ChangeHeroMat(trans.GetChild(i).GetComponent<MeshRenderer>());
                    }
                }
                else
                {
                    ChangeHeroMat(trans.GetComponent<MeshRenderer>());
                }
            }
            else
            {
                Renderer[] rds = trans.GetComponentsInChildren<Renderer>(true);
                if (rds != null)
                {
                    for (int rdsIndex = 0; rdsIndex < rds.Length; ++rdsIndex)
                    {
                        rds[rdsIndex].shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
                        rds[rdsIndex].receiveShadows = false;
                    }
                }
            }
        }

        /// <summary>
        /// Maps a key made of part number and slot index, written one after the other (part 2, slot
        /// 1 gives "21"), to the resource UID of the dye material loaded for that slot. The UID is
        /// unloaded when it is replaced or cleared.
        /// </summary>
        Dictionary<string, uint> m_mat2resUID = new Dictionary<string, uint>();
        /// <summary>
        /// Acts only when the actor has a material controller and is the hero. A rider's current
        /// material is saved by renderer hash first, so OnOffRide can restore it later.
        /// </summary>
        private void ChangeHeroMat(Renderer rd)
        {
            if (rd == null)
            {
                return;
            }
            if (GetActor().matOperationCtrl != null)
            {
                if (GetActor().IsHero)
                {
                    if (this.GetActor().IsRider)
                    {
                        if (m_rideCacheMat.ContainsKey(rd.GetHashCode()))
                        {
                            m_rideCacheMat[rd.GetHashCode()] = rd.material;
                        }
                        else
                        {
                            m_rideCacheMat.Add(rd.GetHashCode(), rd.material);
                        }
                    }
                    GetActor().matOperationCtrl.ChangeHeroMat(rd, Is3DUIModel);
                }
            }
        }

        /// <summary>
        /// Unloads every recorded UID greater than zero and then empties the map.
        /// </summary>
        private void CleanAllMat2Res()
        {
            using (var itor = m_mat2resUID.GetEnumerator())
            {
                while (itor.MoveNext())
                {
                    uint resUID = itor.Current.Value;
                    if (resUID > 0)
                    {
                        GameKernel.ResourceMgr.Unload(ref resUID);
                    }
                }
            }
            m_mat2resUID.Clear();
        }

        /// <summary>
        /// Unloads the UID already stored under the key, if it is above zero, before storing the
        /// new one, so each slot holds at most one loaded dye material.
        /// </summary>
        private void OnChangePartMat(string key, uint newMatResUID)
        {
            uint curMatResUID = 0;
            if (m_mat2resUID.TryGetValue(key, out curMatResUID))
            {
                if (curMatResUID > 0)
                {
                    GameKernel.ResourceMgr.Unload(ref curMatResUID);
                }
            }
            m_mat2resUID[key] = newMatResUID;
        }

        //换染色功能
        void ChangeDye(ref uint curID, uint newID, int part)
        {
            string partName = AvatarUtils.GetPartName(part);
            if (curID != newID)
            {
                ReplaceMaterials(part, partName);
                curID = newID;
            }
            Transform curTrans = FuzzySearch("mesh", partName);
            SetOutWardColor(part, curTrans, partName);
        }

        /// <summary>
        /// 替换材质球
        /// </summary>
        /// <param name="render"></param>
        void ReplaceMaterials(int part, string partName)
        {
            PartInfo partInfo = null;
            if (OrgPartInfoDic.TryGetValue(part, out partInfo) && partInfo != null && partInfo.renderer != null)
            {
                ReplaceMaterials(part, partInfo.renderer.gameObject, partName);
            }
        }

        /// <summary>
        /// Returns the snapshotted renderer for a part, or null when none was captured, for example
        /// on a non-player actor.
        /// </summary>
        public SkinnedMeshRenderer GetMeshrenderer(int part)
        {
            PartInfo partInfo = null;
            if (OrgPartInfoDic.TryGetValue(part, out partInfo))
            {
                return partInfo.renderer;
            }
            return null;
        }

        /// <summary>
        /// Uses the player's chosen dye for the part, or the first dye listed in the outward config
        /// when none is chosen, and reads its material index. Index 0 means there is nothing to
        /// dye. Non-players, invalid configs and an empty dye list all return early.
        /// </summary>
        void ReplaceMaterials(int part, GameObject obj, string partName)
        {
            if (null == obj)
            {
                return;
            }
            var player = this.GetActor() as Player;
            if (null == player)
            {
                return;
            }
            var resBin = GameKernel.GetDataCenter().GetResBinData();

            uint changeEquipEnum = AvatarUtils.GetPartIndex(part);
            //默认染色id
            uint matIndex = 0;

            uint weaponID = player.GetPlayerData().GetOutWardIdByType(changeEquipEnum);
            uint selectDyeID = player.GetPlayerData().GetOutWardDyeIdByType(changeEquipEnum);
            if (selectDyeID == 0)
            {
                var outWardConf = resBin.GetOutWardConf(weaponID);
                if (outWardConf.Invalid())
                {
                    return;
                }
                if (outWardConf.DyeID.Count == 0)
                {
                    return;
                }
                selectDyeID = outWardConf.DyeID[0];
            }
            var outWardDye = NS_DataCenter.ResBinData.Instance.GetOutwardDyeConfigByID(selectDyeID);
            if (!outWardDye.Invalid())
            {
                matIndex = outWardDye.MatIndex;
            }
            if (matIndex == 0)
            {
                return;
            }
            // The material index is padded to two digits: 3 becomes "03" and 12 stays "12".
            var suffix = matIndex.ToString().PadLeft(2, '0');

            var skinneds = obj.GetComponentsInChildren<SkinnedMeshRenderer>();

            SkinnedMeshRenderer body = null;
            // The continue does not stop the loop, so the last renderer whose name contains the
            // part name is the one used.
            for (int i = 0; i < skinneds.Length; i++)
            {
                if (skinneds[i].name.Contains(partName))
                {
                    body = skinneds[i];
                    continue;
                }
            }

            if (body == null)
            {
                return;
            }
            uint configID = player.GetActorData().GetConfigID();
            string prefix = AvatarUtils.GetMatAppendPath(weaponID, configID);

            // needCount counts the slots that hold a material. Empty slots stay null in matArr and
            // are never loaded.
            int count = body.sharedMaterials.Length;
            Material[] matArr = new Material[count];
            uint[] newUidArry = new uint[count];

            int loadCount = 0;
            int needCount = 0;
            for (int i = 0; i < count; i++)
            {
                if (body.sharedMaterials[i] != null)
                {
                    needCount++;
                }
            }
            for (int i = 0; i < count; i++)
            {
                if (body.sharedMaterials[i] == null)
                {
                    continue;
                }
                StringBuilder path = StringBuilderCache.Acquire(256);
                // The new path is picked by tag in the current material name. For example, with
                // prefix P and suffix "03", a material named "x_d_01" maps to P + "_d_03", one
                // with "_s_" maps to a fixed body000_s_01 path, and one with no tag maps to P +
                // "_03".
                if (body.sharedMaterials[i].name.Contains("_o_"))
                {
                    path.Append(prefix);
                    path.Append("_o_");
                    path.Append(suffix);
                }
                else if (body.sharedMaterials[i].name.Contains("_s_"))
                {
                    path.Append("Materials/Player/part/");
                    path.Append(AvatarUtils.GetModePrefix(configID, (int)ChangeEquipEnum.eChangeEquipEnum_Cloth));
                    path.Append("body000_s_01");
                }
                else if (body.sharedMaterials[i].name.Contains("_d_"))
                {
                    path.Append(prefix);
                    path.Append("_d_");
                    path.Append(suffix);
                }
                else if (body.sharedMaterials[i].name.Contains("_w_"))
                {
                    path.Append(prefix);
                    path.Append("_w_");
                    path.Append(suffix);
                }
                else
                {
                    path.Append(prefix);
                    path.Append("_");
                    path.Append(suffix);
                }
                // If any non-"_s_" slot already uses the material for the target path, the whole
                // method stops there, and no load is started for that slot or any later one.
                if (path.ToString().Contains(body.sharedMaterials[i].name)
                    && !body.sharedMaterials[i].name.Contains("_s_"))
                {
                    body.sharedMaterials = body.sharedMaterials;
                    return;
                }

                // Per-iteration copies, so each callback writes its own slot and compares against
                // the dye ID that was current when the load began.
                int matIndex1 = i;
                uint loadingDyeId = selectDyeID;
                GameKernel.ResourceMgr.LoadAsyncImportant<Material>(StringBuilderCache.GetStringAndRelease(path), (uint uid, Material nMat) =>
                {
                    // A UID of zero returns without counting the slot. Because loadCount then
                    // never reaches needCount, none of the materials from this call are applied.
                    if (uid == 0)
                    {
                        return;
                    }
                    if (null != player && null != player.GetPlayerData())
                    {
                        newUidArry[matIndex1] = uid;

                        uint cacheFinish = player.GetPlayerData().GetOutWardDyeIdByType(changeEquipEnum);
                        // If the load returned no material, or the player picked a different dye
                        // in the meantime, every UID recorded so far for this call is unloaded and
                        // nothing is applied.
                        if (null == nMat || (loadingDyeId != cacheFinish))
                        {
                            for (int j = 0; j < newUidArry.Length; j++)
                            {
                                GameKernel.ResourceMgr.Unload(ref newUidArry[j]);
                            }
                            return;
                        }
                        matArr[matIndex1] = nMat;
                        loadCount++;
                        // Materials are only assigned once the completion count reaches the number
                        // of slots holding a material, so a partly loaded set is never shown.
                        if (loadCount == needCount)
                        {
                            PartInfo cachePart = null;
                            // The finished set goes to the part's snapshot renderer, not to the
                            // object that was passed in. Each slot's UID is then recorded under
                            // its part-and-slot key, which unloads the material it replaces.
                            if (OrgPartInfoDic.TryGetValue(part, out cachePart))
                            {
                                cachePart.renderer.sharedMaterials = matArr;
                                for (int uidIndex = 0; uidIndex < newUidArry.Length; uidIndex++)
                                {
                                    StringBuilder matResUIDKeyBuilder = StringBuilderCache.Acquire(256);
                                    matResUIDKeyBuilder.Append(part);
                                    matResUIDKeyBuilder.Append(uidIndex);
                                    OnChangePartMat(StringBuilderCache.GetStringAndRelease(matResUIDKeyBuilder), newUidArry[uidIndex]);
                                }
                            }
                            loadCount = 0;
                        }
                    }
                    else
                    {
                        return;
                    }
                });
            }
        }

        /// <summary>
        /// Only parts the player has coloured are tinted. The colour goes onto every material whose
        /// name contains "_d_" on the last skinned renderer whose name contains the part name.
        /// Renderer.materials gives per-renderer copies in Unity, so the tint does not reach other
        /// actors that share the material.
        /// </summary>
        void SetOutWardColor(int part, Transform tran, string partName)
        {
            if (tran == null)
            {
                return;
            }
            var player = this.GetActor() as Player;
            if (player == null)
            {
                return;
            }
            IPlayerData playerData = player.GetPlayerData();

            uint changeEquipEnum = AvatarUtils.GetPartIndex(part);
            //是否染了，没染返回
            if (!playerData.IsContainOutWardColor(changeEquipEnum))
                return;

            Color partColor = playerData.GetOutWardColorByType(changeEquipEnum);

            var skinneds = tran.gameObject.GetComponentsInChildren<SkinnedMeshRenderer>();

            SkinnedMeshRenderer body = null;
            for (int i = 0; i < skinneds.Length; i++)
            {
                if (skinneds[i].name.Contains(partName))
                {
                    body = skinneds[i];
                    continue;
                }
            }

            if (body == null)
            {
                return;
            }

            for (int i = 0; i < body.materials.Length; ++i)
            {
                if (body.materials[i] == null)
                    continue;

                if (body.materials[i].name.Contains("_d_"))
                {
                    body.materials[i].color = partColor;
                }
            }

        }
        #endregion

        /// <summary>
        /// The outward branch takes its path from the outward config, and the equipped branch takes
        /// it from the equipment ID. Each branch returns early when the ID and path are unchanged,
        /// only re-dyes when the ID is 0 or already current with the same path, and ignores any
        /// other case where the path equals the loaded one. Otherwise it records the IDs, loads the
        /// part and removes the outward effects.
        /// </summary>
        public void RefreshCloth(uint configID, uint clothId, uint outwardDyeId = 1, bool bOutward = false, bool bSync = false, bool isForce = false)
        {
            if (!m_actor.IsResReady)
            {
                return;
            }
            uint weaponType = m_actor.GetActorData().weaponType;

            string path = null;
            if (bOutward)//外观衣服
            {
                var outwardConf = GameKernel.GetDataCenter().GetResBinData().GetOutWardConf(clothId);
                if (outwardConf.Invalid() || string.IsNullOrEmpty(outwardConf.ModelFile))
                {
                    if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                    {
                        UnityEngine.Debug.LogWarningFormat("The outward data id = {0} is null or the field ModelFile is null!", clothId);
                    }
                    return;
                }
                path = AvatarUtils.GetOutwardPath((int)ChangeEquipEnum.eChangeEquipEnum_Cloth, weaponType, configID, outwardConf, m_actor);

                bool isSame = CheckPathIsSameLod((int)ChangeEquipEnum.eChangeEquipEnum_Cloth, path);
                // For example, calling again with the current cloth ID and the same path returns
                // at once unless isForce is set. With isForce set and the same outward ID, control
                // falls through to the re-dye branch below.
                if ((!isForce && clothId == mCurClothID) && isSame)
                {
                    return;
                }
                else if (clothId == 0 || (mCurOWClothID == clothId && isSame))
                {
                    ChangeDye(ref mCurOwDyeID, outwardDyeId, (int)ChangeEquipEnum.eChangeEquipEnum_Cloth);
                    return;
                }

                if (isSame)
                {
                    return;
                }

                mCurOWClothID = clothId;
                mCurOwDyeID = outwardDyeId;
                // The equipped ID is reset so GetPartID reports the outward ID while this load is
                // in flight. The equipped branch below resets the outward ID for the same reason.
                mCurClothID = uint.MaxValue;
                ChangePart((int)ChangeEquipEnum.eChangeEquipEnum_Cloth, path, bSync, m_actor.GetActorData().weaponType);
                RemoveOWEffect();
            }
            else//装备的衣服
            {
                path = AvatarUtils.GetEquipPathByID((int)ChangeEquipEnum.eChangeEquipEnum_Cloth, clothId, weaponType, configID, m_actor);

                bool isSame = CheckPathIsSameLod((int)ChangeEquipEnum.eChangeEquipEnum_Cloth, path);
                if ((!isForce && clothId == mCurClothID) && isSame)
                {
                    return;
                }
                else if (clothId == 0 || (mCurClothID == clothId && isSame))
                {
                    ChangeDye(ref mCurOwDyeID, outwardDyeId, (int)ChangeEquipEnum.eChangeEquipEnum_Cloth);
                    return;
                }

                if (isSame)
                {
                    return;
                }
                mCurClothID = clothId;
                mCurOWClothID = uint.MaxValue;
                mCurOwDyeID = outwardDyeId;
                ChangePart((int)ChangeEquipEnum.eChangeEquipEnum_Cloth, path);
                RemoveOWEffect();
            }
        }

        private uint mCurWaistID = uint.MaxValue;

        private uint mCurWaistDyeID = uint.MaxValue;
        public void RefreshWaist(uint configID, uint waistID, uint waistDyeId = 0, bool bSync = false, bool isForce = false)
        {
            if (!m_actor.IsResReady)
            {
                return;
            }
            // Waist IDs 0 and 1 both remove the waist part and record the ID, so a later real
            // waist ID always counts as a change.
            if (waistID == 0 || waistID == 1)
            {
                mCurWaistID = waistID;
                mCurWaistDyeID = waistDyeId;
                DropOffPart((int)ChangeEquipEnum.eChangeEquipEnum_Waist);
            }
            else
            {
                string path = AvatarUtils.GetOutwardPathByID((int)ChangeEquipEnum.eChangeEquipEnum_Waist, m_actor.GetActorData().weaponType,
                    waistID, configID, m_actor);
                if (string.IsNullOrEmpty(path))
                {
                    return;
                }
                // Reloads when forced or when the waist ID changed. An unchanged ID only runs
                // ChangeDye, which reloads the dye materials only if the dye ID differs.
                if (isForce || waistID != mCurWaistID)
                {
                    mCurWaistID = waistID;
                    mCurWaistDyeID = waistDyeId;
                    ChangePart((int)ChangeEquipEnum.eChangeEquipEnum_Waist, path, bSync);
                }
                else
                {
                    ChangeDye(ref mCurWaistDyeID, waistDyeId, (int)ChangeEquipEnum.eChangeEquipEnum_Waist);
                }
            }
        }

        private uint mCurWingID = uint.MaxValue;

        private uint mCurWingDyeID = uint.MaxValue;
        public void RefreshWing(uint configID, uint wingID, uint wingDyeID = 0, bool bSync = false, bool bForce = false)
        {
            if (!m_actor.IsResReady)
            {
                return;
            }
            // A wing ID of 0 removes the back part and records 0 as the current wing.
            if (wingID == 0)
            {
                mCurWingID = wingID;
                DropOffPart((int)ChangeEquipEnum.eChangeEquipEnum_Back);
            }
            else
            {
                if (bForce || mCurWingID != wingID)
                {
                    mCurWingID = wingID;

                    string path = "";
                    if (string.IsNullOrEmpty(path))
                    {
                        return;
                    }
                    ChangePart((int)ChangeEquipEnum.eChangeEquipEnum_Back, path, bSync);
                }
                else
                {
                    ChangeDye(ref mCurWingDyeID, wingDyeID, (int)ChangeEquipEnum.eChangeEquipEnum_Back);
                }
            }
        }

        private uint mCurHairID = uint.MaxValue;

        private uint mCurHairDyeID = uint.MaxValue;

        /// <summary>
        /// Builds the hair path straight from a model name instead of an ID. The recorded hair ID
        /// is reset to uint.MaxValue so a later RefreshHair never treats its ID as current, and a
        /// null or empty name only logs.
        /// </summary>
        public void RefreshHairWithModel(uint configID, string hairModel = null, bool bSync = false)
        {
            mCurHairID = uint.MaxValue;
            string path = "";
            if (!string.IsNullOrEmpty(hairModel))
            {
                path = AvatarUtils.GetPartAppendPath("hair", AvatarUtils.GetModePrefix(configID, (int)ChangeEquipEnum.eChangeEquipEnum_Hair), hairModel, "", "");
            }
            else
            {
                UnityEngine.Debug.LogWarning("HairID is null");
                return;
            }
            ChangePart((int)ChangeEquipEnum.eChangeEquipEnum_Hair, path, bSync);
        }

        /// <summary>
        /// 新加载资源和旧资源是否是同一个lod
        /// </summary>
        /// <param name="equipEnum"></param>
        /// <param name="newPath"></param>
        /// <returns></returns>
        private bool CheckPathIsSameLod(int equipEnum, string newPath)
        {
            // True only when a path is already recorded for the part and it equals the new path. A
            // part with nothing recorded always counts as different.
            string oldPath = "";
            if (m_partNameDic.TryGetValue(equipEnum, out oldPath) && !string.IsNullOrEmpty(oldPath))
            {
                if (newPath == oldPath)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same ID, same loaded path and no force means only the dye is refreshed. Anything else
        /// records the IDs and reloads, passing bForce on so ChangePart's duplicate-path check is
        /// bypassed.
        /// </summary>
        public void RefreshHair(uint configID, uint hairId, uint outwardDyeId = 0, bool bSync = false, bool bForce = false)
        {
            if (!m_actor.IsResReady)
            {
                return;
            }

            string path = AvatarUtils.GetOutwardPathByID((int)ChangeEquipEnum.eChangeEquipEnum_Hair, m_actor.GetActorData().weaponType, hairId, configID, m_actor);

            bool isSame = CheckPathIsSameLod((int)ChangeEquipEnum.eChangeEquipEnum_Hair, path);
            if (!bForce && hairId == mCurHairID && isSame)
            {
                ChangeDye(ref mCurHairDyeID, outwardDyeId, (int)ChangeEquipEnum.eChangeEquipEnum_Hair);
            }
            else
            {
                if (string.IsNullOrEmpty(path))
                {
                    return;
                }
                mCurHairID = hairId;
                mCurHairDyeID = outwardDyeId;
                ChangePart((int)ChangeEquipEnum.eChangeEquipEnum_Hair, path, bSync, 1, bForce);
            }
        }

        private uint mCurFaceID = uint.MaxValue;
        public void RefreshFace(uint configID, uint faceId, bool bSync = false, bool bForce = false)
        {
            // bForce skips the IsResReady test here, but ChangePart still returns when resources
            // are not ready. The face ID is recorded before the path is checked, so a failed path
            // lookup still counts as current.
            if (bForce || (faceId != mCurFaceID && m_actor.IsResReady))
            {
                mCurFaceID = faceId;

                string path = AvatarUtils.GetOutwardPathByID((int)ChangeEquipEnum.eChangeEquipEnum_Face, m_actor.GetActorData().weaponType,
                    faceId, configID, m_actor);

                if (string.IsNullOrEmpty(path))
                {
                    return;
                }
                ChangePart((int)ChangeEquipEnum.eChangeEquipEnum_Face, path, bSync);
            }
        }

        /// <summary>
        /// Picks the outward weapon from type 2 when one is set, otherwise the equipped weapon ID,
        /// and loads it at the battle mount point if the actor is in eReadyFight or
        /// isForceBattleWeapon is true.
        /// </summary>
        public void SetAlwayBattleWeapon(bool isForceBattleWeapon)
        {
            var player = this.GetActor() as NS_Player.Player;
            if (player != null)
            {
                bool isBattle = GetActor().actorStateCtrl != null && GetActor().actorStateCtrl.IsBitMaskState(EnumActorState.eReadyFight);
                // 有外形武器时优先使用外形武器
                uint weaponID_OW = 0;
                weaponID_OW = player.GetPlayerData().GetOutWardIdByType(2);

                bool isOWWeapon = weaponID_OW != 0;
                bool isOW = isOWWeapon;

                uint weaponID = isOWWeapon ? weaponID_OW : player.GetPlayerData().weaponID;

                RefreshWeaponAndChangeAnimator(weaponID, isOW, (isBattle || isForceBattleWeapon));
            }
        }

        GameObject hairObj = null;
        /// <summary>
        /// Outward weapons flagged WeaponOrNot 2 are turned into a real weapon ID through the first
        /// ZhuanAndLevel entry of their config. When that gives a non-zero ID, the request is
        /// handled as an equipped weapon. The weapon type comes from nextWeaponType when that is
        /// non-zero.
        /// </summary>
        public void RefreshWeaponAndChangeAnimator(uint weaponID, bool bOutward = false, bool isBattle = false, bool bForce = false, Action<bool> finishAction = null, uint nextWeaponType = 0)
        {
            // 外形武器配表转换
            uint weaponOrNot = GameKernel.GetDataCenter().GetResBinData().GetOutWardConf(weaponID).WeaponOrNot;
            bool isCorceOutWard = false;
            uint weaponOrNotWeaponID = 0;
            if (weaponOrNot == 2)
            {
                uint levelZhuan = GameKernel.GetDataCenter().GetResBinData().GetOutWardConf(weaponID).ZhuanAndLevel[0];
                weaponOrNotWeaponID = m_actor.GetActorData().GetWeaponDataByLevelZhuan(levelZhuan);
                if (weaponOrNotWeaponID != 0)
                {
                    bOutward = false;
                    isCorceOutWard = true;
                }
            }
            if (isCorceOutWard)
            {
                weaponID = weaponOrNotWeaponID;
            }

            if (!m_actor.IsResReady)
            {
                return;
            }

            if (mWeaponComp == null)
            {
                return;
            }

            uint weaponType = nextWeaponType != 0 ? nextWeaponType : m_actor.GetActorData().weaponType;
            uint modeID = m_actor.GetActorData().GetConfigID();
            ProfessionState professionState = GameKernel.GetDataCenter().GetResBinData().GetProfessionStateByTowKey(weaponType, modeID);
            if (professionState.Invalid())
            {
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    UnityEngine.Debug.LogErrorFormat("The professionstate data modelid = {0}, weapontype = {1} is null!", modeID, weaponType);
                }
                return;
            }

            // The profession state for weapon type and model picks the mount part: the fight point
            // in battle, the city point otherwise.
            int equipEnum = isBattle ? (int)professionState.FightWeaponPoint : (int)professionState.CityWeaponPoint;

            string path = "";
            bool isForce = bForce;
            // A reload happens when forced or when weaponID differs from the weapon controller's
            // CurWeaponOWID. Otherwise the existing weapon only moves between battle and city
            // points, and finishAction gets false.
            if (isForce || weaponID != mWeaponComp.CurWeaponOWID)
            {
                isForce = true;
            }
            if (bOutward)
            {
                if (isForce)
                {
                    mWeaponComp.CurWeaponOWID = m_actor.GetActorData().weaponID;
                    path = AvatarUtils.GetOutwardPathByID(equipEnum, weaponType, weaponID, modeID, m_actor);
                }
                else
                {
                    mWeaponComp.ChangeWeaponBattle(isBattle, equipEnum);
                    if (finishAction != null)
                    {
                        finishAction(false);
                    }
                    return;
                }
            }
            else
            {
                if (isForce)
                {
                    mWeaponComp.CurWeaponID = m_actor.GetActorData().weaponID;
                    path = AvatarUtils.GetEquipPathByID(equipEnum, weaponID, weaponType, modeID, m_actor);
                }
                else
                {
                    mWeaponComp.ChangeWeaponBattle(isBattle, equipEnum);
                    if (finishAction != null)
                    {
                        finishAction(false);
                    }
                    return;
                }
            }

            if (string.IsNullOrEmpty(path))
            {
                if (finishAction != null)
                {
                    finishAction(false);
                }
                return;
            }
            // The animator switch starts right after the part load is requested; it does not wait
            // for the weapon object to arrive.
            ChangePart(equipEnum, path, false, weaponType, false);
            RefreshAnimatorByWeaponType(modeID, weaponType, false, finishAction);
        }

        /// <summary>
        /// A repeat of the current weapon type calls finishAction(true) and loads nothing. In
        /// eChangeBody it reports false. UI models use the profession's UIState controller and
        /// others use fightState, and the type is recorded as soon as the load is requested.
        /// </summary>
        public void RefreshAnimatorByWeaponType(uint actorModeID, uint weaponType, bool bForce = false, Action<bool> finishAction = null)
        {
            if (!bForce && weaponType == mCurWeaponType)
            {
                if (finishAction != null)
                {
                    finishAction(true);
                }
                return;
            }

            if (m_actor.actorStateCtrl != null && m_actor.actorStateCtrl.IsBitMaskState(EnumActorState.eChangeBody))
            {
                if (finishAction != null)
                {
                    finishAction(false);
                }
                return;
            }

            ProfessionState professionState = GameKernel.GetDataCenter().GetResBinData().GetProfessionStateByTowKey(weaponType, actorModeID);
            if (professionState.Invalid())
            {
                if (finishAction != null)
                {
                    finishAction(false);
                }
                return;
            }
            string stateStr = "";
            if (IsUIModel)
            {
                stateStr = professionState.UIState;
            }
            else
            {
                stateStr = professionState.fightState;
            }
            ChangeAnimator(stateStr, finishAction);
            mCurWeaponType = weaponType;
            mWeaponComp.CurWeaponType = mCurWeaponType;
        }

        /// <summary>
        /// ShowWeapon keeps what the caller asked for. The weapons are shown only if the actor is
        /// also visible, so a later SetVisible can bring them back.
        /// </summary>
        public void SetWeaponVisible(bool bVisible)
        {
            if (mWeaponComp == null)
            {
                return;
            }

            mWeaponComp.ShowWeapon = bVisible;
            mWeaponComp.SetWeaponVisible(bVisible&&m_clientVisible);
        }

        /// <summary>
        /// 阴影开关
        /// </summary>
        /// <param name="bVisible"></param>
        public void SetShadowVisible(bool bVisible)
        {
            if (m_actor.ShadowQuadCtrl != null)
            {
                m_actor.ShadowQuadCtrl.Show(bVisible);
            }
        }

        /// <summary>
        /// 【表现开关】
        /// 控制场景ActorMgr中的ALL角色模型的渲染显示，
        /// 隐藏模式包括2种：
        /// 普通隐藏：及当前只要有任一显示中，模型就显示
        /// 强制隐藏：只要申请强制显示，模型就显示
        /// </summary>
        /// <returns></returns>

        public bool IsVisilbe()
        {
            // Returns the combined visibility from the last SetVisible call, not the state of any
            // single renderer.
            return m_clientVisible;
        }

        public bool AlwaysShowRender = true;

        /// <summary>
        /// 是否显示条件限制，动态计算资源可见性
        /// </summary>
        public bool ConditionHide = true;

        /// <summary>
        /// Render Visible,eg:
        /// SetVisible(false, false, (int)EnumVisible.magic);
        /// SetVisible(false, false, (int)EnumVisible.pickup);
        /// 两者同时设置渲染不可见才会&协助两者的可见性，才会让模型不可见
        /// </summary>
        /// <param name="bVisible"></param>
        /// <param name="compelVisible"></param>
        /// <param name="hideType"></param>
        /// <param name="bSkillOperation"></param>

        private bool m_isHideBySkill = false;
        public bool IsHideBySkill
        {
            get
            {
                return m_isHideBySkill;
            }
        }
        /// <summary>
        /// Worked example: hiding with reasons 3 and then 5 gives [3,5]; showing 3 leaves [5], so
        /// the actor stays hidden; showing 5 leaves [], so it is visible. A compelled call clears
        /// every reason first, so compelled hiding leaves only the compel code and compelled
        /// showing leaves the list empty. A mount receives the same arguments.
        /// </summary>
        public void SetVisible(bool bVisible, bool compelVisible = false/*适用于玩家*/, int hideType = 0, bool bSkillOperation = false)
        {
            if (bSkillOperation)
            {
                m_isHideBySkill = !bVisible;
            }

            if (compelVisible)
            {
                // 只做强制显示
                m_hideTypes.Clear();
                SetVisibleType(bVisible, DEFAULTCOMPELTYPE);
            }
            else
            {
                SetVisibleType(bVisible, hideType);
            }

            m_clientVisible = GetCurVisible();

            // Weapons are refreshed from their stored intent so they follow the new combined
            // visibility.
            if (mWeaponComp != null)
            {
                SetWeaponVisible(mWeaponComp.ShowWeapon);
            }
            SetRendererVisible(m_clientVisible);
            SetShadowVisible(m_clientVisible);
            SetActorEffectVisible(m_clientVisible);
            SetActorTailVisible(m_clientVisible);
            //角色坐骑显示
            if (GetActor().rideActor != null && GetActor().rideActor.AvatarDataCtrl != null)
            {
                GetActor().rideActor.AvatarDataCtrl.SetVisible(bVisible, compelVisible, hideType, false);
            }
        }

        /// <summary>
        /// Copies another actor's state. A compelled call with its visibility comes first, which
        /// clears this actor's reasons, and then each of its hide reasons is added again.
        /// </summary>
        public void CloneVisible(IActor actor)
        {
            if (actor.AvatarDataCtrl != null)
            {
                SetVisible(actor.AvatarDataCtrl.IsVisilbe(), true);
                int[] hideArr = actor.AvatarDataCtrl.GetHideArr();
                for (int i = 0; i < hideArr.Length; i++)
                {
                    SetVisible(false, false, hideArr[i]);
                }
            }
        }

        public int[] GetHideArr()
        {
            return m_hideTypes.ToArray();
        }

        public bool GetCurVisible()
        {
            return m_hideTypes.Count <= 0;
        }

        /// <summary>
        /// With no reasons, or with the compel code present, the combined visibility is returned.
        /// Otherwise the result only says whether this one reason is active. For example, with
        /// reasons [3,5], asking about 4 returns true even though the actor is hidden.
        /// </summary>
        public bool GetVisible(int hidetype)
        {
            if (m_hideTypes.Count <= 0 || m_hideTypes.Contains(DEFAULTCOMPELTYPE))
            {
                return IsVisilbe();
            }
            else
            {
                return !m_hideTypes.Contains(hidetype);
            }
        }

        /// <summary>
        /// Adds or removes one reason, never duplicating it. Any ordinary reason also removes the
        /// compel code. For example, after a compelled hide ([999]), showing reason 0 finds nothing
        /// to remove but still drops 999, which makes the actor visible.
        /// </summary>
        private void SetVisibleType(bool bVisible, int hideType)
        {
            bool hadhide = m_hideTypes.Contains(hideType);
            if (bVisible && hadhide)
            {
                m_hideTypes.Remove(hideType);
            }
            if (!bVisible && !hadhide)
            {
                m_hideTypes.Add(hideType);
            }
            if (hideType != DEFAULTCOMPELTYPE)
            {
                if (m_hideTypes.Contains(DEFAULTCOMPELTYPE))
                {
                    m_hideTypes.Remove(DEFAULTCOMPELTYPE);
                }
            }
        }

        /// <summary>
        /// Toggles the actor's effect controller, switches model particles by active state and
        /// trails by enabled, and then reapplies the high-quality particles with the last
        /// high-effect flag. The controller's run state gets the inverse of bVisible.
        /// </summary>
        public void SetActorEffectVisible(bool bVisible)
        {
            if (GetActor().actorEffectCtrl != null)
            {
                GetActor().actorEffectCtrl.VisibleEffect(bVisible);
                GetActor().actorEffectCtrl.RefreshEffectsRunState(!bVisible);
            }

            for (int i = 0; i < m_modelParticle.Count; i++)
            {
                if (m_modelParticle[i] != null)
                {
                    m_modelParticle[i].gameObject.SetActive(bVisible);
                }
            }
            for (int i = 0; i < m_modelTrailRenderer.Count; i++)
            {
                if (m_modelTrailRenderer[i] != null)
                {
                    m_modelTrailRenderer[i].enabled = bVisible;
                }
            }
            RefreshRiderHighEffect(m_bShowHighEffect);
        }

        public void SetActorTailVisible(bool visible)
        {
            if (GetActor().ActorTailCtrl != null)
            {
                GetActor().ActorTailCtrl.SetAllVisibleForParent(visible);
            }
        }

        /// <summary>
        /// 模型身上的粒子特效
        /// </summary>
        public void InitModelParticle()
        {
            m_modelParticle.Clear();
            m_modelTrailRenderer.Clear();
            if (m_modelHighPs != null)
            {
                m_modelHighPs.Clear();
            }

            m_bShowHighEffect = true;
            Transform trans = GetActor().transForm;
            ParticleSystem[] particles = trans.GetComponentsInChildren<ParticleSystem>(true);
            for (int i = 0; i < particles.Length; i++)
            {
                //带高字标识的特效，由于坐骑换装显示高质量粒子表现
                if (UtilTool.CustomStartsWith(particles[i].gameObject.name, "high"))
                {
                    if (m_modelHighPs == null)
                    {
                        m_modelHighPs = new List<ParticleSystem>();
                    }
                    m_modelHighPs.Add(particles[i]);
                }
                else
                {
                    m_modelParticle.Add(particles[i]);
                }
            }
            TrailRenderer[] trailRenders = trans.GetComponentsInChildren<TrailRenderer>(true);
            if (trailRenders != null)
            {
                m_modelTrailRenderer.AddRange(trailRenders);
            }
        }

        /// <summary>
        /// Records the flag. Each high-quality particle object is active only when both the flag
        /// and the combined visibility are true.
        /// </summary>
        public void RefreshRiderHighEffect(bool bVisible)
        {
            if (m_modelHighPs != null)
            {
                m_bShowHighEffect = bVisible;
                for (int i = 0; i < m_modelHighPs.Count; i++)
                {
                    if (m_modelHighPs[i] == null)
                    {
                        return;
                    }
                    m_modelHighPs[i].gameObject.SetActive(m_bShowHighEffect && m_clientVisible);
                }
            }
        }

        /// <summary>
        /// Empties the particle and trail caches without changing any object. InitModelParticle
        /// fills them again.
        /// </summary>
        public void UnInitModelParticle()
        {
            m_modelParticle.Clear();
            m_modelTrailRenderer.Clear();
            if (m_modelHighPs != null)
            {
                m_modelHighPs.Clear();
            }
            m_bShowHighEffect = true;
        }

        public void RemoveOWEffect()
        {
            if (m_avatarEffect != null)
            {
                m_avatarEffect.DeleteAllEffct();
            }
        }

        /// <summary>
        /// Attaches the effect file to each bone whose EnumBone index is in pathList, using that
        /// bone's name from AvatarUtils.ms_boneName. pathList must not be null whenever effectFile
        /// is non-empty.
        /// </summary>
        public void RefreshOWEffect(uint configID, string effectFile = null, List<uint> pathList = null)
        {
            if (m_avatarEffect != null)
            {
                if (!string.IsNullOrEmpty(effectFile))
                {
                    for (int i = 0; i < pathList.Count; i++)
                    {
                        m_avatarEffect.Add2Tranform(GetTransformByEnum((EnumBone)pathList[i]), effectFile, configID, AvatarUtils.ms_boneName[(int)pathList[i]]);
                    }
                }
                return;
            }
        }

        /// <summary>
        /// Always stores the wing ID. For configs other than the male model type with umbrella
        /// weapon type 5, the umbrella gets 1 when there is no wing and 0 otherwise.
        /// </summary>
        public void SetWingID(uint wingID)
        {
            m_actor.GetActorData().wingID = wingID;
            if (m_actor.GetActorData().GetConfigID() == (uint)cs.EnmActorModeType.ENM_ACTOR_MODE_TYPE_MALE)
            {
                return;
            }

            if (mCurWeaponType == 5)//背嵌武器是雨伞
            {
                mWeaponComp.RefreshUmbrella(wingID == 0 ? 1 : 0);
            }
        }

        /// <summary>
        /// For riders only. Mounting applies the hero material to every tracked renderer, and
        /// ChangeHeroMat saves the old material first. Dismounting puts back the saved material
        /// found by renderer hash.
        /// </summary>
        public void OnOffRide(bool OnRide)
        {
            if (this.GetActor().IsRider)
            {
                if (OnRide)
                {
                    for (int i = 0; i < m_lstSMRenderer.Count; i++)
                    {
                        ChangeHeroMat(m_lstSMRenderer[i]);
                    }
                    for (int i = 0; i < m_lstRenderer.Count; i++)
                    {
                        ChangeHeroMat(m_lstRenderer[i]);
                    }
                }
                else
                {
                    for (int i = 0; i < m_lstSMRenderer.Count; i++)
                    {
                        Material old;
                        if (m_rideCacheMat.TryGetValue(m_lstSMRenderer[i].GetHashCode(), out old))
                        {
                            m_lstSMRenderer[i].material = old;
                        }
                    }

                    for (int i = 0; i < m_lstRenderer.Count; i++)
                    {
                        Material old;
                        if (m_rideCacheMat.TryGetValue(m_lstRenderer[i].GetHashCode(), out old))
                        {
                            m_lstRenderer[i].material = old;
                        }
                    }
                }
            }
        }

        #region 换人物状态

        /// <summary>
        /// The load completes asynchronously. The actor is captured now and checked again in the
        /// callback, because it may have been released or lost its model in between. A null
        /// controller returns before finishAction runs; every other path ends with
        /// finishAction(true).
        /// </summary>
        public void ChangeAnimator(string path, Action<bool> finishAction = null)
        {
            //如果换了主角状态机
            IActor tmpActor = GetActor();
            if (tmpActor == null)
            {
                if (finishAction != null)
                {
                    finishAction(false);
                }
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    DebugExpand.LogLuaTraceBack("加载状态机失败，Actor为空！", DebugExpand.LogState.Error);
                }
                return;
            }
            StringBuilder controllerPath = StringBuilderCache.Acquire(256);
            controllerPath.Append(path);
            // Outside UI mode a "_hero" variant of the controller is preferred, but only if an
            // asset bundle for it exists.
            if (!this.IsUIModel && HasAnimatorAssetbundleRes(path + "_hero"))
            {
                //角色并且不是UI模式下优先孤立角色动作
                controllerPath.Append("_hero");
            }

            GameKernel.ResourceMgr.LoadAsyncImportant<RuntimeAnimatorController>(StringBuilderCache.GetStringAndRelease(controllerPath), (uint uid, RuntimeAnimatorController animator) =>
           {
               if (animator == null)
               {
                   if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                   {
                       DebugExpand.LogLuaTraceBack("加载状态机失败，animator为空！", DebugExpand.LogState.Error);
                   }
                   return;
               }
               else
               {
                   RuntimeAnimatorController ac = animator;
                   IActor loadCompleteActor = GetActor();
                   // Normal case: the controller is assigned, the ReadyFight bool is written back
                   // through RuntimeAnimator for the hero, the animator is refreshed and the
                   // controller's resource ID is registered so it can be released later.
                   if (loadCompleteActor != null && loadCompleteActor.GetID() != 0 && tmpActor.ModelObj != null)
                   {
                       Animator actorAnimator = GetActor().GetAnimator;
                       if (actorAnimator != null)
                       {
                           actorAnimator.runtimeAnimatorController = ac;

                           // 玩家专用，取消ReadFight
                           if (GetActor().IsHero)
                           {
                               bool val = actorAnimator.GetBool(ReadyFightVal);
                               if (loadCompleteActor.RuntimeAnimator != null)
                               {
                                   loadCompleteActor.RuntimeAnimator.SetBool(ReadyFightVal, val);
                               }
                               else
                               {
                                   actorAnimator.SetBool(ReadyFightVal, val);
                               }
                           }

                           GetActor().UninitAnimator();
                           //需要做一个动画绑定之类的操作
                           GetActor().RefreshAfterAnimatorChange();
                           loadCompleteActor.RuntimeAnimator.SetAnimatorControllerResId(uid);
                       }
                       else
                       {
                           if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                           {
                               DebugExpand.LogLuaTraceBack("加载状态机失败，actorAnimator为空！", DebugExpand.LogState.Error);
                           }
                       }
                   }
                   else
                   {
                       // A released actor, or one with ID 0, unloads the controller again when
                       // running from asset bundles. A missing model stores the controller and its
                       // UID with SetPreData and sets the flag that makes RefreshRender apply it
                       // later.
                       if (loadCompleteActor == null || loadCompleteActor.GetID() == 0)
                       {
                           if (GameKernel.ResourceMgr != null && GameKernel.ResourceMgr.UseAssetBundle)
                           {
                               GameKernel.ResourceMgr.Unload(ref uid);
                           }
                           if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                           {
                               DebugExpand.LogLuaTraceBack("加载状态机失败，actor为空或actorID为0！" + loadCompleteActor, DebugExpand.LogState.Error);
                           }
                       }
                       else if (tmpActor.ModelObj == null)
                       {
                           hadTriggerAnimatorErrorCreate = true;
                           loadCompleteActor.RuntimeAnimator.SetPreData(ac, uid);
                           if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                           {
                               DebugExpand.LogLuaTraceBack("模型未加载出来，延迟设置状态机！" + loadCompleteActor, DebugExpand.LogState.Debug);
                           }
                       }
                       else
                       {
                           if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                           {
                               DebugExpand.LogLuaTraceBack("加载状态机失败，原因未知！" + loadCompleteActor, DebugExpand.LogState.Error);
                           }
                       }
                   }
               }
               if (finishAction != null)
               {
                   finishAction(true);
               }
           });
        }

        #endregion

        #region 工具函数
        /// <summary>
        /// Returns the ID currently recorded for a part, which LoadGameObj compares before and
        /// after an async load. Cloth prefers the outward ID and the listed weapon parts prefer the
        /// weapon controller's outward ID. Unlisted parts always give uint.MaxValue, so their loads
        /// are never treated as stale.
        /// </summary>
        private uint GetPartID(int part)
        {
            uint id = uint.MaxValue;

            switch (part)
            {
                case (int)ChangeEquipEnum.eChangeEquipEnum_Cloth:
                    id = mCurOWClothID != uint.MaxValue ? mCurOWClothID : mCurClothID;
                    break;
                case (int)ChangeEquipEnum.eChangeEquipEnum_Hair:
                    id = mCurHairID;
                    break;
                case (int)ChangeEquipEnum.eChangeEquipEnum_Face:
                    id = mCurFaceID;
                    break;
                case (int)ChangeEquipEnum.eChangeEquipEnum_Waist:
                    id = mCurWaistID;
                    break;
                case 1:
                case 3:
                case 5:
                case 6:
                case 11:
                case 14:
                case 15:
                case 16:
                    if (mWeaponComp != null)
                    {
                        id = mWeaponComp.CurWeaponOWID != uint.MaxValue ? mWeaponComp.CurWeaponOWID : mWeaponComp.CurWeaponID;
                    }
                    break;
                default:
                    break;
            }

            return id;
        }

        /// <summary>
        /// Returns the first entry in the name map whose key contains both substrings, where a null
        /// argument matches any key. When several keys match, which one wins depends on the
        /// dictionary's enumeration order.
        /// </summary>
        Transform FuzzySearch(string key1, string key2)
        {
            var itor = m_dictChangePart.GetEnumerator();
            while (itor.MoveNext())
            {
                if (key1 == null || itor.Current.Key.Contains(key1))
                {
                    if (key2 == null || itor.Current.Key.Contains(key2))
                    {
                        return itor.Current.Value;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Uses the eE_top bone and returns the zero vector when that bone is unavailable.
        /// </summary>
        public Vector3 GetHeadPos()
        {
            var headTrans = GetTransformByEnum(EnumBone.eE_top);
            if (headTrans != null)
            {
                return headTrans.position;
            }
            return Vector3.zero;
        }

        public Transform GetEquipPartByName(string name)
        {
            if (m_dictChangePart.ContainsKey(name))
            {
                return m_dictChangePart[name];
            }
            return null;
        }

        /// <summary>
        /// Rebuilds the hair name map from the given object on every call. ReplacePart calls it
        /// once per bone, so the map is always current for that hair copy.
        /// </summary>
        public Transform GetTransPartByName(GameObject obj, string name)
        {
            if (m_dictHairChangePart != null)
            {
                m_dictHairChangePart.Clear();
            }
            AvatarUtils.GetAllTransform(obj.transform, m_dictHairChangePart);

            if (m_dictHairChangePart.ContainsKey(name))
            {
                return m_dictHairChangePart[name];
            }

            return null;
        }

        /// <summary>
        /// Falls back to the actor's own position when the bone is missing or resources are not
        /// ready.
        /// </summary>
        public Vector3 GetPositionByEnum(EnumBone eType)
        {
            Transform trans = GetTransformByEnum(eType);
            if (trans != null)
            {
                return trans.position;
            }
            return m_actor.transForm.position;
        }

        /// <summary>
        /// 获取骨骼对象
        /// </summary>
        /// <param name="eType"></param>
        /// <returns></returns>
        public Transform GetTransformByEnum(EnumBone eType)
        {
            // Returns null when the actor is missing, its resources are not ready, or the index is
            // 32 or more, so callers must handle a null transform.
            if (m_actor == null || !m_actor.IsResReady || (int)eType >= 32)
            {
                return null;
            }
            if (m_grpBone.Length == 0)
            {
                UnityEngine.Debug.LogErrorFormat("Logic Error : Please check the sequence the function calls!");
            }
            return m_grpBone[(int)eType];
        }

        public Transform GetTransformByEnum(int eIndex)
        {
            EnumBone eType = (EnumBone)eIndex;
            return GetTransformByEnum(eType);
        }

        private void ResetPartValue()
        {
            mCurHairID = 0;
            mCurFaceID = 0;
        }

        /// <summary>
        /// True when the editor asset path, converted to its runtime name, has a bundle URL to load
        /// from.
        /// </summary>
        private bool HasAnimatorAssetbundleRes(string statePath)
        {
            return BundleConfig.GetBundleUrlForLoad(BundleConfig.EditorAssetURI2RuntimeAssetName(statePath, typeof(RuntimeAnimatorController))) != null;
        }

        private bool IsDynamicShowRender()
        {
            return !AlwaysShowRender && ConditionHide;
        }

        /// <summary>
        /// Removes outward effects, destroys their widget objects and frees unreferenced effect
        /// assets, both in this class's effect holder and in the global effect manager.
        /// </summary>
        public void ClearAllActorEffect()
        {
            if (m_avatarEffect != null)
            {
                RemoveOWEffect();
                m_avatarEffect.DestroyEffectWidgetObj();
                m_avatarEffect.CleanAllNoRefAsset();
            }
            if (m_actor.actorEffectCtrl != null)
            {
                m_actor.actorEffectCtrl.OnNewEffectClear();
            }
            NewEffectManager.CleanAllNoRefAsset();
        }

        /// <summary>
        /// Shared global equipment cache. Every object taken with GetSync or GetAsync is handed
        /// back with Return under the same path.
        /// </summary>
        private AssetCache<GameObject> EquipCache
        {
            get
            {
                return GlobalAssetCacheMgr.Instance.EquipCache;
            }
        }

        /// <summary>
        /// Full teardown for players only. It resets the weapon type and every recorded part ID,
        /// restores and then drops the original-part snapshot, returns part objects before purging
        /// unreferenced cache assets, unloads dye materials and clears bCacheOrg so the next
        /// SetBoneDot captures again. The model object is destroyed last.
        /// </summary>
        public void ClearPlayerAvatarPartObj()
        {
            if (m_actor == null || !m_actor.IsPlayer)
            {
                return;
            }

            ClearAllActorEffect();
            hadTriggerAnimatorErrorCreate = false;
            if (mWeaponComp != null)
            {
                mWeaponComp.ClearWeaponObj();
            }
            mCurWeaponType = 0;
            mCurClothID = uint.MaxValue;
            mCurOWClothID = uint.MaxValue;
            mCurOwDyeID = uint.MaxValue;
            mCurHairID = uint.MaxValue;
            mCurFaceID = uint.MaxValue;
            mCurWaistID = uint.MaxValue;
            mCurWaistDyeID = uint.MaxValue;
            RecoverAllPart();
            OrgPartInfoDic.Clear();
            ClearAllPartObj();

            m_dictChangePart.Clear();
            m_dictHairBone.Clear();
            m_dictHairChangePart.Clear();
            EquipCache.CleanAllNoRefAsset();

            CleanAllMat2Res();
            hairObj = null;
            bCacheOrg = false;
            m_actor.DestroyModelObj();
        }
        #endregion
    }
}
