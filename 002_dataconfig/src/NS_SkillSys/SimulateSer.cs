/*
 * Forwards skill events to the CalcCenter singleton, which the constructor initializes: a hit
 * resolves the caster id through LevelActorMgr and passes the non-null targets on, while DoSkill
 * passes cast consumption.
 */
using System;
using System.Collections.Generic;
using AttributeCalcSys;
using NS_Actor;
using NS_Level;
namespace NS_SkillSys
{
    public class SimulateSer
    {
        private List<IActor> m_lstActor = new List<IActor>();
        public SimulateSer()
        {
            CalcCenter.Instance.Initialize();
        }
        public void ReceiveSkill(UInt64 caster, uint skillID)
        {
        }

        public void ReceiveHitSkill(UInt64 caster, uint skillid, int order, List<IActor> targetLst, List<uint> lstNpc)
        {
            IActor Caster = LevelActorMgr.Instance.GetActor(caster);
            // The member list is reused and cleared on every hit, so CalcValue only ever sees the
            // non-null targets of the current call.
            m_lstActor.Clear();
            for (int i = 0; i < targetLst.Count; ++i)
            {
                if (null != targetLst[i])
                {
                    m_lstActor.Add(targetLst[i]);
                }
            }
            CalcCenter.Instance.CalcValue(Caster, m_lstActor, skillid, order);
        }

        public void DoSkill(IActor caster, SkillInfo sInfo)
        {
            CalcCenter.Instance.CastComsume(sInfo, caster);
        }
    }
}
