/*
 * Succeeds when the distance stored under BB_distance is below the one under BB_min. It also
 * succeeds when the skill controller reports no cast by input break, or when either key is missing
 * (-1). Failure needs both values present and distance at or above the minimum.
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
    [TaskDescription("lessThanAttackRange. file name:AIIsLessThanAttackRange.")]
    public class AIIsLessThanAttackRange : Conditional
    {
        private IActor m_self;
        private BlackBoard BB;
        public string BB_distance;
        public string BB_min;
        public override void OnAwake()
        {
            base.OnAwake();
            BB = BehaviorCacheMgr.GetBB(Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
        }
        public override TaskStatus OnUpdate()
        {
            float distance = BB.GetFloat(BB_distance, -1);
            float rangeMin = BB.GetFloat(BB_min, -1);

            if (!(m_self.skillCtrl.IsCanCastByInputBreak(null)) || rangeMin == -1 || distance == -1)
            {
                return TaskStatus.Success;
            }
            // Example: distance 1.5 with minimum 2 succeeds, while exactly 2 fails.
            if (distance < rangeMin)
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
