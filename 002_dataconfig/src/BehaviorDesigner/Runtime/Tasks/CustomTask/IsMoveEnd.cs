/*
 * Succeeds when the owner's x and z coordinates exactly equal those of endPos, ignoring height,
 * and fails otherwise.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using NS_Actor;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("CustomTask")]
    [TaskDescription("check if move to end")]
    public class IsMoveEnd : Conditional
    {
        public SharedVector3 endPos = UnityEngine.Vector3.zero;
        private IActor m_self;
        
        public override void OnAwake()
        {
            base.OnAwake();
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
        }

        public override TaskStatus OnUpdate()
        {
            // Exact float equality, so a position off by any amount, e.g. 0.0001, fails.
            if(m_self.transForm.position.x == endPos.Value.x && m_self.transForm.position.z == endPos.Value.z)
                return TaskStatus.Success;
            return TaskStatus.Failure;
        }
    }
}
