/*
 * Turns the hero's skill input into executed skills and keeps the skill bar's state.
 * OnRefreshSkillConfig reads the player data: the normal attack group goes to m_normalAtk, and the
 * active and dodge groups go to the five CommonSkill slots. It also registers the messenger and
 * network handlers. CastSkill resolves a skill through the buff lookup and checks priority. It
 * runs parallel skills at once and queues the others in m_listReadySkill, which
 * TryImmediateExcuteSkillI drains from the cast call or from Update_impl. After a successful run
 * the slot or normal attack state advances and the queue empties, while server cool-down
 * reductions, UI queries and facing correction before active skills are handled alongside.
 */
using System.Collections.Generic;
using System.IO;
using Framework;
using UnityEngine;

namespace NS_SkillSys
{
    /// <summary>
    /// skill input controller.
    /// skill manager.
    /// </summary>
    public class SkillInputCtrl : SkillCtrl
    {
        //skill ready.
        private List<SkillInfo> m_listReadySkill = new List<SkillInfo>();
        /// <summary>
        /// Reused for every OP_NOTIFY_REDUCE_SKILL_CD broadcast: ReduceSkillCD clears it and
        /// deserializes into it, so no new notify object is built per message.
        /// </summary>
        private cs.CSReduceSkillCDNotify m_reduceNtf = new cs.CSReduceSkillCDNotify();

        //complete skill info.
        private CommonSkill[] m_cmSkills = new CommonSkill[5];
        private NormalAttack m_normalAtk;
        /// <summary>
        /// Maps a skill ID to the buff ID that CastSkill resolved for it when SkillSys.Send2Srv is
        /// false. DeleteSkillBuff removes that buff from the actor once the skill has run and drops
        /// the entry.
        /// </summary>
        private Dictionary<uint, uint> m_buffSkillDic = new Dictionary<uint, uint>();
        /// <summary>
        /// OnRefreshSkillConfig calls RegisterEvent on every refresh, so this flag keeps the
        /// listeners from being added twice. It also lets UnRegisterEvent do nothing when nothing
        /// was registered.
        /// </summary>
        private bool m_bInitEvent;
        /// <summary>
        /// Built in Init from the owner, so it is null until Init runs. CorrectCasterDir uses it to
        /// turn toward a target or to search for one.
        /// </summary>
        private CFanBody m_DirSelection;
        private CFanBody GetDirSelection
        {
            get { return m_DirSelection; }
        }

        public NormalAttack GetNormalAttack
        {
            get { return m_normalAtk; }
        }

        /// <summary>
        /// All five slots are created here, so the slot loops elsewhere call into them without null
        /// checks until Destroy sets them to null.
        /// </summary>
        public SkillInputCtrl()
        {
            m_normalAtk = new NormalAttack();
            for (int i = 0; i < m_cmSkills.Length; ++i)
            {
                m_cmSkills[i] = new CommonSkill();
            }
        }

        /// <summary>
        /// base.Init runs first so GetActor returns the owner before the fan body and the skill
        /// config, which both need the actor, are set up.
        /// </summary>
        public override void Init(NS_Actor.IActor owner)
        {
            base.Init(owner);
            m_DirSelection = new CFanBody(owner);
            OnRefreshSkillConfig();
        }

        /// <summary>
        /// Hooks normal-skill use requests, config changes, fight UI show/hide and the server's
        /// reduce-cool-down broadcast to this controller.
        /// </summary>
        private void RegisterEvent()
        {
            if (m_bInitEvent)
            {
                return;
            }
            Messenger.AddListener<SkillInfo>("MSG_SKILL_USE_NORMALSKILL", OnExcuteNormalSkill);
            Messenger.AddListener("MSG_HERO_SKILL_CONFIGDATA_CHANGE", OnRefreshSkillConfig);
            Messenger.AddListener<bool>("MSG_SWICH_SHOW_HIDE_FIGHT_UI", OnClearSkillLst);
            Network.NetEngine.Instance.GetGameChnl().AddBroadcastEventHander((uint)cs.opcode.OP_NOTIFY_REDUCE_SKILL_CD, ReduceSkillCD);
            m_bInitEvent = true;
        }

