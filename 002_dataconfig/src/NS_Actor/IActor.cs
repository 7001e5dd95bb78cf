/*
 * Core actor object for the game's characters, monsters, beasts and riders. It binds a Unity
 * GameObject to skill, buff, state, speed and effect controllers, and lazily fetches and caches
 * scene components such as the Animator, ground trigger and behaviour tree. Incoming hits, buffs
 * and messages are routed to those controllers, and hero-only movement events are sent on to Lua.
 * A list of BaseComponent instances is ticked by distance to the hero, and on teardown they are
 * dropped in a set order. Many members are virtual no-ops or stubs here, so real behaviour for
 * data, riding and dancing comes from overrides of GetActorData and the others.
 */
using cs;
using LuaInterface;
using NS_Battle;
using NS_Player;
using NS_SkillSys;
using System.Collections.Generic;
using UnityEngine;

namespace NS_Actor
{
    public class IActor
    {
        // 创建
        public virtual void Born() { }
        // 站立
        public virtual void Stand()
        {
            // Only the hero tells Lua that movement stopped; other actors do nothing in this base
            // version.
            if (m_IsHero)
            {
                LuaNotifier.Instance.dispatchCmd("MSG_HERO_MOVE_STOP");
            }
        }

        // 跑步
        public virtual void Run()
        {
            // Run and Walk send the same eRun message; they differ only in the flag Lua receives,
            // true for running and false for walking.
            SendMessage((uint)eMessage.eRun);
            if (m_IsHero) LuaNotifier.Instance.dispatchCmd<bool>("MSG_HERO_MOVE_START", true);
        }

        // 行走
        public virtual void Walk()
        {
            SendMessage((uint)eMessage.eRun);
            if (m_IsHero) LuaNotifier.Instance.dispatchCmd<bool>("MSG_HERO_MOVE_START", false);
        }

        // 跳跃
        public virtual void Jump() { }

        //坐下
        public virtual void Sit() { }

        // 开始休息 正在休息中
        public virtual void HaveARest() { }

        // 结束休息
        public virtual void RestEnd() { }

        // 开始打坐
        public virtual void TrainStart() { }

        // 打坐中
        public virtual void Training() { }

        // 打坐进度（30%  40%  ...）
        public virtual void AcceptTrain() { }

        // 死亡
        public virtual void Death(IActor caster, SkillPassthroughInfo passthroughInfo = null)
        {
            // Death is played as a hit skill on this actor, using whatever die skill ID the
            // override of GetDieSkillId returns.
            ReceiveHitSkill(caster, GetDieSkillId(), passthroughInfo);
        }

        public virtual void ForceDeath(bool showTip, LuaInteger64 casterId, int skillID = 0, int deathAway = 0, int orderId = 0) { }
        // 设置状态
        public virtual void SetDiedActionState()
        {
            if (skillCtrl != null)
            {
                // All running skills are cancelled first, so nothing overrides the death pose that
                // is set next.
                skillCtrl.QuitAllSkill();

                SkillInfo info = GetSkillInSkilCtrl(GetDieSkillId());
                if (info != null && info.GetConfigData != null)
                {
                    for (int i = 0; i < info.GetConfigData.m_lstSkillProperty.Count; i++)
                    {
                        if (info.GetConfigData.m_lstSkillProperty[i].SkillPropertyType == eSkillPro.eSkillPro_Action)
                        {
                            ActionSkillProperty pro = info.GetConfigData.m_lstSkillProperty[i] as ActionSkillProperty;
                            // Every action property of the die skill is crossfaded with zero
                            // transition and normalized time 1.0, which jumps straight to the last
                            // frame of the death animation.
                            PlayAction(pro.m_strActionName, 0, -1, 1.0f);
                        }
                    }
                }
            }
            else
            {
                Debug.LogError("IActor SetDiedActionState: skillCtrl is null!!");
            }
        }

        // 继续游戏
        public virtual void Award() { }

        #region 动作

        public virtual bool PlayAction(string strActionName, float transitionDuration = 0, int layer = -1, float normalizedTime= 0.0f)
        {
            // Reading GetAnimator fills m_Animator as a side effect, so when this passes the actor
            // has a controller to play on. The call then goes through the lazily created
            // RuntimeAnimator wrapper.
            if (GetAnimator != null && GetAnimator.runtimeAnimatorController != null)
            {
                RuntimeAnimator.CrossFade(strActionName, transitionDuration, layer, normalizedTime);
                return true;
            }


            return false;
        }

        public bool ScenarioPlayAction(string strActionName, float transitionDuration = 0, int layer = -1, float normalizedTime = 0.0f)
        {
            // Same gate as PlayAction, but the crossfade goes straight to the cached Animator and
            // bypasses the runtime controller wrapper.
            if (GetAnimator != null && GetAnimator.runtimeAnimatorController != null)
            {
                m_Animator.CrossFade(strActionName, transitionDuration, layer, normalizedTime);
                return true;
            }
            return false;
        }

        public void AddBodyModuleAnimator(uint _moduleID, Animator _bodyAnimator) 
        {
            // Body module animators are only registered while the actor has an Animator with a
            // controller; without one the call is ignored.
            if (GetAnimator != null && GetAnimator.runtimeAnimatorController != null)
            {
                RuntimeAnimator.AddBodyModuleAnimator(_moduleID, _bodyAnimator);
            }
        }

        public void RemoveBodyModuleAnimator(uint _moduleID) 
        {
            if (GetAnimator != null && GetAnimator.runtimeAnimatorController != null)
            {
                RuntimeAnimator.RemoveBodyModuleAnimator(_moduleID);
            }
        }
        #endregion

        public virtual CheckSpellResult CastSkill(uint nSkillID, SkillPassthroughInfo passthroughInfo = null)
        {
            if (skillCtrl != null)
            {
                // The true argument is passed through to SkillCtrl.CastSkill. Without a skill
                // controller the call reports NoSkillCtrl and no skill is cast.
                return skillCtrl.CastSkill(nSkillID, true, passthroughInfo);
            }

            return CheckSpellResult.NoSkillCtrl;
        }

        public virtual void ResponseSkill(SkillInfo skillInfo, IActor actAttacker, int times) { }

        public virtual void CastSkillAfterCheck(SkillInfo sInfo) { }

        public virtual bool CastHp(int nDamgeType, long lDamegHP, IActor actAttacker = null, bool bShowTips = false, bool ZeroHPDeath = true) { return true; }

        public virtual bool CastMp(int CastType, long lAmountMP) { return true; }

        public virtual bool Damage(int nDamgeType, long lDamegHP, IActor actAttacker = null, uint affectSkillId = 0, bool bShowTips = false, bool ZeroHPDeath = true, SkillPassthroughInfo passthroughInfo = null, bool isForceDeath = false) { return true; }

