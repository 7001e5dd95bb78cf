/*
 * Succeeds when the owner's monster configuration is valid and a blackboard exists. Its
 * triggerType must also pass UtilTool.IsBitMask with 6. Both the configuration and the blackboard
 * are resolved lazily and cached once found. No blackboard value is read; the blackboard only has
 * to exist.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using NS_Actor;
using NS_Monster;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("Monster")]
    [TaskDescription("check MonsterTimer can start af born")]

    public class AIIsStartTimerByBorn : Conditional
    {
        private dataconfig.MonsterProperty m_monsterProperty = dataconfig.MonsterProperty.DummyObj;
        private BlackBoard m_blackBoard;
        /// <summary>
        /// Starts from DummyObj and re-fetches on every access while the stored property reports
        /// Invalid, so a configuration that becomes available later is picked up.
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

        private bool IsMonsterTimerEnable()
        {
            if (this.GetMonsterProperty.Invalid())
                return false;

            if (this.m_blackBoard == null)
            {
                this.m_blackBoard = BehaviorCacheMgr.GetBB(this.Owner);
            }

            // Only this triggerType test decides the result once the property and blackboard
            // resolve; the blackboard's contents are not consulted.
            if (this.m_blackBoard == null || !UtilTool.IsBitMask(GetMonsterProperty.triggerType, 6))
                return false;


            return true;
        }

        public override TaskStatus OnUpdate()
        {
            if(!this.IsMonsterTimerEnable())
                return TaskStatus.Failure;

            return TaskStatus.Success;
        }

    }
}