        private void UnRegisterEvent()
        {
            if (!m_bInitEvent)
            {
                return;
            }
            Messenger.RemoveListener<SkillInfo>("MSG_SKILL_USE_NORMALSKILL", OnExcuteNormalSkill);
            Messenger.RemoveListener("MSG_HERO_SKILL_CONFIGDATA_CHANGE", OnRefreshSkillConfig);
            Messenger.RemoveListener<bool>("MSG_SWICH_SHOW_HIDE_FIGHT_UI", OnClearSkillLst);
            // Removal goes through the current game channel and is skipped when there is none. The
            // flag is reset either way.
            Network.IDataChnl gameChnl = Network.NetEngine.Instance.GetCurrGameChnl();
            if (gameChnl != null)
            {
                gameChnl.RemoveBroadcastEventHander((uint)cs.opcode.OP_NOTIFY_REDUCE_SKILL_CD, ReduceSkillCD);
            }
            m_bInitEvent = false;
        }

        private void OnExcuteNormalSkill(SkillInfo sInfo)
        {
            ExcuteSkill(sInfo, true);
        }

        /// <summary>
        /// Hiding the fight UI drops any queued skill so it cannot fire while hidden. Showing it
        /// leaves the queue alone.
        /// </summary>
        private void OnClearSkillLst(bool bShow)
        {
            if (!bShow)
            {
                m_listReadySkill.Clear();
            }
        }

        /// <summary>
        /// Also runs as the config-change listener, so a refresh rebuilds all slots from the latest
        /// player data. Its RegisterEvent call does nothing after the first time.
        /// </summary>
        private void OnRefreshSkillConfig()
        {
            RegisterEvent();
            NS_Player.PlayerData pData = GameKernel.GetDataCenter().GetPlayerData();
            if (pData == null)
            {
                return;
            }
            Dictionary<int, NS_Player.stSkillGroup> dictSkillInfo = pData.GetNormalSkillGroup();
            // The normal attack group is used only when there is exactly one entry, so the loop
            // body runs once.
            if (dictSkillInfo != null && dictSkillInfo.Count == 1)
            {
                Dictionary<int, NS_Player.stSkillGroup>.Enumerator iter = dictSkillInfo.GetEnumerator();
                while (iter.MoveNext())
                {
                    AddSkillLst(iter.Current.Value.skillGroup);
                    m_normalAtk.Init(iter.Current.Value.skillGroup, 1, GetActor());
                }
                iter.Dispose();
            }
            // Slots are cleared before being filled, so a slot with no config in the new data ends
            // up empty rather than keeping the old skills.
            for (int i = 0; i < m_cmSkills.Length; ++i)
            {
                if (m_cmSkills[i] != null)
                {
                    m_cmSkills[i].Clear();
                }
            }
            dictSkillInfo = pData.GetActiveSkillGroup();
            // Active groups are keyed 1 to 5 and go into slots 0 to 4. For example, key 3 fills
            // m_cmSkills[2]. Any other keys are ignored.
            for (int i = 1; i <= 5; ++i)
            {
                if (dictSkillInfo.ContainsKey(i))
                {
                    AddSkillLst(dictSkillInfo[i].skillGroup);
                    m_cmSkills[i - 1].Init(dictSkillInfo[i].skillGroup, i - 1, GetActor());
                }
            }
            dictSkillInfo = pData.GetDodgeSkillGroup();
            // With a single dodge entry, the group under key 1 is loaded into slot index 4. It
            // replaces whatever active key 5 put there.
            if (dictSkillInfo != null && dictSkillInfo.Count == 1)
            {
                AddSkillLst(dictSkillInfo[1].skillGroup);
                m_cmSkills[4].Init(dictSkillInfo[1].skillGroup, 4, GetActor());
            }
        }

        /// <summary>
        /// The input-break check can be skipped by passing isCheck false. GetSkillInfoByBuff may
        /// return a different SkillInfo than the requested id and reports the buff it used in
        /// unBuffID.
        /// </summary>
        public override CheckSpellResult CastSkill(uint id, bool isCheck = true, SkillPassthroughInfo passthroughInfo = null)
        {
            if (isCheck && !IsCanCastByInputBreak(GetSkillInCtrlByID(id)))
            {
                return CheckSpellResult.InvalidBreak;
            }
            uint unBuffID = 0;
            SkillInfo skillInfo = GetSkillInfoByBuff(id, out unBuffID);
            if (skillInfo == null)
            {
                return CheckSpellResult.InvalidParam;
            }

            // In client-only mode the buff is remembered so it can be removed once the skill runs.
            // With a server involved, nothing is stored.
            if (!SkillSys.Send2Srv && unBuffID != 0)
            {
                //not need net, handle the buff in client, the buff is removed when the skill is excuted
                m_buffSkillDic[skillInfo.GetID()] = unBuffID;
            }
            return CastSkill_Impl(skillInfo);
        }

