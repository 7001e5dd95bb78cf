/*
 * Behavior-tree action that advances the shared normal-skill index by one and succeeds. It fails
 * without changing the index when the index is -1, the value AIPlayerResetNormalSkill writes.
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
    [TaskDescription("AIPlayerNextNormalSkill")]
    public class AIPlayerNextNormalSkill : AIActionBase
    {
        public SharedInt m_curSkillIndex;
        public override TaskStatus OnUpdate()
        {
            // -1 blocks advancing until something else sets a real index.
            if (m_curSkillIndex.Value == -1)
            {
                return TaskStatus.Failure;
            }
            m_curSkillIndex.Value++;
            return TaskStatus.Success;
        }
    }
    
        
}
