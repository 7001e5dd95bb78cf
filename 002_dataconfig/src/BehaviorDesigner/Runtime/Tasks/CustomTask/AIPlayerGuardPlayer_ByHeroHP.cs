/*
 * Behavior-tree action that acts only when the hero's HP fraction falls below a configured
 * threshold. It then picks a random player from a list of players whose AI target is the hero,
 * writes that player's ID to blackboard slot 20 and succeeds; otherwise it fails. OnAwake caches
 * the hero's actor data and turns the chosen global config value into the threshold. The candidate
 * list persists across ticks: in single-player levels players join when they start targeting the
 * hero and leave once found dead, while multiplayer levels leave it untouched.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Security.Cryptography;
using UnityEngine.AI;
using cs;
using dataconfig;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;


namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("Player")]
    [TaskDescription("guard for objects, return success if guard broken, otherwise return running")]
    public class AIPlayerGuardPlayer_ByHeroHP : Action
    {
        public string BB_Player_Save;
        public string BB_GuardRadiu;
        public EnmGlobalParam enmGlobalParam = EnmGlobalParam.GLOBAL_JHTRIALS_HERO_HELP_HP;
        NS_Actor.ActorData mHeroData = null;
        float hpTrigger;
        NS_Actor.IActor m_self = null;
        BlackBoard BB = null;
        NavMeshAgent m_navAgent;
        public override void OnAwake()
        {
            base.OnAwake();
            BB = BehaviorCacheMgr.GetBB(Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);

            mHeroData = Framework.GameKernel.GetDataCenter().GetHero().GetActorData();

            GlobalConfig globaldata = Framework.GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig((uint)enmGlobalParam);
            // The config stores hundredths, so a value of 30 gives a threshold of 0.3, meaning the
            // task reacts below 30% hero HP.
            hpTrigger = globaldata.GlobalValue / 100f;

            m_navAgent = BehaviorCacheMgr.GetComponient<NavMeshAgent>(Owner);
        }

        /// <summary>
        /// Kept between ticks, so a player stays a candidate until a later scan finds it dead, even
        /// after it switches targets.
        /// </summary>
        List<NS_Player.Player> enemyPlayerList = new List<NS_Player.Player>();

        List<NS_Player.IPlayer> players = new List<NS_Player.IPlayer>();

        NS_Actor.IActor SelectNearestEnemy()
        {
            if (!Framework.GameKernel.IsInMultiPlayerLevel())//单人闯关
            {
                players = LevelActorMgr.Instance.GetPlayerList();
                for (int i = 0; i < players.Count; ++i)
                {
                    NS_Player.Player player = players[i] as NS_Player.Player;
                    NS_Actor.IActor enemy = Framework.GameKernel.GetAISystem().GetTargetEnemy(player);
                    bool isInList = enemyPlayerList.Contains(player);
                    // A player is added when its current target is the hero, it is not already
                    // listed, and CommonFilterWithCamp does not reject that hero against this
                    // actor.
                    if (enemy != null && enemy.IsHero && !isInList && !NS_AI.AICommon.CommonFilterWithCamp(m_self, enemy))
                    {
                        enemyPlayerList.Add(player);
                    }
                    else if (isInList && !player.IsAlive())
                    {
                        enemyPlayerList.Remove(player);
                    }
                }
            }

            if (enemyPlayerList.Count > 0)
            {
                // The pick is a random entry of the list, not the nearest one, whatever the method
                // name says.
                int index = Util.Random(0, enemyPlayerList.Count);
                return enemyPlayerList[index];
            }
            else
            {
                enemyPlayerList.Clear();
                return null;
            }
        }

        public override TaskStatus OnUpdate()
        {
            // The hero data is captured only in OnAwake, so if there was no hero then, every tick
            // fails here.
            if (mHeroData == null)
                return TaskStatus.Failure;

            if (m_navAgent != null && m_navAgent.enabled)
            {
                m_navAgent.enabled = false;
                m_self.Stand();
            }
            // Example: with the hero at 200 of 1000 HP the fraction is 0.2, so a 0.3 threshold
            // triggers a target search.
            if ((mHeroData.Hp / mHeroData.MaxHp) < hpTrigger)
            {
                NS_Actor.IActor actor = SelectNearestEnemy();
                if (actor != null)
                {
                    BB.SetULong(20, actor.GetID());
                    return TaskStatus.Success;
                }
            }
            
             return TaskStatus.Failure;
        }
    }    
}