        /// <summary>
        /// A priority failure returns InvalidPriority. Otherwise a parallel skill runs right away
        /// and bypasses the queue, and any other skill is queued and tried at once. Success only
        /// means the skill was accepted, since a queued skill may run on a later update.
        /// </summary>
        protected override CheckSpellResult CastSkill_Impl(SkillInfo sInfo, bool isNeedSelectTarget = true)
        {
            if (IsCanCastByPriority(sInfo))
            {
                if (!m_normalAtk.IsForbidState)
                {
                    return CheckSpellResult.ForbidCast;
                }
                if (sInfo.IsParallelSkill())
                {
                    //parallel skill cast here.
                    ExcuteSkill(sInfo, true, isNeedSelectTarget);
                    DeleteSkillBuff(sInfo);//if have buff info, remove
                }
                else
                {
                    m_listReadySkill.Add(sInfo);
                    TryImmediateExcuteSkillI(isNeedSelectTarget);
                }
                return CheckSpellResult.Success;
            }
            else
            {
                return CheckSpellResult.InvalidPriority;
            }
        }

        //now use this all skill can excute here.
        private void TryImmediateExcuteSkillI(bool isNeedSelectTarget = true)
        {
            // Nothing happens while the queue is empty or while IsCanCastByChangeTime rejects the
            // chosen skill. The queue then waits for the next Update_impl. After a run the whole
            // list is cleared, so only the chosen skill runs and the other queued entries are
            // discarded.
            if (m_listReadySkill.Count > 0 && IsCanCastByChangeTime(GetReadySkill()))
            {
                //exute skill, clear temp list.
                SkillInfo sInfo = GetReadySkill();
                ExcuteSkill(sInfo, true, isNeedSelectTarget);
                m_listReadySkill.Clear();
                DeleteSkillBuff(sInfo);//if have buff info, remove
            }
        }

        /// <summary>
        /// Chooses the newest queued skill, but prefers the newest active-category one. For
        /// example, [A(active), N1, N2] gives A, and [N1, N2] with no active skill gives N2.
        /// Returns null only when the queue is empty.
        /// </summary>
        private SkillInfo GetReadySkill()
        {
            int num = m_listReadySkill.Count;
            if (num == 0)
            {
                return null;
            }
            --num;
            //num is last pos.
            SkillInfo skillInfo = m_listReadySkill[num];
            if (!skillInfo.IsSkillCategory((int)SkillCategory.SkillCategory_Active))
            {
                for (int i = num; i >= 0; --i)
                {
                    if (m_listReadySkill[i].IsSkillCategory((uint)SkillCategory.SkillCategory_Active))
                    {
                        skillInfo = m_listReadySkill[i];
                        break;
                    }
                }
            }
            return skillInfo;
        }
        //delete skill buff
        private void DeleteSkillBuff(SkillInfo skillInfo)
        {
            // Only client-only mode stores buffs. A stored buff ID of 0 just removes the entry
            // without touching the actor.
            if (skillInfo != null && !SkillSys.Send2Srv)
            {
                uint skillID = skillInfo.GetID();
                if (m_buffSkillDic.ContainsKey(skillID))
                {
                    uint buffID = m_buffSkillDic[skillID];
                    if (buffID != 0)
                    {
                        m_actor.RemoveBuffOrPerf(buffID);
                    }
                    m_buffSkillDic.Remove(skillID);
                }
            }
        }

        /// <summary>
        /// Only active skills get their caster's facing corrected, after the base preparation step.
        /// </summary>
        protected override void DoBeforeExcuteSkill(SkillInfo sInfo)
        {
            base.DoBeforeExcuteSkill(sInfo);
            if (sInfo != null && sInfo.IsActiveSkill())
            {
                CorrectCasterDir(sInfo);
            }
        }

