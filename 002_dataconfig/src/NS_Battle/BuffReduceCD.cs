/*
 * Shortens cooldowns for chosen skills: the buff registers with the owner's BuffCtrl, which can
 * call CalcValue to get the reduction for a skill.
 */
using AttributeCalcSys;
using Framework;
using System.Collections.Generic;

namespace NS_Battle
{
    public class BuffReduceCD : BuffSkillProperty
    {
        private float m_reduceVal;
        private List<uint> m_skillList;
        uint m_SkillKind;

        protected override void Init()
        {
            base.Init();
            // Parameter 0 is a ratio in units of 0.0001; parameter 1 names an ID set of skills,
            // with 0 or absence meaning none; parameter 2 is a skill kind.
            m_reduceVal = BuffCfg.paramList[0].value * 0.0001f;
            if (BuffCfg.paramList.Count > 1 && BuffCfg.paramList[1].value != 0)
                m_skillList = (List<uint>)(GameKernel.GetDataCenter().GetResBinData().GetIDSetByID((uint)BuffCfg.paramList[1].value).@set);
            else
                m_skillList = new List<uint>();
            // Without parameter 2 m_SkillKind stays 0, so kind lists containing 0 still match.
            if (BuffCfg.paramList.Count > 2)
                m_SkillKind = (uint)BuffCfg.paramList[2].value;

            InitBuffAttr();
        }

        protected override void InitBuffAttr()
        {
            base.InitBuffAttr();

            if (ActorOwner.BuffCtrl != null)
                ActorOwner.BuffCtrl.AddBuffReduceCD(this);
        }

        public float CalcValue(uint skillid, List<uint> skillkinds, float curCd)
        {
            // Returns the reduction, not the new cooldown: ratio 0.2 and curCd 10 gives 2;
            // non-matching skills give 0.
            if (m_skillList.Contains(skillid)
                || (skillkinds != null && skillkinds.Contains(m_SkillKind)))
                return curCd * m_reduceVal;
            return 0;
        }

        public override void NeedExcuteIfQuit()
        {
            base.NeedExcuteIfQuit();

            if (ActorOwner.BuffCtrl != null)
                ActorOwner.BuffCtrl.RemoveBuffReduceCD(this);
        }
    }
}