        public virtual bool CastSkillHurt(int nDamgeType, List<CSHurt> hurtInfo, IActor actAttacker, uint affectSkillId, bool bShowTips = false,
            bool bBuffHurt = false, bool ZeroHPDeath = true, SkillPassthroughInfo passthroughInfo = null)
        {
			// True only when at least one entry changes HP; entries that only set attributes leave
			// it false.
			bool ret = false;
            if (hurtInfo != null)
            {
                for (int i = 0; i < hurtInfo.Count; i++)
                {
                    uint key = (uint)hurtInfo[i].key;
                    long value = hurtInfo[i].value;
                    if (key == (uint)ET_OTHERPRO.ET_OTHERPRO_ORG_HP)
                    {
                        // A positive HP change from a buff is shown as healing. nDamgeType is
                        // overwritten for the rest of the loop, so later HP entries in the same
                        // list also count as healing. Example: with bBuffHurt set, an entry of
                        // +200 switches the type to HurtType_Treat.
                        if (bBuffHurt && value > 0) nDamgeType = (int)SkillHurtType.HurtType_Treat;
                        ret = true;
                        // Outside multiplayer levels Lua gets each HP change together with the
                        // attacker, and whether the victim is the hero or a player.
                        if (!Framework.GameKernel.IsInMultiPlayerLevel())
                        {
                            var char2char = IsHero || IsPlayer;
                            LuaNotifier.Instance.dispatchCmd<long, IActor, bool>("MSG_GET_LEVEL_PLAYER_DAMAGE", value, actAttacker, char2char);
                        }
                        Damage(nDamgeType, value, actAttacker, affectSkillId, bShowTips, ZeroHPDeath, passthroughInfo);
                    }
                    else
                    {
                        // Keys 675 and 676 are stored as unsigned 64-bit values. All other keys
                        // are cast to int, so values outside int range are truncated.
                        if (key >= 675 && key <= 676)
                            GetActorData().SetUlongValue(key, (ulong)value);
                        else
                            GetActorData().SetIntValue(key, (int)value);
                        // The lock-time key also goes to BatiCtrl when the actor has one, so that
                        // controller works with the same value that was just stored.
                        if (BatiCtrl != null && key == (uint)ET_OTHERPRO.ET_OTHERPRO_CELL_LOCKTIME)
                            BatiCtrl.Cast((uint)value);                        
                    }
                }
            }  	
				return ret;
        }

        public virtual bool IsCanMove()
        {
            // Movement is refused first by the actor state. Only after that do the skill checks
            // apply.
            if (actorStateCtrl != null && !actorStateCtrl.IsStateCanMove()) return false; 

            // With no skill controller the actor may always move. Otherwise it may move when the
            // move skill wins by priority or is already running. The base GetMoveSkill returns
            // null, so the priority check gets null unless overridden.
            return skillCtrl == null || skillCtrl.IsCanCastByPriority(GetMoveSkill()) ||
                skillCtrl.IsCurMoveSkill();  
        }

        public bool IsInMove()
        {
            // Reports true when there is no skill controller, not only when a move skill is
            // playing.
            return skillCtrl == null || skillCtrl.IsCurMoveSkill();  
        }

        public virtual SkillInfo GetMoveSkill()
        {
            return null;
        }

        public virtual SkillInfo GetStopMoveSkill()
        {
            return null;
        }

        public virtual uint GetDieSkillId()
        {
            return (uint)eSkillID.eDeath;
        }

        public virtual uint GetDieFlySkillId()
        {
            return (uint)eSkillID.eDeathFly;
        }

        public virtual void LookAt(Vector3 v)
        {
            if (transForm != null)
            {
                // The target is flattened to the actor's own height so LookAt changes only yaw and
                // never tilts the actor.
                v.y = transForm.position.y;
                transForm.LookAt(v, Vector3.up);
            }
        }

        public virtual bool SendMessage(uint messageID, StateVar param = null, List<ulong> paramList = null)
        {
            // Integer division truncates the ID to its thousand, which selects the receiving
            // group. For example 3017 becomes 3000 before being compared with the group values.
            switch ((eMessage)(int)(messageID / 1000 * 1000))
            {
                case eMessage.eSkillGrp:
                    {
                        // Skill-group messages go to both the skill controller and the buff
                        // manager; only the buff manager receives paramList.
                        if (skillCtrl != null) skillCtrl.SendMessage(messageID, param);
                        if (BuffCtrl != null) BuffCtrl.SendMessage(messageID, param, paramList);
                    }
                    break;
                case eMessage.eAttrCalc:
                    {
                        if (AttributeCalcCtrl != null) AttributeCalcCtrl.SendMessage(messageID, param);
                    }
                    break;
                case eMessage.eEffectCtrl:
                    {
                        if (actorEffectCtrl != null) actorEffectCtrl.SendMessage(messageID, param);
                    }
                    break;
            }

            // param is handed to StateVar.Recover after dispatch whichever branch ran, even when
            // no group matched. The method always returns false.
            StateVar.Recover(param);

            return false;
        }

        public bool ForceUpdate;

        public string LogicResPath;

        private GameObject m_gameObject;// 角色GameObject
        private Transform m_transform;
        public GameObject gameObject
        {
            get { return m_gameObject; }
            set
            {
                // Setting a non-null object caches its transform and derives the hero, monster and
                // follower flags from its tag before choosing a model type. Setting null clears
                // only the transform, and the flags keep their old values.
                m_gameObject = value;
                if (m_gameObject != null)
                {
                    m_transform = m_gameObject.transform;
                    m_IsHero = m_gameObject.CompareTag("Player");
                    m_IsMonster = m_gameObject.CompareTag("Monster");
                    m_IsFollower = m_gameObject.CompareTag("Follower");
                    SetModelType();
                }
                else
                {
                    m_transform = null;
                }
            }
        }

        public Transform transForm
        {
            get { return m_transform; }
        }

        private GameObject m_modelObj;
        public GameObject ModelObj
        {
            get
            {
                return m_modelObj;
            }
            set
            {
                m_modelObj = value;
            }
        }

        public virtual bool IsEnemy(IActor target)
        {
            return CampRelation.Instance.IsEnemy(this, target);
        }

        public virtual bool IsFriend(IActor target)
        {
            return CampRelation.Instance.IsFriend(this, target);
        }

        public virtual bool IsNeutral(IActor target)
        {
            return CampRelation.Instance.IsNeutral(this, target);
        }

        // 根据ActorData来刷新预配置的tag
        public void RefreshTagFromActor(IActor actor)
        {
            // Copies the other actor's tag and recomputes hero, monster and beast from it. The
            // follower flag is left as it was, which differs from the gameObject setter.
            gameObject.tag = actor.gameObject.tag;
            m_IsHero = actor.gameObject.CompareTag("Player");
            m_IsMonster = actor.gameObject.CompareTag("Monster");
            m_IsBeast = actor.gameObject.CompareTag("Beast");
            SetModelType();
        }

        // Actor数据
        public virtual ActorData GetActorData()
        {
            return null;
        }

        public float CurSpeed
        {
            get
            {
                // Without a speed controller the getter returns a fixed 5.2 and the setter
                // silently drops the value.
                if (speedCtrl != null)
                {
                    return speedCtrl.GetSpeed();
                }
                else
                {
                    return 5.2f;
                }
            }

            set
            {
                if (speedCtrl != null)
                {
                    speedCtrl.SetSpeed(value);
                }
            }
        }

        public float WalkSpeed
        {
            get
            {
                // Without a speed controller the walk speed reads as 4 and assignments are
                // ignored.
                if (speedCtrl != null)
                {
                    return speedCtrl.GetWalkSpeed();
                }
                else
                {
                    return 4f;
                }
            }

            set
            {
                if (speedCtrl != null)
                {
                    speedCtrl.SetWalkSpeed(value);
                }
            }
        }

        // 设置ID
        public void SetID(ulong guid)
        {
            // Relies on GetActorData returning data; the base version returns null, so only
            // overrides that supply data make this usable.
            GetActorData().SetID(guid);
        }

        // 获取ID
        public ulong GetID()
        {
            // Returns 0 when the actor has no data, so 0 also means "no ID".
            if (GetActorData() != null)
                return GetActorData().GetID();
            return 0;
        }

        public LuaInteger64 GetID_Helper()
        {
            // The ulong ID is reinterpreted as long for Lua, so IDs above long.MaxValue arrive as
            // negative numbers. SetID_Helper converts back with ToUInt64.
            return (LuaInteger64)(long)GetID();
        }