        /// <summary>
        /// Normal attacks advance the attack chain, and category 1 skills advance their slot. For
        /// every non-null skill the queue is cleared and MSG_HERO_SKILL_ENTER is broadcast.
        /// </summary>
        protected override void SuccessExcuteSkill(SkillInfo skillInfo)
        {
            if (skillInfo != null)
            {
                if (skillInfo.IsNormalAttack())
                {
                    OnHandleUseNormalSkill(skillInfo);
                }
                else if (skillInfo.IsSkillCategory(1U))
                {
                    //Active SKILL
                    OnHandleUseCommonSkill(skillInfo);
                }
                m_listReadySkill.Clear();
                Messenger.Broadcast("MSG_HERO_SKILL_ENTER");
            }
        }

        /// <summary>
        /// Stops at the first slot whose OnHandleUse claims the skill. MSG_SKILL_USE_COMMONSKILL is
        /// broadcast even if no slot claimed it.
        /// </summary>
        private void OnHandleUseCommonSkill(SkillInfo skillInfo)
        {
            for (int i = 0; i < m_cmSkills.Length; ++i)
            {
                if (m_cmSkills[i].OnHandleUse(skillInfo, this))
                {
                    break;
                }
            }
            Messenger.Broadcast("MSG_SKILL_USE_COMMONSKILL");
        }

        private void OnHandleUseNormalSkill(SkillInfo skillInfo)
        {
            m_normalAtk.OnHandleUseAtk(skillInfo, this);
        }

        /// <summary>
        /// Null entries are skipped and new IDs are added with this actor set. A different instance
        /// under an existing ID replaces the stored one, which is first handed back to the skill
        /// data center. If there is no data center, or it is the same instance, the stored entry is
        /// kept.
        /// </summary>
        public override void AddSkillLst(List<SkillInfo> lstSkill)
        {
            SkillInfo skillInfo = null;
            for (int i = 0; i < lstSkill.Count; ++i)
            {
                skillInfo = lstSkill[i];
                if (skillInfo != null)
                {
                    if (!m_dictSkill.ContainsKey(skillInfo.GetID()))
                    {
                        skillInfo.SetActor(GetActor());
                        AddSkill2Dict(skillInfo);
                    }
                    else if (m_dictSkill[skillInfo.GetID()] != skillInfo && GetSkillDataCenter != null)
                    {
                        //NO Use skill must be recover.
                        GetSkillDataCenter.RecoverSkillInfo(m_dictSkill[skillInfo.GetID()]);
                        m_dictSkill.Remove(skillInfo.GetID());
                        skillInfo.SetActor(GetActor());
                        AddSkill2Dict(skillInfo);
                    }
                }
            }
        }

        /// <summary>
        /// The forbid state is passed on to the normal attack as well, because CastSkill_Impl
        /// checks m_normalAtk.IsForbidState.
        /// </summary>
        public override void ForbinState(bool bState)
        {
            base.ForbinState(bState);
            if (m_normalAtk != null)
            {
                m_normalAtk.SetForbidState(bState);
            }
        }

        //for ui display.
        public uint GetNormalSkillID()
        {
            return m_normalAtk.GetCurStateSkillID();
        }

        public uint GetNormalSkillIDByIndex(int index)
        {
            return m_normalAtk.GetSkillIDByIndex(index);
        }

        //index 1...
        public int GetUISkillByIndex(int index)
        {
            --index;
            if (index >= m_cmSkills.Length || index < 0)
            {
                return -1;
            }
            return m_cmSkills[index].GetWillUseSkillIDForUI();
        }

        /// <summary>
        /// Uses the first slot whose list contains the id. If no slot has it, the id is returned
        /// unchanged with both flags false.
        /// </summary>
        public uint GetUISkillBySkillId(uint skillid, out bool isNextSkill, out bool isInCd)
        {
            for (int i = 0; i < m_cmSkills.Length; i++)
            {
                if (m_cmSkills[i].isSkillInList((int)skillid))
                {
                    return (uint)m_cmSkills[i].GetWillUseSkillIDForUI(out isNextSkill, out isInCd);
                }
            }
            isNextSkill = false;
            isInCd = false;
            return skillid;
        }

