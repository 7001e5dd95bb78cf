/*
 * Drives a monster-style actor. SetObject binds a GameObject and BeastData, then InitMonoBehaviour
 * attaches the components that later code reaches through fields such as skillCtrl and
 * actorStateCtrl. Hits arrive through Damage, CastHp or ForceDeath and pass through CastHP, which
 * applies the change with the four-argument CalcHP and raises damage tips, threat and broadcasts.
 * A result of zero or less leads to ProcDeath, which sends the before-death message, picks a death
 * presentation, notifies C# and Lua listeners and calls Died last. Beast and BeastData instances
 * are both pooled, and ClearObject returns both to their pools.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using dataconfig;
using Utility;
using NS_SkillSys;
using NS_Actor;
using NS_Player;
using cs;


namespace NS_Beast
{
    /// <summary>
    /// 怪物基类
    /// </summary>
    public class Beast : IBeast
    {

        /// <summary>
        /// Set only by SetObject; many members dereference it without a check, so they assume
        /// SetObject has already run.
        /// </summary>
        private BeastData m_data;
        /// <summary>
        /// Stored by SetSkillList and holds the ids last handed to the skill controller.
        /// </summary>
        public uint[] m_skillList;
        public bool fakeModel;
        public int realModelID;
        private MoveState m_moveState = MoveState.eNone;


        /// <summary>
        /// 怪兽数据
        /// </summary>
        public override IBeastData GetMonsterData()
        {
            return m_data;
        }

        /// <summary>
        /// Finds the owner through GetOwer; only when that owner is a player is RemoveBeast called
        /// on it with this beast.
        /// </summary>
        public void ResetOwner()
        {
            IActor actor = GetOwer;
            if(actor != null && actor.IsPlayer)
            {
                Player plr = actor as Player;
                plr.RemoveBeast(this);
            }
        }

        /// <summary>
        /// Resolved again on every read from BelongID through LevelActorMgr; returns null when no
        /// monster data is set.
        /// </summary>
        public IActor GetOwer
        {
            get
            {
                IBeastData data = GetMonsterData();
                if(data != null)
                {
                    BeastData beast = data as BeastData;
                    return LevelActorMgr.Instance.GetPlayer(beast.BelongID);
                }
                return null;
            }
        }

                /// <summary>
        /// 是否是归主角所有
        /// </summary>
        /// <returns></returns>
        public bool IsBelongHero
        {
            // Assumes both the hero and the monster data exist, and compares BelongID with the
            // hero's id on every read.
            get
            {
                IPlayer hero = Framework.GameKernel.GetDataCenter().GetHero();
                return (GetMonsterData() as BeastData).BelongID == hero.GetID();
            }
        }

        public bool IsSpirit
        {
            get
            {
                // A beast counts as a spirit when its config type equals MONSTER_TYPE_JING_LING;
                // with no data it is never one.
                IBeastData data = GetMonsterData();
                if (data != null)
                    return data.IsMonsterType((uint)ACTOR_MONSTER_TYPE.MONSTER_TYPE_JING_LING);                    
                return false;
            }
        }

        /// <summary>
        /// 宝宝走或跑
        /// </summary>
        public MoveState BeastMoveState
        {
            get { return m_moveState; }
            set { m_moveState = value; }
        }

        public override bool IsBoss()
        {
            if (m_data != null)
                return m_data.IsBoss();
            return false;
        }


        public override bool IsCanMove()
        {
            // The AI state can veto movement before the base rules are checked; with no state
            // controller only the base check applies.
            if (actorStateCtrl != null && !actorStateCtrl.IsAICanMove())
                return false;
            return base.IsCanMove();
        }

       

        public string GetMiniIcon()
        {
            return m_data.GetMiniIcon();
        }
 

        /// <summary>
        /// Lua entry point: converts the LuaInteger64 id to ulong and runs the normal SetObject.
        /// </summary>
        public new GameObject SetObjectToLua(LuaInterface.LuaInteger64 gID, GameObject go,uint configID, ActorData actorData = null)
        {
            return SetObject(gID.ToUInt64(), go, configID, actorData);
        }

        /// <summary>
        /// 设置场景对象及其数据
        /// </summary>
        /// <param name="gID"></param>
        /// <param name="go"></param>
        /// <param name="actorData"></param>
        /// <returns></returns>
        public override GameObject SetObject(UInt64 gID, GameObject go, uint configID, ActorData actorData = null)
        {
            // A null GameObject returns null before any state is touched, so the data and
            // components stay as they were.
            if (go == null)
                return null;
            IsBeast = true;
            // actorData must be a BeastData, because the as-cast is followed directly by
            // Initialize, which is called with isHero false.
            m_data = actorData as BeastData;
            m_data.Initialize(gID, configID, false);
            gameObject = go;

            // Components are added only after gameObject is assigned.
            InitMonoBehaviour();
            return gameObject;
        }

        protected override void InitMonoBehaviour()
        {
            base.InitMonoBehaviour();
            //角色特有的属性或方法
            AddComponent(BaseComponentFactory.New_ReviveComp());
            AddComponent(BaseComponentFactory.New_SkillCtrl());
            AddComponent(BaseComponentFactory.New_ActorStateComp());
            AddComponent(BaseComponentFactory.New_ActorEffectCtrl());
            AddComponent(BaseComponentFactory.New_ModelLOD());
            AddComponent(BaseComponentFactory.New_AvatarData());
            AddComponent(BaseComponentFactory.New_ShadowQuad());
            AddComponent(BaseComponentFactory.New_MaterialsOperationComp());
            AddComponent(BaseComponentFactory.New_NewBuffManager());
            AddComponent(BaseComponentFactory.New_ParticleSystemEffectComperateCtrlComp());
            AddComponent(BaseComponentFactory.New_ScaleComp());
            AddComponent(BaseComponentFactory.New_TargetComp());
            AddComponent(BaseComponentFactory.New_ModelEffectCfgComp());
            AddComponent(BaseComponentFactory.New_ActorAnimComp());
        }

        public override void ClearObject()
        {
            // Tears down base state, returns the data to the BeastData pool (which uninitializes
            // it) and this object to the Beast pool, then destroys the scene object. Nulling
            // gameObject makes later Damage and CastHp calls return false.
            base.ClearObject();
            BeastData.Recovery(m_data);
            Recovery(this);
            if (gameObject != null)
                GameObject.Destroy(gameObject);
            gameObject = null;
        }

        public override void Born()
        {
            // The trigger is initialized before the birth skill is cast.
            if (mocTrigger != null)
                mocTrigger.Init();
            //执行出场AI
            if (m_data.m_MonsterBaseAttr.SpecialBorn != 0)
            {
                // A nonzero SpecialBorn in the monster config replaces the default birth skill.
                CastSkill((uint)m_data.m_MonsterBaseAttr.SpecialBorn);
            }
            else
            {
                //基础技能的下标就是19991
                CastSkill((uint)eSkillID.eBorn);
            }
        }

        public override ActorData GetActorData()
        {
            return m_data;
        }

        /// <summary>
        /// 设置技能列表.
        /// </summary>
        /// <param name="skills"></param>
        public void SetSkillList(uint[] skills)
        {
            // Each SkillInfo returned by AddSkillGrp gets a new PBSkillData carrying its own id
            // and level 1, so every skill in the group starts at level 1.
            m_skillList = skills;
            List<SkillInfo> groupSkills = skillCtrl.AddSkillGrp(m_skillList);
            for (int i = 0; i < groupSkills.Count; ++i)
            {
                PBSkillData data = new PBSkillData();
                data.SkillID = groupSkills[i].GetID();
                data.SkillLevel = 1;
                groupSkills[i].SetSrvData(data);
            }
        }

        #region Actor Property
        private long CastHp_Impl(int hurtType, long lDamegHP, IActor actAttacker, bool bShowTips, bool ZeroHPDeath, SkillPassthroughInfo passthroughInfo = null)
        {
            if (gameObject == null)
                return 0;
            long hp = m_data.Hp;
            if (hp == 0 && lDamegHP < 0)
                return 0; //死亡的时候,不接受负血
            if (CalcHP(hurtType, lDamegHP, bShowTips, actAttacker,  ZeroHPDeath) <= 0)
            {
                SendMessage((uint)ACTOR_MESSAGE.MESSAGE_BEFORE_DEATH);
                Death(caster: null, passthroughInfo: passthroughInfo);
                Died();
                SendMessage((uint)ACTOR_MESSAGE.MESSAGE_AFTER_DEATH);
                if (actAttacker != null)
                {
                    //击杀怪物
                    actAttacker.SendMessage((uint)ACTOR_MESSAGE.MESSAGE_KILL_MONSTER);
                }
            }

            //怪物受击发送消息
            LevelActorMgr.Instance.AddHurtMonster2Lst(this);
            Messenger.Broadcast<IActor, IActor>(MessengerEvents.MSG_MONSTER_DAMAGE, this, actAttacker);
            return hp;
        }

        private long CalcHP(int nHurtType, long ulDamgeHp, bool bShowTip = false, IActor actorAttk = null, bool ZeroHPDeath = true,uint skillid = 0)
        {
            long tarHP = 0;
            long curHP = m_data.Hp;
            if (curHP == 0 && ulDamgeHp < 0)
                return 0; //死亡的时候,不接受负血
            bool isped = nHurtType == (int)HURT_SHOW_TYPE.HURT_SHOW_TYPE_PADAMGE;
            bool ised = nHurtType == (int)HURT_SHOW_TYPE.HURT_SHOW_TYPE_EDAMGE;
            if ((!actorStateCtrl.IsBitMaskState(EnumActorState.eAvoidHurt) && !actorStateCtrl.IsBitMaskState(EnumActorState.eGod)) || ulDamgeHp > 0)
            {
                if (bShowTip && (ulDamgeHp != 0 || ised))
                {
                    //影子，召唤兽，光环触发时受伤的主体均非主角，故需要单独做判定
                    bool srcRelatedHero = SkillCommon.IsHeroRelated(actorAttk);
                    bool targetRelatedHero = SkillCommon.IsHeroRelated(this);
                    if (targetRelatedHero || srcRelatedHero || isped)
                    {
                        HurtInfor hurtinfo = HurtInfor.Get();
                        Vector3 headpos;
                        if (ulDamgeHp < 0)
                            headpos = GetHurtPos();
                        else
                            headpos = GetHeadPos();
                        SkillInfo skinfo = skillCtrl.GetSkillInCtrlByID(skillid);
                        bool iNormalAttack = false;
                        if (skinfo != null)
                        {
                            iNormalAttack = skinfo.IsNormalAttack();
                        }

                        hurtinfo.SetData(ulDamgeHp, headpos, nHurtType, srcRelatedHero, actorAttk, this, iNormalAttack);
                        LevelActorMgr.Instance.AddHurtInfor(hurtinfo);
                    }
                }

                curHP += ulDamgeHp;
                var maxHp = m_data.MaxHp;
                curHP = CommHelper.RandLongVal(0, maxHp, curHP);
                if (curHP == 0 && !ZeroHPDeath)
                {
                    curHP = 1;
                }
                tarHP = curHP;
                m_data.Hp = tarHP;
                SendMessage((uint)ACTOR_MESSAGE.MESSAGE_HP, StateVar.CreateStateVar((float)m_data.Hp / m_data.MaxHp));
                //send hurt actor
                if (ulDamgeHp < 0 && actorAttk != null)
                {
                    actorAttk.SendMessage((uint)ACTOR_MESSAGE.MESSAGE_HURTTOACTOR, StateVar.CreateStateVar(DoHurtStruct.Creator(actorAttk.GetID(), this.GetID())));
                }
            }
            return curHP;
        }

        public override void SetDiedActionState()
        {
            // The before-death and after-death messages bracket base.SetDiedActionState and Died;
            // the death is then broadcast to C# listeners and to Lua.
            SendMessage((uint)ACTOR_MESSAGE.MESSAGE_BEFORE_DEATH);
            base.SetDiedActionState();
            Died();
            SendMessage((uint)ACTOR_MESSAGE.MESSAGE_AFTER_DEATH);
            Messenger.Broadcast<IBeast>(MessengerEvents.MSG_BEAST_DEATH, this);
            LuaNotifier.Instance.dispatchCmd(MessengerEvents.MSG_BEAST_DEATH, this);
        }

        /// <summary>
        /// 默认站立表现.
        /// </summary>
        public override void Stand()
        {
            base.Stand();

            // This is the same SpecialStand choice that GetStopMoveSkill makes, so the idle skill
            // played here matches the stop-move skill returned there.
            if (m_data.m_MonsterBaseAttr.SpecialStand != 0)
            {
                CastSkill((uint)m_data.m_MonsterBaseAttr.SpecialStand);
            }
            else
            {
                CastSkill((uint)eSkillID.eBeastIdle);
            }
        }

        /// <summary>
        /// 默认移动表现.
        /// </summary>
        public override void Run()
        {
            // Run and Walk each call the base behaviour first, then cast their own movement skill.
            base.Run();
            CastSkill((uint)eSkillID.eBeastMove);
        }

        public override void Walk()
        {
            base.Walk();
            CastSkill((uint)eSkillID.eMonsterWalk);
        }

        public override SkillInfo GetMoveSkill()
        {
            // Returns null when no skill controller is attached.
            if (skillCtrl != null)
            {
                return skillCtrl.GetSkillInCtrlByID((uint)eSkillID.eMonsterMove);
            }

            return null;
        }

        public override SkillInfo GetStopMoveSkill()
        {
            if (skillCtrl != null)
            {
                if (m_data.m_MonsterBaseAttr.SpecialStand != 0)
                {
                    return skillCtrl.GetSkillInCtrlByID((uint)m_data.m_MonsterBaseAttr.SpecialStand);
                }
                else
                {
                    return skillCtrl.GetSkillInCtrlByID((uint)eSkillID.eBeastIdle);
                }

            }
            return null;
        }

        public override uint GetDieSkillId()
        {            
            BeastData data = GetActorData() as BeastData;
            // Falls back to the base die skill when the data is missing, the config record is
            // invalid or SpecialDeath is 0.
            if (data != null && !data.m_MonsterBaseAttr.Invalid() && data.m_MonsterBaseAttr.SpecialDeath != 0)
                return (uint)data.m_MonsterBaseAttr.SpecialDeath;
            return base.GetDieSkillId();
        }


        public override uint GetDieFlySkillId()
        {
            BeastData data = GetActorData() as BeastData;
            // Used by ProcDeath for both the broken-screen and the hit-fly deaths; follows the
            // same fallback rules as GetDieSkillId, but reads SpecialDeathFly.
            if (data != null && !data.m_MonsterBaseAttr.Invalid() && data.m_MonsterBaseAttr.SpecialDeathFly != 0)
                return (uint)data.m_MonsterBaseAttr.SpecialDeathFly;
            return base.GetDieFlySkillId();
        }
        #endregion

        #region HP
        /// <summary>
        /// Applies a signed HP change (negative is damage, positive is healing) and returns the
        /// resulting HP. At 0 HP nothing changes, healing included, and while eAvoidHurt is set
        /// only positive values go through. Otherwise the sum of HP and the change goes through
        /// CommHelper.RandLongVal with 0 and MaxHp, and a 0 result becomes 1 when ZeroHPDeath is
        /// false. Example: Hp 300 and a change of -120 give a sum of 180 before that step.
        /// </summary>
        private long CalcHP(long ulDamgeHp, bool ZeroHPDeath,bool isForceDeath, IActor actAttacker)
        {
            
            long curHP = m_data.Hp;
            if (curHP == 0)
            {
                return 0; //死亡的时候,不接受负血
            }
            if ((!actorStateCtrl.IsBitMaskState(EnumActorState.eAvoidHurt)) || ulDamgeHp > 0)
            {
                // Unless the hit is a force death, the absorb controller may consume the change
                // through its ref argument, in which case HP is returned unchanged. A ForceDeath
                // hit therefore cannot be absorbed.
                if (!isForceDeath && HurtAbsorbCalllBackCtrl != null && HurtAbsorbCalllBackCtrl.CanAbsorbHP(ref ulDamgeHp))
                {
                    return curHP;
                }
                curHP += ulDamgeHp;
                var maxHp = m_data.MaxHp;
                curHP = CommHelper.RandLongVal(0, maxHp, curHP);
                if (curHP == 0 && !ZeroHPDeath)
                {
                    curHP = 1;
                }
                var tarHP = curHP;
                m_data.Hp = tarHP;
                // Listeners receive HP as a fraction of MaxHp; for example, 180 out of 1000 is
                // sent as 0.18.
                SendMessage((uint)ACTOR_MESSAGE.MESSAGE_HP, StateVar.CreateStateVar((float)m_data.Hp / m_data.MaxHp));
                //send hurt actor
                if (ulDamgeHp < 0 && actAttacker != null)
                {
                    // Only actual damage with a known attacker tells that attacker whom it hurt,
                    // passing both ids.
                    actAttacker.SendMessage((uint)ACTOR_MESSAGE.MESSAGE_HURTTOACTOR, StateVar.CreateStateVar(DoHurtStruct.Creator(actAttacker.GetID(), this.GetID())));
                }
            }
            return curHP;
        }

        /// <summary>
        /// Unlike Damage, this path skips the IsDied and pool checks, the before-damage
        /// calculation, the force-death flag and the revive-buff check. It returns true whenever a
        /// GameObject exists, whether or not the hit killed.
        /// </summary>
        public override bool CastHp(int nDamgeType, long lDamegHP, IActor actAttacker, bool bShowTips, bool ZeroHPDeath)
        {
            if (gameObject != null)
            {
                if (CastHP(nDamgeType, lDamegHP, actAttacker, bShowTips, ZeroHPDeath, false) <= 0)
                {
                    ProcDeath(actAttacker);
                }

                return true; 
            }

            return false;
        }


        public override bool Damage(int nDamgeType, long lDamegHP, IActor actAttacker, uint affectSkillId, bool bShowTips, bool ZeroHPDeath,SkillPassthroughInfo passthroughInfo = null ,bool isForceDeath = false)
        {
            // Hits on a dead, unbound or pooled beast are ignored and report false.
            if (gameObject == null || IsDied() || IsInActorPool)
                return false;

            // The hit's type, skill and attacker are recorded before any HP change, so they
            // describe this hit even if it turns out fatal.
            LastAffectDamgeType = nDamgeType;
            LastAffectSkillId = affectSkillId;
            LastAffectActor = actAttacker;

            // The before-damage calculation may rewrite lDamegHP through ref, so the sign checks
            // below see the adjusted value.
            AttributeCalcSys.CalcCenter.Instance.CalcValueBeforeDamage(actAttacker, this, ref lDamegHP);

            if (lDamegHP < 0 && actAttacker != null)
            {
                // belongId stays 0 for attackers that are not beasts. For a beast attacker, its
                // owner id lets damage done by the hero's own beasts also reach Lua as hero
                // damage.
                ulong belongId = 0; 
                if (actAttacker.IsBeast)
                {
                    belongId = ((actAttacker as Beast).GetActorData() as BeastData).BelongID;                    
                }

                if (actAttacker.IsHero || belongId == LevelActorMgr.Instance.GetHero().GetID())
                {
                    LuaNotifier.Instance.dispatchCmd<Beast, IActor>(MessengerEvents.MSG_ZENDELIO_DAMAGE, this, actAttacker);
                }
            }

            // skillid is passed on so the damage tip can tell whether the skill is a normal
            // attack.
            if (CastHP(nDamgeType, lDamegHP, actAttacker, bShowTips, ZeroHPDeath, isForceDeath, affectSkillId) <= 0)
            {
                // If a revive buff triggers, the method returns true and no death processing runs.
                if (BuffReviveCtrl != null && BuffReviveCtrl.CheckEffectRevive())
                    return true;
                ProcDeath(actAttacker, passthroughInfo);
            }
            return true;
        }

        public override void ForceDeath(bool showTip, LuaInterface.LuaInteger64 casterId, int skillID = 0, int deathAway = 0 , int orderId = 0)
        {
            IActor caster = null;
            // The caster is looked up only when the id differs from this beast's own id; otherwise
            // there is no caster and no passthrough info is built.
            if ((long)casterId != (long)GetID_Helper())
                caster = LevelActorMgr.Instance.GetActor(casterId);

            SkillPassthroughInfo passthroughInfo = null;
            if (caster != null && skillID != 0)
            {
                SkillInfo skillInfo = caster.GetSkillInSkilCtrl((uint)skillID);
                if (skillInfo != null)
                {
                    passthroughInfo = SkillPassthroughInfo.Get();
                    if (passthroughInfo != null)
                    {
                        DEATH_EFFECT_TYPE deathType = skillInfo.GetPropertySkillPassthroughInfo(passthroughInfo, orderId, 0);
                        if (deathType == DEATH_EFFECT_TYPE.HIT_FLY)
                        {
                            // deathAway == 1 turns on hit-fly for HIT_FLY deaths and death
                            // hit-back for any other death type. IsSrvCtrl makes ProcDeath skip
                            // the broken-screen check.
                            passthroughInfo.IsHitFly = deathAway == 1;
                        }
                        else
                        {
                            passthroughInfo.IsDeathHitback = deathAway == 1;
                        }
                        passthroughInfo.IsSrvCtrl = true;
                    }
                }
            }
            
                        
            if(GetActorData() != null)
                Damage(1, GetActorData().MaxHp * -1, caster, 0, showTip, true, passthroughInfo, true);
            // The passthrough info is handed back to its pool after Damage returns.
            SkillPassthroughInfo.Recovery(passthroughInfo);
        }

        //data update
        private long CastHP(int hurtType, long lDamegHP, IActor actAttacker, bool bShowTips, bool ZeroHPDeath, bool isForceDeath, uint skillid = 0 )
        {
            // Shared by the damage paths: returns 0 right away if the beast is unbound or already
            // at 0 HP, otherwise takes the new HP from CalcHP and derives the shown amount as old
            // HP minus new HP. Example: 300 before and 180 after gives a displayHP of 120. An
            // absorbed hit leaves HP at 300 and displayHP at 0, so no tip appears unless the type
            // is EDAMGE.
            if (gameObject == null)
                return 0;

            long hp = m_data.Hp;
            if (hp == 0)
                return 0; //死亡的时候,不接受负血

            long hpCalc = CalcHP(lDamegHP, ZeroHPDeath, isForceDeath, actAttacker);

            long displayHP = hp - hpCalc;

            if (bShowTips)
            {
                bool srcRelatedHero = SkillCommon.IsHeroRelated(actAttacker);
                bool targetRelatedHero = SkillCommon.IsHeroRelated(this);
                bool edamage = hurtType == (int)HURT_SHOW_TYPE.HURT_SHOW_TYPE_EDAMGE;
                if (targetRelatedHero || srcRelatedHero)
                {
                    if (edamage || displayHP != 0)
                    {
                        HurtInfor hurtinfo = HurtInfor.Get();
                        // Damage tips use the hurt position; healing and zero-change tips use the
                        // head position.
                        Vector3 headpos;
                        if (lDamegHP < 0)
                            headpos = GetHurtPos();
                        else
                            headpos = GetHeadPos();
                        SkillInfo skinfo = skillCtrl.GetSkillInCtrlByID(skillid);
                        bool iNormalAttack = false;
                        if (skinfo != null)
                        {
                            iNormalAttack = skinfo.IsNormalAttack();
                        }
                        
                        hurtinfo.SetData(lDamegHP, headpos, hurtType, srcRelatedHero, actAttacker, this, iNormalAttack);
                        LevelActorMgr.Instance.AddHurtInfor(hurtinfo);
                    }
                }
            }

            if (actAttacker != null)
            {
                if (actAttacker.IsHero)
                {
                    // Only hero attacks add threat; the int from AttackedByHero is cast to uint
                    // before it is added.
                    int nThreatValue = ThreatCalcHelper.AttackedByHero();
                    m_data.ThreatValue += (uint)nThreatValue;
                }
            }

            //怪物被命中
            LevelActorMgr.Instance.AddHurtBeast2Lst(this);
            // Recorded and broadcast on every call that gets past the early returns, including
            // absorbed hits and hits with no attacker.
            Messenger.Broadcast<IActor, IActor>(MessengerEvents.MSG_MONSTER_DAMAGE, this, actAttacker);
            return hpCalc;
        }

        private void ProcDeath(IActor actAttacker, SkillPassthroughInfo passthroughInfo = null)
        {
            // MESSAGE_BEFORE_DEATH goes out first and Died runs last. With IsDieDelegate set, the
            // death presentation in between is skipped, but the messages, broadcasts and Died
            // still run.
            SendMessage((uint)ACTOR_MESSAGE.MESSAGE_BEFORE_DEATH);
            if (actAttacker != null)
            {
                //击杀怪物
                actAttacker.SendMessage((uint)ACTOR_MESSAGE.MESSAGE_KILL_MONSTER, StateVar.CreateStateVar(GetID()));
            }
            if (!m_isDieDelegate)
            {
                bool brokenScreenDeath = false;
                //有特殊死亡行为的怪物将全部执行死亡后的AI
                if (mocTrigger != null)
                {
                    // Server-controlled deaths skip the broken-screen check and go straight to the
                    // hit-fly or normal choice.
                    if(passthroughInfo == null || !passthroughInfo.IsSrvCtrl)
                    {
                        if (GetMonsterData() != null)
                        {
                            if (mocTrigger.CheckBrokenScreenStateByMonster(GetMonsterData().GetConfigBaseInfoAttr().BrokenScreen))
                            {
                                if (actAttacker != null && actAttacker.gameObject != null)
                                {
                                    // Turns to face the attacker only when that attacker has a
                                    // GameObject.
                                    LookAt(actAttacker.gameObject.transform.position);
                                }
                                ReceiveHitSkill(actAttacker, GetDieFlySkillId(), passthroughInfo);//死亡飞行技能id
                                brokenScreenDeath = true;
                            }
                        }
                    }
                }
                if (!brokenScreenDeath)
                {
                    // A hit-fly death needs an attacker with a GameObject and neither eBaTi nor
                    // eGangTi set; otherwise the plain Death presentation plays.
                    if (passthroughInfo != null && passthroughInfo.IsHitFly &&
                        actAttacker != null && actAttacker.gameObject != null && !actorStateCtrl.IsBitMaskState(EnumActorState.eBaTi) && !actorStateCtrl.IsBitMaskState(EnumActorState.eGangTi))
                    {
                        LookAt(actAttacker.gameObject.transform.position);
                        ReceiveHitSkill(actAttacker, GetDieFlySkillId(), passthroughInfo);
                    }
                    else
                    {
                        Death(actAttacker, passthroughInfo);
                    }
                }
            }
            SendMessage((uint)ACTOR_MESSAGE.MESSAGE_AFTER_DEATH);
            Messenger.Broadcast<IBeast>(MessengerEvents.MSG_BEAST_DEATH, this);
            LuaNotifier.Instance.dispatchCmd(MessengerEvents.MSG_BEAST_DEATH, this, actAttacker);
            // Deaths while eBaTi or eGangTi is set also raise a separate Lua event.
            if (actorStateCtrl.IsBitMaskState(EnumActorState.eBaTi) || actorStateCtrl.IsBitMaskState(EnumActorState.eGangTi))
            {
                LuaNotifier.Instance.dispatchCmd<Beast>(MessengerEvents.MSG_MONSTER_DEATH_INBATI, this);
            }
            
            Died();
        }

        public override void Realive()
        {
            // Alive runs before the relive skill is cast.
            Alive();
            CastSkill((uint)eSkillID.eRelive);
            // MP is refilled in every mode.
            m_data.MP = m_data.MaxMP;
            if (RunMode.Instance.SingleMode)
            {
                //单机复活直接回血.
                long maxHP = m_data.MaxHp;
                m_data.Hp = maxHP;
            }
        }

        public override void DieAction()
        {
            BeastData data = GetActorData() as BeastData;
            // Nothing plays when the data is missing or the config has no death audio event.
            if (data !=null && !string.IsNullOrEmpty(data.m_MonsterBaseAttr.deathAudioEvent))
            {
                AudioSysNew.Instance.PlaySkillSound(data.m_MonsterBaseAttr.deathAudioEvent, GetObject());
            }
        }

        #endregion

        #region Pool

        /// <summary>
        /// One pool shared by all beasts, constructed with 100 as its argument.
        /// </summary>
        private static Utility.SelfObjectPool<IBeast> mIBeastPool = new Utility.SelfObjectPool<IBeast>(100);
        public static Beast Get()
        {
            return mIBeastPool.CreateObject<Beast>();
        }

        public static void Recovery(IBeast data)
        {
            // ClearObject calls this after the data has already gone back to its own pool.
            mIBeastPool.RecoverObject(data);
        }
        #endregion

        public void InitShadowState()
        {
            if (gameObject == null)
            {
                return;
            }
            // Renderers are collected from all children, and IsBelongHero is read once before the
            // loop.
            Renderer[] renders = gameObject.GetComponentsInChildren<Renderer>();
            bool isHero = this.IsBelongHero;
            dataconfig.QualitySetting cfg = QualitySettingMgr.GetCurQualitySetInfo();
            uint warpetShadow = 0;
            // An invalid quality record leaves warpetShadow at 0, so every renderer stops casting
            // shadows and the avatar shadow is shown.
            if (!cfg.Invalid()) {
                warpetShadow = cfg.WarpetShadow;
            }
            //在设置里打开“Warpet阴影”的话，主角的shadow 不渲染在地面上，以免有眼球，头发，衣服的2个影子
            //设置里关闭了“Warpet阴影”的话，也要关闭阴影，而是使用头顶上的那个圆头像战斗的阴影。
            for (int i = 0; i < renders.Length; i++)
            {

                // Only hero-owned beasts with the WarpetShadow setting at 1 cast real shadows; all
                // others have shadow casting switched off.
                if (isHero && warpetShadow == 1)
                {
                    renders[i].shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
                }
                else
                {
                    renders[i].shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
                }
            }

            //非主角的话，总是显示圆头像战斗的阴影
            if (warpetShadow == 1)
            {
                // The avatar shadow is hidden whenever the setting is 1 and shown otherwise,
                // whoever owns the beast.
                actorObjectData.Actor.AvatarDataCtrl.SetShadowVisible(false);
            }
            else {
                actorObjectData.Actor.AvatarDataCtrl.SetShadowVisible(true);
            }

        }
    }

    public abstract class IBeast : IActor
    {
        /// <summary>
        /// When true, ProcDeath skips the death presentation but still sends the death messages and
        /// calls Died.
        /// </summary>
        protected bool m_isDieDelegate = false;
        /// <summary>
        /// 怪兽数据
        /// </summary>
        public abstract IBeastData GetMonsterData();

        /// <summary>
        /// 复活.
        /// </summary>
        public abstract void Realive();

        /// <summary>
        /// 判断是否BOSS
        /// </summary>
        /// <returns></returns>
        public abstract bool IsBoss();

        ///设置怪物是否死亡的时候执行死亡代理
        public bool IsDieDelegate
        {
            get
            {
                return m_isDieDelegate;
            }
            set
            {
                m_isDieDelegate = value;
            }
        }
        /// <summary>
        /// Protected, so only subclasses such as Beast can construct it.
        /// </summary>
        protected IBeast()
        {

        }
    }
}
