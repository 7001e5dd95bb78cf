/*
 * Turns a previously recorded OtherPosition into the move target when it still suits the attack
 * range. The distance from that point to the hit target, plus both radii, must lie within [min,
 * max] read from the blackboard. The point must also be more than 0.1 from the AI on the XZ plane.
 * A point outside the range is cleared to zero, which later ticks treat as having no point.
 */
using BehaviorDesigner.Runtime;
using NS_Actor;
using NS_AI;
using UnityEngine;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskDescription("AISelectOtherPos")]
    [TaskCategory("CustomTask")]
    public class AISelectOtherPos : AIActionBase
    {
        private float _minDistance = 0.1f;
        public SharedVector3 OtherPosition;
        public SharedVector3 MovePosition;
        public string BB_min;
        public string BB_max;
        public override TaskStatus OnUpdate()
        {
            if (OtherPosition == null || OtherPosition.Value == Vector3.zero)
            {
                return TaskStatus.Failure;
            }

            // Both bounds default to −1 when their keys are missing.
            float min = m_blackBoard.GetFloat(BB_min, -1);
            float max = m_blackBoard.GetFloat(BB_max, -1);
            
            ulong nTargetObjID = m_blackBoard.GetULong(BattleValueType.HIT_ID);
            IActor target = LevelActorMgr.Instance.GetActor(nTargetObjID);
            if (target != null)
            {
                float dis = UtilTool.Dist(OtherPosition.Value, target.transForm.position) + m_self.GetActorData().Radius + target.GetActorData().Radius;
                if (dis <= max && dis >= min)
                {
                    Vector3 checkPos = OtherPosition.Value;

                    // If the AI already stands within 0.1 of the point, the task fails but keeps
                    // OtherPosition.
                    if (Util.GetDistanceXZ(m_self.transForm, checkPos.x, checkPos.z) > _minDistance)
                    {
                        MovePosition.Value = checkPos;

                        return TaskStatus.Success;
                    }
                    return TaskStatus.Failure;
                }
                else
                {
                    OtherPosition.Value = Vector3.zero;
                }
            }
            return TaskStatus.Failure;
        }

    }
}
