/*
 * Targets the nearest living hostile monster within skill range. Alive monsters come from the
 * multiplayer or single-player level system, depending on the current level. Each monster is
 * checked by the common filter, camp hostility and an excluded monster type, then compared by
 * straight-line distance from this actor. The winner's ID is written to the blackboard attack
 * target and the task succeeds; if there is no winner the task fails.
 */
using System.Collections.Generic;

using NS_Battle;
using NS_Actor;
using NS_Monster;
using NS_AI;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    /// <summary>
    /// 选择怪物作为被攻击目标
    /// </summary>
    [TaskCategory("Player")]
    [TaskDescription("change guard for objects, return success if guard broken, otherwise return running")]
    public class AIPlayerChangeGuardMonster : Action
    {
        public string BB_Player_Save;
        public string BB_SkillRange;


        private IActor m_self;
        private BlackBoard BB;
		public override void OnAwake()
		{
            base.OnAwake();
            BB = BehaviorCacheMgr.GetBB(Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
        }

        /// <summary>
        /// 是否是敌对目标
        /// </summary>
        /// <param name="actor"></param>
        /// <returns></returns>
        private bool IsEnemyTarget(IActor actor)
        {
            // An actor counts as hostile when it passes AICommon.CommonFilter and CampRelation
            // reports it as an enemy of this actor.
            if (!AICommon.CommonFilter(actor) && CampRelation.Instance.IsEnemy(m_self, actor))
            {
                return true;
            }
            return false;
        }

        private bool IsWithoutMonster(IActor actor)
        {
            if (null != actor && actor.IsAlive())
            {
                // The cast requires the actor data to be MonsterData. A living monster whose base
                // type is 3, 7, 9 or 10 is excluded from targeting.
                dataconfig.MonsterProperty monsterBaseAttr = ((MonsterData)actor.GetActorData()).m_MonsterBaseAttr;
                if (monsterBaseAttr.type == 3 || monsterBaseAttr.type == 7 || monsterBaseAttr.type == 9 || monsterBaseAttr.type == 10)
                {
                    return true;
                }
            }
            return false;
        }

        private IActor SelectNearestEnemy()
        {
            List<IMonster> monsterList = null;
            if(Framework.GameKernel.IsInMultiPlayerLevel())
            {
                monsterList = Framework.GameKernel.GetLevelSysMulti().GetAllAliveMonster();
            }
            else
            {
                monsterList = Framework.GameKernel.GetLevelSys().GetAllAliveMonster();
            }

            float curSqrDist = float.MaxValue;
            // If the read yields the -1 fallback, no distance can be <= it, so nothing is chosen.
            float skillRange = BB.GetFloat(BB_SkillRange, -1);
            Monster retEnemy = null;
            for (int i = 0; i < monsterList.Count; ++i)
            {
                // Every entry is cast to Monster, so the list must hold Monster instances or the
                // cast throws.
                Monster monster = (Monster)monsterList[i];
                // This is the full 3D distance, not squared, and it is compared directly with the
                // skill range.
                float distance = UnityEngine.Vector3.Distance(m_self.transForm.position, monster.transForm.position);
                if (IsEnemyTarget(monster) && !IsWithoutMonster(monster) && distance <= skillRange && curSqrDist > distance)
                {
                    retEnemy = monster;
                    curSqrDist = distance;
                }
            }
            return retEnemy;
        }

        /// <summary>
        /// 寻找可以攻击的目标
        /// </summary>
        /// <returns></returns>
        
        public override TaskStatus OnUpdate()
        {
            IActor enemy = SelectNearestEnemy();
            if (!AICommon.CommonFilter(enemy))
            {
                BB.SetULong(AINames.BB_attackTarget, enemy.GetID());
                return TaskStatus.Success;
            }
            return TaskStatus.Failure;
        }
    }
}
