/*
 * Succeeds when the blackboard target is gone, or when the distance stored under BB_distance
 * reaches the range built in OnAwake. With onlyCheckPlayer set, a target that is not a hero makes
 * the task fail.
 */
using UnityEngine;
using LuaInterface;
using BehaviorDesigner.Runtime.Tasks;
using BehaviorDesigner.Runtime;
using NS_Actor;
using cs;
using NS_DataCenter;
using Framework;
using NS_Monster;
using NS_Level;
using dataconfig;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("CustomTask")]
    [TaskDescription("AIIsEnemyOutoffRange")]
    public class AIIsEnemyOutoffRange : AIConditionalBase
    {
        public EnmGlobalParam globalParam = EnmGlobalParam.GLOBAL_PLAYER_GUARD_RADIU;
        //一个基础半径
        public string BB_Player;

        public string BB_distance;
        //初始化时加载基础半径之外的保护半径
        private float range = float.MaxValue;

        public bool onlyCheckPlayer;

        public override void OnAwake()
        {
            base.OnAwake();
            var baseConfig = Framework.GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig((uint)globalParam);
            var guradConfig = Framework.GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig((uint)EnmGlobalParam.GLOBAL_PLAYER_GUARDRADIU);
            if (!baseConfig.Invalid())
            {
                // Example: a base of 10 and a guard value of 500 give 10 + 5 = 15.
                range = baseConfig.GlobalValue + guradConfig.GlobalValue / 100;
            }
        }
        public override TaskStatus OnUpdate()
        {
            ulong configId = m_blackBoard.GetULong(BlackBoard.KEY_TARGET_ACTOR_ID, 0);
            IActor tarActor = LevelActorMgr.Instance.GetActor(configId);
            // A missing distance reads as 0, which is below any positive range.
            float dis = m_blackBoard.GetFloat(BB_distance, 0);
            if (tarActor == null)
            {
                // A target that no longer resolves counts as out of range.
                return TaskStatus.Success;
            }
            if (onlyCheckPlayer && tarActor.IsHero == false)
            {
                return TaskStatus.Failure;
            }
            if(dis < range)
            {
                return TaskStatus.Failure;
            }
            else
            {
                return TaskStatus.Success;
            }
        }
    }
}
