/*
 * Looks for a player near this creature during a limited window after awake. While the window is
 * open, the actor returned by AICommon.GetActorDistance becomes the blackboard target and a Lua
 * guard message is dispatched. After the deadline, or when no actor is found, the task fails.
 */
using UnityEngine;
using System.Collections.Generic;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("Shenshou")]
    [TaskDescription("AIShenShouAtkSeconds")]
    public class AIShenShouAtkSeconds : AIActionBase
    {
        private float startTime;

        /// <summary>
        /// 判断距离玩家距离最近的怪的秒数
        /// </summary>
        private float atkTime = 5;

        private cs.EnmGlobalParam globalParam = cs.EnmGlobalParam.GLOBAL_SHENSHOU_FORWARD_ATK_TIME;

        public override void OnAwake()
        {
            base.OnAwake();
            startTime = Time.realtimeSinceStartup;

            var data = Framework.GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig((uint)globalParam);

            // atkTime becomes an absolute deadline: a config value of 5000 gives five seconds from
            // awake.
            atkTime = data.GlobalValue / 1000 + Time.realtimeSinceStartup;
        }

        public override TaskStatus OnUpdate()
        {
            if (Time.realtimeSinceStartup < atkTime)
            {
                List<NS_Actor.IActor> iactors;

                iactors = m_blackBoard.GetActorList();

                var player = NS_AI.AICommon.GetActorDistance(iactors, m_self);
                if (null != player)
                {
                    m_blackBoard.SetULong(BlackBoard.BB_KEY.E_BB_ACTOR_TARGET, player.GetID());

                    // Notifies Lua with the chosen actor and this actor.
                    LuaNotifier.Instance.dispatchCmd("MSG_MONSTER_AI_GUARD", player, m_self);
                    return TaskStatus.Success;
                }
                else
                {
                    return TaskStatus.Failure;
                }
            }

            return TaskStatus.Failure;
        }

    }
}
