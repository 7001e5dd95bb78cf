/*
 * Succeeds when the distance stored under BB_distance exceeds the one under BB_max. It also
 * succeeds when the skill controller reports no cast by input break, or when either key is missing
 * (-1). Failure needs both values present and distance at or below the maximum.
 */
using UnityEngine;
using LuaInterface;
using BehaviorDesigner.Runtime.Tasks;
using BehaviorDesigner.Runtime;
using NS_Actor;
using cs;
using NS_DataCenter;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("CustomTask")]
    [TaskDescription("IsMoreThanAttackRange. file name:AIIsMoreThanAttackRange.")]
    public class AIIsMoreThanAttackRange : Conditional
    {
        private IActor m_self;
        private BlackBoard BB;
        public string BB_distance;
        public string BB_max;
        public override void OnAwake()
        {
            base.OnAwake();
            BB = BehaviorCacheMgr.GetBB(Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
        }
        public override TaskStatus OnUpdate()
        {
            float distance = BB.GetFloat(BB_distance, -1);
            float rangeMax = BB.GetFloat(BB_max, -1);

            if (!(m_self.skillCtrl.IsCanCastByInputBreak(null)) || rangeMax == -1 || distance == -1 )
            {
                return TaskStatus.Success;
            }

            // Example: distance 5 with maximum 4 succeeds, while exactly 4 fails.
            if(distance > rangeMax)
            {
                return TaskStatus.Success;
            }
            else
            {
                return TaskStatus.Failure;
            }
        }
    }
}
