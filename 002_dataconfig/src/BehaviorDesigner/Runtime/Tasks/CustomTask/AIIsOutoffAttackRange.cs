/*
 * Acts as a range gate for an AI behaviour tree. It reads a distance and a min/max pair from
 * blackboard entries named by the designer-set keys. For a hero with a live target, it recomputes
 * the distance from actual positions. The result is Failure when any value is missing. When the
 * lock flag is set, it is also Failure if the skill cannot be cast by input break or the distance
 * falls outside the band widened by errorValue. Otherwise the result is Success.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using NS_AI;
using NS_Actor;
using NS_DataCenter;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("CustomTask")]
    [TaskDescription("IsOutoffAttackRange. file name:AIIsOutoffAttackRange.")]
    public class AIIsOutoffAttackRange : Conditional
    {
        private UnityEngine.AI.NavMeshAgent _mNavAngent;

        public string BB_distance;//距离
        public string BB_min;//最小值
        public string BB_max;//最大值
        public string BB_isLockTarget = "isLockTarget";

        //容错距离
        private float errorValue = 0.1f;
        private IActor m_self;
        private BlackBoard BB;

        public override void OnAwake()
        {
            base.OnAwake();
            // Blackboard, own actor and nav agent are fetched once here and reused by every
            // OnUpdate, so OnUpdate must not run before OnAwake.
            BB = BehaviorCacheMgr.GetBB(Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
            _mNavAngent = BehaviorCacheMgr.GetComponient<UnityEngine.AI.NavMeshAgent>(Owner);
        }

        public override TaskStatus OnUpdate()
        {
            // -1 is the "not set" default; any of the three still at -1 makes the check fail
            // below.
            float distance = BB.GetFloat(BB_distance, -1);
            float min = BB.GetFloat(BB_min, -1);
            float max = BB.GetFloat(BB_max, -1);
            bool isLockTarget = BB.GetBool(BB_isLockTarget, false);
            float skillInputDis = BB.GetFloat((uint)BBKeys.InputDistance, 0);

            ulong targetID = BB.GetULong((uint)BBKeys.TargetID, 0);
            // For heroes the blackboard distance is ignored whenever the target resolves; if the
            // target lookup returns null, the blackboard value is kept.
            if (targetID != 0 && m_self.IsHero)
            {
                IActor target = LevelActorMgr.Instance.GetActor(targetID);
                if(target != null)
                {
                    float safeDist = 0f;
                    // The extra metre is added only when the actor is already flagged in skill
                    // range and the band's max exceeds 4, e.g. max 6 gives safeDist 1, max 3 gives
                    // 0.
                    if(BB.GetBool((uint)BBKeys.IsInSkillRange, false) && max > 4f)
                    {
                        safeDist = 1f;
                    }
                    // Centre distance plus own radius plus margin, e.g. 3.0 apart, radius 0.5,
                    // safeDist 1 gives 4.5.
                    distance = UtilTool.Dist(m_self.transForm.position, target.transForm.position) + m_self.GetActorData().Radius + safeDist;
                }
            }

            // Checked before the band test so a locked actor that cannot break its current skill
            // fails regardless of distance.
            if ((isLockTarget && !m_self.skillCtrl.IsCanCastByInputBreak()) 
                || min == -1 || max == -1 || distance == -1)
            {
                return TaskStatus.Failure;
            }

            // The band is stretched by 10% each way: with min 1 and max 5, a distance above 5.5 or
            // below 0.9 fails. Without the lock flag, no band test is made.
            if (isLockTarget && (distance > max * (1+ errorValue) || distance < min * (1 - errorValue)))
            {
                return TaskStatus.Failure;
            }

            return TaskStatus.Success;
        }
    }
}
