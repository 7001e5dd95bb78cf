/*
 * Keeps each actor's skill instances, starts skills, tracks which are running and restores skill
 * charges over time. Every cast path (CastSkill, CastActiveSkillNotSendSrv, CastHitSkill,
 * CastIdleSkill) goes through ExcuteSkill. ExcuteSkill gates on priority against the current
 * common skill, then DoExcuteSkill exits whatever the new skill replaces, enters it, spends a
 * charge and reports it to the skill system. Update counts frames for the hit-reaction throttle,
 * ticks the running skills, exits the ones that time out and refills charges. The default skill ID
 * arrays are static, loaded lazily and shared by every instance. Initialize must run before
 * casting, and Uninitialize returns all owned instances to the data center.
 */
using dataconfig;
using UnityEngine;
using System.Collections.Generic;
using cs;
using NS_Actor;
using Framework;
using NS_Battle;
using NS_Pet;
using NS_Player;
using NS_Monster;

namespace NS_SkillSys
{
    /// <summary>
    /// Actor上挂载的技能组件
    /// 负责读取技能配置信息，技能实体的创建和销毁，技能冷却的控制，技能播放的控制等。
    /// </summary>
    public class SkillCtrl : BaseComponent
    {
        /// <summary>
        /// Number of Update calls after an accepted parry hit before canPlayHit turns true again.
        /// The field is static, so changing it affects every actor at once.
        /// </summary>
        public static int hitFrameLimit = 25;
        /// <summary>
        /// The single non-parallel skill that is running now, or null when there is none. The
        /// priority, input-break and change-time checks all compare an incoming skill against it.
        /// DoBeforeExcuteSkill sets it and QuitSingleSkill clears it.
        /// </summary>
        protected SkillInfo m_commonSkill;
        /// <summary>
        /// 正在释放的并行技能列表
        /// </summary>
        protected List<SkillInfo> m_parallelSkillList = new List<SkillInfo>();
        /// <summary>
        /// 当前正在播放的所有技能
        /// </summary>
        protected List<SkillInfo> m_curSkillList = new List<SkillInfo>();
        /// <summary>
        /// 技能字典
        /// </summary>
        protected Dictionary<uint, SkillInfo> m_dictSkill = new Dictionary<uint, SkillInfo>();
        /// <summary>
        /// 技能列表
        /// </summary>
        private List<SkillInfo> m_lstSkill = new List<SkillInfo>();
        /// <summary>
        /// 控制受击播放频率
        /// </summary>
        private bool canPlayHit = true;

        /// <summary>
        /// 生成的分裂导弹的伤害系数
        /// </summary>
        private float m_curSplitMissileHurtRate = 1.0f;

        /// <summary>
        /// 当前生成的分裂导弹的代数
        /// </summary>
        public int CurSplitMissileGeneration{ get; set; }


        /// <summary>
        /// 当前生成的分裂导弹的伤害系数
        /// </summary>
        public float CurSplitMissileHurtRate
        {
            get{ return m_curSplitMissileHurtRate; }
            set{ m_curSplitMissileHurtRate = value; }
        }

        public enum SkillEvenType
        {
            Animation = 1,   // 动画
            Speak = 2,       //说话
            SkillWord = 3,   // 技能配音
        }

        #region 缓存变量
        /// <summary>
        /// 怪物
        /// </summary>
        private static uint[] ms_monsterActionIDGrp = null;
        /// <summary>
        /// 玩家
        /// </summary>
        private static uint[] ms_playerActionIDGrp = null;
        /// <summary>
        /// 坐骑
        /// </summary>
        private static uint[] ms_rideActionIDGrp = null;
        /// <summary>
        /// Static scratch list shared by every instance. DoSpecialSkillEffect clears it and then
        /// fills it with the actor IDs for a chain.
        /// </summary>
        private static List<ulong> s_tmpList = new List<ulong>();
        #endregion


        #region  为了外面取值的属性
        /// <summary>
        /// 当前技能
        /// </summary>
        public SkillInfo CurCommonSkill
        {
            get { return m_commonSkill; }
        }
        /// <summary>
        /// Re-reads the SkillData singleton on every access instead of caching it.
        /// </summary>
        protected ISkillData GetSkillDataCenter
        {
            get { return SkillData.Instance; }
        }
        /// <summary>
        /// Counts Update calls since the last accepted parry hit. CastHitActiveSkill resets it to 0
        /// and Update compares it with hitFrameLimit.
        /// </summary>
        private int currHitFrame;
        /// <summary>
        /// Window in seconds within which two start times of the same skill ID count as the same
        /// cast in the first-hurt cache. For example, start times 1.00 and 1.10 differ by 0.10,
        /// which is under 0.15, so they share one record.
        /// </summary>
        private float sameSkillTime = 0.15f;
        /// <summary>
        /// Largest number of records m_firstHurtTypelist may hold; SetFirstHurtType evicts the
        /// oldest record once this is reached.
        /// </summary>
        private int maxLength = 8;
        private ISkillSys m_skillSys;
        /// <summary>
        /// Resolves the skill system from GameKernel on first use and caches it. If Get returns
        /// null, the lookup is tried again on the next access.
        /// </summary>
        protected ISkillSys GetSkillSys
        {
            get
            {
                if (m_skillSys == null)
                {
                    m_skillSys = GameKernel.Get<ISkillSys>();
                }
                return m_skillSys;
            }
        }
        #endregion
        /// <summary>
        /// Short FIFO cache of first-hurt records. Only GetFirstHurtType and SetFirstHurtType read
        /// and write it, and OnDestroy clears it.
        /// </summary>
        private List<SkillHurtInfo> m_firstHurtTypelist = new List<SkillHurtInfo>();

        /// <summary>
        /// One cast's record, identified by skill ID and start time, mapping each hit actor's ID to
        /// the hurt-type list stored first for that actor.
        /// </summary>
        private class SkillHurtInfo
        {
            public uint skillID;
            public float startTime;
            public Dictionary<ulong, List<int>> skillHurtList;

            public SkillHurtInfo()
            {
                skillHurtList= new Dictionary<ulong, List<int>>();
            }
            /// <summary>
            /// Replaces the dictionary made in the constructor with the caller's dictionary instead
            /// of copying entries into it.
            /// </summary>
            public void SetSkillHurtInfo(uint skillID,float startTime,Dictionary<ulong, List<int>> skillHurtList)
            {
                this.skillID = skillID;
                this.startTime = startTime;
                this.skillHurtList = skillHurtList;
            }
        }
        public SkillCtrl()
        {
            m_type = ComponentType.COMP_SKILL_CTRL;
        }

