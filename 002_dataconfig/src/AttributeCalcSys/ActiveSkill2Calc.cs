/*
 * Turns an active skill's configured performance IDs into calculation components, in two modes. In
 * battle, Get resolves a summoned monster to its master and the master's matching skill. Get_Impl
 * then adds the enemy, friend and self effect IDs of one skill stage, plus the true-skill
 * extension stage, to Owner's calculation center. For the level-up display, CalcLevelUpData runs
 * Get_Impl for every stage with add2CalcCenter false, so the IDs land in per-target component and
 * buff lists held by this object instead. CalcVal then reduces each component list into a
 * per-target value dictionary.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using NS_SkillSys;


// 使用属性组件,计算属性值。
namespace AttributeCalcSys
{
    public class ActiveSkill2Calc : Perf2CalcBase
    {
        
        /// <summary>
        /// Level-up display results per target, keyed by property index. CalcVal fills them, and
        /// the GetLevelUpDlg getters return them by reference, so callers see them change on the
        /// next CalcLevelUpData.
        /// </summary>
        private Dictionary<int, double> m_dictSelfVal = new Dictionary<int, double>();
        private Dictionary<int, double> m_dictEnemyVal = new Dictionary<int, double>();
        private Dictionary<int, double> m_dictFriendVal = new Dictionary<int, double>();
        /// <summary>
        /// Buff-type performance IDs collected during a level-up pass, one entry per ID together
        /// with the skill level; these are not turned into components.
        /// </summary>
        private List<cs.SingleBuffInfo> m_lstSelfBuff = new List<cs.SingleBuffInfo>();
        private List<cs.SingleBuffInfo> m_lstFriendBuff = new List<cs.SingleBuffInfo>();
        private List<cs.SingleBuffInfo> m_lstEnemyBuff = new List<cs.SingleBuffInfo>();
        /// <summary>
        /// Components created during a level-up pass, per target. CalcVal hands them to
        /// RecoverComp, and ResetLevelUpData clears them.
        /// </summary>
        private List<CalcComponent> m_lstSelfComp = new List<CalcComponent>();
        private List<CalcComponent> m_lstEnemyComp = new List<CalcComponent>();
        private List<CalcComponent> m_lstFriendComp = new List<CalcComponent>();

        

        /// <summary>
        /// Routes one performance ID. With add2CalcCenter true it goes to Owner's calculation
        /// center, otherwise into this object's level-up lists. The returned component may be null,
        /// for example for a buff ID in level-up mode.
        /// </summary>
        private CalcComponent AddCalcComp(int lvl, UInt32 perfID, EnumCalcTargetType e, bool add2CalcCenter = true)
        {
            if (add2CalcCenter)
            {
                return Owner.AddCalcComponet(lvl, perfID, e);
            }
            else
            {
                return AddCalcComp2LevelUpDlg(lvl, perfID, e);
            }
        }

        /// <summary>
        /// 把技能性能ID转化为计算组件，并添加到计算中心
        /// </summary>
        /// <param name="lst">性能ID列表</param>
        /// <param name="e">目标类型</param>
        protected void TransSkillperf2Comp(int lvl, List<UInt32> lst, EnumCalcTargetType e, bool add2CalcCenter = true)
        {
            // Returned components are dropped here; an empty list adds nothing.
            for (int i = 0; i < lst.Count; ++i )
            {
                AddCalcComp(lvl, lst[i], e, add2CalcCenter);
            }
        }

        /// <summary>
        /// 获取召唤师技能
        /// </summary>
        /// <param name="summoner">召唤者</param>
        /// <param name="sInfo">默认技能</param>
        /// <returns>返回召唤师技能或默认技能</returns>
        private SkillInfo GetMasterSkill(NS_Actor.IActor summoner, SkillInfo sInfo)
        {
            // Only a Monster with a positive master ID and a positive summon skill ID counts as a
            // summon. For those, the master's own skill with that ID and true-skill flag replaces
            // sInfo, provided the master, its skill control and the skill exist. Any miss falls
            // back to sInfo unchanged.
            NS_Monster.Monster summonMonster = summoner as NS_Monster.Monster;
            if (summonMonster != null 
                && summonMonster.GetMasterID() > 0
                && summonMonster.GetSummonSkillID() > 0)
            {
                NS_Actor.IActor master = LevelActorMgr.Instance.GetActor(summonMonster.GetMasterID());
                if (master != null && master.skillCtrl != null)
                {
                    SkillInfo newSkillInfo = master.skillCtrl.GetSkillInCtrlByID(summonMonster.GetSummonSkillID(), summonMonster.GetSummonIsTrueSkill());
                    if (newSkillInfo != null)
                    {
                        return newSkillInfo;
                    }
                }
            }
            return sInfo;
        }

        /// <summary>
        /// 获取施法者
        /// </summary>
        /// <param name="actor">当前释放者</param>
        /// <returns>返回真实施法者</returns>
        private NS_Actor.IActor GetCaster(NS_Actor.IActor actor)
        {
            // Uses the same summon test as GetMasterSkill, but only the master actor is needed, so
            // a master without a skill control still replaces actor here.
            NS_Monster.Monster summonMonster = actor as NS_Monster.Monster;
            if (summonMonster != null
                && summonMonster.GetMasterID() > 0
                && summonMonster.GetSummonSkillID() > 0)
            {
                NS_Actor.IActor master = LevelActorMgr.Instance.GetActor(summonMonster.GetMasterID());
                if (master != null)
                {
                    return master;
                }
            }
            return actor;
        }

        /// <summary>
        /// 获取施法者以及技能信息，计算施法者属性
        /// </summary>
        /// <param name="caster">施加者</param>
        /// <param name="sInfo">技能信息</param>
        /// <param name="order">当前阶段</param>
        override public void Get(NS_Actor.IActor caster, NS_SkillSys.SkillInfo sInfo, int order)
        {
            // The effect config comes from the caster's own skill (sInfo.m_xlsData), while the
            // level and true-skill flag come from mSkillInfo, which is the master's skill for a
            // summon. Example: a summon whose skill is level 1, with a master holding the linked
            // skill at level 4, gets its own effect IDs computed at level 4.
            SkillInfo mSkillInfo = GetMasterSkill(caster, sInfo);    //检测是否属于召唤物技能
            NS_Actor.IActor mCaster = GetCaster(caster);            //检测是否属于召唤物

            Get_Impl(mCaster, sInfo.m_xlsData, mSkillInfo, order);
        }

        /// <summary>
        /// 获取施法者以及技能信息，计算施法者属性
        /// </summary>
        /// <param name="caster">施加者</param>
        /// <param name="sInfo">技能信息</param>
        /// <param name="order">当前阶段</param>
        /// <param name="add2CalcCenter"></param>
        private void Get_Impl(NS_Actor.IActor caster, dataconfig.SkillConfig sc, NS_SkillSys.SkillInfo sInfo, int order, bool add2CalcCenter = true)
        {
            // An invalid config adds nothing for any stage.
            if(sc.Invalid())
            {
                return;
            }
            int level = sInfo.GetSkillLevel();

            // order selects one stage of EffectIDArray. A negative or too-large order skips the
            // base effects, but the true-skill branch below still applies its own bound check.
            if (order < sc.EffectIDArray.Count && order >= 0)
            {
                TransSkillperf2Comp(level, sc.EffectIDArray[order].EnemyEffectID, EnumCalcTargetType.eEnemy, add2CalcCenter);     //把技能性能ID转化为计算组件，并添加到计算中心
                TransSkillperf2Comp(level, sc.EffectIDArray[order].FriendEffectID, EnumCalcTargetType.eFriend, add2CalcCenter);
                TransSkillperf2Comp(level, sc.EffectIDArray[order].SelfEffectID, EnumCalcTargetType.eSelf, add2CalcCenter);
            }

            bool bIsTrueSkill = sInfo.IsTrueSkill;
            // Extension effects apply only when the config names a true-skill extension ID above
            // zero and the skill instance is flagged as a true skill.
            if (sc.TrueSkillEffectID > 0 && bIsTrueSkill == true) // 真技能
            {

                dataconfig.SkillConfigExtend sceArrtPool = Framework.GameKernel.GetDataCenter().GetResBinData().GetSkillConfigExtendByID(sc.TrueSkillEffectID);

                // This bound matches the base one, so every stage, the first included, takes extension effects.
                if (order < sceArrtPool.EffectIDArray.Count && order >= 0)
                {
                    TransSkillperf2Comp(level, sceArrtPool.EffectIDArray[order].EnemyEffectID, EnumCalcTargetType.eEnemy, add2CalcCenter);     //把技能性能ID转化为计算组件，并添加到计算中心
                    TransSkillperf2Comp(level, sceArrtPool.EffectIDArray[order].FriendEffectID, EnumCalcTargetType.eFriend, add2CalcCenter);
                    TransSkillperf2Comp(level, sceArrtPool.EffectIDArray[order].SelfEffectID, EnumCalcTargetType.eSelf, add2CalcCenter);
                }

            }

        }

        #region // 计算升级表里的主动技能数值

        /// <summary>
        /// Empties every level-up dictionary, buff list and component list, so results from a
        /// previous skill do not mix into the next pass.
        /// </summary>
        private void ResetLevelUpData()
        {
            m_dictSelfVal.Clear();
            m_dictEnemyVal.Clear();
            m_dictFriendVal.Clear();
            m_lstSelfBuff.Clear();
            m_lstFriendBuff.Clear();
            m_lstEnemyBuff.Clear();

            m_lstSelfComp.Clear();
            m_lstEnemyComp.Clear();
            m_lstFriendComp.Clear();
        }

        /// <summary>
        /// Picks the component and buff lists for the target; an unknown target type leaves both
        /// null and nothing is added. A perf ID that CalcCenter reports as a buff config becomes a
        /// SingleBuffInfo at the given level and yields null. Any other ID is looked up as a
        /// SkillPerfConfig and built into a component.
        /// </summary>
        private CalcComponent AddCalcComp2LevelUpDlg(int lvl, UInt32 perfID, EnumCalcTargetType e)
        {
            List<CalcComponent> lstTarget = null;
            List<cs.SingleBuffInfo> lstBuff = null;
            CalcComponent retVal = null;
            switch (e)
            {
                case EnumCalcTargetType.eEnemy:
                    lstTarget = m_lstEnemyComp;
                    lstBuff = m_lstEnemyBuff;
                    break;
                case EnumCalcTargetType.eFriend:
                    lstTarget = m_lstFriendComp;
                    lstBuff = m_lstFriendBuff;
                    break;
                case EnumCalcTargetType.eSelf:
                    lstTarget = m_lstSelfComp;
                    lstBuff = m_lstSelfBuff;
                    break;
            }

            if (lstTarget != null && lstBuff != null)
            {
                if (CalcCenter.Instance.BeBuffPerfConfig(perfID) == true)
                {
                    cs.SingleBuffInfo buf = new cs.SingleBuffInfo();
                    buf.uiBuffID = perfID;
                    buf.uiBuffLevel = (uint)lvl;
                    lstBuff.Add(buf);
                }
                else
                {
                    // Invalid perf configs are skipped without error, and null is returned.
                    dataconfig.SkillPerfConfig skillperc = Framework.GameKernel.GetDataCenter().GetResBinData().GetSkillPerfInfo(perfID);
                    if (!skillperc.Invalid())
                    {
                        CalcComponent newcc = CalcComponetBuilder.Instance.CreateComp(skillperc, lvl);
                        if (newcc != null)
                        {
                            lstTarget.Add(newcc);
                        }

                        retVal = newcc;
                    }
                }
            }

            return retVal;
        }

        public Dictionary<int, double> GetLevelUpDlgSelfVal()
        {
            return m_dictSelfVal;
        }

        public Dictionary<int, double> GetLevelUpDlgEnemyVal()
        {
            return m_dictEnemyVal;
        }

        public Dictionary<int, double> GetLevelUpDlgFriendVal()
        {
            return m_dictFriendVal;
        }

        public List<cs.SingleBuffInfo> GetSelfBuff()
        {
            return m_lstSelfBuff;
        }

        public List<cs.SingleBuffInfo> GetFriendBuff()
        {
            return m_lstFriendBuff;
        }

        public List<cs.SingleBuffInfo> GetEnemyBuff()
        {
            return m_lstEnemyBuff;
        }

        /// <summary>
        /// Computes the display values for one skill at its current level. When trapInfo is given,
        /// its config supplies the effect IDs, while sInfo still supplies the level and true-skill
        /// flag. A null sInfo or an invalid config returns early and leaves the previous results in
        /// place.
        /// </summary>
        public void CalcLevelUpData(SkillInfo sInfo, SkillInfo trapInfo)
        {
            if (sInfo == null || sInfo.m_xlsData.Invalid())
            {
                return;
            }

            ResetLevelUpData();
            // Iterates over sInfo's stage count even when trapInfo's config is used, and Get_Impl
            // bounds each stage by the config it reads. Example: sInfo with 3 stages and a trap
            // config with 2 runs orders 0, 1 and 2, and order 2 adds no base effects.
            for (int i = 0; i < sInfo.m_xlsData.EffectIDArray.Count; ++i)
            {
                if (null != trapInfo)
                {
                    Get_Impl(null, trapInfo.m_xlsData, sInfo, i, false);
                }
                else
                {
                    Get_Impl(null, sInfo.m_xlsData, sInfo, i, false);
                }                
            }

            CalcVal(m_lstFriendComp, m_dictFriendVal);
            CalcVal(m_lstEnemyComp, m_dictEnemyVal);
            CalcVal(m_lstSelfComp, m_dictSelfVal);
        }

        /// <summary>
        /// Reduces one target's components into dict. The two restore-per-value keys are first
        /// zeroed, then summed per component as the max slot divided by 10000 times the per-value
        /// slot. Example: 5000 in the restore-HP max slot and 200 in the per-value slot add 5000 /
        /// 10000 * 200 = 100. The components are then merged into the first one, its slots are
        /// copied into dict by index, and all components are recovered.
        /// </summary>
        private void CalcVal(List<CalcComponent> lstCC, Dictionary<int, double> dict)
        {
            dict.Clear();
            dict[(int)EnumPerfProType.ePerPro_RestoreHpValPer] = 0;
            dict[(int)EnumPerfProType.ePerPro_RestoreMpValPer] = 0;
            for(int i = 0; i < lstCC.Count; ++i)
            {
                double[] val = lstCC[i].GetValueGrp();
                // These products are taken per component, before CombineVal merges the list into
                // its first entry.
                dict[(int)EnumPerfProType.ePerPro_RestoreHpValPer] += val[(int)EnumPerfProType.ePerPro_RestoreHpMax - (int)EnumPerfProType.ePerPro_Beg]/10000 * val[(int)EnumPerfProType.ePerPro_RestoreHpValPer];
                dict[(int)EnumPerfProType.ePerPro_RestoreMpValPer] += val[(int)EnumPerfProType.ePerPro_RestoreMpMax - (int)EnumPerfProType.ePerPro_Beg] / 10000 * val[(int)EnumPerfProType.ePerPro_RestoreMpValPer];
            }

            CombineVal(lstCC);
            if (lstCC.Count >= 1)
            {
                // After CombineVal the first component carries the merged values; slot i is
                // written to key i.
                double[] val = lstCC[0].GetValueGrp();
                for (int i = 0; i < val.Length; ++i)
                {
                    // The two restore-per-value keys are skipped, so the per-component sums
                    // computed above are not overwritten by merged slot values.
                    switch(i)
                    {
                        case (int)EnumPerfProType.ePerPro_RestoreMpValPer:
                            continue;
                        case (int)EnumPerfProType.ePerPro_RestoreHpValPer:
                            continue;
                    }
                    dict[i] = val[i];
                }
            }
            // Components are recovered only after their values have been copied out; the lists
            // keep the references until the next ResetLevelUpData.
            RecoveCalc(lstCC);
        }

        private void RecoveCalc(List<CalcComponent> lst)
        {
            for (int i = 0; i < lst.Count; ++i)
            {
                CalcComponetBuilder.Instance.RecoverComp(lst[i]);
            }
        }

        /// <summary>
        /// Folds every later component into lstCC[0] through AddComponetData; lists of zero or one
        /// entry are left as they are.
        /// </summary>
        private void CombineVal(List<CalcComponent> lstCC)
        {
            if(lstCC.Count <= 1)
            {
                return;
            }

            CalcComponent cc = lstCC[0];
            for(int i = 1; i < lstCC.Count; ++i)
            {
                cc.AddComponetData(lstCC[i]);
            }
        }

        #endregion
    }
}
