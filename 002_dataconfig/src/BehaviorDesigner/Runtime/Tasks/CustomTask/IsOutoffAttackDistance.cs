/*
 * Succeeds when the distance stored under BB_left exceeds the range under BB_right. It also
 * succeeds for distances below 1, when the skill controller reports no cast by input break, or
 * when either key is missing. Failure needs 1 ≤ distance ≤ range.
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
    [TaskDescription("IsOutoffAttackDistance. file name:AIIsOutoffAttackDistance.")]
    public class IsOutoffAttackDistance : Conditional
    {
        private IActor m_self;
        private BlackBoard BB;
        public string BB_left;
        public string BB_right;
        public override void OnAwake()
        {
            base.OnAwake();
            BB = BehaviorCacheMgr.GetBB(Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
        }
        public override TaskStatus OnUpdate()
        {
            float distance = BB.GetFloat(BB_left, -1);
            float range = BB.GetFloat(BB_right, -1);
            float SkillRangeMin = BB.GetFloat("SkillRangeMin", -1);
            if (!(m_self.skillCtrl.IsCanCastByInputBreak(null)) || distance == -1 || range==-1)
            {
                return TaskStatus.Success;
            }
            // Example: a distance of 0.5 succeeds even with a range of 3.
            if (distance < 1)
            {
                return TaskStatus.Success;
            }
            // Example: distance 4 with range 3 succeeds, while 2 fails.
            if (distance > range)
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
