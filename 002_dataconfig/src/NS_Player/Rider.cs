/*
 * Rider actor built on a pooled RiderData. SetObject binds a GameObject, obtains or adopts the
 * data, initializes it, finds the ride binder child and adds shadow, behaviour-state and LOD
 * components. Hit-point changes go through Damage or CastHp into CastHp_Impl, which leaves the
 * arithmetic, tips and damage messages to CalcHP and then runs the death sequence when the result
 * is at or below 0. Movement and stand calls cast action IDs as skills, and ClearObject returns
 * the data to its pool and destroys the GameObject. Riders themselves are pooled through Get and
 * Recovery.
 */
using UnityEngine;
using Framework;
using NS_Actor;
using NS_SkillSys;

namespace NS_Player
{
    public class Rider : IRider
    {
        /// <summary>
        /// Data for this rider, taken from RiderData's pool or passed into SetObject; ClearObject
        /// hands it back to the pool.
        /// </summary>
        RiderData m_roleData;

        /// <summary>
        /// Skill ID set by RecordSkillHit; Damage notifies Lua when the affecting skill matches it.
        /// It starts at 0, so until it is set, a Damage call with skill ID 0 also matches.
        /// </summary>
        int hitSkillID;

        public override bool IsPlayer { get { return true; } }

        public override IRiderData GetRiderData()
        {
            return m_roleData;
        }

        public bool fakeModel;
        public int realModelID;

        public GameObject SetObjectToLua(LuaInterface.LuaInteger64 gID, GameObject go, uint configID, ActorData actorData = null)
        {
            return SetObject(gID.ToUInt64(), go, configID, actorData);
        }

        /// <summary>
        /// A null go returns null and changes no state. A passed actorData must be a RiderData,
        /// since the as cast otherwise leaves m_roleData null. Non-hero riders always
        /// re-initialize; a hero initializes only while its data's first-init flag is set, but
        /// always gets HeroId updated.
        /// </summary>
        public override GameObject SetObject(ulong gID, GameObject go, uint configID, ActorData actorData = null)
        {
            if (go == null)
            {
                return null;
            }

            IsRider = true;
            gameObject = go;
            if (actorData == null)
            {
                m_roleData = RiderData.Get();
            }
            else
            {
                m_roleData = actorData as RiderData;
            }
            if (!IsHero)
            {
                m_roleData.Initialize(gID, configID);
            }
            else
            {
                if (m_roleData.IsFirstInited())
                {
                    m_roleData.Initialize(gID, configID);
                }
                m_roleData.SetIntValue(EnmPlayerDataKey.HeroId, (int)configID);
            }

            // The lookup may find nothing if the model has not loaded yet; RefreshSelf retries it.
            bindTransform = GetChildByName(transForm, m_roleData.GetRideBinderName());

            InitMonoBehaviour();

            return gameObject;
        }

        /// <summary>
        /// Depth-first, pre-order search of all descendants. Each child's name is checked before
        /// its subtree and the first match wins; returns null when nothing matches. Example: with
        /// children A (holding child B) and C, searching for B checks A, then B, and stops without
        /// visiting C.
        /// </summary>
        Transform GetChildByName(Transform parent, string name)
        {
            Transform findGo = null;
            for (int i = 0; i < parent.childCount; ++i)
            {
                if (parent.GetChild(i).name == name)
                {
                    findGo = parent.transform.GetChild(i);
                    break;
                }
                else
                {
                    findGo = GetChildByName(parent.GetChild(i), name);
                    if (findGo != null)
                        break;
                }
            }

            return findGo;
        }

        public override void RefreshSelf(bool isResComplete = true)
        {
            base.RefreshSelf(isResComplete);

            // Searches only when no binder was found earlier.
            if (bindTransform == null)
            {
                bindTransform = GetChildByName(transForm, m_roleData.GetRideBinderName());
            }
        }

        protected override void InitMonoBehaviour()
        {
            base.InitMonoBehaviour();
            AddComponent(BaseComponentFactory.New_ShadowQuad());
            AddComponent(BaseComponentFactory.New_BehaviourStateComp());
            AddComponent(BaseComponentFactory.New_ModelLOD());
        }