        /// <summary>
        /// Only the first slot containing the skill gets the new remaining time.
        /// </summary>
        public void SetLeftCDBySkillId(uint skillid, float leftTime)
        {
            for (int i = 0; i < m_cmSkills.Length; i++)
            {
                if (m_cmSkills[i].isSkillInList((int)skillid))
                {
                    m_cmSkills[i].SetLeftCDTime(leftTime);
                    return;
                }
            }
        }

        //return 1..5 is normal, otherwise is -1(illegal).
        public int CheckSkillIndexByID(int skillID)
        {
            for (int i = 0; i < m_cmSkills.Length; ++i)
            {
                if (skillID == m_cmSkills[i].GetFirstSkillIDForUI())
                {
                    return i + 1;
                }
            }
            return -1;
        }

        /// <summary>
        /// After each slot's reset, the charge counts of its first skill are sent to Lua. Slots
        /// with no first skill send nothing.
        /// </summary>
        public void ResetAllCD()
        {
            for (int i = 0; i < m_cmSkills.Length; i++)
            {
                m_cmSkills[i].ResetCD();
                if (m_cmSkills[i].Skills.Length != 0 && m_cmSkills[i].Skills[0] != null)
                {
                    LuaNotifier.Instance.dispatchCmd<uint, int, int>("MSG_SKILL_CD_COUNT_CHANGE", m_cmSkills[i].Skills[0].GetID(), m_cmSkills[i].Skills[0].TotalCDCount, m_cmSkills[i].Skills[0].MaxCDCount);
                }
            }
        }

        /// <summary>
        /// Resets only the first slot whose list contains the skill.
        /// </summary>
        public void ResetCDBySkillID(int skillID)
        {
            for (int i = 0; i < m_cmSkills.Length; ++i)
            {
                if (m_cmSkills[i].isSkillInList(skillID))
                {
                    m_cmSkills[i].ResetCD();
                    return;
                }
            }
        }

        /// <summary>
        /// Uses the same 1-based slot mapping as GetUISkillByIndex and returns -1 when out of
        /// range.
        /// </summary>
        public float GetUISkillCDByIndex(int index)
        {
            --index;
            if (index >= m_cmSkills.Length || index < 0)
            {
                return -1;
            }
            return m_cmSkills[index].GetLeftCDTime();
        }

        public uint GetCurNormalSkillID()
        {
            return m_normalAtk.GetCurStateSkillID();
        }

        //for get skill cd count
        public List<int> GetSkillCDCount()
        {
            List<int> ret = new List<int>();
            for (int i = 0; i < m_cmSkills.Length; i++)
            {
                var sinfo = m_cmSkills[i].Skills[0];
                if (sinfo != null)
                {
                    ret.Add(sinfo.TotalCDCount);
                    ret.Add(sinfo.MaxCDCount);
                }
                else
                {
                    ret.Add(0);
                    ret.Add(0);
                }
            }
            return ret;
        }

        /// <summary>
        /// Reductions arrive in milliseconds and become seconds, for example 1500 becomes 1.5. If
        /// the actor is the hero, this controller's skills and slots are reduced. If the actor
        /// belongs to the hero, its own skill controller is used instead. Lua receives a map of
        /// skill ID to seconds reduced on every successful message, even when it is empty.
        /// </summary>
        public void ReduceSkillCD(uint cmdID, Network.CMsgResult result, MemoryStream RecvMsg, MemoryStream SendMsg)
        {
            if (result == Network.CMsgResult.SUCCESS)
            {
                m_reduceNtf.Clear();
                cs.CSReduceSkillCDNotify.Deserialize(RecvMsg, m_reduceNtf);
                NS_Actor.IActor actor = LevelActorMgr.Instance.GetActor(m_reduceNtf.ActorID);
                Dictionary<int, float> idleDic = new Dictionary<int, float>();
                if (actor != null && actor.IsHero)
                {
                    for (int i = 0; i < m_reduceNtf.ReduceCDData.Count; i++)
                    {
                        var data = m_reduceNtf.ReduceCDData[i];
                        SkillInfo skillinfo = GetSkillInCtrlByID((uint)data.SkillID);
                        if (skillinfo != null)
                        {
                            float reduceCD = m_reduceNtf.ReduceCDData[i].ReduceCD / 1000f;
                            ReduceCommonSkillCD((uint)data.SkillID, reduceCD);
                            skillinfo.ResetCDTime -= reduceCD;
                            idleDic.Add(m_reduceNtf.ReduceCDData[i].SkillID, reduceCD);
                        }
                    }
                }
                else if (actor !=null && LevelActorMgr.Instance.IsBelongHero(actor))
                {
                    for (int i = 0; i < m_reduceNtf.ReduceCDData.Count; i++)
                    {
                        var data = m_reduceNtf.ReduceCDData[i];
                        SkillInfo skillinfo = actor.skillCtrl.GetSkillInCtrlByID((uint)data.SkillID);
                        if (skillinfo != null)
                        {
                            float reduceCD = m_reduceNtf.ReduceCDData[i].ReduceCD / 1000f;
                            skillinfo.ReduceSkillCD(reduceCD);
                            skillinfo.ResetCDTime -= reduceCD;
                            idleDic.Add(m_reduceNtf.ReduceCDData[i].SkillID, reduceCD);
                        }
                    }
                }
                LuaNotifier.Instance.dispatchCmd<Dictionary<int, float>>("MSG_SKILL_REDUCE_CD", idleDic);
            }
        }