        public void SetID_Helper(LuaInteger64 id)
        {
            SetID(id.ToUInt64());
        }

        // 获取战斗数据
        public uint GetConfigID()
        {
            // Like SetID, this needs non-null actor data from an override.
            return GetActorData().GetConfigID();
        }

        public bool IsReadyFight()
        {
            // Reads the ready-fight bit from the state controller, which must already exist.
            return actorStateCtrl.IsBitMaskState(EnumActorState.eReadyFight);
        }

        // 获取实例化的gameObject
        public virtual GameObject GetObject()
        {
            return gameObject;
        }

        // 设置游戏角色GameObject
        public virtual GameObject SetObject(ulong gID, GameObject go, uint configID, ActorData actorData = null)
        {
            // In this base class the call only logs in non-release builds and returns null.
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                Debug.LogError("invalid call");
            return null;
        }

        public virtual void RefreshModelByLod()
        {
        }

        // 清除GameObject
        public virtual void ClearObject()
        {
            // Dropping the cached references makes the lazy getters fetch fresh components from
            // whatever object is set next.
            m_characterCtrl = null;
            m_mocTrigger = null;
            m_Animator = null;

            if (BehaviorCtrl != null)
            {
                // The blackboard is released through BehaviorCacheMgr before the behaviour tree
                // component is destroyed. This pairs with BehaviorCacheMgr.GetBB in GetBlackBoard.
                BehaviorCacheMgr.UninitBB(m_behaviorCtrl);
                GameObject.Destroy(BehaviorCtrl);
            }
            m_behaviorCtrl = null;
            m_aiBlackBoard = null;
        }

        #region 阵营

        protected void SetModelType()
        {
            // Checks run in priority order and the first match wins. A hero is always Hero even
            // when riding; a rider on the Hero layer is HeroRider; a non-rider player is
            // OtherPlayer. If nothing matches, modelType keeps its previous value, which starts as
            // Hero.
            if (IsHero) modelType = ModelType.Hero;
            else if (gameObject.layer == LayerMask.NameToLayer("Hero") && m_IsRider) modelType = ModelType.HeroRider;
            else if (IsPlayer && !IsRider) modelType = ModelType.OtherPlayer;
            else if (IsRider) modelType = ModelType.OtherRider;
            else if (IsMonster) modelType = ModelType.Monster;
            else if (IsBeast)
            {
                // A beast counts as close when it belongs to the hero and as far otherwise.
                var isMasterHero = LevelActorMgr.Instance.IsBelongHero(this);
                modelType = isMasterHero ? ModelType.BeastCloser : ModelType.BeastFar;
            }
        }

        public ModelType modelType = ModelType.Hero;

        public bool m_IsHero = false;// 是否Hero
        public bool IsHero => m_IsHero;

        public virtual bool IsPlayer => false;

        public bool m_IsMonster = false;// 是否普通怪
        public bool IsMonster => m_IsMonster;

        private bool m_IsRider = false;
        public bool IsRider { get { return m_IsRider; } set { m_IsRider = value; } }

        private bool m_IsBeast = false;
        public bool IsBeast { get { return m_IsBeast; } set { m_IsBeast = value; } }

        private IActor m_riderRoot = null;
        public IActor RiderPlayerActor { get { return m_riderRoot; } set { m_riderRoot = value; } }

        private bool m_IsFollower = false;
        public bool IsFollower { get { return m_IsFollower; } set { m_IsFollower = value; } }

        private bool m_IsFenShen = false;
        public bool IsFenShen { get { return m_IsFenShen; } set { m_IsFenShen = value; } }

        private uint m_BeastID = 0;
        public uint BeastID { get { return m_BeastID; } set { m_BeastID = value; } }

        public virtual bool IsPet => false;

        public bool m_IsIgnore = false;// 资源无效了，将被删除
        public bool IsIgnore { get { return m_IsIgnore; } set { m_IsIgnore = value; } }

        /// <summary>
        /// Squared XZ distance to the hero, written each tick by UpdateComponents and used by the
        /// effect and skill visibility checks. It starts at 1000, which is outside
        /// EFFECT_SHOW_RANGE.
        /// </summary>
        public float SqrDist2HeroNoY = 1000;

        private bool m_IsHeroWatch;
        public bool IsHeroWatch { get { return m_IsHeroWatch; } set { m_IsHeroWatch = value; } }

        public bool IsResReady { get { return m_isResReady; } set { m_isResReady = value; } }

        private bool m_isResReady;

        public bool IsInActorPool { get { return m_bInActorPool; } set { m_bInActorPool = value; } }

        private bool m_bInActorPool = false;

        #endregion 阵营

        #region 位置

        public void SetPosition(Vector3 v)
        {
            // Moves only when a GameObject is set. Non-release builds draw a red line from the old
            // position to the new one for one second.
            if (m_gameObject != null)
            {
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                    Debug.DrawLine(transForm.position, v, Color.red, 1.0f);

                transForm.position = v;
            }
        }

        public void SetRotation(Vector3 v)
        {
            if (m_gameObject != null)
            {
                // Rotation is applied as local Euler angles, so for parented objects it is
                // relative to the parent.
                transForm.localEulerAngles = v;
            }
        }

        public Vector3 GetPosition()
        {
            if (m_gameObject != null)
            {
                return transForm.position;
            }

            // With no GameObject the position reads as the origin, which cannot be told apart from
            // a real actor standing at zero.
            return Vector3.zero;
        }

        public Vector3 GetRotation()
        {
            if (m_gameObject != null)
            {
                return transForm.localEulerAngles;
            }

            return Vector3.zero;
        }

        /// <summary>
        /// 摄像机的叠印点
        /// </summary>
        /// <returns></returns>
        public Vector3 GetHeadPos()
        {
            // Without a model the head is taken as 1.6 units above the root, so an actor at
            // (10,0,5) gives (10,1.6,5). With a model the avatar supplies the head point. The
            // per-actor hurt offset is added in both cases.
            Vector3 headPos = Vector3.zero;
            if (ModelObj == null)
            {
                if (transForm != null)
                    headPos = transForm.position + s_defaultHeadPos;
            }
            else
            {
                if (AvatarDataCtrl != null)
                    headPos = AvatarDataCtrl.GetHeadPos();
            }

            var data = GetActorData();
            if (data != null) headPos += data.GetHurtOffset();

            return headPos;
        }

        public Vector3 GetHurtPos()
        {
            // 伤害飘字
            float fTime = Time.time;
            // Hits less than 0.2 s apart alternate between slot 0 and slot 1, and slot 1 is raised
            // 0.5 units so floating numbers don't overlap. Calls at t = 1.00, 1.10 and 1.15 give
            // heights +0, +0.5 and +0. The timer starts at -1, so the first call always takes the
            // reset path.
            if (fTime - m_hurtTipsLastTime < 0.2)
            {
                m_hurtTipsLastSlot++;
                m_hurtTipsLastSlot = m_hurtTipsLastSlot > 1 ? 0 : m_hurtTipsLastSlot;
                Vector3 posHurt = GetHeadPos() + m_hurtTipsLastSlot * 0.5f * Vector3.up;
                m_hurtTipsLastTime = fTime;
                return posHurt;
            }
            // A gap of 0.2 s or more restarts the sequence at slot 0. This state is shared with
            // GetHurtPosXYZ, which uses a 0.1 s window instead.
            m_hurtTipsLastTime = fTime;
            m_hurtTipsLastSlot = 0;
            return GetHeadPos();
        }

