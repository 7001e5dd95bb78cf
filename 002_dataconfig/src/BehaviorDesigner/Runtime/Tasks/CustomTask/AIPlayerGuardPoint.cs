/*
 * Behavior-tree action that copies the Vector3 in blackboard slot 26 into AimPosition and
 * succeeds. It fails without touching AimPosition when UtilTool.CheckVector3NAN flags that vector.
 * The blackboard is m_blackBoard, supplied by AIActionBase.
 */
using UnityEngine;
using System.Security.Cryptography;
using UnityEngine.AI;
using cs;
using dataconfig;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;


namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("Player")]
    [TaskDescription("guard for objects, return success if guard broken, otherwise return running")]
    public class AIPlayerGuardPoint : AIActionBase
    {
        public SharedVector3 AimPosition;
        

        public override TaskStatus OnUpdate()
        {
            Vector3 pos = m_blackBoard.GetVector3(26);
            if(!UtilTool.CheckVector3NAN(pos))
            {
                AimPosition.Value = pos;
                return TaskStatus.Success;
            }
            else
            {
                return TaskStatus.Failure;
            }
        }

    }
    
        
}
