/*
 * Condition that fires once per set flag. While the blackboard bool named after
 * ShenShou.IsFirstFightting is true, it clears the flag and returns Success, so later ticks return
 * Failure until something sets the flag again. An unset flag reads as false and gives Failure.
 */
using BehaviorDesigner.Runtime.Tasks;

namespace Assets.ObdeZo.LogicSystem.AISys.AIScripts.Action.ShenShou
{
    /// <summary>
    /// 判断第一次进入战斗状态
    /// </summary>
    [TaskCategory("Shenshou")]
    [TaskDescription("AIIsFirstChangeFightState")]
    public class AIIsFirstChangeFightState : Conditional
    {
        private BlackBoard m_blackBoard;

        public override void OnAwake()
        {
            base.OnAwake();
            this.m_blackBoard = BehaviorCacheMgr.GetBB(this.Owner);
        }

        public override TaskStatus OnUpdate()
        {
            if (this.m_blackBoard.GetBool(ShenShou.IsFirstFightting.ToString(), false))
            {
                this.m_blackBoard.SetBool(ShenShou.IsFirstFightting.ToString(), false);
                return TaskStatus.Success;
            }

            return TaskStatus.Failure;
        }
    }
}
