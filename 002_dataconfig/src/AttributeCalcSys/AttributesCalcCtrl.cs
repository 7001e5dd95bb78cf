/*
 * Gathers skill-performance config entries for one skill use and turns them into a numeric result
 * for one caster and target. CalcCtrl.ResetSkillPerf runs four getters that are given this
 * controller as Owner, then sorts the stored components. Config ids accepted as buff configs
 * become pooled SingleBuffInfo entries, and the others become CalcComponent objects, each kept in
 * a self, enemy or friend list. At calculation time CalcProperty picks one of these lists and
 * clones the components whose conditions hold. It splits the clones into before, current and after
 * phases, merges neighbours of the same sType, evaluates the phases in that order, and returns
 * every clone to the builder.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using NS_Actor;
using NS_SkillSys;
using NS_Monster;
using UnityEngine.Profiling;
using Utility;
using Framework;
using dataconfig;
using LuaInterface;
using cs;

namespace AttributeCalcSys
{
    public class CalcCtrl
    {
        /// <summary>
        /// These values match eCur_211 (0) and eBefore_211 (1) in CalcProperty's enum; any other
        /// EffectLevelType sorts last in CompareComp.
        /// </summary>
        private const uint EffectLevelCur = 0;
        private const uint EffectLevelBefore = 1;

        /// <summary>
        /// One component list per target relation, chosen by EnumCalcTargetType in AddCalcComponet
        /// and CopyComp.
        /// </summary>
        public List<CalcComponent> LstSeflComp = new List<CalcComponent>();/*组件链表*/
        public List<CalcComponent> LstEnemyComp = new List<CalcComponent>();/*组件链表*/
        public List<CalcComponent> LstFriendComp = new List<CalcComponent>();/*组件链表*/

        /// <summary>
        /// Buff entries come from m_lstBuffBuilder and go back to it only through Clear.
        /// </summary>
        public List<SingleBuffInfo> LstSelfBuff = new List<SingleBuffInfo>();
        public List<SingleBuffInfo> LstEnemyBuff = new List<SingleBuffInfo>();
        public List<SingleBuffInfo> LstFriendBuff = new List<SingleBuffInfo>();

        // 数据集合类 
        private List<Perf2CalcBase> m_lstSPGeter = new List<Perf2CalcBase>();

        /// <summary>
        /// The Owner link set in the constructor lets CalcProperty read the six lists above.
        /// </summary>
        private CalcProperty m_calc = new CalcProperty();

        private SelfObjectPool<SingleBuffInfo> m_lstBuffBuilder = new SelfObjectPool<SingleBuffInfo>(50);

        public CalcCtrl()
        {
            Init();
            m_calc.Owner = this;
        }

        private SingleBuffInfo CreateBuff()
        {
            return m_lstBuffBuilder.CreateObject<SingleBuffInfo>();
        }

        /// <summary>
        /// Each entry goes back to the pool before the list is emptied, so the list keeps no pooled
        /// objects.
        /// </summary>
        private void CoverBuff(List<SingleBuffInfo> lst)
        {
            for (int i = 0; i < lst.Count; i++)
            {
                m_lstBuffBuilder.RecoverObject(lst[i]);
            }
            lst.Clear();
        }

        /// <summary>
        /// Returns every buff and component to its pool and empties all six lists.
        /// </summary>
        public void Clear()
        {
            CoverBuff(LstEnemyBuff);
            CoverBuff(LstFriendBuff);
            CoverBuff(LstSelfBuff);

            CoverComp(LstEnemyComp);
            CoverComp(LstFriendComp);
            CoverComp(LstSeflComp);
        }

        private void CoverComp(List<CalcComponent> lst)
        {
            for (int i = 0; i < lst.Count; i++)
            {
                CalcComponetBuilder.Instance.RecoverComp(lst[i]);
            }
            lst.Clear();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            m_lstSPGeter.Add(new ActiveSkill2Calc());
            m_lstSPGeter.Add(new PassiveSkill2Calc());
            m_lstSPGeter.Add(new Equip2Calc());
            m_lstSPGeter.Add(new Buff2Calc());
            for (int i = 0; i < m_lstSPGeter.Count; i++)
            {
                m_lstSPGeter[i].Owner = this;
            }
        }

        /// <summary>
        /// Returns true for every id that is a buff perf config, even when e matches no list and
        /// nothing is stored, so the caller treats the id as handled.
        /// </summary>
        private bool AddBuff(int lvl, uint id, EnumCalcTargetType e)
        {
            if (CalcCenter.Instance.BeBuffPerfConfig(id))
            {
                List<SingleBuffInfo> lstCurList = null;
                switch (e)
                {
                    case EnumCalcTargetType.eEnemy:
                        lstCurList = LstEnemyBuff;
                        break;
                    case EnumCalcTargetType.eFriend:
                        lstCurList = LstFriendBuff;
                        break;
                    case EnumCalcTargetType.eSelf:
                        lstCurList = LstSelfBuff;
                        break;
                }

                if (lstCurList != null)
                {
                    SingleBuffInfo info = CreateBuff();
                    info.uiBuffID = id;
                    info.uiBuffLevel = (uint)lvl;
                    lstCurList.Add(info);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns null for perfID 0, for buff ids, for an invalid config, for a target relation
        /// with no list, or when the builder gives no component; only a new component is both
        /// stored and returned.
        /// </summary>
        public CalcComponent AddCalcComponet(int lvl, uint perfID, EnumCalcTargetType e)
        {
            if (perfID == 0 || AddBuff(lvl, perfID, e))
            {
                return null;
            }

            SkillPerfConfig sc = GameKernel.GetDataCenter().GetResBinData().GetSkillPerfInfo(perfID);

            if (!sc.Invalid())
            {

                List<CalcComponent> lstCurList = null;
                switch (e)
                {
                    case EnumCalcTargetType.eEnemy:
                        lstCurList = LstEnemyComp;
                        break;
                    case EnumCalcTargetType.eFriend:
                        lstCurList = LstFriendComp;
                        break;
                    case EnumCalcTargetType.eSelf:
                        lstCurList = LstSeflComp;
                        break;
                }

                if (lstCurList != null)
                {
                    CalcComponent ccp = CreateCalcComponet(sc,lvl);
                    if (ccp != null)
                    {
                        lstCurList.Add(ccp);
                        return ccp;
                    }
                }

            }
            return null;

        }

        private CalcComponent CreateCalcComponet(SkillPerfConfig sc, int lvl)
        {
            return CalcComponetBuilder.Instance.CreateComp(sc,lvl);
        }

        /// <summary>
        /// 重置技能影响属性
        /// </summary>
        public void ResetSkillPerf(IActor caster, SkillInfo sInfo,int order)
        {
            for (int i = 0; i < m_lstSPGeter.Count; i++)
            {
                m_lstSPGeter[i].Get(caster, sInfo, order);
            }
            SortComp();
        }

        /// <summary>
        /// A null or invalid left item always returns -1, even when the right one is also invalid.
        /// Otherwise the key is -10000 for the before phase, 0 for the current phase and 10000 for
        /// any other phase, plus sType. For example, before with sType 5 gives -9995 and current
        /// with sType 3 gives 3, so the before item sorts first. Equal keys return 0, and List.Sort
        /// is unstable, so their order is not kept.
        /// </summary>
        private int CompareComp(CalcComponent paramL, CalcComponent paramR)
        {
            if (paramL == null || paramL.SPConfig.Invalid())
            {
                return -1;
            }
            if (paramR == null || paramR.SPConfig.Invalid())
            {
                return 1;
            }

            int diffL = paramL.SPConfig.EffectLevelType == EffectLevelBefore ? -10000 : (paramL.SPConfig.EffectLevelType == EffectLevelCur ? 0 : 10000);
            int diffR = paramR.SPConfig.EffectLevelType == EffectLevelBefore ? -10000 : (paramR.SPConfig.EffectLevelType == EffectLevelCur ? 0 : 10000);

            diffL += (int)paramL.SPConfig.sType;
            diffR += (int)paramR.SPConfig.sType;

            if (diffL < diffR)
            {
                return -1;
            }
            else if (diffL == diffR)
            {
                return 0;
            }
            else
            {
                return 1;
            }
        }

        private void SortComp()
        {
            LstFriendComp.Sort(CompareComp);
            LstEnemyComp.Sort(CompareComp);
            LstSeflComp.Sort(CompareComp);
        }

        /// <summary>
        /// lstBuff receives the buff list for the target relation that CalcValue resolves.
        /// </summary>
        public double Calc(IActor caster, IActor hiter, SkillInfo sInfo, CalcDamageStruct calcStruct, out List<SingleBuffInfo> lstBuff,ref List<int> nHurtType, ref double equipHurtBati, EnumCalcTargetType calcTargetType = EnumCalcTargetType.eNone)
        {
            return m_calc.CalcValue(caster, hiter, sInfo, calcStruct, out lstBuff,ref nHurtType, ref equipHurtBati,calcTargetType);
        }
    }

    public class CalcProperty
    {
        /// <summary>
        /// Compared with SkillPerfConfig.EffectLevelType to route clones into the three phase
        /// lists.
        /// </summary>
        private enum EnumEffectLevelType
        {
            eCur_211 = 0,
            eBefore_211,
            eAfter_211,
        }

        public CalcCtrl Owner
        {
            get;
            set;
        }

        /// <summary>
        /// A null component fails. An invalid condition IDSet, or a target with no BuffCtrl, adds
        /// no requirement on the target. A non-empty selfBuffCon also requires the caster to have
        /// those buff groups, and both checks are combined with AND.
        /// </summary>
        private bool CheckCondition(CalcComponent cc, IActor hit, IActor caster)
        {
            if (cc!=null)
            {
                bool b = true;
                IDSet ids = GameKernel.GetDataCenter().GetResBinData().GetIDSetByID(cc.SPConfig.condition);
                if (!ids.Invalid() && hit.BuffCtrl!=null)
                {
                    b = hit.BuffCtrl.IsHadBuffGrp(ids.set);
                }

                if (cc.SPConfig.selfBuffCon.Count > 0)
                {
                    b = b && caster.BuffCtrl.IsHadBuffGrp(cc.SPConfig.selfBuffCon);
                }

                return b;
            }
            return false;
        }

        /// <summary>
        /// Working lists that are filled during one CalcValue call and emptied by RecoverComp.
        /// </summary>
        private List<CalcComponent> m_lstCalcComp = new List<CalcComponent>();
        private List<CalcComponent> m_lstBefore = new List<CalcComponent>();
        private List<CalcComponent> m_lstAter = new List<CalcComponent>();
        /// <summary>
        /// An EffectLevelType outside the three enum values gets no list, and a log line is written
        /// only outside release builds.
        /// </summary>
        private void AddComp2Lst(CalcComponent cc)
        {
            List<CalcComponent> target = null;

            SkillPerfConfig cfg = cc.SPConfig;
            switch (cfg.EffectLevelType)
            {
                case (uint)EnumEffectLevelType.eAfter_211:
                    target = m_lstAter;
                    break;
                case (uint)EnumEffectLevelType.eBefore_211:
                    target = m_lstBefore;
                    break;
                case (uint)EnumEffectLevelType.eCur_211:
                    target = m_lstCalcComp;
                    break;
            }

            if (target != null)
            {
                target.Add(cc);
            }
            else
            {
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    Debugger.Log("perf config error:" + cc.SPConfig.nID);
                }
            }
        }

        /// <summary>
        /// Copies Clone() results of the passing components, not the stored components, into the
        /// phase lists. The sorted order is kept, so same-sType items within one phase stay next to
        /// each other.
        /// </summary>
        private void CopyComp(EnumCalcTargetType e, IActor hit, IActor caster)
        {
            List<CalcComponent> lst = null;
            switch (e)
            {
                case EnumCalcTargetType.eEnemy:
                    lst = Owner.LstEnemyComp;
                    break;
                case EnumCalcTargetType.eFriend:
                    lst = Owner.LstFriendComp;
                    break;
                case EnumCalcTargetType.eSelf:
                    lst = Owner.LstSeflComp;
                    break;
            }

            if (lst!=null)
            {
                CalcComponent cc;
                for (int i = 0; i < lst.Count; i++)
                {
                    cc = lst[i];
                    if (CheckCondition(cc,hit,caster))
                    {
                        AddComp2Lst(cc.Clone());
                    } 
                }
            }
        }

        /// <summary>
        /// Folds each run of consecutive same-sType components into the first one of the run. j
        /// stays at i+1 because each Remove shifts the next item into that slot, and count is
        /// re-read after every removal. The run ends at the first different sType. For example,
        /// sTypes [3,3,3,5] become [3 (holding three entries' data), 5]. Merged items are returned
        /// to the builder.
        /// </summary>
        private void CombineComp_Impl(List<CalcComponent> lst)
        {
            CalcComponent data1;
            CalcComponent data2;
            int count;
            for (int i = 0; i < lst.Count; i++)
            {
                data1 = lst[i];
                count = lst.Count;
                for (int j = i + 1; j < count; count = lst.Count)
                {
                    data2 = lst[j];
                    if (data2.SPConfig.sType != data1.SPConfig.sType)
                    {
                        break;
                    }

                    data1.AddComponetData(data2);
                    lst.Remove(data2);
                    CalcComponetBuilder.Instance.RecoverComp(data2);
                   
                }
            }
        }

        /// <summary>
        /// Components must be copied before merging, because merging works only on the phase lists.
        /// </summary>
        private void CombineComp(EnumCalcTargetType e, IActor hit, IActor caster)
        {
            CopyComp(e, hit, caster);
            CombineComp_Impl(m_lstBefore);
            CombineComp_Impl(m_lstCalcComp);
            CombineComp_Impl(m_lstAter);
        }

        /// <summary>
        /// With eNone the relation is inferred by three checks in order: self, then enemy, then
        /// friend, where a later match overrides an earlier one. Self leaves lstBuff null. If no
        /// check matches, the relation stays eNone and CopyComp adds nothing. An explicit eSelf
        /// also leaves lstBuff null.
        /// </summary>
        public double CalcValue(IActor caster, IActor hiter, SkillInfo sInfo, CalcDamageStruct calcStruct, out List<SingleBuffInfo> lstBuff,ref List<int> nHurtType, ref double equipHurtBati, EnumCalcTargetType calcTargetType = EnumCalcTargetType.eNone)
        {
            lstBuff = null;


            if (calcTargetType == EnumCalcTargetType.eNone)
            {
                if (caster == hiter)
                {
                    calcTargetType = EnumCalcTargetType.eSelf;
                }
                if (caster.IsEnemy(hiter))
                {
                    calcTargetType = EnumCalcTargetType.eEnemy;
                    lstBuff = Owner.LstEnemyBuff;
                }
                if (caster.IsFriend(hiter))
                {
                    calcTargetType = EnumCalcTargetType.eFriend;
                    lstBuff = Owner.LstFriendBuff;
                }
            }
            else
            {
                switch (calcTargetType)
                {
                    case EnumCalcTargetType.eEnemy:
                        lstBuff = Owner.LstEnemyBuff;
                        break;
                    case EnumCalcTargetType.eFriend:
                        lstBuff = Owner.LstFriendBuff;
                        break;
                }
            }

            

      
            AttrCalcCtrl caterColc = caster.AttributeCalcCtrl;
            AttrCalcCtrl hiterCalc = hiter.AttributeCalcCtrl;

            // Returns 0 before any clone is made, so no recovery is needed on this path.
            if (caterColc == null || hiterCalc == null)
            {
                return 0;
            }

            CombineComp(calcTargetType, hiter, caster);
            double rst = CalcValue_Impl(caster, hiter, sInfo, calcStruct,ref nHurtType ,ref equipHurtBati);
            // Recovery runs after the calculation so the working lists are empty for the next
            // call.
            RecoverComp();
            return rst;
        }

        /// <summary>
        /// A Monster with a master id above 0 whose master actor is found is replaced by that
        /// master; in every other case the caster is returned unchanged.
        /// </summary>
        private IActor SummonNpcCaster(IActor caster)
        {
            Monster m = caster as Monster;

            if (m != null)
            {
                if (m.GetMasterID() > 0)
                {
                    // 召唤者
                    IActor iam = LevelActorMgr.Instance.GetActor(m.GetMasterID());
                    if (iam != null)
                    {
                        return iam;
                    }
                }
            }
 
            return caster;
        }

        /// <summary>
        /// The resolved caster drives the attribute controller and the before and after phases,
        /// while each component's CalcValue still receives oriCaster. If the master has no
        /// attribute controller, the result is 0, and CalcValue still recovers the clones.
        /// </summary>
        private double CalcValue_Impl(IActor oriCaster, IActor hiter, SkillInfo sInfo, CalcDamageStruct calcStruct,ref List<int> nHurtType,ref double equipHurtBati)
        {
            IActor caster = SummonNpcCaster(oriCaster);

            AttrCalcCtrl caterColc = caster.AttributeCalcCtrl;
            AttrCalcCtrl hiterCalc = hiter.AttributeCalcCtrl;

            if (caterColc == null || hiterCalc == null)
            {
                return 0;
            }
            // 永远只有一个
            if (m_lstBefore.Count > 1 || m_lstCalcComp.Count > 1)
            {
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    Debugger.Log("chehua config error ,plz find jdoe");
                }
            }

            // Before-phase components run first, ahead of any value being computed.
            for (int i = 0; i < m_lstBefore.Count; i++)
            {
                m_lstBefore[i].CalcBefore211(caster, hiter);
            }

            double baseval = 0;
            for (int i = 0; i < m_lstCalcComp.Count; i++)
            {

                // The caster's active-skill data is cleared before each current-phase component,
                // and the results are summed; an empty list gives 0.
                caterColc.ClearActiveSkillData();
                baseval += m_lstCalcComp[i].CalcValue(oriCaster, caterColc, hiterCalc, sInfo, calcStruct, m_lstCalcComp[i].SPConfig, (int)m_lstCalcComp[i].CompLevel,ref nHurtType ,ref equipHurtBati);
            }

            baseval = CalcAfter211(baseval, caster, hiter);

            return baseval;
        }

        /// <summary>
        /// Each after-phase component receives the previous result, so they chain in list order; an
        /// empty list returns rst unchanged.
        /// </summary>
        private double CalcAfter211(double rst, IActor caster, IActor hiter)
        {
            for (int i = 0; i < m_lstAter.Count; i++)
            {
                rst = m_lstAter[i].CalcAter211(rst,caster,hiter);
            }
            return rst;
        }

        /// <summary>
        /// Returns every clone in all three phase lists to the builder and empties the lists.
        /// </summary>
        private void RecoverComp()
        {
            for (int i = 0; i < m_lstCalcComp.Count; i++)
            {
                CalcComponetBuilder.Instance.RecoverComp(m_lstCalcComp[i]);
            }
            m_lstCalcComp.Clear();

            for (int i = 0; i < m_lstBefore.Count; i++)
            {
                CalcComponetBuilder.Instance.RecoverComp(m_lstBefore[i]);
            }
            m_lstBefore.Clear();

            for (int i = 0; i < m_lstAter.Count; i++)
            {
                CalcComponetBuilder.Instance.RecoverComp(m_lstAter[i]);
            }
            m_lstAter.Clear();
        }
    }
     
}
