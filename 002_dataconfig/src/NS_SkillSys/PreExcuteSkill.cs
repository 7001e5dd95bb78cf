/*
 * Prepares the follow-up skills tied to a cast skill and turns their configured positions into
 * pooled Triple values for the server. Init gets two hit-skill IDs for the cast skill and order,
 * one used when isPvp is true and one otherwise. It creates a SkillInfo once per ID, caches it in
 * dictSkill, and refreshes its caster and hitter on every call. GetSrvTripleByExcuteSkill picks
 * one of the two, finds its property of a listed type, and converts that property's position into
 * a Triple taken from the pool. UnInit returns those Triples to the pool, and BeforeLoadScene
 * returns the cached SkillInfos to the data center.
 */
using System;
using System.Collections.Generic;
using cs;
using LuaInterface;
using NS_Actor;
using Utility;

namespace NS_SkillSys
{
    public class PreExcuteSkill
    {
        private SkillInfo mCastSkill = null;

        private int mOrder = 0;

        private SkillInfo m_prePvpSkill;
        private SkillInfo m_preNormalSkill;
	    private SkillInfo m_curSkill = null;

        private ISkillData GetSkillDataCenter
        {
            get { return SkillData.Instance; }
        }

        private SelfObjectPool<Triple> m_triplePool = new SelfObjectPool<Triple>(50);

        /// <summary>
        /// Triples handed out so far, kept so UnInit can return them to the pool.
        /// </summary>
        private List<Triple> m_lstTriple = new List<Triple>();

        private List<uint> m_lstType = new List<uint>();

        /// <summary>
        /// Cache keyed by hit-skill ID. Entries persist across Init calls until BeforeLoadScene.
        /// </summary>
        private Dictionary<uint, SkillInfo> dictSkill = new Dictionary<uint, SkillInfo>();


        public PreExcuteSkill()
        {
            InitType();
        }

        /// <summary>
        /// After this, the next Init call creates fresh SkillInfos.
        /// </summary>
        public void BeforeLoadScene()
        {
            if (null != GetSkillDataCenter)
            {
                foreach (var kv in dictSkill)
                {
                    GetSkillDataCenter.RecoverSkillInfo(kv.Value);
                }
            }

            dictSkill.Clear();
        }

        /// <summary>
        /// Both prepared skills are cleared before the null checks, so null input leaves none set.
        /// When the second lookup returns 0, Init stops and only the variant used when isPvp is
        /// true is prepared.
        /// </summary>
        public void Init(SkillInfo sInfo, int order, IActor caster, IActor hiter = null)
        {
            m_prePvpSkill = null;
            m_preNormalSkill = null;
	        m_curSkill = null;
            if (null == sInfo || null == GetSkillDataCenter)
                return;
            mCastSkill = sInfo;
            mOrder = order;

            uint id = sInfo.GetPropertyHitSkillID(order, 2);
            if (!dictSkill.ContainsKey(id))
            {
                dictSkill[id] = GetSkillDataCenter.CreateSkillInfo(id, hiter, caster, false);
            }
            m_prePvpSkill = dictSkill[id];
            GetSkillDataCenter.RefreshHitSkillCaster(m_prePvpSkill, hiter, caster);

            id = sInfo.GetPropertyHitSkillID(order, 2, false);
            if (id == 0)
            {
                return;
            }
            if (!dictSkill.ContainsKey(id))
            {
                dictSkill[id] = GetSkillDataCenter.CreateSkillInfo(id, hiter, caster, false);
            }
            m_preNormalSkill = dictSkill[id];

            GetSkillDataCenter.RefreshHitSkillCaster(m_preNormalSkill, hiter, caster);
        }

        public void UnInit()
        {
            m_prePvpSkill = null;
            m_preNormalSkill = null;
	        m_curSkill = null;
            mCastSkill = null;
            mOrder = 0;

            for (int i = m_lstTriple.Count - 1; i >= 0; i--)
            {
                m_triplePool.RecoverObject(m_lstTriple[i]);
            }

            m_lstTriple.Clear();
        }