        /// <summary>
        /// Base cleanup runs before the data goes back to its pool and the GameObject is destroyed;
        /// gameObject ends null either way.
        /// </summary>
        public override void ClearObject()
        {
            base.ClearObject();
            RiderData.Recovery(m_roleData);
            if (gameObject != null)
            {
                GameObject.Destroy(gameObject);
            }
            gameObject = null;
        }

        public override void Born()
        {
            CastSkill((uint)eSkillID.eBorn);
        }

        public override ActorData GetActorData()
        {
            return m_roleData;
        }

        /// <summary>
        /// Returns the Hp read before the change, not the new value. It returns 0 when there is no
        /// GameObject, or when the rider is already at 0 Hp and the change is damage. Negative
        /// lDamegHP is damage; positive is healing.
        /// </summary>
        long CastHp_Impl(int hurtType, long lDamegHP, IActor actAttacker, bool bShowTips, bool ZeroHPDeath, SkillPassthroughInfo passthroughInfo = null, bool isForceDeath = false, uint skillid = 0)
        {
            if (gameObject == null)
            {
                return 0;
            }
            long hp = m_roleData.Hp;
            if (hp == 0 && lDamegHP < 0)
            {
                return 0;
            }

            // A CalcHP result at or below 0 runs the death sequence: the died message, a kill
            // notice to any attacker, then Death and Died.
            if (CalcHP(hurtType, lDamegHP, bShowTips, actAttacker, ZeroHPDeath, isForceDeath, skillid) <= 0)
            {
                SendMessage(MSGType.MSG_DIED);
                if (actAttacker != null)
                {
                    actAttacker.SendMessage(MSGType.MSG_KILL_OTHER_TARGET, StateVar.CreateStateVar(GetID()));
                }
                Death(null, passthroughInfo);
                Died();
            }
            return hp;
        }

        /// <summary>
        /// Applies the Hp change and returns the new Hp, or the unchanged Hp when the avoid-hurt or
        /// god state blocked the damage.
        /// </summary>
        private long CalcHP(int nHurtType, long ulDamgeHp, bool bShowTip = false, IActor actorAttk = null, bool ZeroHPDeath = true, bool isForceDeath = false, uint skillid = 0)
        {
            long ulCurHp = m_roleData.Hp;
            if (ulCurHp == 0 && ulDamgeHp < 0)
            {
                return 0;
            }
            bool isMove = (nHurtType == (int)MSG_DAMAGETYPE.MSG_DAMAGETYPE_MOVE);
            // Damage is skipped in the avoid-hurt and god states unless death is forced. Healing always applies.
            if ((!actorStateCtrl.IsBitMaskState(EnumActorState.eAvoidHurt) && !actorStateCtrl.IsBitMaskState(EnumActorState.eGod)) || ulDamgeHp > 0 || isForceDeath)
            {
                // Floating tips appear only for the hero, for hits by a hero-related attacker, or
                // for move damage; damage shows at the hurt position and healing at the head.
                if (bShowTip && ulDamgeHp != 0)
                {
                    bool isHeroSkillDamage = SkillCommon.IsHeroRelated(actorAttk);
                    if (IsHero || isHeroSkillDamage || isMove)
                    {
                        HurtInfor pHeroNewDataMsg = HurtInfor.Get();
                        Vector3 showPos = ulDamgeHp < 0 ? GetHurtPos() : GetHeadPos();
                        SkillInfo skillInfo = skillCtrl.GetSkillInCtrlByID(skillid);
                        bool isNormalAttack = false;
                        if (skillInfo != null)
                        {
                            isNormalAttack = skillInfo.IsNormalAttack();
                        }
                       
                        pHeroNewDataMsg.SetData(ulDamgeHp, showPos, nHurtType, isHeroSkillDamage, actorAttk, this, isNormalAttack);
                       
                        LevelActorMgr.Instance.AddHurtInfor(pHeroNewDataMsg);
                    }
                }

                // The sum is passed through CommHelper.RandLongVal with 0 and MaxHp. Example: Hp
                // 100 with change -30 gives a sum of 70.
                ulCurHp += (ulDamgeHp);
                long ulMaxHp = m_roleData.MaxHp;
                ulCurHp = CommHelper.RandLongVal(0, ulMaxHp, ulCurHp);
                // With ZeroHPDeath false, a zero result becomes 1, so the caller sees a positive
                // value and skips the death sequence.
                if (ulCurHp == 0 && !ZeroHPDeath)
                {
                    ulCurHp = 1;
                }
                long ulCurRealHP = ulCurHp;
                m_roleData.Hp = ulCurRealHP;
                // Listeners get Hp as a fraction of MaxHp, not the absolute value.
                SendMessage(MSGType.MSG_DAMAGE, StateVar.CreateStateVar((float)m_roleData.Hp / m_roleData.MaxHp));

                // The attacker is notified only for actual damage from a known attacker.
                if (ulDamgeHp < 0 && actorAttk != null)
                {
                    actorAttk.SendMessage(MSGType.MSG_DAMAGETARGET, StateVar.CreateStateVar(DoHurtStruct.Creator(actorAttk.GetID(), GetID())));
                }
            }
            return ulCurHp;
        }
        /// <summary>
        /// Returns true whenever a GameObject exists, whatever the Hp outcome.
        /// </summary>
        public override bool CastHp(int nDamgeType, long lDamegHP, IActor actAttacker, bool bShowTips, bool ZeroHPDeath)
        {
            if (gameObject == null) { return false; }

            CastHp_Impl(nDamgeType, lDamegHP, actAttacker, bShowTips, ZeroHPDeath);

            return true;
        }

