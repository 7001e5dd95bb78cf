/*
 * Hands out pooled SkillInfo objects filled from skill config tables, and takes them back.
 * CreateSkillInfo takes a SkillInfo from the pool and fills it from one of two sources, chosen by
 * ID range. For an active skill it uses the skill config with its effect extension and edit data;
 * for a passive skill it uses the passive skill config. RecoverSkillInfo resets an object and
 * returns it to the pool. UnInitialize clears the pool and the config data manager.
 */
using UnityEngine;
using Framework;
using dataconfig;
using Utility;

namespace NS_SkillSys
{
    public class SkillData : ISkillData
    {
        /// <summary>
        /// Passed as the size of the SkillInfo pool declared at the end of the class.
        /// </summary>
        private const int MAX_SPELL_COUNT = 600; //最大实例化600个SpellInfo

        private static SkillData s_instance = null;
        public static SkillData Instance
        {
            get
            {
                if (s_instance == null)
                {
                    s_instance = new SkillData();
                    s_instance.Initialize();
                }
                return s_instance;
            }
        }

        public void Initialize()
        {
        }

        public void UnInitialize()
        {
            m_skillInfoBuilder.ClearPool();

            SkillCfgDataMgr.Instance.UnInitialize();
        }

        /// <summary>
        /// Returns the DummyObj config when no resource binary data is loaded.
        /// </summary>
        private SkillConfig GetSkillXlsData(uint spellID)
        {
            if (GameKernel.GetDataCenter().GetResBinData() != null)
                return GameKernel.GetDataCenter().GetResBinData().GetSkillXlsData(spellID);
            return SkillConfig.DummyObj;
        }

        private PassiveSkillConfig GetPassiveSkillConfig(uint id)
        {
            if (GameKernel.GetDataCenter().GetResBinData() != null)
            {
                return GameKernel.GetDataCenter().GetResBinData().GetPassiveSkillConfig(id);
            }

            return PassiveSkillConfig.DummyObj;
        }

        public SkillConfData CreateSkillEditConfigData(SkillConfig skillConfig, SkillConfigExtend skillConfigExtend, bool isTrueSkill)
        {
            return SkillCfgDataMgr.Instance.CreateSkillConfDataByPath(skillConfig, skillConfigExtend, isTrueSkill);
        }

        public void RefreshHitSkillCaster(SkillInfo sInfo, NS_Actor.IActor owner = null, NS_Actor.IActor hitSkillCaster = null)
        {
            if (sInfo != null)
            {
                sInfo.RefreshActor(owner, hitSkillCaster);
            }
        }

        /// <summary>
        /// Returns null for ID 0 or when the config lookup is invalid. IDs from 30001 to 39999
        /// inclusive are read as passive skills and all others as active; for example, 30500 goes
        /// to GetPassiveSkillConfig, while 30000 and 40000 go to GetSkillXlsData.
        /// </summary>
        public SkillInfo CreateSkillInfo(uint id, NS_Actor.IActor owner = null, NS_Actor.IActor hitSkillCaster = null, bool isTrueSkill = false)
        {
            if (id == 0)
                return null;

            SkillInfo skillInfo = m_skillInfoBuilder.GetObject();
            skillInfo.m_oriSkillID = id;

            // IsTrueSkill is set before the data is filled, so the CreateSkillEditConfigData call
            // below receives it.
            if (isTrueSkill)
            {
                skillInfo.IsTrueSkill = true;

            }
            if (30001u > id || id > 39999u)
            {
                // 为一个技能
                dataconfig.SkillConfig skillConfig = GetSkillXlsData(id);

                if (skillConfig.Invalid())
                    return null;

                // 技能特效DB数据
                dataconfig.SkillConfigExtend skillConfigExtend = dataconfig.SkillConfigExtend.DummyObj;
                // The effect extension is looked up only for a positive TrueSkillEffectID;
                // otherwise DummyObj is passed on.
                if (skillConfig.TrueSkillEffectID > 0)
                {
                    skillConfigExtend = GameKernel.GetDataCenter().GetResBinData().GetSkillConfigExtendByID(skillConfig.TrueSkillEffectID);
                }

                skillInfo.SetSkillData(skillConfig, skillConfigExtend, CreateSkillEditConfigData(skillConfig, skillConfigExtend, skillInfo.IsTrueSkill), owner, hitSkillCaster);
            }
            else
            {
                var passiveSkillConfig = GetPassiveSkillConfig(id);

                if (passiveSkillConfig.Invalid())
                    return null;

                skillInfo.SetPassiveData(passiveSkillConfig, owner);
            }

            return skillInfo;
        }

        public void RecoverSkillInfo(SkillInfo sInfo)
        {
            if (sInfo != null)
            {
                // Recovery runs before the object goes back to the pool, so the next
                // CreateSkillInfo gets a reset object; a null sInfo is ignored.
                sInfo.Recovery();

                m_skillInfoBuilder.RecoverObject(sInfo);
            }
        }

        private ObjectPoolArray<SkillInfo> m_skillInfoBuilder = new ObjectPoolArray<SkillInfo>(MAX_SPELL_COUNT);
    }
}