        /// <summary>
        /// Registers this component on the actor before Init adds the default skills, so anything
        /// reached through actor.skillCtrl during that setup already sees this instance.
        /// </summary>
        public override void Initialize(IActor actor)
        {
            base.Initialize(actor);
            if (actor != null)
            {
                actor.skillCtrl = this;
            }
            Init(actor);
        }


        /// <summary>
        /// Unregisters from the actor first, then runs base teardown. OnDestroy then returns every
        /// owned skill instance to the data center and clears the running-skill lists.
        /// </summary>
        public override void Uninitialize()
        {
            if (GetActor() != null)
            {
                GetActor().skillCtrl = null;
            }
            base.Uninitialize();
            OnDestroy();
        }

        /// <summary>
        /// Picks one default ID set. Monsters and beasts take the monster set, riders take the
        /// rider set, and every other actor takes the player set.
        /// </summary>
        public virtual void Init(IActor owner)
        {
            if (owner.IsMonster || owner.IsBeast)
            {
                uint[] userActionID = GetMonsterActionIDGrp();
                AddSkillGrp(userActionID);
            }
            else if (owner.IsRider)
            {
                uint[] userActionID = GetRiderActionIDGrp();
                AddSkillGrp(userActionID);
            }
            else if(!owner.IsRider)
            {
                uint[] userActionID = GetPlayerActionIDGrp();
                AddSkillGrp(userActionID);
            }
        }

        /// <summary>
        /// 返回添加的技能列表
        /// </summary>
        /// <param name="grp"></param>
        public List<SkillInfo> AddSkillGrp(uint[] grp)
        {
            // The returned list follows grp's order. It can hold null entries, because
            // AddSkillByID returns null when no instance can be created.
            List<SkillInfo> lstSkill = new List<SkillInfo>();
            for (int i = 0; i < grp.Length; i++)
            {
                lstSkill.Add(AddSkillByID(grp[i]));
            }
            return lstSkill;
        }

        #region 缓存方法
        /// <summary>
        /// A single InitIDGrp call fills all three static arrays, so the first call to any of these
        /// getters loads every set. An array whose ID set is invalid stays null, and its getter
        /// runs InitIDGrp again on each call.
        /// </summary>
        private uint[] GetMonsterActionIDGrp()
        {
            if (ms_monsterActionIDGrp == null)
            {
                InitIDGrp();
            }
            return ms_monsterActionIDGrp;
        }

        private uint[] GetRiderActionIDGrp()
        {
            if (ms_rideActionIDGrp == null)
            {
                InitIDGrp();
            }
            return ms_rideActionIDGrp;
        }

        private uint[] GetPlayerActionIDGrp()
        {
            if (ms_playerActionIDGrp == null)
            {
                InitIDGrp();
            }
            return ms_playerActionIDGrp;
        }

        /// <summary>
        /// Copies three resource ID sets, element by element, into the static arrays for monsters,
        /// players and rides. An invalid set leaves its array as it was.
        /// </summary>
        private static void InitIDGrp()
        {
            IDSet monsterDefaultSkill = GameKernel.GetDataCenter().GetResBinData().GetIDSetByID(5);
            if (monsterDefaultSkill.Invalid() == false)
            {
                ms_monsterActionIDGrp = new uint[monsterDefaultSkill.set.Count];
                for (int i = 0; i < monsterDefaultSkill.set.Count; i++)
                {
                    ms_monsterActionIDGrp[i] = monsterDefaultSkill.set[i];
                }
            }
            IDSet playerDefaultSKill = GameKernel.GetDataCenter().GetResBinData().GetIDSetByID(106);
            if (playerDefaultSKill.Invalid() == false)
            {
                ms_playerActionIDGrp = new uint[playerDefaultSKill.set.Count];
                for (int i = 0; i < playerDefaultSKill.set.Count; i++)
                {
                    ms_playerActionIDGrp[i] = playerDefaultSKill.set[i];
                }
            }

            IDSet rideDefaultSkill = GameKernel.GetDataCenter().GetResBinData().GetIDSetByID(24);
            if (rideDefaultSkill.Invalid() == false)
            {
                ms_rideActionIDGrp = new uint[rideDefaultSkill.set.Count];
                for (int i = 0; i < rideDefaultSkill.set.Count; i++)
                {
                    ms_rideActionIDGrp[i] = rideDefaultSkill.set[i];
                }
            }
        }
        #endregion

        #region 主动释放技能
        /// <summary>
        /// Looks up or creates the instance, then runs the input-break check against the skill that
        /// was looked up, which may be null, before the fallback creation. The caller's passthrough
        /// data is copied only when checks are on and passthrough is non-null. A skill that still
        /// cannot be created ends in ExcuteSkill, whose priority gate rejects null with
        /// InvalidPriority.
        /// </summary>
        public virtual CheckSpellResult CastSkill(uint id, bool isNeedCheck = true, SkillPassthroughInfo passthroughInfo = null)
        {
            SkillInfo skillinfo = GetSkillInCtrlByID(id);
            if (isNeedCheck && !IsCanCastByInputBreak(skillinfo))
            {
                return CheckSpellResult.InvalidBreak;
            }
            if (skillinfo == null)
                skillinfo = AddSkillByID(id);
            if (skillinfo != null)
            {
                if (isNeedCheck)
                {
                    if (passthroughInfo != null)
                        skillinfo.PassthroughInfo.Copy(passthroughInfo);
                }
            }
            return CastSkill_Impl(skillinfo);
        }

        /// <summary> 技能施法输入 ，子类继承了转发给子类处理 </summary>
        protected virtual CheckSpellResult CastSkill_Impl(SkillInfo sInfo, bool isNeedSelectTarget = true)
        {
            // The base version executes with server sending on. Subclasses can override it to
            // route player input elsewhere.
            return ExcuteSkill(sInfo, true, isNeedSelectTarget);
        }

        /// <summary>
        /// Runs a given instance with no server message and with target selection left at its
        /// default of true.
        /// </summary>
        public CheckSpellResult CastSkillForEditor(SkillInfo sInfo)
        {
            return ExcuteSkill(sInfo, false);
        }

        /// <summary> 施放主动释放类技能，自动索敌客户端自行控制的技能  </summary>
        public CheckSpellResult CastActiveSkillNotSendSrv(uint skillID, bool isNeedSelectTarget = false, bool isPvpNotMoveFlag = false, bool isTrueSkill = false)
        {
            // Returns UnknowError only when no instance can be created. The pvp no-move flag is
            // stored on the instance before it executes without a server message.
            SkillInfo sInfo = GetSkillInCtrlByID(skillID, isTrueSkill);
            if (sInfo == null)
            {
                sInfo = AddSkillByID(skillID);
                if (sInfo == null)
                    return CheckSpellResult.UnknowError;
            }
            sInfo.pvpNotMoveFromSrv = isPvpNotMoveFlag;
            return ExcuteSkill(sInfo, false, isNeedSelectTarget);
        }