        /// <summary>
        /// Reduce floors MP at 0: MP 30 with consume 50 becomes 50 - 50 = 0. Recover adds and
        /// passes the sum through CommHelper.RandLongVal with 0 and MaxMP. Any other CastType
        /// leaves ulCurMP at 0, so MP is written as 0. Lua's role info panel is notified after
        /// every call that has a GameObject.
        /// </summary>
        public override bool CastMp(int CastType, long lConsumeMP)
        {
            if (gameObject == null)
            {
                return false;
            }
            long mp = m_roleData.MP;
            ulong ulCurMP = 0;
            if (CastType == (uint)UseDataType.VALUE_REDUCE)
            {
                if (mp < lConsumeMP)
                {
                    mp = lConsumeMP;
                }
                mp -= (lConsumeMP);
                ulCurMP = (ulong)mp;
            }
            else if (CastType == (uint)UseDataType.VALUE_RECOVER)
            {
                long ulMaxMp = m_roleData.MaxMP;
                mp += (lConsumeMP);
                mp = CommHelper.RandLongVal(0, ulMaxMp, mp);
                ulCurMP = (ulong)mp;
            }
            m_roleData.MP = (uint)ulCurMP;

            LuaNotifier.Instance.dispatchCmd(MessageName.MSG_UPDATE_ROLE_INFO_PANEL, this);

            return true;
        }

        /// <summary>
        /// The last damage type, skill and attacker are recorded before the change is applied, so
        /// they are already set when CastHp_Impl runs.
        /// </summary>
        public override bool Damage(int nDamgeType, long lDamegHP, IActor actAttacker, uint affectSkillId, bool bShowTips, bool ZeroHPDeath = true, SkillPassthroughInfo passthroughInfo = null, bool isForceDeath = false)
        {
            if (gameObject == null) { return false; }

            LastAffectDamgeType = nDamgeType;
            LastAffectSkillId = affectSkillId;
            LastAffectActor = actAttacker;
            CastHp_Impl(nDamgeType, lDamegHP, actAttacker, bShowTips, ZeroHPDeath, passthroughInfo, isForceDeath, affectSkillId);

            if (hitSkillID == affectSkillId)
            {
                LuaNotifier.Instance.dispatchCmd(MessageName.MSG_HIT_BY_SKILL);
            }

            return true;
        }

        /// <summary>
        /// Turns the world point into a direction from the current position before SetDir.
        /// </summary>
        public override void LookAt(Vector3 v)
        {
            v -= GetPosition();
            SetDir(v, true);
        }

