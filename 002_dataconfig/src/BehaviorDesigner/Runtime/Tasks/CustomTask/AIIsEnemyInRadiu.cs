/*
 * Succeeds when any alive monster lies within the radius stored under the BB_GuardRadiu key and is
 * not marked by IsWithoutMonsterForMonster. The radius defaults to 1.
 */
using System.Collections.Generic;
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
    [TaskDescription("AIIsEnemyInRadiu")]
    public class AIIsEnemyInRadiu : AIConditionalBase
    {
        //一个基础半径
        public string BB_GuardRadiu;

        public override TaskStatus OnUpdate()
        {
            float radiu = m_blackBoard.GetFloat(BB_GuardRadiu, 1);
            if (CheckEnemy(radiu))
            {
                return TaskStatus.Success;
            }
            return TaskStatus.Failure;
        }

        private bool CheckEnemy(float radiu)
        {
            List<IMonster> listMonsterAll = Framework.GameKernel.Get<ILevelSys>().GetAllAliveMonster();
            // Every entry is cast to Monster.
            for (int i = 0; i < listMonsterAll.Count; i++)
            {
                //怪物和英雄的距离
                float dis = Vector3.Distance(m_self.transForm.position, listMonsterAll[i].transForm.position);

                // Vector3.Distance includes height. A monster exactly at the radius still counts
                // as inside.
                if (dis > radiu)
                    continue;
                //是否怪物
                if (false == NS_AI.AICommon.IsWithoutMonsterForMonster((Monster)listMonsterAll[i]))
                {
                    return true;
                }
            }
            return false;
        }

    }
}