        public void SetScale(Vector3 scale)
        {
            if (m_gameObject == null)
            {
                return;
            }
            // Scales the root transform; SetModelScale scales only the model child.
            transForm.localScale = scale;
        }

        public void SetModelScale(Vector3 scale)
        {
            if (ModelObj == null)
            {
                return;
            }
            ModelObj.transform.localScale = scale;
        }

        public void RecoveryModelScale()
        {
            if (ModelObj == null) return;
            // Restores a uniform scale taken from the asset scale of the actor's config ID, so the
            // actor must have data for GetConfigID.
            ModelObj.transform.localScale = Vector3.one * BuilderHelper.GetAssetScale((int)GetConfigID());
        }


        #endregion 位置


        #region 组件操作

        protected virtual void InitMonoBehaviour()
        {
            //hp条
            var comp = Utility_GameObject.AddMonoBehaviour<ActorObjectData>(m_gameObject);
            // Adds the ActorObjectData behaviour to the root and binds it to this actor before any
            // components are registered.
            comp.Init(this);

            // Beasts get their own speed component and every other actor gets the standard one;
            // either becomes speedCtrl only through its own initialization.
            if (IsBeast) AddComponent(BaseComponentFactory.New_BeastSpeedComp());
            else AddComponent(BaseComponentFactory.New_SpeedComp());

            AddComponent(BaseComponentFactory.New_HurtAbComp());
            AddComponent(BaseComponentFactory.New_ImmuneComp());
            AddComponent(BaseComponentFactory.New_DamageCorrectComp());
            // Passing false only resets the AmoralCore; the actor is not marked resource-ready
            // yet.
            RefreshSelf(false);
        }

        public virtual void RefreshSelf(bool isResComplete = true)
        {
            if (GetAmoralCore != null) GetAmoralCore.Reset();
            if (isResComplete)
            {
                // Once resources are complete the ready flag is set, the ground trigger, renderer
                // and part colours are initialised, and every registered component reimports its
                // resources.
                IsResReady = true;
                if (mocTrigger != null) mocTrigger.InitCtrl();
                if (AvatarDataCtrl != null) AvatarDataCtrl.RefreshRender();
                if (matOperationCtrl != null)
                    matOperationCtrl.InitPartClr();
                for (int i = 0; i < m_components.Count; ++i)
                    m_components[i].ReimportRes();

                // The same message name is raised to both Lua and the C# Messenger, with this
                // actor as the argument.
                LuaNotifier.Instance.dispatchCmd("MSG_ACTOR_RES_COMPLETE", this);
                Messenger.Broadcast("MSG_ACTOR_RES_COMPLETE", this);
            }
        }

        private const int HURT_SLOT_NUM = 2;
        private const float HURT_GAP = 0.5f;

        private float m_hurtTipsLastTime = -1;
        private int m_hurtTipsLastSlot = -1;

        /// <summary>
        /// Compared with squared distances, so 600 means a radius of about 24.5 units around the
        /// hero.
        /// </summary>
        public static int EFFECT_SHOW_RANGE = 600;

        // 伤害类型
        public int LastAffectDamgeType { get { return lastAffectDamgeType; } set { lastAffectDamgeType = value; } }
        private int lastAffectDamgeType = 0;
        public uint LastAffectSkillId { get { return lastAffectSkillId; } set { lastAffectSkillId = value; } }
        private uint lastAffectSkillId = 0;
        public IActor LastAffectActor { get { return lastAffectActor; } set { lastAffectActor = value; } }
        private IActor lastAffectActor = null;

        public SkillInfo GetSkillInSkilCtrl(uint id)
        {
            // Returns null when the actor has no skill controller or the ID is unknown to it.
            if (skillCtrl != null)
                return skillCtrl.GetSkillInCtrlByID(id);
            return null;
        }

        public SkillProperty GetSkillPropertyByID(uint skillId, int orderId)
        {
            SkillInfo info = GetSkillInSkilCtrl(skillId);
            // Null when the skill is missing; otherwise the property at the given order from that
            // skill.
            return info?.GetPropertyByOrder(orderId);
        }

        public virtual void ReceiveActiveHitSkill(IActor caster, int relationType, uint skillID, int order,
            bool bSimulate, Vector3 srvPos, bool bIsResitanceImmune = false, bool isHeroCaster = false)
        {
            // Hits with no caster are dropped before reaching the skill controller.
            if (caster == null)
                return;

            if (skillCtrl != null)
                skillCtrl.CastHitActiveSkill(relationType, skillID, order, caster, srvPos, bIsResitanceImmune, isHeroCaster);
        }

        public virtual void ReceiveHitSkill(IActor caster, uint hitSkillID, SkillPassthroughInfo passthroughInfo = null)
        {
            var skillCtrl = this.skillCtrl;
            // Plays the hit skill at zero position with both flags false; without a skill
            // controller nothing happens.
            skillCtrl?.CastHitSkill(hitSkillID, caster, Vector3.zero, false, false, passthroughInfo);
        }
        #region buff操作                

        public void AddBuff(List<SingleBuffInfo> lstBuff, IActor caster, bool bSingle)
        {
            // Empty or null lists are ignored, so the buff manager only sees at least one entry.
            if (BuffCtrl != null && lstBuff != null && lstBuff.Count > 0)
            {
                BuffCtrl.AddBuffInfo(lstBuff, caster, bSingle);
            }
        }

        //只用于PVE，因PVP服务器要求提供caster:IActor,故在PVP时调用AddSingleBuff传LevelActorMgr.Instance.GetActor(caster)
        public void AddBuffWithBuffInfoList(List<uint> buffIdList, List<uint> lastTimeList, List<uint> buffLevelList, List<LuaInteger64> caster, bool bSingle, List<uint> buffLayerList)
        {
            // The four buff lists are walked in parallel up to buffIdList.Count, and the caster
            // list is read at the same index, so every list must be present and at least that
            // long. Each caster ID is resolved through LevelActorMgr.
            if (buffIdList != null && lastTimeList != null && buffLevelList != null && buffLayerList != null)
                for (int i = 0; i < buffIdList.Count; ++i)
                {
                    AddSingleBuff(buffIdList[i], lastTimeList[i], buffLevelList[i], LevelActorMgr.Instance.GetActor(caster[i]), bSingle, buffLayerList[i]);
                }
        }

        public void AddSingleBuff(uint buffId, uint uiLastTime, uint buffLevel = 1, IActor caster = null, bool bSingle = false, uint buffLayer = 1)
        {
            if (BuffCtrl != null)
                BuffCtrl.AddSingleBuffInfo(buffId, uiLastTime, buffLevel, caster, bSingle, buffLayer);
        }

        // 客户端添加buff
        public virtual void AddBuffOrPerf(uint buffID, IActor caster, uint buffLvl = 1, bool bSingle = false, uint buffLayer = 1)
        {
            // bSingle is accepted but not forwarded; the buff manager gets only the ID, caster,
            // level and layer.
            if (BuffCtrl != null) BuffCtrl.AddClientBuffInfo(buffID, caster, buffLvl, buffLayer);
        }

        public virtual void RemoveBuffOrPerf(uint buffID)
        {
            if (BuffCtrl != null) BuffCtrl.RemoveBuffForClient(buffID);
        }

        public virtual void RemoveChangeBodyBuff()
        {
            if (BuffCtrl != null)
                BuffCtrl.RemoveChangeBodyBuff();
        }

        public void RemoveBatchBuff(List<uint> lstBuff)
        {
            if (BuffCtrl != null)
            {
                BuffCtrl.RemoveBatchBuff(lstBuff);
            }
        }

