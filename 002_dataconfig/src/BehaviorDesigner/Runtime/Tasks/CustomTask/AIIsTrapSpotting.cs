/*
 * Asks the owner, when it is a Monster, whether it is trap spotting. The answer is taken once in
 * OnStart and returned unchanged on every OnUpdate until the task starts again. Non-monster owners
 * always fail.
 */
using BehaviorDesigner.Runtime;
using NS_Actor;
using NS_Monster;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("CustomTask")]
    [TaskDescription("is trap spotting")]
    public class AIIsTrapSpotting : AIConditionalBase
    {
        private bool isTrapSpotting;
        private TaskStatus status;
        /// <summary>
        /// Evaluated on start only, so a change in trap spotting while the task keeps running is
        /// not seen until the next OnStart.
        /// </summary>
        public override void OnStart()
        {
            base.OnStart();
            Monster monster = m_self as Monster;
            isTrapSpotting = monster != null && monster.IsTrapSpotting();
            status = isTrapSpotting ? TaskStatus.Success : TaskStatus.Failure;
        }
        public override TaskStatus OnUpdate()
        {
            return status;
        }
    }
}
