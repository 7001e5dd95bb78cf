using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using NS_Actor;
using Framework;
using dataconfig;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    /// <summary>
    /// Shared setup for the custom actions, the Action side of AIConditionalBase. At awake it caches
    /// the owner's actor, that actor's monster data and the owner's blackboard.
    /// </summary>
    [TaskCategory("CustomTask")]
    public class AIActionBase : Action
    {
        protected MonsterProperty m_monsterProperty = MonsterProperty.DummyObj;
        protected IActor m_self;
        protected BlackBoard m_blackBoard;
        /// <summary>Blackboard slot of the id of the actor a beast is fighting.</summary>
        protected const uint BBKEY_FIGHTING = (uint)EnumBlackBoard.eMax + 70;

        public override void OnAwake()
        {
            base.OnAwake();
            this.m_self = BehaviorCacheMgr.GetSelfActor(Owner);
            if (m_self != null)
            {
                this.m_monsterProperty = GameKernel.GetDataCenter().GetResBinData().GetMonsterAttrByID(
                    (int)this.m_self.GetConfigID());
            }
            m_blackBoard = BehaviorCacheMgr.GetBB(Owner);
        }
    }
}