        public void RefreshAllBuf(List<SingleBuffInfo> lstBuff)
        {
            if (BuffCtrl != null)
            {
                BuffCtrl.RefreshSrvAllBuff(lstBuff);
            }
        }

        public void RefreshBuffWithBuffInfoList(List<uint> buffIdList, List<uint> lastTimeList, List<uint> buffLevelList, List<uint> buffLayerList, List<LuaInteger64> caster)
        {
            // Same parallel-list rule as AddBuffWithBuffInfoList: all lists, the caster list
            // included, must be as long as buffIdList.
            if (buffIdList != null && lastTimeList != null && buffLevelList != null && buffLayerList != null)
                for (int i = 0; i < buffIdList.Count; ++i)
                {
                    RefreshSingleBuff(buffIdList[i], lastTimeList[i], buffLevelList[i], buffLayerList[i], LevelActorMgr.Instance.GetActor(caster[i]));
                }
        }

        public void RefreshSingleBuff(uint buffId, uint uiLastTime, uint buffLevel = 1, uint buffLayer = 1, IActor caster = null)
        {
            // Each refresh goes to the buff manager only when one is attached.
            if (BuffCtrl != null)
                BuffCtrl.RefreshBuffFormServer(buffId, uiLastTime, buffLevel, buffLayer, caster);
        }

		#endregion

        #region 骑乘和舞蹈

        public IActor rideActor { get; set; }                   // 坐骑或舞蹈对象

        public RiderData riderData { get; set; }                // 坐骑数据 替换Skill

        // 上坐骑（上次坐骑播放特效，根据highModelEffect选择低模坐骑特效或高模坐骑特效）
        public virtual bool GetOnRide(uint rideId, bool playEffect = true, bool highModelEffect = false)
        {
            // The ride and dance entry points all return false here, meaning nothing changed.
            // ClearData still calls GetOffRide, so overrides run during teardown.
            return false;
        }
        // 下坐骑
        public virtual bool GetOffRide(bool playEffect = true)
        {
            return false;
        }

        // 开始舞蹈
        public virtual bool StartDance(uint danceId, bool playEffect = true)
        {
            return false;
        }

        // 结束跳舞
        public virtual bool EndDance(bool playEffect = true)
        {
            return false;
        }

        #endregion

        #endregion

        // 将技能关联起来
        public SkillCtrl skillCtrl { get; set; }

        public AnimatorRuntimeController RuntimeAnimator
        {
            get
            {
                // Created on first access, and re-initialised on any access where it reports it is
                // not initialised. That makes it usable again after the animator changes.
                if (runtimeAnimator == null) runtimeAnimator = new AnimatorRuntimeController(this);
                if (!runtimeAnimator.IsInit())
                {
                    runtimeAnimator.Initialize(this);
                }
                return runtimeAnimator;
            }
        }

        private AnimatorRuntimeController runtimeAnimator = null;

        protected BlackBoard m_aiBlackBoard;
        protected BehaviorDesigner.Runtime.BehaviorTree m_behaviorCtrl;

        protected BehaviorDesigner.Runtime.BehaviorTree BehaviorCtrl
        {
            get
            {
                // The behaviour tree component is looked up only while no cached instance exists
                // and an object is present; a null result is retried on later accesses.
                if (m_behaviorCtrl == null && GetObject() != null)
                {
                    m_behaviorCtrl = GetObject().GetComponent<BehaviorDesigner.Runtime.BehaviorTree>();
                }

                return m_behaviorCtrl;
            }
        }

        public BlackBoard GetBlackBoard
        {
            get
            {
                // The blackboard is fetched from BehaviorCacheMgr on first use and released by
                // ClearObject.
                if (m_aiBlackBoard == null && BehaviorCtrl != null)
                {
                    m_aiBlackBoard = BehaviorCacheMgr.GetBB(BehaviorCtrl);
                }

                return m_aiBlackBoard;
            }
        }

        // ActorObjectData分离
        protected ActorObjectData m_ActorObjectData;
        public ActorObjectData actorObjectData
        {
            get
            {
                if (m_ActorObjectData == null && GetObject() != null)
                {
                    // AddMissingComponent reuses an existing ActorObjectData or adds one, and Init
                    // binds it to this actor each time the cache is empty.
                    m_ActorObjectData = NGUITools.AddMissingComponent<ActorObjectData>(GetObject());
                    m_ActorObjectData.Init(this);
                }
                return m_ActorObjectData;
            }
        }

        // (以下表情动作相关)
        protected bool m_IsMissChangeCloth;
        public bool IsMissChangeCloth
        {
            get { return m_IsMissChangeCloth; }
            set { m_IsMissChangeCloth = value; }
        }

        protected uint m_HeroTranbuffID;
        public uint HeroTranbuffID
        {
            get { return m_HeroTranbuffID; }
            set { m_HeroTranbuffID = value; }
        }
        // (以上表情动作相关)

        protected Animator m_Animator;

        public Animator GetAnimator
        {
            get
            {
                // Searched only after both the root object and the model exist, so the model's
                // Animator is found rather than nothing. The search runs from the root object.
                if (m_Animator == null && GetObject() != null
                    && ModelObj != null)
                {

                    m_Animator = Utility_GameObject.GetComponentInChild<Animator>(GetObject());
                }
                return m_Animator;
            }
        }

        private AmoralCore m_AmoralCore;
        public AmoralCore GetAmoralCore
        {
            get
            {
                if (m_AmoralCore == null)
                {
                    Animator animator = GetAnimator;
                    // The AmoralCore sits on the Animator's own GameObject and is added there if
                    // missing.
                    if (animator != null) m_AmoralCore = NGUITools.AddMissingComponent<AmoralCore>(animator.gameObject);
                }

                return m_AmoralCore;
            }
        }

        // 获取脚下地面信息
        protected MOCTrigger m_mocTrigger;
        public MOCTrigger mocTrigger
        {
            get
            {
                if (m_mocTrigger == null && GetObject() != null)
                {
                    // The trigger is initialised once, when first found; later accesses return the
                    // cached instance.
                    m_mocTrigger = Utility_GameObject.GetMOCTrigger(GetObject());
                    if (m_mocTrigger != null)
                    {
                        m_mocTrigger.Init();
                    }
                }

                return m_mocTrigger;
            }
        }

        protected CharacterController m_characterCtrl;
        public CharacterController GetCharacterCtrl
        {
            get
            {
                if (gameObject != null && m_characterCtrl == null)
                {
                    // Searches the root and its children, and caches the first CharacterController
                    // it finds.
                    m_characterCtrl = gameObject.GetComponentInChildren<CharacterController>();
                }

                return m_characterCtrl;
            }
        }

