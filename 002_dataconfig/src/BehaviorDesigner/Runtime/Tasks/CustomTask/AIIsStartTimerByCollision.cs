/*
 * Gates a monster timer on a collision. The monster configuration must be valid, a blackboard must
 * exist, and triggerType must pass UtilTool.IsBitMask with 4. The blackboard's IsCollision value
 * must also be positive. The configuration and blackboard are fetched lazily and cached.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using NS_Actor;
using NS_Monster;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("Monster")]
    [TaskDescription("check MonsterTimer can start af Collision")]

    public class AIIsStartTimerByCollision : Conditional
    {
        private dataconfig.MonsterProperty m_monsterProperty = dataconfig.MonsterProperty.DummyObj;
        private BlackBoard m_blackBoard;
        /// <summary>
        /// Retries the lookup on each access while the cached property is Invalid, starting from
        /// DummyObj.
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
        /// Besides checking configuration, this is where m_blackBoard gets assigned, so it must run
        /// before CheckCondition.
        /// </summary>
        private bool IsMonsterTimerEnable()
        {
            if (this.GetMonsterProperty.Invalid())
                return false;

            if (this.m_blackBoard == null)
            {
                this.m_blackBoard = BehaviorCacheMgr.GetBB(this.Owner);
            }

            // With 4 not set in triggerType, collisions never start the timer, whatever the
            // blackboard holds.
            if (this.m_blackBoard == null || !UtilTool.IsBitMask(GetMonsterProperty.triggerType, 4))
                return false;


            return true;
        }

        /// <summary>
        /// Reads m_blackBoard directly without a null check; OnUpdate calls it only after
        /// IsMonsterTimerEnable has confirmed the blackboard is non-null.
        /// </summary>
        private bool CheckCondition()
        {
            // Missing entry defaults to 0 and fails; only positive values count as a collision.
            long isCollision = m_blackBoard.GetData<long>((uint)BBKeys.IsCollision, 0);
            if (isCollision > 0 )
            {
                return true;
            }

            return false;
        }

        public override TaskStatus OnUpdate()
        {
            // Order matters: the enable check both gates the result and initialises the blackboard
            // used on the next step.
            if(!this.IsMonsterTimerEnable())
                return TaskStatus.Failure;

            if (this.CheckCondition())
                return TaskStatus.Success;

            return TaskStatus.Failure;
        }

    }
}
