/*
 * Chooses a guard target for an actor that fights alongside another actor, using only victims that
 * a tracked attacker has damaged. Damage messages whose attacker ID matches the
 * FollowFightTargetID taken in OnAwake add the victim to a monster list or a player list. The
 * latest kind of damage decides which list is searched first. Each update picks the nearest listed
 * victim within the blackboard guard radius and writes it to the blackboard. Death messages prune
 * the lists; once a dead player's ID matches the tracked ID, the search switches to all level
 * actors around this actor.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using NS_AI;
using NS_Battle;
using NS_Actor;
using NS_Monster;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("Player")]
    [TaskDescription("fen shen weapon of san guard enemy in PVE Mode")]
    public class AIFenShenSanGuardTargetPVE : Action
    {
        /// <summary>
        /// Blackboard key whose float value is read on every update as the guard radius.
        /// </summary>
        public string BB_GuardRadiu;


        /// <summary>
        /// ID compared with the attacker of each damage message. It is taken from the actor data's
        /// FollowFightTargetID in OnAwake and stays 0 when the actor or its data is missing.
        /// </summary>
        private LuaInterface.LuaInteger64 m_attackerID = (LuaInterface.LuaInteger64)0L;

        /// <summary>
        /// Set true by player or hero damage and false by monster damage; OnUpdate uses it to
        /// decide which list is searched first.
        /// </summary>
        private bool isPlayerFirst = true;


        private IActor m_self;
        private BlackBoard BB;
        private UnityEngine.AI.NavMeshAgent m_navAgent;
        private IActor m_followActor;

        private float m_maxGuradDist;
        /// <summary>
        /// Victims of the tracked attacker. The damage handlers fill these lists and the death
        /// handlers prune them; both lists are created in OnAwake, so the handlers and OnUpdate
        /// need OnAwake to have run.
        /// </summary>
        private List<IActor> monsterList;
        private List<IActor> playerList;
        /// <summary>
        /// Set when a dead player's ID matches m_attackerID. While it is set, OnUpdate replaces any
        /// pick with SelectNearestTarget.
        /// </summary>
        private bool isFollowerDead;
        public override void OnAwake()
        {
            base.OnAwake();
            BB = BehaviorCacheMgr.GetBB(Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
            m_navAgent = BehaviorCacheMgr.GetComponient<UnityEngine.AI.NavMeshAgent>(Owner);
            m_followActor = BehaviorCacheMgr.GetFollowActor(Owner);

            if (null != m_self)
            {
                ActorData data = m_self.GetActorData();
                if (null != data)
                {
                    m_attackerID = data.FollowFightTargetID;
                }
            }

            // Each listener added here is removed in OnBehaviorComplete with the same message name
            // and handler. Adding one without the other would leave the task receiving messages
            // after its tree ends.
            Messenger.AddListener<IActor, IActor>("MSG_MONSTER_DAMAGE", OnMonsterDamage);
            Messenger.AddListener<IActor, IActor>("MSG_PLAYER_DAMAGE", OnPlayerDamage);
            Messenger.AddListener<IActor, IActor>("MSG_HERO_DAMAGE", OnHeroDamage);
            Messenger.AddListener<IMonster>("MSG_MONSTER_DEATH", this.OnRemoveMonster);
            Messenger.AddListener<NS_Player.IPlayer>("MSG_PLAYER_DEATH", this.OnRemovePlayer);
            monsterList = new List<IActor>();
            playerList = new List<IActor>();
            isFollowerDead = false;
        }

        public override void OnBehaviorComplete()
        {
            base.OnBehaviorComplete();
            Messenger.RemoveListener<IActor, IActor>("MSG_MONSTER_DAMAGE", OnMonsterDamage);
            Messenger.RemoveListener<IActor, IActor>("MSG_PLAYER_DAMAGE", OnPlayerDamage);
            Messenger.RemoveListener<IActor, IActor>("MSG_HERO_DAMAGE", OnHeroDamage);
            Messenger.RemoveListener<IMonster>("MSG_MONSTER_DEATH", this.OnRemoveMonster);
            Messenger.RemoveListener<NS_Player.IPlayer>("MSG_PLAYER_DEATH", this.OnRemovePlayer);
            isFollowerDead = false;
        }

        public override TaskStatus OnUpdate()
        {
            // Blackboard slot 36 is cleared at the start of every update, whether or not a target
            // is found.
            BB.SetBool(36, false);
            // The radius is reread on every tick, so a changed blackboard value takes effect on
            // the next update.
            m_maxGuradDist = BB.GetFloat(BB_GuardRadiu);
            IActor enemy = null;
            // The list tied to the most recent damage message is tried first and the other list is
            // the fallback. For example, after a monster is hit the monster list is searched, and
            // players are tried only when no monster qualifies.
            if (isPlayerFirst)
            {
                enemy = SelectNearestPlayer();
                if (null == enemy)
                {
                    enemy = SelectNearestMonster();
                }
            }
            else
            {
                enemy = SelectNearestMonster();
                if (null == enemy)
                {
                    enemy = SelectNearestPlayer();
                }
                
            }
            // This overrides the pick above, even with null, and SelectNearestTarget returns null
            // while the cached follow actor is alive.
            if (isFollowerDead)
            {
                enemy = SelectNearestTarget();
            }
            // On success, the target ID, its radius and the on-guard flag are written together. On
            // failure only the on-guard flag is cleared, and the previous attack target stays on
            // the blackboard.
            if (!AICommon.CommonFilter(enemy))
            {
                BB.SetULong(AINames.BB_attackTarget, enemy.GetID());
                BB.SetFloat(AINames.BB_TargetRadius, enemy.GetActorData().Radius);
                BB.SetBool(AINames.BB_onGuard, true);
                return TaskStatus.Success;
            }
            BB.SetBool(AINames.BB_onGuard, false);
            return TaskStatus.Failure;
        }

        /// <summary>
        /// Returns the closest recorded monster victim within the guard radius; nothing qualifies
        /// while the follow actor is missing or dead. Distance is measured from the follow actor,
        /// or from this actor when blackboard slot 37 is true. The squared result of
        /// UtilTool.GetSqrDistNoYAxis is compared with the squared radius, so with radius 5 a
        /// squared distance of exactly 25 is still accepted, because the test is &lt;=.
        /// </summary>
        private IActor SelectNearestMonster()
        {
            IActor retEnemy = null;
            float curSqrDist = 0f;
            float nearestSqrDist = float.MaxValue;

            for (int i = 0; i < monsterList.Count; i++)
            {
                if (null != m_followActor && m_followActor.IsAlive() && !AICommon.CommonFilterWithCamp(m_self, monsterList[i]) && !AICommon.IsAutoPlayWithoutMonster(monsterList[i]))
                {
                    if (null != m_followActor && !BB.GetBool(37, false))
                    {
                        curSqrDist = UtilTool.GetSqrDistNoYAxis(m_followActor.transForm.position, monsterList[i].transForm.position);
                    }
                    else
                    {
                        curSqrDist = UtilTool.GetSqrDistNoYAxis(m_self.transForm.position, monsterList[i].transForm.position);
                    }

                    // The strict > keeps the earlier entry when two candidates are equally near.
                    if (curSqrDist <= m_maxGuradDist * m_maxGuradDist && nearestSqrDist > curSqrDist)
                    {
                        retEnemy = monsterList[i];
                        nearestSqrDist = curSqrDist;
                    }
                }
            }
            return retEnemy;
        }
        /// <summary>
        /// Same search as SelectNearestMonster over the player list, except that distance is always
        /// taken from the follow actor, which the outer test already requires to exist.
        /// </summary>
        private IActor SelectNearestPlayer()
        {
            IActor retEnemy = null;
            float curSqrDist = 0f;
            float nearestSqrDist = float.MaxValue;

            for (int i = 0; i < playerList.Count; i++)
            {
                if (null != m_followActor && m_followActor.IsAlive() && !AICommon.CommonFilterWithCamp(m_self, playerList[i]) && !AICommon.IsAutoPlayWithoutMonster(playerList[i]))
                {
                    if (null != m_followActor)
                    {
                        curSqrDist = UtilTool.GetSqrDistNoYAxis(m_followActor.transForm.position, playerList[i].transForm.position);
                    }
                    else
                    {
                        curSqrDist = UtilTool.GetSqrDistNoYAxis(m_self.transForm.position, playerList[i].transForm.position);
                    }

                    if (curSqrDist <= m_maxGuradDist * m_maxGuradDist && nearestSqrDist > curSqrDist)
                    {
                        retEnemy = playerList[i];
                        nearestSqrDist = curSqrDist;
                    }
                }
            }
            return retEnemy;
        }
        /// <summary>
        /// Fallback used after the tracked player dies. It scans every level actor that passes the
        /// camp and auto-play filters, measures from this actor, and applies the same
        /// squared-radius test. While the cached follow actor exists and is alive, it returns null
        /// without scanning.
        /// </summary>
        private IActor SelectNearestTarget()
        {
            IActor retEnemy = null;

            if (null == m_followActor || !m_followActor.IsAlive())
            {

                List<IActor> ActorList = LevelActorMgr.Instance.GetActorList();
                float curSqrDist = 0f;
                float nearestSqrDist = float.MaxValue;

                for (int i = 0; i < ActorList.Count; i++)
                {
                    if (!AICommon.CommonFilterWithCamp(m_self, ActorList[i]) && !AICommon.IsAutoPlayWithoutMonster(ActorList[i]))
                    {
                        curSqrDist = UtilTool.GetSqrDistNoYAxis(m_self.transForm.position, ActorList[i].transForm.position);

                        if (curSqrDist <= m_maxGuradDist * m_maxGuradDist && nearestSqrDist > curSqrDist)
                        {
                            retEnemy = ActorList[i];
                            nearestSqrDist = curSqrDist;
                        }
                    }
                }
            }
            return retEnemy;
        }
        /// <summary>
        /// Records a monster hit by the tracked attacker and makes monsters the first choice. A
        /// victim already in the list, matched by GetID_Helper, is not added twice.
        /// </summary>
        private void OnMonsterDamage(IActor monster, IActor attacker)
        {
            if (null != monster && null != attacker && attacker.GetID_Helper() == (long)m_attackerID)
            {
                isPlayerFirst = false;
                bool isAdd = false;
                for (int i = 0; i < monsterList.Count; i++)
                {
                    if (monsterList[i].GetID_Helper() == monster.GetID_Helper())
                    {
                        isAdd = true;
                    }
                }
                if (!isAdd)
                {
                    monsterList.Add(monster);
                }
            }
        }
        /// <summary>
        /// Player counterpart of OnMonsterDamage; it makes players the first choice.
        /// </summary>
        private void OnPlayerDamage(IActor damageder, IActor attacker)
        {
            if (null != damageder && null != attacker && attacker.GetID_Helper() == (long)m_attackerID)
            {
                isPlayerFirst = true;
                bool isAdd = false;
                for (int i = 0; i < playerList.Count; i++)
                {
                    if (playerList[i].GetID_Helper() == damageder.GetID_Helper())
                    {
                        isAdd = true;
                    }
                }
                if (!isAdd)
                {
                    playerList.Add(damageder);
                }
            }
        }

        /// <summary>
        /// Hero damage is treated exactly like player damage and feeds the same player list.
        /// </summary>
        private void OnHeroDamage(IActor damageder, IActor attacker)
        {
            if (null != damageder && null != attacker && attacker.GetID_Helper() == (long)m_attackerID)
            {
                isPlayerFirst = true;
                bool isAdd = false;
                for (int i = 0; i < playerList.Count; i++)
                {
                    if (playerList[i].GetID_Helper() == damageder.GetID_Helper())
                    {
                        isAdd = true;
                    }
                }
                if (!isAdd)
                {
                    playerList.Add(damageder);
                }
            }
        }
        /// <summary>
        /// Removes a dead monster from the list, matching entries by GetID.
        /// </summary>
        private void OnRemoveMonster(IMonster damageder)
        {
            if (null != damageder)
            {
                for (int i = 0; i < monsterList.Count; i++)
                {
                    if (monsterList[i].GetID() == damageder.GetID())
                    {
                        monsterList.RemoveAt(i);
                    }
                }
            }
        }
        /// <summary>
        /// Removes a dead player from the list. When that player's ID equals m_attackerID, OnUpdate
        /// switches to SelectNearestTarget for the rest of the behavior run.
        /// </summary>
        private void OnRemovePlayer(NS_Player.IPlayer player)
        {
            if (null != player)
            {
                if (player.GetID_Helper() == (long)m_attackerID)
                {
                    isFollowerDead = true;
                }
                for (int i = 0; i < playerList.Count; i++)
                {
                    if (playerList[i].GetID() == player.GetID())
                    {
                        playerList.RemoveAt(i);
                    }
                }
            }
        }
    }
}
