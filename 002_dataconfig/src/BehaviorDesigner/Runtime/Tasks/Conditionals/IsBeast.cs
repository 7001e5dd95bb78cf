/*
 * Condition that succeeds only when the owner board holds a SelfActor and that actor reports
 * IsBeast.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using dataconfig;
using NS_Actor;

namespace BehaviorDesigner.Runtime.Tasks.Conditionals
{
    [TaskCategory("ZendeLio"), TaskDescription("IsBeast")]
    public class IsBeast : Conditional
    {
        private IActor m_self;

        public override void OnAwake()
        {
            base.OnAwake();
            // Cached once here, so a SelfActor stored after OnAwake is not seen, and a null here
            // makes every update fail.
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
        }

        public override TaskStatus OnUpdate()
        {
            if (null == m_self)
                return TaskStatus.Failure;

            if (!m_self.IsBeast)
                return TaskStatus.Failure;
        
            return TaskStatus.Success;
        }
    }
}
