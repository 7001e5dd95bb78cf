/*
 * Spreads an alert across a level batch. When this monster has not been hit and its flock is
 * marked isShareWarn, it sends MONSTER_GUARD with state 1 to every monster returned as sharing its
 * batch. The blackboard and self actor are fetched once in OnAwake. The task fails only when the
 * batch reports this monster as alone. Being already hit, having no batch or flock, or a flock
 * without shared warning all succeed without sending anything.
 */
using System;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using LuaInterface;
using NS_Actor;
using NS_Monster;
using NS_Level;
using NS_AI;
using UnityEngine;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategoryAttribute("Monster")]
    [TaskDescriptionAttribute("ActiveBatchMonsterGuard")]
    public class ActiveBatchMonsterGuard : Action
    {

        private IActor m_self = null;
        private BlackBoard m_blackBoard = null;

        public override void OnAwake()
        {
            base.OnAwake();
            m_blackBoard = BehaviorCacheMgr.GetBB(this.Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(this.Owner);
        }

        public override TaskStatus OnUpdate()
        {


            // Once eIsGetHit is 1, as set by AIMonsterGetHitEnable, no broadcast is sent.
            if (m_blackBoard.GetData((int)(EnumBlackBoard.eIsGetHit)) == 1)
            {
                return TaskStatus.Success;
            }

            LevelBatch levelBatch = Framework.GameKernel.GetLevelSys().GetLevelBatchMgr().GetLevelBatchByMonster(m_self.GetID());
            if (null == levelBatch)
            {
                return TaskStatus.Success;
            }

            LevelFlock flock = levelBatch.GetFlockByMonster(m_self.GetID());
            if (null == flock)
            {
                return TaskStatus.Success;
            }

            if (!flock.isShareWarn)
            {
                return TaskStatus.Success;
            }


            bool isAloneMonster = false;
            System.Collections.Generic.List<IMonster> monsters = levelBatch.GetSameBatchMonstersByMonster(m_self.GetID(), out isAloneMonster);
            if (isAloneMonster)
            {
                return TaskStatus.Failure;
            }
            for(int i=0;i<monsters.Count;i++)
            {
                monsters[i].SendMessage((uint)EnumCommand.MONSTER_GUARD, StateVar.CreateStateVar(1), null);
            }

            return TaskStatus.Success;
        }


    }
}