        /// <summary>
        /// Compares only each slot's first skill, and every slot that matches is reduced.
        /// </summary>
        public void ReduceCommonSkillCD(uint skillID, float reduceCD)
        {
            //For only need reduce current stage cd.
            for (int i = 0; i < m_cmSkills.Length; i++)
            {
                if (m_cmSkills[i].Skills[0] != null && m_cmSkills[i].Skills[0].GetID() == skillID)
                {
                    m_cmSkills[i].ReduceCD(reduceCD);
                }
            }
        }

        /// <summary>
        /// The queued skill is tried before the slot and normal attack timers advance on this tick.
        /// </summary>
        public override void Update_impl(float timeNow)
        {
            TryImmediateExcuteSkillI();
            UpdateCommonSkill(timeNow);
            UpdateNormalSkill(timeNow);
        }

        private void UpdateNormalSkill(float timeNow)
        {
            if (GetActor() == null)
            {
                return;
            }
            if (m_normalAtk != null)
            {
                m_normalAtk.Update(timeNow);
                // While the actor cannot attack, the normal attack also gets its forbidden-attack
                // update on top of the regular one.
                if (!GetActor().actorStateCtrl.IsCanAttack())
                {
                    m_normalAtk.UpdateIfForbinAttack();
                }
            }
        }

        private void UpdateCommonSkill(float timeNow)
        {
            for (int i = 0, count = m_cmSkills.Length; i < count; ++i)
            {
                if (m_cmSkills[i] != null)
                {
                    m_cmSkills[i].Update(timeNow);
                }
            }
        }

        /// <summary>
        /// Slots are destroyed and set to null, then the normal attack is destroyed and the
        /// listeners are removed. That stops config refreshes and network callbacks from reaching
        /// the torn-down parts.
        /// </summary>
        protected override void Destroy()
        {
            for (int i = 0; i < m_cmSkills.Length; ++i)
            {
                if (m_cmSkills[i] != null)
                {
                    m_cmSkills[i].OnDestroy();
                    m_cmSkills[i] = null;
                }
            }
            m_normalAtk.OnDestroy();
            UnRegisterEvent();
            m_normalAtk = null;
        }