        /// <summary>
        /// With isPvp and a prepared variant for it, only that variant is checked. Otherwise the
        /// other variant is checked, even when isPvp is true.
        /// </summary>
        public bool IsNeedPreExcute(bool isPvp)
        {
            if (isPvp && m_prePvpSkill != null)
            {
                return m_prePvpSkill.IsSkillCategory(23);
            }
            if (m_preNormalSkill != null)
            {
                return m_preNormalSkill.IsSkillCategory(23);
            }
            return false;
        }
        /// <summary>
        /// The four property types that mark a pre-execute property; IsType searches this list.
        /// </summary>
        private void InitType()
        {
            m_lstType.Clear();
            uint[] type = {
                (uint)cs.EnumSkillProperty.ENUM_SKILL_PROPERTY_PRE_EXCUTE_JIAJIFANG,//201,
                (uint)cs.EnumSkillProperty.ENUM_SKILL_PROPERTY_PRE_EXCUTE_XIAOAO,//202,
                (uint)cs.EnumSkillProperty.ENUM_SKILL_PROPERTY_PRE_EXCUTE_XINJIAN,//203,
                (uint)cs.EnumSkillProperty.ENUM_SKILL_PROPERTY_PRE_CHARGE,//300,
            };
            for (int i = 0; i < type.Length; i++)
            {
                m_lstType.Add(type[i]);
            }
        }

        private bool IsType(uint type)
        {
            for (int i = m_lstType.Count - 1; i >= 0; i--)
            {
                if (m_lstType[i] == type)
                {
                    return true;
                }
            }

            return false;
        }

        public Triple GetTripleInPool()
        {
            return m_triplePool.CreateObject<Triple>();
        }

        /// <summary>
        /// Returns null for a null caster or one in the eBaTi or eGod state. Properties are scanned
        /// from the end, and the first listed type found ends the scan. The cast skill's
        /// passthrough info for mOrder is copied into the prepared skill either way. A Triple is
        /// produced only when the property's position is not zero, so the result can be null even
        /// after the copy.
        /// </summary>
        public Triple GetSrvTripleByExcuteSkill(IActor caster, bool isPvp)
        {
            Triple trp = null;
            if (null == caster)
            {
                return null;
            }

            if (caster.actorStateCtrl.IsBitMaskState(EnumActorState.eBaTi) || caster.actorStateCtrl.IsBitMaskState(EnumActorState.eGod))
                return null;

            m_curSkill = null;
            if (isPvp)
            {
                m_curSkill = m_prePvpSkill;
            }
            else
            {
                m_curSkill = m_preNormalSkill;
            }

            if (null != caster && m_curSkill != null && m_curSkill.GetConfigData != null)
            {
                m_curSkill.SetActor(caster);
                for (int i = m_curSkill.GetConfigData.m_lstSkillProperty.Count - 1; i >= 0; i--)
                {
                    SkillProperty sp = m_curSkill.GetConfigData.m_lstSkillProperty[i];
                    if (IsType((uint)sp.SkillPropertyType))
                    {
                        SkillPassthroughInfo info = SkillPassthroughInfo.Get();
                        mCastSkill.GetPropertySkillPassthroughInfo(info, mOrder);
                        // The copy must happen before Recovery hands the temporary info back.
                        m_curSkill.PassthroughInfo.Copy(info);
                        SkillPassthroughInfo.Recovery(info);
                        if (sp.PreExcutePos() != UnityEngine.Vector3.zero)
                        {
                            trp = m_triplePool.CreateObject<Triple>();
                            UtilTool.Vector3ToTriple(sp.PreExcutePos(), trp);
                            m_lstTriple.Add(trp);
                        }
                        break;
                    }
                }
            }

            return trp;
        }

        /// <summary>
        /// Looks the caster up by ID and also refuses the eGangTi state. It uses only the variant
        /// prepared for isPvp and copies no passthrough info. It returns null when no actor is
        /// found.
        /// </summary>
        public Triple GetSrvTripleByExcuteSkill(UInt64 casterID)
        {
            Triple trp = null;

            IActor caster = LevelActorMgr.Instance.GetActor(casterID);

            if(null != caster)
            {
                if (caster.actorStateCtrl.IsBitMaskState(EnumActorState.eBaTi) || caster.actorStateCtrl.IsBitMaskState(EnumActorState.eGod) || caster.actorStateCtrl.IsBitMaskState(EnumActorState.eGangTi))
                    return null;
            }

            if (null != caster && m_prePvpSkill != null && m_prePvpSkill.GetConfigData != null)
            {
                m_prePvpSkill.SetActor(caster);
                for (int i = m_prePvpSkill.GetConfigData.m_lstSkillProperty.Count - 1; i >= 0; i--)
                {
                    SkillProperty sp = m_prePvpSkill.GetConfigData.m_lstSkillProperty[i];
                    if (IsType((uint)sp.SkillPropertyType))
                    {
                        if (sp.PreExcutePos() != UnityEngine.Vector3.zero)
                        {
                            trp = m_triplePool.CreateObject<Triple>();
                            UtilTool.Vector3ToTriple(sp.PreExcutePos(), trp);
                            m_lstTriple.Add(trp);
                        }
                        break;
                    }
                }
            }

            return trp;
        }
    }
}