        /// <summary>
        /// Deals the full MaxHp as damage with the force flag, which gets past the avoid-hurt and
        /// god states; there is no attacker and skill ID 0.
        /// </summary>
        public override void ForceDeath(bool showTip, LuaInterface.LuaInteger64 casterId, int skillID = 0, int deathAway = 0, int orderId = 0)
        {
            Damage((int)eHurtType.HURTTYPE_SKILL, -1 * GetActorData().MaxHp, null, 0, showTip, true, null, true);
        }

        /// <summary>
        /// The run action is cast only when the ride data says it spins; Walk casts the same run
        /// action unconditionally.
        /// </summary>
        public override void Run()
        {
            base.Run();
            if (m_roleData.GetRideIsSpin())
            {
                CastSkill((int)eActionInput.M_ACTION_RUN);
            }
        }

        public override void Walk()
        {
            base.Walk();
            CastSkill((int)eActionInput.M_ACTION_RUN);
        }

        public override void Stand()
        {
            base.Stand();
            CastSkill((int)eActionInput.R_ACTION_STAND);
        }

        /// <summary>
        /// Casts the fall-down stand action without the base Stand call.
        /// </summary>
        public void NoTransitionStand()
        {
            CastSkill((int)eActionInput.R_ACTION_FALLDOWNSTAND);
        }

        /// <summary>
        /// Action IDs double as skill IDs in the skill controller; returns null when there is no
        /// controller.
        /// </summary>
        public override SkillInfo GetMoveSkill()
        {
            if (skillCtrl != null)
            {
                return skillCtrl.GetSkillInCtrlByID((uint)eActionInput.M_ACTION_RUN);
            }
            return null;
        }

        public override SkillInfo GetStopMoveSkill()
        {
            if (skillCtrl != null)
            {
                return skillCtrl.GetSkillInCtrlByID((uint)eActionInput.R_ACTION_FALLDOWNSTAND);
            }
            return null;
        }



        public void RecordSkillHit(int skillID)
        {
            hitSkillID = skillID;
        }

        /// <summary>
        /// MP is always refilled; Hp is refilled only in single mode.
        /// </summary>
        public override void Realive()
        {
            Alive();
            CastSkill((int)eActionInput.M_ACTION_BORN);
            m_roleData.MP = m_roleData.MaxMP;
            if (RunMode.Instance.SingleMode)
            {
                long mMaxHP = m_roleData.MaxHp;
                m_roleData.Hp = mMaxHP;
            }                
        }

        /// <summary>
        /// Shared rider pool constructed with 100; Recovery clears the rider's data before
        /// returning it.
        /// </summary>
        static Utility.SelfObjectPool<IRider> mIRiderPool = new Utility.SelfObjectPool<IRider>(100);
        public static Rider Get()
        {
            return mIRiderPool.CreateObject<Rider>();
        }

        public static void Recovery(IRider data)
        {
            if (data != null)
            {
                data.ClearData();
                mIRiderPool.RecoverObject(data);
            }
        }


        /// <summary>
        /// Compares the rider data's BelongID with the hero's ID. A hero must exist and the data
        /// must be a RiderData, otherwise this throws.
        /// </summary>
        public bool IsBelongHero
        {
            get
            {
                IPlayer Hero = Framework.GameKernel.GetDataCenter().GetHero();
                return (GetRiderData() as RiderData).BelongID == Hero.GetID();
            }
        }

        public void InitShadowState()
        {
            if (gameObject == null)
            {
                return;
            }
            bool needCast = IsBelongHero;
            // Includes inactive renderers, so hidden parts also get the setting.
            Renderer[] radnerers = gameObject.GetComponentsInChildren<Renderer>(true);
            for (int i = 0; i < radnerers.Length; ++i)
            {
                if (needCast)
                {
                    radnerers[i].shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
                }
                else
                {
                    radnerers[i].shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
                }
            }
        }

        /// <summary>
        /// Ride binder child found by SetObject or RefreshSelf; null until a child with the binder
        /// name exists.
        /// </summary>
        public Transform bindTransform;
    }
}
