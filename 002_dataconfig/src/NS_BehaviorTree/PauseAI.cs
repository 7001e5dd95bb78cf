/*
 * Behavior tree action that, once its actor has died, asks the AI system to pause that actor's AI
 * and succeeds; a living or missing actor makes it fail.
 */
using UnityEngine;
using Framework;
using NS_Actor;
using NS_Level;
using NS_SkillSys;
using UnityEngine.AI;

using BehaviorDesigner.Runtime.Tasks;
using BehaviorDesigner.Runtime;

namespace NS_BehaviorTree
{
    [TaskCategory("Basic/Behaviour")]
    [TaskDescription("DisEnable the object Behavior Tree")]
    public class PauseAI : BehaviorDesigner.Runtime.Tasks.CustomTask.AIActionBase
    {
        public override TaskStatus OnUpdate()
        {
            if (m_self != null && m_self.IsDied())
            {
                GameKernel.GetAISystem().PauseAI(m_self);
                return TaskStatus.Success;
            }
            return TaskStatus.Failure;
        }
    }
}