		/// <summary>
		/// Picks a facing in this order. An indicator direction wins outright. Next, in auto-fight,
		/// IsCurrCorrectSelect's choice is used. Otherwise the locked enemy, then the one-shot weak
		/// lock for this skill, then the prognosis target are tried. A target beyond the skill's
		/// range is dropped.
		/// </summary>
		private void CorrectCasterDir(SkillInfo skillInfo)
        {
            uint skillID = skillInfo.GetID();
            var indicatorInfo = SkillIndicatorMgr.Instance.GetSkillIndicatorInfo(m_actor, skillInfo);
            if (indicatorInfo != null)
            {
                NS_Battle.MoveCtrl.Instance.ForceDir(indicatorInfo.dir);
                return;
            }

            if (IsCurrCorrectSelect(skillInfo))
            {
                return;
            }
            ulong lockedID = m_actor.targetCtrl.GetTargetID(NS_Actor.TargetComp.TargetType.E_ACTOR_LOCKENEMY_TARGET);
            if (lockedID == 0)
            {
                lockedID = m_actor.targetCtrl.GetTargetID(NS_Actor.TargetComp.TargetType.E_ACTOR_WEAKLOCKENEMY_TARGET, skillID);
                // The weak lock is per skill and applies once, so it is removed as soon as it has
                // been read.
                m_actor.targetCtrl.RemoveTargetID(NS_Actor.TargetComp.TargetType.E_ACTOR_WEAKLOCKENEMY_TARGET, skillID);//lock once, need remove.
            }
            if (lockedID == 0)
            {
                lockedID = m_actor.targetCtrl.GetTargetID(NS_Actor.TargetComp.TargetType.E_ACTOR_PROGNSISENEMY_TARGET);
            }
            NS_Actor.IActor actor = null;
            if (lockedID != 0)
            {
                actor = LevelActorMgr.Instance.GetActor(lockedID);
                if (actor != null && IsOutLock(skillInfo, actor))
                {
                    actor = null;
                }
            }
            if (actor != null)
            {
                //only player need turn to lock target.
                if (skillInfo.GetIsLockTarget != 0 && !NS_AI.AICommon.CommonFilter(actor))
                {
                    GetDirSelection.CorrectDirBeforeDoSkill(skillInfo, actor);
                }
            }
            //find a target when player haven't lock target
            else if (skillInfo.GetIsLockTarget != 5 && skillInfo.GetIsLockTarget != 6 )
            {
                actor = GetDirSelection.CheckLockActor(skillInfo);
            }
            // A found target becomes the pre-target for this skill. Without one, the caster is
            // forced to face JiggleDir.
            if (actor != null)
            {
                m_actor.targetCtrl.SetTargetID(NS_Actor.TargetComp.TargetType.E_ACTOR_PRE_TARGET, actor.GetID(), skillID, false);
            }
            else
            {
                NS_Battle.MoveCtrl.Instance.ForceDir(NS_Battle.MoveCtrl.Instance.JiggleDir);
            }
        }

        /// <summary>
        /// Measures edge to edge: the center distance minus both radii, floored at 0.1. For
        /// example, centers 5 apart with radii 0.5 and 1 give 3.5, which is out of lock if the max
        /// distance is 3.
        /// </summary>
        private bool IsOutLock(SkillInfo sInfo, NS_Actor.IActor actor)
        {
            float maxDis = sInfo.GetMaxAttackDistance();
            float curDis = Vector3.Distance(m_actor.GetPosition(), actor.GetPosition()) - m_actor.GetActorData().Radius - actor.GetActorData().Radius;
            curDis = Mathf.Max(0.1f, curDis);
            if (curDis > maxDis)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Applies only in auto-fight. It takes the locked enemy if it is within range, and
        /// otherwise the AI target for this skill. A nonzero result is set as the pre-target and
        /// returns true, which ends CorrectCasterDir.
        /// </summary>
        private bool IsCurrCorrectSelect(SkillInfo skillInfo)
        {
            if (skillInfo == null || m_actor.targetCtrl == null || !m_actor.actorStateCtrl.IsAutoFight())
            {
                return false;
            }
            ulong lockID = m_actor.targetCtrl.GetTargetID(NS_Actor.TargetComp.TargetType.E_ACTOR_LOCKENEMY_TARGET);
            NS_Actor.IActor lockActor = LevelActorMgr.Instance.GetActor(lockID);
            if (lockActor != null && !IsOutLock(skillInfo, lockActor))
            {
                lockID = m_actor.targetCtrl.GetTargetID(NS_Actor.TargetComp.TargetType.E_ACTOR_LOCKENEMY_TARGET);
            }
            else
            {
                lockID = m_actor.targetCtrl.GetTargetID(NS_Actor.TargetComp.TargetType.E_ACTOR_AI_TARGET, skillInfo.GetID());
            }
            if (lockID != 0)
            {
                m_actor.targetCtrl.SetTargetID(NS_Actor.TargetComp.TargetType.E_ACTOR_PRE_TARGET, lockID, skillInfo.GetID(), false);
                return true;
            }
            return false;
        }
    }
}