        /// <summary> 招架技能 </summary>
        public virtual CheckSpellResult CastHitActiveSkill(int relationType, uint id, int order, IActor caster, Vector3 srvPos, bool bIsResitanceImmune = false, bool isHeroCaster = false)
        {
            // This actor is the one being hit. The caster's own instance of skill id supplies, for
            // this order and relation type, both the hit-reaction skill ID and the passthrough
            // data.
            if (caster == null)
                return CheckSpellResult.InvalidCaster;

            SkillInfo skillInfo = caster.GetSkillInSkilCtrl(id);
            if (skillInfo == null)
                return CheckSpellResult.InvalidSpellInfo;

            // The pvp flag changes which hit skill ID is chosen and, in CastHitSkill, adds a
            // priority gate.
            bool bPvp = SkillSys.IsPvp(caster, m_actor);

            uint spellHitId = skillInfo.GetPropertyHitSkillID(order, relationType, bPvp);
            // The throttle applies unless the caster is the hero or this actor is hero-related.
            // Those bypassed hits still reset the counter below.
            if (!CheckSkillCanPlay(id, spellHitId) && !isHeroCaster && !SkillCommon.IsHeroRelated(m_actor))
                return CheckSpellResult.InCoolDown;
            // Blocks further throttled hits until Update has run hitFrameLimit times. With 25, a
            // hit accepted now is followed by InCoolDown answers until the 25th Update sets
            // canPlayHit back to true.
            currHitFrame = 0;
            canPlayHit = false; //受击播放的频率控制
            if (relationType != 4)
                Messenger.Broadcast("MSG_SKILL_HIT_ACTOR", GetActor());
            // The passthrough object comes from a pool and goes back right after the call. This
            // works because CastHitSkill copies it into the hit skill's own PassthroughInfo.
            SkillPassthroughInfo passthroughInfo = SkillPassthroughInfo.Get();
            skillInfo.GetPropertySkillPassthroughInfo(passthroughInfo,order, relationType);
            CheckSpellResult result = CastHitSkill(spellHitId, caster, srvPos, bPvp, bIsResitanceImmune, passthroughInfo);
            SkillPassthroughInfo.Recovery(passthroughInfo);

            return result;

        }

        /// <summary> 受击技能 </summary>
        public virtual CheckSpellResult CastHitSkill(uint id, IActor caster, Vector3 pos, bool bPvp = false, bool bIsResitanceImmune = false, SkillPassthroughInfo passthroughInfo = null)
        {
            // A god-state actor rejects the hit before any instance exists, so there is nothing to
            // recover.
            if (GetActor().actorStateCtrl.IsBitMaskState(EnumActorState.eGod))
                return CheckSpellResult.BaTiAvoid;

            // Each hit creates a fresh instance that is never put in m_dictSkill. On rejection,
            // OnlyShowSkillEffectAudio hands it back. Get-hit-type instances that do run are
            // handed back by QuitSingleSkill when they exit.
            SkillInfo sInfo = GetSkillDataCenter.CreateSkillInfo(id, GetActor(), caster, false);
            if (sInfo != null)
            {
                sInfo.GetSrvData().srvPos = pos;
                sInfo.PassthroughInfo.Copy(passthroughInfo);
            }
            // In pvp, a hit reaction that cannot outrank the current common skill plays only its
            // effects and audio.
            if (bPvp && !IsCanCastByPriority(sInfo))
            {
                OnlyShowSkillEffectAudio(sInfo);
                return CheckSpellResult.PkScene;
            }

            // Stays 0 when there is no passthrough data, so the eGangTi test below applies in that
            // case.
            uint stateFilter = 0;
            if(passthroughInfo != null)
                stateFilter = passthroughInfo.stateFilter;

            // Death and death-fly skills skip both the immunity and the super-armor checks.
            if (id != GetActor().GetDieSkillId() && id != GetActor().GetDieFlySkillId()) //死亡技能不受免疫而失效
            {
                if (bIsResitanceImmune)
                {
                    OnlyShowSkillEffectAudio(sInfo);
                    if (GetActor().actorEffectCtrl != null)
                        GetActor().actorEffectCtrl.PlayImmuneEffect();
                    return CheckSpellResult.ResitanceImmuneAvoid;
                }

                // Because && binds tighter than ||, eBaTi alone always blocks the hit. eGangTi
                // blocks it only when stateFilter is not 1.
                if (GetActor().actorStateCtrl.IsBitMaskState(EnumActorState.eBaTi) ||
                GetActor().actorStateCtrl.IsBitMaskState(EnumActorState.eGangTi) && stateFilter != 1)
                {
                    OnlyShowSkillEffectAudio(sInfo);
                    return CheckSpellResult.BaTiAvoid;
                }
            }

            // Runs the hit skill without a server message. Any failure falls back to effects and
            // audio only, which also recovers the instance.
            CheckSpellResult res = ExcuteSkill(sInfo, false);
            if (res != CheckSpellResult.Success)
            {
                OnlyShowSkillEffectAudio(sInfo);
            }
            return res;
        }

        /// <summary>
        /// 处理只播放技能特效音效的情况
        /// </summary>
        private void OnlyShowSkillEffectAudio(SkillInfo sInfo)
        {
            // Plays the actor and position effects, the common hit effects and the audio from the
            // skill's configured property list. It then gives the instance back to the data
            // center, so callers must not use sInfo afterwards.
            if (sInfo == null || sInfo.GetConfigData == null || sInfo.GetConfigData.m_lstSkillProperty == null)
            {
                return;
            }
            var tempLst = sInfo.GetConfigData.m_lstSkillProperty;
            for (int i = 0; i < tempLst.Count; i++)
            {
                if (tempLst[i].SkillPropertyType == eSkillPro.eSkillPro_AcotrEffect || tempLst[i].SkillPropertyType == eSkillPro.eSkillPro_PosEffect)
                {
                    (tempLst[i] as EffectProperty)?.PlayEffect(0);
                }
                else if (tempLst[i].SkillPropertyType == eSkillPro.eSkillPro_HitEffectCommon)
                {
                    (tempLst[i] as HitEffectCommonProperty)?.PlayEffect(0, true);
                }
                else if (tempLst[i].SkillPropertyType == eSkillPro.eSkillPro_Audio)
                {
                    (tempLst[i] as AudioSkillProperty)?.PlayAudio(true);
                }
            }

            GetSkillDataCenter.RecoverSkillInfo(sInfo);
        }
        #endregion