        public ParticleSystemEffectComp particleSystemEffectComp { get; set; }
        public ActorEffectCtrl actorEffectCtrl { get; set; }
        public AvatarData AvatarDataCtrl { get; set; }
        public FootEffectCtrl footEffectCtrl { get; set; }
        public ActorTailComp ActorTailCtrl { get; set; }
        public ShadowQuad ShadowQuadCtrl { get; set; }
        public AttributeCalcSys.AttrCalcCtrl AttributeCalcCtrl { get; set; }
        public HpAbsorbCtrl HurtAbsorbCalllBackCtrl { get; set; }
        public ReviveCtrl BuffReviveCtrl { get; set; }
        public DamageCorrectCtrl DamageCorrectCtrl { get; set; }
        public CollisionTriggerComp CollisionCtrl { get; set; }
        public NewBuffManager BuffCtrl { get; set; }
        public ScenarioActionComp ScenarioCtrl { get; set; }
        public MonsterBatiCtrl BatiCtrl { get; set; }
        public Equip2SkillPerfComp Equip2PerfCtrl { get; set; }
        public MonsterConllisionWithPlayer monsterConllisionCtrl { get; set; }
        public SpeedComp speedCtrl { get; set; }
        public PassMapActiveSkillComp passiveRelationActiveSkillCtrl { get; set; }
        public MaterialsOperationComp matOperationCtrl { get; set; }
        public ImmuneCtrl ImmuneCtrl { get; set; }
        public BehaviourStateComp behaviourCtrl { get; set; }
        public DerateCtrlComp derateCtrl { get; set; }
        public SkillDecisionMoveComp skillDesicionMoveCtrl { get; set; }
        public CompPickTrigger collectCtrl { get; set; }
        public TargetComp targetCtrl { get; set; }
        public weaponComp weaponCtrl { get; set; }
        public ScaleComp scaleCtrl { get; set; }
        public ModelEffectCfgComp modelEffectCfgCtrl { get; set; }
        public ActorAnimComp actorAnimCtrl { get; set; }
        public MonsterSpecialTypeCfgComp monsterSpecialTypeCfgCtrl { get; set; }

        #region 角色自身状态
        public ActorStateComp actorStateCtrl;
        public PlayerCollisionWithHeroComp playerConllsionCtrl;
        public HeroPvpCollisionMgrComp heroCollisionMgrCtrl;

        public virtual void Alive()
        {
            // Clears only the death bit; other state bits and components are left as they are.
            actorStateCtrl.SetBitMaskState(EnumActorState.eDeath, false);
        }

        public virtual void Died()
        {
            if (actorStateCtrl != null)
            {
                // DieAction runs only on the change from alive to dead, so repeated Died calls
                // don't replay it.
                if (!actorStateCtrl.IsBitMaskState(EnumActorState.eDeath))
                {
                    DieAction();
                }

                actorStateCtrl.SetBitMaskState(EnumActorState.eDeath, true);
            }

            // Damage-reduction state is reset and the ready-fight behaviour is left even when
            // there is no state controller.
            if (derateCtrl != null)
            {
                derateCtrl.Reset();
            }

            if (behaviourCtrl != null)
            {
                behaviourCtrl.ExitBehaviourState(enumBehaviourType.eReadyFight);
            }
        }

        public bool IsAlive()
        {
            // With no state controller an actor counts as dead: IsAlive is false and IsDied is
            // true.
            if (actorStateCtrl == null)
            {
                return false;
            }
            return !actorStateCtrl.IsBitMaskState(EnumActorState.eDeath);
        }

        public bool IsDied()
        {
            if (actorStateCtrl == null)
            {
                return true;
            }
            return actorStateCtrl.IsBitMaskState(EnumActorState.eDeath);
        }

        public bool Walklocker
        {
            get { return actorStateCtrl.IsBitMaskState(EnumActorState.eWalkLocker); }
            set { actorStateCtrl.SetBitMaskState(EnumActorState.eWalkLocker, value); }
        }

        public bool UnSelect
        {
            // Reads false without a state controller. The setter does nothing when the value is
            // unchanged or there is no controller; otherwise it hides the avatar when unselectable
            // and shows it again when cleared.
            get { return actorStateCtrl == null ? false : actorStateCtrl.IsBitMaskState(EnumActorState.eUnSelect); }
            set
            {
                if (actorStateCtrl == null || UnSelect == value) return;
                actorStateCtrl.SetBitMaskState(EnumActorState.eUnSelect, value);
                AvatarDataCtrl?.SetVisible(!value);
            }
        }

        public virtual void DieAction()
        {
        }

        #endregion

        #region 移动逻辑，包括角色移动，方向

        public void AddDetlaPostion(Vector3 detla, bool beTry = false) // 参数beTry为true为先check后修复想要的矫正位置偏差
        {
            // Position deltas are applied only while the state allows movement. beTry uses
            // TryAddDetaPos, which checks before correcting, instead of AddDetaPos.
            if (mocTrigger != null && actorStateCtrl != null &&
                (!actorStateCtrl.IsForbinMoveType()))
            {
                if (beTry) mocTrigger.TryAddDetaPos(detla);
                else mocTrigger.AddDetaPos(detla);
            }
        }

        public void ClearDetlaPos()
        {
            if (mocTrigger != null)
            {
                mocTrigger.ClearDeltaPos();
            }
        }

        public void SetDir(Vector3 dir, bool bExcuteImmidiate = false)
        {
            // Direction is flattened unless MoveCtrl allows vertical movement. A zero direction or
            // a missing transform leaves the rotation unchanged.
            if (!MoveCtrl.Instance.yMove)
                dir.y = 0;
            if (dir != Vector3.zero && transForm != null)
            {
                // A purely vertical unit direction cannot be faced with a normal LookAt, so it
                // goes through SetDirLockYZ.
                if (dir.x == 0 && dir.z == 0 && Mathf.Abs(dir.y) == 1)
                    SetDirLockYZ(dir);
                else
                    transForm.LookAt(dir + transForm.position, Vector3.up);

                transForm.LookAt(dir + transForm.position, Vector3.up);
            }
        }

        public void SetDirLockYZ(Vector3 dir)
        {
            if (!MoveCtrl.Instance.yMove)
                dir.y = 0;
            if (dir != Vector3.zero && transForm != null)
            {
                // The previous yaw and roll are kept and only the pitch from LookAt is used. With
                // vertical movement enabled, pitch is capped at 45, so 60 becomes 45.
                Vector3 preAngle = transForm.localEulerAngles;
                transForm.LookAt(dir + transForm.position, Vector3.up);

                float dirAngle = transForm.localEulerAngles.x;
                if (MoveCtrl.Instance.yMove && dirAngle > 45)
                    dirAngle = 45;
                tempVector.x = dirAngle;
                tempVector.y = preAngle.y;
                tempVector.z = preAngle.z;

                transForm.localEulerAngles = tempVector;
            }
        }
        public Vector3 GetDir()
        {
            // Forward vector of the root transform, or zero when there is none.
            if (transForm != null)
                return transForm.forward;

            return Vector3.zero;
        }

        #endregion

        public void DestroyModelObj()
        {
            if (ModelObj != null)
            {
                // The model is unparented first so it leaves the actor's hierarchy at once, since
                // Object.Destroy takes effect only at the end of the frame.
                ModelObj.transform.parent = null;
                GameObject.Destroy(ModelObj);
                ModelObj = null;
            }
        }
        public virtual void ClearData()
        {
            // Teardown order: leave any ride, release the face render target, reset the pool and
            // watch flags, uninitialise components, drop cached scene references, then release the
            // runtime animator.
            GetOffRide();

            FaceSystem.Instance.RemoveRtDic(actorObjectData);

            m_IsIgnore = false;
            m_IsHeroWatch = false;
            IsInActorPool = false;

            RemoveAllComponents();
            ClearObject();
            IsResReady = false;
            m_IsFenShen = false;
            m_BeastID = 0;
            m_IsMissChangeCloth = false;
            UninitAnimator();
        }

        public virtual void SetFightState(bool isFight)
        {
            // Base version only reports an error in non-release builds.
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                Debug.LogError("invalid call");
        }

        public virtual void Initialize() { }

        public virtual void Uninitialize()
        {
            ClearData();
        }

        public void UninitAnimator()
        {
            if (runtimeAnimator != null)
            {
                // Uninitialises the runtime animator and drops it, so the next RuntimeAnimator
                // access creates a fresh one.
                runtimeAnimator.Uninitialize();
                runtimeAnimator = null;
            }
        }

