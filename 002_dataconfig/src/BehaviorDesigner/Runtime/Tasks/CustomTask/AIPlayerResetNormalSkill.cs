/*
 * Behavior-tree action that sets the shared normal-skill index to -1 and succeeds;
 * AIPlayerNextNormalSkill fails while the index holds that value.
 */
using UnityEngine;
using System;
using System.Security.Cryptography;
using UnityEngine.AI;
using cs;
using dataconfig;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;


namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("Player")]
    [TaskDescription("AIPlayerResetNormalSkill")]
    public class AIPlayerResetNormalSkill : Action
    {

        public SharedInt m_curSkillIndex;

        public override void OnAwake()
        {
            base.OnAwake();
        }
        public override TaskStatus OnUpdate()
        {

            m_curSkillIndex.Value = -1;
            return TaskStatus.Success;
        }
    }
    
        
}
