/*
 * Succeeds only before the owner's first trigger, when TriggerTimes is 0 on the blackboard. The
 * monster configuration must have StopInFirstTriggered set, and the owner must carry a
 * BulletMoveRouteComp. Any other case fails. Actor, blackboard and configuration are each resolved
 * lazily and cached.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using NS_Actor;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("Bullet")]
    [TaskDescription("Is Can Stop Bullet Move Comp")]
    public class IsCanStopBulletMoveComp : Conditional
    {
        private IActor m_self;
        private BlackBoard m_blackBoard;

        private dataconfig.MonsterProperty m_monsterProperty = dataconfig.MonsterProperty.DummyObj;

        /// <summary>
        /// Resolved on first use and cached once non-null.
        /// </summary>
        private IActor GetSelfAcotr
        {
            get
            {
                if (this.m_self == null)
                {
                    this.m_self = BehaviorCacheMgr.GetSelfActor(this.Owner);
                }

                return this.m_self;
            }
        }

        /// <summary>
        /// Re-fetched on each access while the cached value is Invalid, starting from DummyObj.
        /// </summary>
        private dataconfig.MonsterProperty GetMonsterProperty
        {
            get
            {
                if (this.m_monsterProperty.Invalid())
                {
                    this.m_monsterProperty = BehaviorCacheMgr.GetMonsterProperty(this.Owner);
                }

                return this.m_monsterProperty;
            }
        }


        /// <summary>
        /// Looked up on first use; later accesses return the cached blackboard.
        /// </summary>
        private BlackBoard GetBB
        {
            get
            {
                if (this.m_blackBoard == null)
                {
                    this.m_blackBoard = BehaviorCacheMgr.GetBB(this.Owner);
                }

                return this.m_blackBoard;
            }
        }


        public override void OnAwake()
        {
            base.OnAwake();

        }

        public override TaskStatus OnUpdate()
        {
            // A missing TriggerTimes reads as 0, so an actor that has never triggered passes this
            // gate; any non-zero count fails.
            if (GetBB.GetData<long>((uint)BBKeys.TriggerTimes, 0) == 0)
            {
                if (GetMonsterProperty.StopInFirstTriggered)
                {
                    // The component lookup is cast with as, so a component of a different type
                    // counts as absent and the task fails.
                    BulletMoveRouteComp comp = GetSelfAcotr.GetComponent(ComponentType.COMP_BULLET_ROUTE_CTRL) as BulletMoveRouteComp;
                    if (comp != null)
                        return TaskStatus.Success;
                }
            }

            return TaskStatus.Failure;
        }

    }
}