        /// <summary> 根据config数据生成一个skilInfo实例并执行其Enter </summary>
        protected CheckSpellResult ExcuteSkill(SkillInfo sInfo, bool bNeedSendServ = false, bool isNeedSelectTarget = true)
        {

            // Priority against the current common skill is the only gate for most skills. The two
            // player-move skills must also pass the change-time check.
            if (IsCanCastByPriority(sInfo))
            {
                if (sInfo.GetID() == (uint)eSkillID.eHallPlayerMove || sInfo.GetID() == (uint)eSkillID.ePlayerMove)//自动靠近/逃离技能抛CD
                {
                    if (!IsCanCastByChangeTime(sInfo))
                    {
                        return CheckSpellResult.InvalidBreak;
                    }
                }

                // The cast-success event goes to both Lua and C# listeners. Only a monster that is
                // not the hero can get the speech-bubble event instead.
                if (IsNeedSendSpellSuccessEvent(sInfo))
                {
                    LuaNotifier.Instance.dispatchCmd("MSG_CAST_SPELL_SUCCESS", m_actor, sInfo);
                    Messenger.Broadcast<IActor, SkillInfo>("MSG_CAST_SPELL_SUCCESS", m_actor, sInfo);
                }
                else if (IsMosterNeedSendSellSucc(m_actor, sInfo))
                {
                    LuaNotifier.Instance.dispatchCmd("MSG_CAST_SKILL_SHOW_WORD", m_actor, sInfo.GetID(), sInfo.GetPriority);
                }
                // A hero's active skill cast while mounted asks Lua to send the dismount request.
                if (IsGetOffRideSpell(sInfo))
                {
                    if (m_actor.rideActor != null || m_actor.GetActorData().riderID != 0 )//如果有坐骑时
                    {
                        LuaNotifier.Instance.dispatchCmd("MSG_GET_OFF_RIDE_NEED_SEND_SER",m_actor);
                    }
                }
                // Update runs right after the skill enters, so the new skill is ticked at once.
                // This also advances the hit-throttle counter by one for each successful cast.
                DoExcuteSkill(sInfo, bNeedSendServ, isNeedSelectTarget);
                Update();
                // Only normal-type skills raise the buff system's do-skill event, with the skill
                // ID as payload.
                if (sInfo.IsSkillType(EnumSpellType.ENUM_SPELL_TYPE_NORMAL))
                    m_actor.SendMessage((uint)NewBuffManager.eBuffEvent.eDoSkillEvent, StateVar.CreateStateVar((int)sInfo.GetID()), null);
                return CheckSpellResult.Success;
            }

            return CheckSpellResult.InvalidPriority;
        }


        #region 输入打断判定
        /// <summary> 输入打断判定 </summary>
        public bool IsCanCastByInputBreak(SkillInfo info = null)
        {
            // Always true when no common skill is running. Otherwise the running skill decides,
            // given the current time and the incoming info, which may be null.
            float timeNow = Time.time;
            bool result = true;
            if (m_commonSkill != null)
            {
                result = result && m_commonSkill.IsCanCastByInputBreak(timeNow, info);
            }
            return result;
        }