        #region 挂组件
        // 添加组件
        public BaseComponent AddComponent(BaseComponent baseComp)
        {
            // At most one component per ComponentType is kept. A duplicate type reinitialises the
            // existing instance and returns it, and the passed instance is never stored.
            for (int i = 0; i < m_components.Count; ++i)
            {
                if (baseComp.GetComponentType() == m_components[i].GetComponentType())
                {
                    m_components[i].Initialize(this);
                    return m_components[i];
                }
            }

            m_components.Add(baseComp);
            baseComp.Initialize(this);
            return baseComp;
        }

        // 删除组件
        public void RemoveComponent(ComponentType compType)
        {
            // Walks backwards so removing an element does not skip the next one; every component
            // of the given type is removed.
            for (int i = m_components.Count - 1; i >= 0; --i)
            {
                if (m_components[i].GetComponentType() == compType)
                {
                    m_components[i].Uninitialize();
                    m_components.Remove(m_components[i]);
                }
            }
        }

        public SwitchModelLOD switchModelLod { get; set; }

        public virtual void UpdateComponents(float sqrDistNoY)
        {
            // An actor the hero watches is treated as distance 0, so its components update as if
            // right next to the hero.
            if (IsHeroWatch) SqrDist2HeroNoY = 0;
            else SqrDist2HeroNoY = sqrDistNoY;

            for (int i = 0; i < m_components.Count; ++i)
            {
                // Each component decides from the squared distance whether it runs this tick.
                if (m_components[i].IsNeedUpdate(SqrDist2HeroNoY))
                {
                    m_components[i].Update();
                }
            }

            // 角色身上骑着坐骑时候处理坐骑组件
            if (rideActor != null)
            {
                // A mounted ride is ticked with its rider's distance, so both update under the
                // same rule.
                rideActor.UpdateComponents(SqrDist2HeroNoY);
            }
        }

        public BaseComponent GetComponent(ComponentType compType)
        {
            BaseComponent comp = null;
            for (int i = 0; i < m_components.Count; ++i)
            {
                if (compType == m_components[i].GetComponentType())
                {
                    // Returns the first component of that type, or null when none is registered.
                    comp = m_components[i];
                    break;
                }
            }

            return comp;
        }

        public void RemoveAllComponents()
        {
            for (int i = m_components.Count - 1; i >= 0; i--)
            {
                if (m_components[i] != null)
                {
                    // Null entries are skipped, and the list is cleared whether or not an entry
                    // was uninitialised.
                    m_components[i].Uninitialize();
                }
            }
            m_components.Clear();
        }
        #endregion

        public void ReplaceAnimatorClip(string clipName, string clipPath)
        {
            // Goes through RuntimeAnimator, which is created and initialised on demand.
            RuntimeAnimator.ReplaceAnimatorClip(clipName, clipPath);
        }

        public void ReplaceAnimatorClipUnLoad(string clipName, string clipPath)
        {
            RuntimeAnimator.ReplaceAnimatorClipUnLoad(clipName, clipPath);
        }

        // 重置
        public void Reset()
        {
            // 技能回到待机
            if (skillCtrl != null)
            {
                // The skill returns to idle before components reset, so no component is reset in
                // the middle of a skill.
                skillCtrl.ChangeCurSkill2Idle();
            }

            // 重置组件
            for (int i = m_components.Count - 1; i >= 0; i--)
            {
                if (m_components[i] != null)
                {
                    m_components[i].Reset();
                }
            }

            // The ignore and hero-watch flags are cleared, but the component list and cached
            // references stay.
            m_IsIgnore = false;
            m_IsHeroWatch = false;
        }

        public void EnableAllComponents()
        {
            // The animator and ground trigger are enabled before components get OnEnable.
            // DisableAllComponents reverses this, disabling components first.
            if (GetAnimator != null)
            {
                GetAnimator.enabled = true;
            }

            if (mocTrigger != null)
            {
                mocTrigger.enabled = true;
            }

            for (int i = m_components.Count - 1; i >= 0; i--)
            {
                if (m_components[i] != null)
                {
                    m_components[i].OnEnable();
                }
            }
        }

        public void DisableAllComponents()
        {
            for (int i = m_components.Count - 1; i >= 0; i--)
            {
                if (m_components[i] != null)
                {
                    // Components are notified in reverse registration order.
                    m_components[i].OnDisable();
                }
            }

            if (GetAnimator != null)
            {
                GetAnimator.enabled = false;
            }

            if (mocTrigger != null)
            {
                mocTrigger.enabled = false;
            }
        }

        // 当模型脚本变化时刷新
        public virtual void ResetByBodyChange()
        {
            // The cached Animator and runtime controller are dropped without uninitialising, so
            // the next access finds the new body's Animator and builds a fresh controller.
            // Material operations are reset as well.
            m_Animator = null;
            if (matOperationCtrl != null) matOperationCtrl.Reset();
            runtimeAnimator = null;
        }

        public virtual void RefreshAfterAnimatorChange()
        {
            if (actorStateCtrl != null)
            {
                var actorData = GetActorData();
                // An actor with zero HP only gets its death pose back, and the skill and pose
                // restore below is skipped.
                if (actorData != null && actorData.Hp == 0)
                {
                    SetDiedActionState();
                    return;
                }
            }

            uint actSkillId = 0;
            if (skillCtrl != null)
            {
                // 当前技能状态
                actSkillId = skillCtrl.GetCurCommonSkillID();

                // 切换动作时退出技能
                skillCtrl.ChangeCurSkill2Idle();
            }

            if (actorStateCtrl != null)
            {
                // A persistent pose wins over the remembered skill, in this order: training,
                // resting, auto-move, then interact-sit or swimming. Each clears the remembered
                // skill.
                if (actorStateCtrl.IsBitMaskState(EnumActorState.eTrainPlay))
                {
                    Sit();
                    actSkillId = 0;
                }
                else if (actorStateCtrl.IsBitMaskState(EnumActorState.eHaveARest))
                {
                    HaveARest();
                    actSkillId = 0;
                }
                else if (actorStateCtrl.IsBitMaskState(EnumActorState.eAutoMove))
                {
                    Run();
                    actSkillId = 0;
                }
                else if (actorStateCtrl.IsBitMaskState(EnumActorState.eInteractSit) ||
                    actorStateCtrl.IsBitMaskState(EnumActorState.eSwim))
                {
                    Stand();
                    actSkillId = 0;
                }
            }


            // When no pose was restored, a move skill resumes running and skill 19954 is cast
            // again. Any other skill stays idle.
            if (actSkillId == (uint)eSkillID.eHallPlayerMove || actSkillId == (uint)eSkillID.ePlayerMove)
            {
                Run();
            } // 濒死动画播放中，换装为了不播放默认站立
            else if (actSkillId == 19954)
            {
                CastSkill(actSkillId);
            }

            // Lua is told of the change with the actor ID in its Lua 64-bit form.
            LuaNotifier.Instance.dispatchCmd("MSG_REFRESH_AFTER_ANIMATOR_CHANGE", GetID_Helper());
        }

        public PlayerTransSyncComp playerTransSyncComp { get; set; }
        public HeroTransSyncComp heroTransSyncComp { get; set; }//掌控者的形态切换信息
        public MoveByNavmeshComp moveByNavmeshComp { get; set; }
        public MonsterNavMoveComp monsterNavMoveComp { get; set; }

        public PlayerAndBeastTransSyncComp playerAndBeastTransSyncComp { get; set; }
        public MultiBeastTransReqComp multiBeastTransReqComp { get; set; }

        #region 隐藏显示

        public bool showEffectByGrass;

