/*
 * Behavior-tree condition that succeeds when the blackboard's target actor stands inside a ring
 * around AimPosition, measured on the horizontal plane only. The inner radius comes from the
 * blackboard key named by BB_min. The outer radius comes from the key named by BB_max, widened by
 * the attack range. Distances are compared squared, so no square root is taken.
 */
using UnityEngine;
using LuaInterface;
using BehaviorDesigner.Runtime.Tasks;
using BehaviorDesigner.Runtime;
using NS_Actor;
using Framework;
using dataconfig;
using cs;
using NS_DataCenter;
//检测是否在跪点
namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("CustomTask")]
    [TaskDescription("AICheckAimPoint")]
    public class AICheckAimPoint : AIConditionalBase
    {
        public SharedVector3 AimPosition;

        public override TaskStatus OnUpdate()
        {
            // The id defaults to 0 when absent; an id the actor manager cannot resolve falls
            // through to the final Failure.
            ulong configId = m_blackBoard.GetULong(BlackBoard.KEY_TARGET_ACTOR_ID, 0);
            IActor tarActor = LevelActorMgr.Instance.GetActor(configId);
            //是否属于实体
            if (tarActor != null)
            {
                //目标与AimPosition的距离
                float dis = UtilTool.GetSqrDistNoYAxis(AimPosition.Value, tarActor.transForm.position);

                //得到BB_Min和BB_Max
                float leftVal = m_blackBoard.GetFloat(BB_min, -1);
                float rightVal = m_blackBoard.GetFloat(BB_max, -1);
                //得到BB_AttackRange
                float attackRange = m_blackBoard.GetFloat(BlackBoard.BB_AttackRange);
                // Example: BB_max 3 and attack range 2 give an outer radius of 5, so the squared
                // distance is checked against 25.
                rightVal += attackRange;
                // -1 is the default passed to GetFloat, so it stands for a key that is not set.
                if (leftVal == -1 || rightVal == -1)
                {
                    return TaskStatus.Failure;
                }
                //如果在Min和Max之间
                if (dis < rightVal * rightVal && dis > leftVal * leftVal)
                {
                    return TaskStatus.Success;
                }
                else
                {
                    return TaskStatus.Failure;
                }
            }

            return TaskStatus.Failure;
        }

        public string BB_min;
        public string BB_max;
    }
}