        /// <summary> 优先级判定 </summary>
        public bool IsCanCastByPriority(SkillInfo sInfo)
        {
            // A null skill never passes. With no common skill running, any skill passes.
            if (sInfo == null)
                return false;
            if (m_commonSkill != null)
            {
                if (!PriorityRule.IsCheckPass(m_commonSkill.GetPriority, sInfo.GetPriority))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary> 捏CD判定 </summary>
        protected bool IsCanCastByChangeTime(SkillInfo sInfo)
        {
            // Called from ExcuteSkill only for the two player-move skill IDs. It passes when
            // nothing is running.
            float timeNow = Time.time;
            if (m_commonSkill != null)
            {
                if (!m_commonSkill.IsCanCastByChangeTime(timeNow, sInfo))
                {
                    return false;
                }
            }
            return true;
        }
        #endregion



        /// <summary>
        /// 是否需要抛出发技能的逻辑层事件
        /// </summary>
        /// <param name="sInfo"></param>
        /// <returns></returns>
        private bool IsNeedSendSpellSuccessEvent(SkillInfo sInfo)
        {
            // The event is raised only for the hero, not while it is a rider, not for skill
            // categories 20 or 21, and not for action-type skills.
            if (!m_actor.IsHero)
                return false;

            if (m_actor.IsRider)
                return false;

            if (sInfo.IsSkillCategory(20u) || sInfo.IsSkillCategory(21u))
                return false;

            if (sInfo.IsSkillType(EnumSpellType.ENUM_SPELL_TYPE_ACTION))
                return false;

            return true;

        }
        /// <summary>
        /// 判断actor是否需要发送显示气泡的事件
        /// </summary>
        /// <param name="actor"></param>
        /// <param name="skill"></param>
        /// <returns></returns>
        bool IsMosterNeedSendSellSucc(IActor actor, SkillInfo skill)
        {
            // Requires a monster whose trigger list and event-type list are both non-empty, whose
            // types include SkillWord, and whose trigger list contains the skill ID. The ID is
            // turned into an int through its string form, so an ID above int.MaxValue would make
            // int.Parse throw.
            if (!actor.IsHero)
            {
                Monster monster = actor as Monster;
                if (monster != null)
                {
                    List<int> trigger = (List<int>)monster.GetMonsterProperty().skillTrigger;
                    List<uint> types = (List<uint>)monster.GetMonsterProperty().SkillEvenType;
                    if (trigger != null && trigger.Count > 0 && types != null && types.Count > 0)
                    {
                        if (types.Contains((uint)SkillEvenType.SkillWord))
                        {
                            if (trigger.Contains(int.Parse(skill.GetID().ToString())))
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 判断释放该技能是否要下坐骑
        /// </summary>
        /// <param name="sInfo"></param>
        /// <returns></returns>
        private bool IsGetOffRideSpell(SkillInfo sInfo)
        {
            // Only the hero's active skills cause a dismount, and only while the hero is not
            // itself a rider.
            return m_actor.IsHero && !m_actor.IsRider && sInfo.IsActiveSkill();
        }

        #region 技能开始结束操作
        /// <summary>
        /// 释放技能 及 处理 技能状态
        /// </summary>
        /// <param name="sInfo"></param>
        /// <param name="bNeedSendSrv">是否需要发送CSActorSpell</param>
        /// <param name="isNeedSelectTarget">是否要需要选择目标</param>
        private void DoExcuteSkill(SkillInfo sInfo, bool bNeedSendSrv = false, bool isNeedSelectTarget = true)
        {
            // Runs first so the replaced common skill, or the earlier run of the same parallel
            // skill, exits before the new one enters.
            DoBeforeExcuteSkill(sInfo);
            m_actor.weaponCtrl?.ChangeWeaponModelBySkillID(sInfo.GetID());
            m_actor.heroCollisionMgrCtrl?.SkillReplace(sInfo?.GetID()??0);
            /////////////////// 设置是否需要锁定目标
            sInfo.IsNeedSelectTarget = isNeedSelectTarget;

            //////////////////////// 发送给服务端
            if (bNeedSendSrv)
            {
                if (m_actor.IsMonster || m_actor.IsHero)
                {
                    // The server-send flag is stored on the skill only for monsters and the hero.
                    sInfo.MsgNeedSendSrv = bNeedSendSrv;
                }
            }

            sInfo.Enter(m_actor);

            //预存cd时间
            if (sInfo.IsSkillType(EnumSpellType.ENUM_SPELL_TYPE_NORMAL))
            {
                // Charge-based cooldown. When charges are full, the recharge timer starts at this
                // cast. For example, with 2 charges at t=10 the timer is stamped to 10 and one
                // charge is left. A second cast at t=11 leaves 0 charges and keeps the timer at
                // 10.
                if (sInfo.TotalCDCount == sInfo.MaxCDCount)
                {
                    sInfo.ResetCDTime = Time.time;
                }
                sInfo.TotalCDCount -= 1;
                //发送cd给UI逻辑使用
                if (m_actor.IsHero && sInfo.MaxCDCount > 1)
                {
                    // The UI is told about charge changes only for the hero's skills with more
                    // than one charge.
                    LuaNotifier.Instance.dispatchCmd("MSG_SKILL_CD_COUNT_CHANGE", sInfo.GetID(), sInfo.TotalCDCount, sInfo.MaxCDCount);
                }
            }
            SuccessExcuteSkill(sInfo);
            // The skill system is called for every active skill, and bNeedSendSrv is passed on to
            // it rather than deciding whether the call happens.
            SendDoSkill2Srv(sInfo, bNeedSendSrv);
        }

        /// <summary>
        /// 释放前的操作
        /// </summary>
        /// <param name="sInfo"></param>
        protected virtual void DoBeforeExcuteSkill(SkillInfo sInfo)
        {
            // A parallel skill cast again exits its earlier run first, without clearing targets,
            // and is re-added, so it appears in the list once.
            if (sInfo.IsParallelSkill())
            {
                if (m_parallelSkillList.Contains(sInfo))
                {
                    QuitSingleSkill(sInfo, false);
                }
                m_parallelSkillList.Add(sInfo);
            }
            else
            {
                // For a common skill, parallel skills may be broken first. Then the running common
                // skill exits. Its targets are kept when the new skill has the same ID and cleared
                // otherwise.
                if (SkillCommon.ShouldBreakParallerSkill(sInfo))
                {
                    QuitParallerSkill();
                }
                if (m_commonSkill != null)
                {
                    QuitCommonSkill(!(m_commonSkill.GetID() == sInfo.GetID()));
                }
                m_commonSkill = sInfo;
            }
            // m_curSkillList is kept free of duplicates, which matters because QuitSingleSkill
            // removes only one occurrence.
            if (!m_curSkillList.Contains(sInfo))
            {
                m_curSkillList.Add(sInfo);
            }
        }

        /// <summary>
        /// 技能释放成功的操作
        /// </summary>
        /// <param name="skillInfo"></param>
        protected virtual void SuccessExcuteSkill(SkillInfo skillInfo)
        {
        }

        /// <summary>
        /// 发送告诉服务端的技能消息
        /// </summary>
        /// <param name="skillInfo"></param>
        /// <param name="bNeedSendSrv"></param>
        private void SendDoSkill2Srv(SkillInfo skillInfo, bool bNeedSendSrv)
        {
            // Only active skills are reported. A null skill or a missing skill system skips the
            // call.
            if (GetSkillSys != null && skillInfo != null && skillInfo.IsActiveSkill())
            {
                GetSkillSys.SendSkillMsg2Srv(GetActor(), skillInfo, bNeedSendSrv);
            }
        }

        /// <summary>
        /// 更新当前技能列表
        /// </summary>
        /// <param name="timeNow"></param>
        private void UpdateCurSkillList(float timeNow)
        {
            // Walks backwards so removals by QuitSingleSkill do not shift entries not yet visited.
            // A common skill that times out falls back to the idle skill. Parallel skills that
            // time out do not.
            for (int i = m_curSkillList.Count - 1; i >= 0; i--)
            {
                var skillInfo = m_curSkillList[i];
                skillInfo.NewUpdate(timeNow);
                if (skillInfo.IsOutTime(timeNow))
                {
                    QuitSingleSkill(skillInfo);
                    if (!skillInfo.IsParallelSkill())
                    {
                        CastIdleSkill();
                    }
                }
            }
        }

        /// <summary>
        /// 退出所有的技能
        /// </summary>
        public void QuitAllSkill()
        {
            // The common skill exits first, which also broadcasts the hero exit message. The
            // parallel skills exit after it.
            QuitCommonSkill();
            QuitParallerSkill();
        }
        /// <summary>
        /// 退出并行技能
        /// </summary>
        private void QuitParallerSkill()
        {
            // Walks backwards because each QuitSingleSkill call removes the entry from
            // m_parallelSkillList.
            for (int i = m_parallelSkillList.Count - 1; i >= 0; i--)
            {
                QuitSingleSkill(m_parallelSkillList[i]);
            }
        }
        /// <summary>
        /// 退出一个通用技能
        /// </summary>
        private void QuitCommonSkill(bool isClearTarget = true)
        {
            if (m_commonSkill != null)
            {
                // Syncs the position before Exit so the sync sees the skill as it was. The hero
                // exit broadcast below is sent even when no common skill was running.
                SynchronouseSkillPos(m_commonSkill);
                QuitSingleSkill(m_commonSkill, isClearTarget);
            }

            if (m_actor.IsHero)
                Messenger.Broadcast("MSG_HERO_SKILL_EXIT");
        }
        /// <summary>
        /// 退出单个技能
        /// </summary>
        /// <param name="sInfo"></param>
        /// <param name="isClearTarget"></param>
        private void QuitSingleSkill(SkillInfo sInfo, bool isClearTarget = true)
        {
            // Exits the skill and drops the pre-target and AI-target entries kept under its ID.
            // Get-hit instances, made per hit, go back to the data center, and the death skill
            // recovers itself. Any non-parallel skill that exits clears m_commonSkill, whether or
            // not it is the one stored there.
            if (sInfo != null)
            {
                sInfo.Exit();
                if (isClearTarget && m_actor.targetCtrl != null)
                {
                    m_actor.targetCtrl.RemoveTargetID(TargetComp.TargetType.E_ACTOR_PRE_TARGET, sInfo.GetID());
                    m_actor.targetCtrl.RemoveTargetID(TargetComp.TargetType.E_ACTOR_AI_TARGET, sInfo.GetID());
                }
                if (sInfo.IsSkillType(EnumSpellType.ENUM_SPELL_TYPE_GETHIT))
                {
                    GetSkillDataCenter.RecoverSkillInfo(sInfo);
                }
                else if (sInfo.GetID() == (uint)eSkillID.eDeath)
                {
                    sInfo.Recovery();
                }
                if (sInfo.IsParallelSkill())
                {
                    m_parallelSkillList.Remove(sInfo);
                }
                else
                {
                    m_commonSkill = null;
                }
                m_curSkillList.Remove(sInfo);
            }
        }

        /// <summary>
        /// skillInfo是否有自定义的坐标同步
        /// </summary>
        /// <param name="skillInfo"></param>
        private void SynchronouseSkillPos(SkillInfo skillInfo)
        {
            // Skills that need a custom sync have the skill system send a skill-finish position.
            // Other skills reset the hero transform-sync frequency instead.
            if (m_actor != null)
            {
                if (skillInfo.IsNeedSynchronousPos(m_actor))
                {
                    GetSkillSys.SynchronouseSkillPos(m_actor, MoveState.eSkillFinish);
                    return;
                }
                m_actor.heroTransSyncComp?.NormalUpdatePos2SrvFrequecy(false);
            }
        }

        #endregion

        /// <summary>
        /// 如果需要，把当前普通技能转到待机技能
        /// </summary>
        /// <returns></returns>
        public bool ChangeCurSkill2Idle()
        {
            // Always returns true once every running skill has exited and the idle skill has been
            // tried.
            QuitAllSkill();
            CastIdleSkill();
            return true;
        }

        /// <summary>
        /// 释放空闲状态下的技能
        /// </summary>
        public void CastIdleSkill()
        {
            // The stop-move skill goes through CastSkill_Impl, so it meets the priority gate and,
            // in the base version, the server-send flag. The buff action-try event is sent either
            // way.
            if (GetActor().GetStopMoveSkill() != null)
            {
                CastSkill_Impl(GetActor().GetStopMoveSkill());
            }
            if (GetActor().BuffCtrl != null)
            {
                GetActor().BuffCtrl.SendMessage((uint)NewBuffManager.eBuffEvent.eBuffActionTryEvent, null, null);
            }
        }

        /// <summary>
        /// Lookup-or-create with caching. isTrueSkill affects only a newly created instance; a
        /// cached one is returned unchanged.
        /// </summary>
        public SkillInfo GetSkillInCtrlByID(uint id, bool isTrueSkill = false)
        {
            SkillInfo sInfo = null;
            if (m_dictSkill.TryGetValue(id, out sInfo))
            {
                return sInfo;
            }

            sInfo = GetSkillDataCenter.CreateSkillInfo(id, GetActor(), null, isTrueSkill);
            if (sInfo != null)
            {
                AddSkill2Dict(sInfo);
            }
            return sInfo;
        }

        /// <summary>
        /// Unlike GetSkillInCtrlByID, it creates without the caster and true-skill arguments. For
        /// player actors that are not riders, it also copies server skill data from the matching
        /// active skill group.
        /// </summary>
        protected SkillInfo AddSkillByID(uint skillID)
        {
            SkillInfo sInfo = null;
            if (m_dictSkill.TryGetValue(skillID, out sInfo))
            {
                return sInfo;
            }
            sInfo = GetSkillDataCenter.CreateSkillInfo(skillID, GetActor());

            // 武将 属性更新数据
            if (GetActor().IsPlayer && GetActor().IsRider == false)
            {
                Dictionary<int, stSkillGroup> dicActiveSkilGrp = (GetActor().GetActorData() as PlayerData).GetActiveSkillGroup();
                // Probes only the keys 0 through Count-1 and compares each group's first skill ID.
                // It stops at the first match.
                for (int i = 0; i < dicActiveSkilGrp.Count; i++)
                {
                    if (dicActiveSkilGrp.ContainsKey(i))
                    {
                        if (dicActiveSkilGrp[i].skillGroup[0].GetID() == skillID)
                        {
                            if (sInfo == null)
                                break;
                            sInfo.SetSrvData(dicActiveSkilGrp[i].skillGroup[0].GetSrvData().skillData);
                            break;
                        }
                    }
                }
            }

            if (sInfo != null)
            {
                AddSkill2Dict(sInfo);
            }


            return sInfo;
        }

        /// <summary>
        /// The dictionary overwrites by ID but the list appends. Adding a second instance with the
        /// same ID therefore keeps both in m_lstSkill for cooldown ticking and recovery.
        /// </summary>
        protected void AddSkill2Dict(SkillInfo sInfo)
        {
            if (sInfo != null)
            {
                m_dictSkill[sInfo.GetID()] = sInfo;
                m_lstSkill.Add(sInfo);
            }
        }

        /// <summary>
        /// Empty hook for subclasses. The base class does nothing with the list.
        /// </summary>
        public virtual void AddSkillLst(List<SkillInfo> lstSkill)
        {

        }
        /// <summary>
        /// 限制状态
        /// </summary>
        /// <param name="bState"></param>
        public virtual void ForbinState(bool bState) { }
        /// <summary>
        /// 判断是否是当前的移动技能
        /// </summary>
        /// <returns></returns>
        public bool IsCurMoveSkill()
        {
            return IsCurSkillType(eSkillCategory.eMoveSkill);
        }
        /// <summary>
        /// 是否是某个类型的当前技能
        /// </summary>
        /// <param name="nType"></param>
        /// <returns></returns>
        public bool IsCurSkillType(eSkillCategory nType)
        {
            // False when no common skill is running.
            return m_commonSkill?.IsSkillCategory((uint)nType)??false;
        }
        public uint GetCurCommonSkillID()
        {
            // 0 when no common skill is running.
            return m_commonSkill?.GetID() ?? 0;
        }

        public SkillInfo GetCurActiveSkill()
        {
            // Returns the first active skill in the order skills started. If there is none, it
            // returns the common skill, which may be null or non-active.
            for (int i = 0; i < m_curSkillList.Count; i++)
            {
                if (m_curSkillList[i].IsActiveSkill())
                {
                    return m_curSkillList[i];
                }
            }
            return m_commonSkill;
        }

        public void SendMessage(uint messageID, StateVar param)
        {
            // Forwards the message to every skill that is playing now, parallel ones included.
            for (int i = 0; i < m_curSkillList.Count; i++)
            {
                m_curSkillList[i].SendMessage(messageID, param);
            }
        }

        /// <summary>
        /// 检查技能是否可以播放受击
        /// </summary>
        /// <param name="skillId"></param>
        /// <returns></returns>
        private bool CheckSkillCanPlay(uint skillID, uint hitSkillID)
        {
            // Both IDs must be nonzero. The throttle flag is skipped for the two player-move skill
            // IDs.
            if (skillID > 0 && hitSkillID > 0)
            {
                if (canPlayHit || skillID == (uint)eSkillID.eHallPlayerMove || skillID == (uint)eSkillID.ePlayerMove)//自动靠近/逃离技能抛CD
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 设置技能CD
        /// </summary>
        /// <param name="sInfo"></param>
        private void SetCD(SkillInfo sInfo)
        {
            // Adds one charge and moves the timer forward by one CD, not to now, so overdue time
            // carries over. Continuing the CD example with a CD of 5: Update at t=15 moves the
            // timer to 15 and gives 1 charge. At t=20 it gives 2 charges and recharging stops.
            sInfo.ResetCDTime += sInfo.GetCD();
            sInfo.TotalCDCount += 1;
            if (m_actor.IsHero && sInfo.MaxCDCount > 1)
            {
                LuaNotifier.Instance.dispatchCmd("MSG_SKILL_CD_COUNT_CHANGE", sInfo.GetID(), sInfo.TotalCDCount, sInfo.MaxCDCount);
            }
        }
        public override bool IsNeedUpdate(float sqrDistNoY)
        {
            // Always true, so skills tick whatever the distance to the camera or hero.
            return true;
        }

        public override void Update()
        {
            // Drives the hit-reaction throttle. canPlayHit turns true once hitFrameLimit Updates
            // have passed since the last accepted hit.
            currHitFrame++;
            if (currHitFrame >= hitFrameLimit)
            {
                canPlayHit = true;
            }
            float timeNow = Time.time;
            UpdateCurSkillList(timeNow);
            Update_impl(timeNow);

            // Refills at most one charge per skill per Update, and only for normal-type skills
            // below their maximum. A skill with a follow-up ID recharges only when IsEnterCD is
            // set.
            int iLength = m_lstSkill.Count;
            for (int i = 0; i < iLength; i++)
            {
                SkillInfo sInfo = m_lstSkill[i];
                if (sInfo.IsSkillType(EnumSpellType.ENUM_SPELL_TYPE_NORMAL) && sInfo.TotalCDCount < sInfo.MaxCDCount)
                {
                    if (timeNow - sInfo.ResetCDTime >= sInfo.GetCD())
                    {
                        if (sInfo.GetNextSkillID() == 0 || sInfo.IsEnterCD)
                        {
                            SetCD(sInfo);
                        }
                    }
                }
            }
        }

        public virtual void Update_impl(float timeNow)
        {

        }
        private void OnDestroy()
        {
            // Owned instances are returned through Destroy first, and then the running-skill state
            // is cleared. No skill is exited here.
            Destroy();
            m_commonSkill = null;
            m_parallelSkillList.Clear();
            m_curSkillList.Clear();
            m_firstHurtTypelist.Clear();
        }

        protected virtual void Destroy()
        {
            // Recovers every owned instance in reverse order and then empties both the list and
            // the dictionary.
            if (GetSkillDataCenter != null)
            {
                for (int i = m_lstSkill.Count - 1; i >= 0; i--)
                {
                    GetSkillDataCenter.RecoverSkillInfo(m_lstSkill[i]);
                }
                m_lstSkill.Clear();
                m_dictSkill.Clear();
            }
        }

        #region 施法锁定
        /// <summary>
        /// 检查是否对指定方向释放aoe
        /// </summary>
        public bool CheckActorForDir(uint skillId)
        {
            // Falls back to AddSkillByID when the lookup returns null. It then sets as pre-target
            // for this skill the first actor, in list order, whose 3D distance lies strictly
            // between the minimum and maximum attack distance and whose direction is within 10
            // degrees of the actor's facing.
            SkillInfo sInfo = GetSkillInCtrlByID(skillId);
            if (sInfo == null)
            {
                sInfo = AddSkillByID(skillId);
            }

            if (sInfo != null)
            {
                float maxAttackDis = sInfo.GetMaxAttackDistance();
                float minAttackDis = sInfo.GetMinAttackDistance();
                List<IActor> listActor = LevelActorMgr.Instance.GetActorList();
                for (int i = 0; i < listActor.Count; i++)
                {
                    if (NS_AI.AICommon.IsAutoPlayWithoutMonster(listActor[i]))
                        continue;
                    if (NS_AI.AICommon.CommonFilterWithCamp(m_actor, listActor[i]))
                        continue;

                    float dis = Vector3.Distance(listActor[i].GetPosition(), GetActor().GetPosition());
                    if (dis > minAttackDis && dis < maxAttackDis)
                    {
                        Vector3 dir = listActor[i].GetPosition() - GetActor().GetPosition();
                        dir.Normalize();
                        if (Vector3.Angle(dir, GetActor().GetDir()) < 10f)
                        {
                            GetActor().targetCtrl.SetTargetID(TargetComp.TargetType.E_ACTOR_PRE_TARGET, listActor[i].GetID(), skillId, true);
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 在攻击距离内选取最近的目标
        /// </summary>
        public bool CheckActorForTrap(uint skillId)
        {
            // Scans the same range-filtered actors as CheckActorForDir but ignores facing. Because
            // the comparison is strict, ties keep the actor met first.
            SkillInfo sInfo = GetSkillInCtrlByID(skillId);
            if (sInfo == null)
            {
                sInfo = AddSkillByID(skillId);
            }
            if (sInfo != null)
            {
                float maxAttackDis = sInfo.GetMaxAttackDistance();
                float minAttackDis = sInfo.GetMinAttackDistance();
                float minDis = float.MaxValue;
                IActor minDisActor = null;
                List<IActor> listActor = LevelActorMgr.Instance.GetActorList();
                for (int i = 0; i < listActor.Count; i++)
                {
                    if (NS_AI.AICommon.IsAutoPlayWithoutMonster(listActor[i]))
                        continue;
                    if (NS_AI.AICommon.CommonFilterWithCamp(m_actor, listActor[i]))
                        continue;

                    float dis = Vector3.Distance(listActor[i].GetPosition(), GetActor().GetPosition());
                    if (dis > minAttackDis && dis < maxAttackDis)
                    {
                        if (dis < minDis)
                        {
                            minDis = dis;
                            minDisActor = listActor[i];
                        }
                    }
                }
                if (minDisActor != null)
                {
                    GetActor().targetCtrl.SetTargetID(TargetComp.TargetType.E_ACTOR_PRE_TARGET, minDisActor.GetID(), skillId, true);
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region 根据Buff取到需要使用的技能ID
        /// <summary>
        /// 根据需要，返回真正的技能
        /// </summary>
        /// <param name="skillID"></param>
        /// <returns></returns>
        public SkillInfo GetSkillInfoByBuff(uint skillID)
        {
            // Same substitution as the overload below, with the ID of any buff to delete
            // discarded.
            uint deleteBuffID = 0;
            return this.GetSkillInfoByBuff(skillID, out deleteBuffID);
        }

        /// <summary>
        /// Returns null for skill ID 0 or an invalid config. Substitution needs the buff list and
        /// the jump list to be the same nonzero length. The first listed buff the actor has picks
        /// the jump skill at the same index. For example, with buffs [A,B], jumps [X,Y] and only B
        /// present, the result is Y. With isDeleteBuff [0,1], B is also reported for deletion.
        /// </summary>
        public SkillInfo GetSkillInfoByBuff(uint skillID, out uint deleteBuffID)
        {
            deleteBuffID = 0;
            if (skillID == 0)
                return null;
            SkillInfo r = null;
            uint result = skillID;


            //将原先的技能读取出来
            var skillCfg = GameKernel.GetDataCenter().GetResBinData().GetSkillXlsData(skillID);

            if (skillCfg.Invalid() == false)
            {
                //如果这个技能有技能Buff参数，并且技能参数中的跳转技能列表size不为0
                if (skillCfg.lightCountingBuff.Count > 0 &&
                    skillCfg.jumpToSkillID.Count > 0 &&
                    skillCfg.lightCountingBuff.Count == skillCfg.jumpToSkillID.Count)//进行替换ID
                {

                    for (int i = 0; i < skillCfg.lightCountingBuff.Count; i++)
                    {
                        if (m_actor.BuffCtrl.IsHadBuff(skillCfg.lightCountingBuff[i]) )
                        {
                            result = skillCfg.jumpToSkillID[i];
                            // isDeleteBuff is read only when its length matches the buff list, and
                            // a value of 1 marks that buff.
                            if (skillCfg.lightCountingBuff.Count == skillCfg.isDeleteBuff.Count && skillCfg.isDeleteBuff[i] == 1)
                            {
                                deleteBuffID = skillCfg.lightCountingBuff[i];
                            }
                            break;
                        }
                    }
                }

                r = GetSkillInCtrlByID(result);
                if (r == null)
                {
                    r = AddSkillByID(result);
                }
                // Records the requested ID on the resolved instance even when no substitution
                // happened.
                r.m_oriSkillID = skillID;
                if (skillID != result)
                {

                    // The original skill's instance is created if it was not cached. Its
                    // true-skill flag is carried over, and the substitute gets fresh level-1
                    // server data.
                    SkillInfo oriSkill = GetSkillInCtrlByID(skillID);
                    r.IsTrueSkill = oriSkill.IsTrueSkill;
                    r.SetSrvData(new PBSkillData()
                    {
                        SkillID = result,
                        SkillLevel = 1
                    });

                }
            }

            return r;
        }
        #endregion

        #region 实现会动态链接的技能
        /// <summary>
        /// 特殊技能效果通知
        /// </summary>
        /// <param name="skillEffectNtf"></param>
        public void DoSpecialSkillEffect(CSSkillEffectNotify skillEffectNtf)
        {
            if (skillEffectNtf == null)
                return;

            SkillInfo skillInfo = GetSkillInCtrlByID(skillEffectNtf.SkillID);
            if (skillInfo != null)
            {
                var chainID = skillInfo.GetPropertyChainID((int)skillEffectNtf.OrderID);
                // Only non-hero casters build a chain, and only when the property at this order
                // has a chain ID.
                if (chainID > 0 && !m_actor.IsHero)
                {
                    // The chain starts at this actor, followed by each hurt actor in notify order,
                    // with this actor's own ID skipped there.
                    s_tmpList.Clear();
                    s_tmpList.Add(m_actor.GetID());
                    for (int i = 0; i < skillEffectNtf.HurtLst.Count; ++i)
                    {
                        if (!m_actor.GetID().Equals(skillEffectNtf.HurtLst[i].ActorID))
                            s_tmpList.Add(skillEffectNtf.HurtLst[i].ActorID);
                    }

                    CreateChain(chainID, s_tmpList);
                }
            }
        }
        /// <summary>
        /// 创建动态连接
        /// </summary>
        /// <param name="chainCfgID"></param>
        /// <param name="actorIDList"></param>
        private void CreateChain(int chainCfgID, List<ulong> actorIDList)
        {
            ChainLightningMgr.Instance.CreateChainGroup(chainCfgID, actorIDList, m_actor, 0);
        }

        #endregion

        public List<int> GetFirstHurtType(uint skillId,float startTime,IActor actor)
        {
            List<int> result = null;
            // Every matching record is checked, and TryGetValue overwrites result each time, so
            // the last matching record decides. It returns null there if that record lacks the
            // actor, even if an earlier one had it.
            for (int i = 0; i < m_firstHurtTypelist.Count; i++)
            {
                SkillHurtInfo hurt = m_firstHurtTypelist[i];
                if (skillId == hurt.skillID &&( Mathf.Abs(startTime-hurt.startTime)<sameSkillTime))
                {
                    hurt.skillHurtList.TryGetValue(actor.GetID(), out result);
                }
            }
            return result;
        }
        public void SetFirstHurtType(uint skillId, float startTime, IActor actor,List<int> hurtType)
        {
            // Only the first matching record is used. An actor's first stored hurt type is kept
            // and later ones are ignored.
            for (int i = 0; i < m_firstHurtTypelist.Count; i++)
            {
                SkillHurtInfo hurt = m_firstHurtTypelist[i];
                if (skillId == hurt.skillID && (Mathf.Abs(startTime - hurt.startTime) < sameSkillTime))
                {
                    if (!hurt.skillHurtList.ContainsKey(actor.GetID()))
                    {
                        hurt.skillHurtList[actor.GetID()] = hurtType;
                    }
                    return;
                }
            }
            // At the cap of 8 records the oldest is removed before the new record is appended.
            if (m_firstHurtTypelist.Count >= maxLength)
            {
                m_firstHurtTypelist.RemoveAt(0);
            }
            SkillHurtInfo newHurt = new SkillHurtInfo();
            Dictionary<ulong, List<int>> skillHurtList = new Dictionary<ulong, List<int>>();
            skillHurtList.Add(actor.GetID(), hurtType);
            newHurt.SetSkillHurtInfo(skillId,startTime, skillHurtList);
            m_firstHurtTypelist.Add(newHurt);
        }

        /// <summary>
        /// Returns the same result as AddSkillByID, through a public entry point.
        /// </summary>
        public SkillInfo AddSkillForTest(uint skillid)
        {
            SkillInfo sInfo = AddSkillByID(skillid);
            return sInfo;
        }

    }
}