        public virtual bool IsNeedDoSrvSkill()
        {
            // The hero and any actor within 5 units (squared distance under 25) always run server
            // skills, even without a visible model.
            if (IsHero || SqrDist2HeroNoY < 25)
            {
                return true;
            }
            // 模型为空，不考虑特效技能
            if (ModelObj == null)
            {
                // Other actors need a model and a visible avatar (or one hidden only by a skill)
                // and must be within EFFECT_SHOW_RANGE.
                return false;
            }
            // 换装结束后再考虑
            if (AvatarDataCtrl != null && !AvatarDataCtrl.IsVisilbe() && !AvatarDataCtrl.IsHideBySkill)
            {
                return false;
            }

            return SqrDist2HeroNoY < EFFECT_SHOW_RANGE;
        }

        public virtual bool IsNeedDoSrvHitSkill()
        {
            // Same rules as IsNeedDoSrvSkill, except that being close to the hero is not enough on
            // its own.
            if (IsHero)
            {
                return true;
            }

            // 模型为空，不考虑受击表现
            if (ModelObj == null)
            {
                return false;
            }

            // 换装结束后再播放受击
            if (AvatarDataCtrl != null && !AvatarDataCtrl.IsVisilbe() && !AvatarDataCtrl.IsHideBySkill)
            {
                return false;
            }

            return SqrDist2HeroNoY < EFFECT_SHOW_RANGE;
        }

        // 是否不显示模型                
        public bool IsModelHide()
        {
            // A missing model counts as hidden, and so does an invisible avatar unless the hiding
            // comes from a skill.
            if (ModelObj == null)
            {
                return true;
            }
            if (AvatarDataCtrl != null && !AvatarDataCtrl.IsVisilbe() && !AvatarDataCtrl.IsHideBySkill)
            {
                return true;
            }
            return false;
        }

        // 是否要显示特效
        public virtual bool IsNeedShowEffect()
        {
            if (IsHero)
            {
                return true;
            }

            // 第二层 准心范围
            if (actorStateCtrl.IsBitMaskState(EnumActorState.eDance))
            {
                return true;
            }

            if (SqrDist2HeroNoY < EFFECT_SHOW_RANGE)
            {
                return true;
            }

            return false;
        }
        #endregion

        #region C#直接函数
        private float tempX;
        private float tempZ;

        public void GetPositionXYZ(ref float x, ref float y, ref float z)
        {
            // Unlike GetRotationXYZ, the outputs are left untouched when there is no GameObject.
            if (m_gameObject != null)
            {
                Vector3 v = transForm.position;
                x = v.x;
                y = v.y;
                z = v.z;
            }
        }

        public float GetDistanceXZ(float x, float z)
        {
            // Planar distance ignoring height; an offset of (3, 4) on X and Z gives 5.
            tempX = transForm.position.x - x;
            tempZ = transForm.position.z - z;
            return Mathf.Sqrt(tempX * tempX + tempZ * tempZ);
        }

        public void SetPositionXYZ(float x, float y, float z)
        {
            if (m_gameObject != null)
            {
                // Writes into the shared tempVector before moving, and draws the debug line only
                // outside release builds.
                tempVector.x = x;
                tempVector.y = y;
                tempVector.z = z;

                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                    Debug.DrawLine(transForm.position, tempVector, Color.red, 1.0f);
                transForm.position = tempVector;
            }
        }

        public void SetAdjustPosition(float x, float y, float z, float sampleDistance = 10)
        {
            if (m_gameObject != null)
            {
                tempVector.x = x;
                tempVector.y = y;
                tempVector.z = z;

                // The requested point is first corrected by Utility_GameObject.AdjustPosition
                // using sampleDistance, 10 by default, and the corrected point is applied.
                tempVector = Utility_GameObject.AdjustPosition(tempVector, sampleDistance);

                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                    Debug.DrawLine(transForm.position, tempVector, Color.red, 1.0f);
                transForm.position = tempVector;
            }
        }

        private Vector3 currRotation;
        public void GetRotationXYZ(ref float x, ref float y, ref float z)
        {
            // Outputs are zeroed first, so a missing GameObject yields (0,0,0).
            x = 0;
            y = 0;
            z = 0;

            if (m_gameObject != null)
            {
                currRotation = transForm.localEulerAngles;
                x = currRotation.x;
                y = currRotation.y;
                z = currRotation.z;
            }
        }

        private Vector3 headPos = Vector3.zero;
        public void GetHeadPosXYZ(ref float x, ref float y, ref float z)
        {
            // Mirrors GetHeadPos but writes into ref parameters, using the headPos field as
            // scratch space.
            headPos.Set(0, 0, 0);
            if (ModelObj == null)
            {
                if (transForm != null)
                    headPos = transForm.position + s_defaultHeadPos;
            }
            else
            {
                if (AvatarDataCtrl != null)
                    headPos = AvatarDataCtrl.GetHeadPos();
            }

            var data = GetActorData();
            if (data != null) headPos += data.GetHurtOffset();

            x = headPos.x;
            y = headPos.y;
            z = headPos.z;
        }

        public void GetHurtPosXYZ(ref float x, ref float y, ref float z)
        {
            // 伤害飘字
            float fTime = Time.time;
            // Same slot alternation as GetHurtPos and the same timer fields, but the window here
            // is 0.1 s.
            if (fTime - m_hurtTipsLastTime < 0.1)
            {
                m_hurtTipsLastSlot++;
                m_hurtTipsLastSlot = m_hurtTipsLastSlot > 1 ? 0 : m_hurtTipsLastSlot;
                Vector3 posHurt = GetHeadPos() + m_hurtTipsLastSlot * 0.5f * Vector3.up;
                m_hurtTipsLastTime = fTime;
                x = posHurt.x;
                y = posHurt.y;
                z = posHurt.z;
                return;
            }

            m_hurtTipsLastTime = fTime;
            m_hurtTipsLastSlot = 0;
            GetHeadPosXYZ(ref x, ref y, ref z);
        }

        public void SetModelScaleXYZ(float x, float y, float z)
        {
            if (ModelObj == null)
            {
                return;
            }

            // Applied only when a model exists, through the shared tempVector.
            tempVector.x = x;
            tempVector.y = y;
            tempVector.z = z;
            ModelObj.transform.localScale = tempVector;
        }

        public void SetDirXYZ(float x, float y, float z, bool bExcuteImmidiate)
        {
            // Height is always dropped and bExcuteImmidiate is not used, so only yaw changes.
            tempVector.x = x;
            tempVector.y = 0;
            tempVector.z = z;

            if (tempVector != Vector3.zero && transForm != null)
            {
                transForm.LookAt(tempVector + transForm.position, Vector3.up);
            }
        }

        public void GetDir(ref float x, ref float y, ref float z)
        {
            if (transForm != null)
            {
                Vector3 dir = transForm.forward;
                x = dir.x;
                y = dir.y;
                z = dir.z;
            }
            else
            {
                // Outputs are zeroed when there is no transform.
                x = 0;
                y = 0;
                z = 0;
            }
        }
        #endregion

        // 组件支持
        [HideInInspector]
        private List<BaseComponent> m_components = new List<BaseComponent>();

        #region 自定义数据
        public int[] followPos = new int[4];

        /// <summary>
        /// Default head offset used when the actor has a transform but no model.
        /// </summary>
        private static Vector3 s_defaultHeadPos = new Vector3(0, 1.6f, 0);

        /// <summary>
        /// Shared scratch vector written by SetPositionXYZ, SetAdjustPosition, SetModelScaleXYZ,
        /// SetDirXYZ and SetDirLockYZ; its contents are meaningful only right after each write.
        /// </summary>
        private Vector3 tempVector = Vector3.zero;
        #endregion

    }
}
