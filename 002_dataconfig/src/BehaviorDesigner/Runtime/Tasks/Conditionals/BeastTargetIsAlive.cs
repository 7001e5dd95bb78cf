/*
 * Reads the beast's target ID from ulong slot 20 each tick and looks it up in LevelActorMgr. It
 * succeeds only if that actor exists, is alive, is not excluded by
 * AICommon.IsAutoPlayWithoutMonster, and is an enemy of the owner.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using NS_Actor;
using NS_AI;

namespace BehaviorDesigner.Runtime.Tasks.Conditionals
{
    /// <summary>
    /// 功能: 判断灵兽的目标是否存活
    /// </summary>

    [TaskCategory("ZendeLio"), TaskDescription("BeastTargetIsAlive")]
    public class BeastTargetIsAlive : Conditional
    {
        private BlackBoard BB;
        private IActor m_self;
        private IActor m_target;
        public override void OnAwake()
        {
            base.OnAwake();
            m_target = null;
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
            BB = BehaviorCacheMgr.GetBB(Owner);
        }

        public override void OnStart()
        {
            base.OnStart();
        }

        public override TaskStatus OnUpdate()
        {
            // An unset slot yields ID 0. Reading it every tick means that when
            // AIZendeLioChangeFightState zeroes the slot, this task sees it on its next update.
            ulong targetID = BB.GetULong(20u);
            m_target = LevelActorMgr.Instance.GetActor(targetID);
            if (m_target != null && m_target.IsAlive() == true && AICommon.IsAutoPlayWithoutMonster(m_target) == false && m_self.IsEnemy(m_target) == true)
            {
                return TaskStatus.Success;
            }
            return TaskStatus.Failure;
        }
    }
}
