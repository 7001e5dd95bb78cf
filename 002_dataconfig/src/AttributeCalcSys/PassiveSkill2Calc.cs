/*
 * Handles passive skills in two modes. In battle, Get resolves a summon to its hero master and the
 * master's skill, then finds the passive skills linked to that active skill ID. Each valid one's
 * enemy, friend and self performance IDs are added to Owner's calculation center at that passive
 * skill's level. For the level-up display, CalcLevelUpData builds components for one passive skill
 * into per-target lists held here and seeds the self values from the skill's extra control. It
 * then reduces each list into a per-target dictionary, which the getters return.
 */
using System;
using System.Collections.Generic;
using NS_SkillSys;
using NS_Actor;
using NS_Monster;

namespace AttributeCalcSys
{
    public class PassiveSkill2Calc : Perf2CalcBase
    {
        /// <summary>
        /// Heroes and players pass unchanged. A summon passes only through a hero master that holds
        /// the summon skill, and actor and sInfo are replaced via ref, actor even when that skill
        /// lookup fails.
        /// </summary>
        private bool IsHeroCaster(ref IActor actor, ref SkillInfo sInfo)
        {
            if (actor.IsHero || actor.IsPlayer)
            {
                return true;
            }
            Monster summonMonster = actor as Monster;
            if (summonMonster != null
                && summonMonster.GetMasterID() > 0
                && summonMonster.GetSummonSkillID() > 0)
            {
                actor = LevelActorMgr.Instance.GetActor(summonMonster.GetMasterID());
                if (actor != null && actor.IsHero)
                {
                    sInfo = actor.skillCtrl.GetSkillInCtrlByID(summonMonster.GetSummonSkillID(), summonMonster.GetSummonIsTrueSkill());
                    if (sInfo != null)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        override public void Get(IActor caster, SkillInfo sInfo, int order)
        {
            if (!IsHeroCaster(ref caster, ref sInfo))
            {
                return;
            }
            // Actors without the passive-relation control, or with no passive list for this active
            // skill, add nothing.
            if (caster.passiveRelationActiveSkillCtrl == null)
            {
                return;
            }
            var llstPSInfo = caster.passiveRelationActiveSkillCtrl.GetPassiveSkillListByActiveID(sInfo.GetID());
            if (llstPSInfo == null)
            {
                return;
            }

            for (int i = 0; i < llstPSInfo.Count; ++i)
            {
                // Invalid configs are skipped. The level comes from each passive skill, not from
                // the active sInfo.
                dataconfig.PassiveSkillConfig cfg = llstPSInfo[i].GetSkillExtraCtrl().GetPassiveSkillCfg();
                if (!cfg.Invalid())
                {
                    Owner.AddCalcComponet(llstPSInfo[i].GetSkillLevel(), cfg.EnemyEffectID, EnumCalcTargetType.eEnemy);
                    Owner.AddCalcComponet(llstPSInfo[i].GetSkillLevel(), cfg.FriendEffectID, EnumCalcTargetType.eFriend);
                    Owner.AddCalcComponet(llstPSInfo[i].GetSkillLevel(), cfg.SelfEffectID, EnumCalcTargetType.eSelf);
                }
            }
        }
        
        #region // 被动技能匹配升级属性值
        
        /// <summary>
        /// Level-up display state; CalcLevelUpData fills it, and the getters below return it by
        /// reference.
        /// </summary>
        private Dictionary<int, double> m_dictSelfVal = new Dictionary<int, double>();
        private Dictionary<int, double> m_dictEnemyVal = new Dictionary<int, double>();
        private Dictionary<int, double> m_dictFriendVal = new Dictionary<int, double>();
        private List<CalcComponent> m_lstSelfComp = new List<CalcComponent>();
        private List<CalcComponent> m_lstEnemyComp = new List<CalcComponent>();
        private List<CalcComponent> m_lstFriendComp = new List<CalcComponent>();
        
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

        private void ResetLevelUpData()
        {
            m_lstEnemyComp.Clear();
            m_lstFriendComp.Clear();
            m_lstSelfComp.Clear();
            m_dictSelfVal.Clear();
            m_dictFriendVal.Clear();
            m_dictEnemyVal.Clear();
        }

        /// <summary>
        /// When the passive config is invalid, nothing is reset, so the getters keep the previous
        /// skill's values.
        /// </summary>
        public void CalcLevelUpData(SkillInfo sInfo)
        {
            dataconfig.PassiveSkillConfig cfg = sInfo.GetSkillExtraCtrl().GetPassiveSkillCfg();
            if (!cfg.Invalid())
            {
                ResetLevelUpData();

                AddCalcComp2LevelUpDlg(sInfo.GetSkillLevel(), cfg.FriendEffectID, EnumCalcTargetType.eFriend);
                AddCalcComp2LevelUpDlg(sInfo.GetSkillLevel(), cfg.SelfEffectID, EnumCalcTargetType.eSelf);
                AddCalcComp2LevelUpDlg(sInfo.GetSkillLevel(), cfg.EnemyEffectID, EnumCalcTargetType.eEnemy);

                // The passive values are written first, into the freshly cleared self dictionary.
                // CalcVal below overwrites any key lower than the merged self component's slot
                // count. Example: a passive value at key 3 is replaced by slot 3 when at least one
                // self component exists.
                Dictionary<uint, double> dictTmp = new Dictionary<uint, double>();
                sInfo.GetSkillExtraCtrl().GetPassiveSkillValue(ref dictTmp);
                foreach(var val in dictTmp)
                {
                    m_dictSelfVal.Add((int)val.Key,val.Value);
                }


                CalcVal(m_lstSelfComp, m_dictSelfVal);
                CalcVal(m_lstFriendComp, m_dictFriendVal);
                CalcVal(m_lstEnemyComp, m_dictEnemyVal);
                
            }
        }

        /// <summary>
        /// An unknown target or an invalid perf config adds nothing. There is no buff routing here,
        /// and the method returns null in every case.
        /// </summary>
        private CalcComponent AddCalcComp2LevelUpDlg(int lvl, UInt32 perfID, EnumCalcTargetType e)
        {
            List<CalcComponent> lstTarget = null;
            switch (e)
            {
                case EnumCalcTargetType.eEnemy:
                    lstTarget = m_lstEnemyComp;
                    break;
                case EnumCalcTargetType.eFriend:
                    lstTarget = m_lstFriendComp;
                    break;
                case EnumCalcTargetType.eSelf:
                    lstTarget = m_lstSelfComp;
                    break;
            }
            if (lstTarget != null)
            {
                dataconfig.SkillPerfConfig skillperc = Framework.GameKernel.GetDataCenter().GetResBinData().GetSkillPerfInfo(perfID);
                if (!skillperc.Invalid())
                {
                    CalcComponent cp = CalcComponetBuilder.Instance.CreateComp(skillperc, lvl);
                    if (cp != null)
                    {
                        lstTarget.Add(cp);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Merges the list into its first component and copies every slot to the key with the same
        /// index. An empty list leaves dict untouched, so seeded self values survive.
        /// </summary>
        private void CalcVal(List<CalcComponent> lstCC, Dictionary<int, double> dict)
        {
            CombineVal(lstCC);
            if (lstCC.Count >= 1)
            {
                double[] val = lstCC[0].GetValueGrp();
                for (int i = 0; i < val.Length; ++i)
                {
                    dict[i] = val[i];
                }
            }
        }

        /// <summary>
        /// Folds later components into lstCC[0]; lists with zero or one entry are left alone.
        /// </summary>
        private void CombineVal(List<CalcComponent> lstCC)
        {
            if (lstCC.Count <= 1)
            {
                return;
            }

            CalcComponent cc = lstCC[0];
            for (int i = 1; i < lstCC.Count; ++i)
            {
                cc.AddComponetData(lstCC[i]);
            }
        }
        #endregion
    }
}
