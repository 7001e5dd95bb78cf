/*
 * Condition for player-category actors that succeeds when a reachable enemy exists. In a
 * multiplayer level it asks AICommon for the nearest enemy monster, then the nearest enemy player,
 * over unlimited range, using filter lambdas. Outside multiplayer it scans the level's monster
 * list directly. CheckMonster and CheckPlayer switch each kind of search off. OnAwake caches the
 * actor and blackboard and converts a guard distance from global config.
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
    [TaskCategory("Player")]
    [TaskDescription("check is EnemyExsit.")]
    //考虑到检测玩家对象发现怪物后可以主动走向怪物
    public class AIIsEnemyExsit : Conditional
    {
        public bool CheckMonster = true;
        public bool CheckPlayer = true;
        public bool ignoreGuradDist = true;
        public EnmGlobalParam globalParam = EnmGlobalParam.GLOBAL_PLAYER_GUARDRADIU;

        private IActor m_self;
        private BlackBoard m_blackBoard;
        private float m_maxGuradDist;
        public override void OnAwake()
        {
            base.OnAwake();
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
            m_blackBoard = BehaviorCacheMgr.GetBB(Owner);
            if (m_self != null)
            {
                GlobalConfig config =
                    GameKernel.Get<IDataCenter>().GetDataType<IResBinData>().GetGlobalConfig((uint)this.globalParam);
                if (config.Invalid() == false)
                {
                    // Global config values are divided by 100, so 350 becomes 3.5.
                    m_maxGuradDist = config.GlobalValue / 100f;
                }
            }

        }

        public override TaskStatus OnUpdate()
        {
            if (IsEnemyExsit())
            {
                return TaskStatus.Success;
            }
            return TaskStatus.Failure;
        }

        private bool IsEnemyExsit()
        {
            List<IMonster> listMonster = LevelActorMgr.Instance.GetMonsterList();

            //这里讨论局内外实体分布情况
            if (GameKernel.IsInMultiPlayerLevel())
            {
                //检测怪物
                IActor monster = null;
                if (CheckMonster)
                {
                    // float.MaxValue removes any distance limit, and the actor's own position is
                    // passed as both centre and reference point. The lambda returns true for a
                    // monster marked by IsAutoPlayWithoutMonster or for one with no path from the
                    // actor.
                    monster = NS_AI.AICommon.SelectNearestEnemyMonsterInRange(
                        m_self.transForm.position, float.MaxValue, m_self.transForm.position,
                        new NS_AI.AICommon.checkFunc(m_self.IsEnemy),
                        (IActor a)=> {
                            bool ret = NS_AI.AICommon.IsAutoPlayWithoutMonster(a);
                            if (!ret)
                            {
                                ret = !NS_AI.AICommon.IsCanMoveTo(null, m_self.GetPosition(), a.GetPosition());
                            }
                            return ret;
                            });
                }
                // A monster result that CommonFilter does not reject counts as found; otherwise
                // the search goes on to players.
                if (!NS_AI.AICommon.CommonFilter(monster))
                {
                    return true;
                }
                //检测玩家
                IActor player = null;
                if (CheckPlayer)
                {
                    // Here the lambda returns true only for enemies that the actor can move to.
                    player = NS_AI.AICommon.SelectNearestEnemyPlayerInRange(
                                        m_self.transForm.position, float.MaxValue, m_self.transForm.position,
                                        (IActor a)=> {
                                            bool ret = m_self.IsEnemy(a);
                                            if (ret)
                                            {
                                                ret = NS_AI.AICommon.IsCanMoveTo(null, m_self.GetPosition(), a.GetPosition());
                                            }
                                            return ret;
                                            });
                }
                // Same acceptance rule as for monsters; neither search finding anything gives
                // false.
                if (!NS_AI.AICommon.CommonFilter(player))
                {
                    return true;
                }
                return false;
            }
            else
            {
                //检测怪物
                if (CheckMonster)
                {
                    // Every list entry is cast to Monster. Candidates are skipped when filtered by
                    // camp, marked as auto-play-without-monster, or unreachable, and the first
                    // remaining one returns true.
                    for (int i = 0; i < listMonster.Count; i++)
                    {
                        var monster = (Monster)listMonster[i];
                        if (NS_AI.AICommon.CommonFilterWithCamp(m_self, monster))
                        {
                            continue;
                        }
                        if (NS_AI.AICommon.IsAutoPlayWithoutMonster(monster))
                        {
                            continue;
                        }

                        if (!NS_AI.AICommon.IsCanMoveTo(null, m_self.GetPosition(), monster.GetPosition()))
                            continue;
                        return true;
                    }
                }
                // Players are never searched outside multiplayer, so CheckPlayer has no effect
                // there.
                return false;
            }
        }
    }
}
