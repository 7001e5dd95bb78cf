/*
 * Stores the actor's current position on the blackboard as the pasture point, on each update and
 * again when the task resumes.
 */
using UnityEngine;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("Player")]
    [TaskDescription("AISetOriginPoint")]
    public class AISetOriginPoint : AIActionBase
    {
        public override TaskStatus OnUpdate()
        {
            m_blackBoard.SetVector3(BlackBoard.BB_KEY.E_BB_PASTURES_POINT,m_self.GetPosition());

            return TaskStatus.Success;
        }

        public override void OnPause(bool paused)
        {
            // On resume only hero actors refresh the point; other actors keep the stored value.
            if (!paused)
            {
                if (m_self != null && m_self.IsHero)
                {
                    m_blackBoard.SetVector3(BlackBoard.BB_KEY.E_BB_PASTURES_POINT, m_self.GetPosition());
                }
            }
        }
    }
}
