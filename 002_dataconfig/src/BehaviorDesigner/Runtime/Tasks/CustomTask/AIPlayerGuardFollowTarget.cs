/*
 * Picks the attack target for a player in follow-fight mode, using target lists kept by the
 * FollowFightTreeData singleton. OnAwake takes that singleton's monster and player lists and
 * subscribes its damage and death handlers, and OnBehaviorComplete unsubscribes them and sends the
 * drink stop command. Each OnUpdate sends one-time drink settings and lets the singleton run
 * UpdateCheck. It then takes the last entry of the list that matches CurrentType, falls back to
 * the other list, and writes the chosen ID to blackboard key 20.
 */
using BehaviorDesigner.CustomTree.Data;
using BehaviorDesigner.Runtime;
using NS_Actor;
using NS_AI;
using NS_Monster;
using NS_Player;
using System.Collections.Generic;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("Player")]
    [TaskDescription("AIPlayerGuardFollowTarget. followFight")]
    public class AIPlayerGuardFollowTarget : AIActionBase
    {
        private enum CurrentType
        {
            PLAYER,
            MONSTER
        }

        private AIPlayerGuardFollowTarget.CurrentType m_currnetType = AIPlayerGuardFollowTarget.CurrentType.MONSTER;

        /// <summary>
        /// List references taken once in OnAwake. OnUpdate reads only their last entry.
        /// </summary>
        private List<IActor> monsterList;

        private List<IActor> playerList;

        /// <summary>
        /// One-shot latches for DrinkFunc, re-armed when the behavior completes.
        /// </summary>
        private bool isUseDrink = true;

        private bool isUseDrinkTip = true;

        public override void OnAwake()
        {
            base.OnAwake();
            this.monsterList = FollowFightTreeData.Instance().GetMonsterList();
            this.playerList = FollowFightTreeData.Instance().GetPlayerList();
            // The handlers belong to the singleton, so damage and death events update its data
            // only while this subscription lasts.
            Messenger.AddListener<IActor, IActor>("MSG_MONSTER_DAMAGE", new Callback<IActor, IActor>(FollowFightTreeData.Instance().OnMonsterDamage));
            Messenger.AddListener<IActor, IActor>("MSG_PLAYER_DAMAGE", new Callback<IActor, IActor>(FollowFightTreeData.Instance().OnPlayerDamage));
            Messenger.AddListener<IMonster>("MSG_MONSTER_DEATH", new Callback<IMonster>(FollowFightTreeData.Instance().OnRemoveMonster));
            Messenger.AddListener<IPlayer>("MSG_PLAYER_DEATH", new Callback<IPlayer>(FollowFightTreeData.Instance().OnRemovePlayer));
        }

        public override void OnBehaviorComplete()
        {
            base.OnBehaviorComplete();
            Messenger.RemoveListener<IActor, IActor>("MSG_MONSTER_DAMAGE", new Callback<IActor, IActor>(FollowFightTreeData.Instance().OnMonsterDamage));
            Messenger.RemoveListener<IActor, IActor>("MSG_PLAYER_DAMAGE", new Callback<IActor, IActor>(FollowFightTreeData.Instance().OnPlayerDamage));
            Messenger.RemoveListener<IMonster>("MSG_MONSTER_DEATH", new Callback<IMonster>(FollowFightTreeData.Instance().OnRemoveMonster));
            Messenger.RemoveListener<IPlayer>("MSG_PLAYER_DEATH", new Callback<IPlayer>(FollowFightTreeData.Instance().OnRemovePlayer));
            // After unsubscribing, the stop command is sent and both latches are re-armed for the
            // next run.
            this.DrinkFunc(true);
            this.isUseDrink = true;
            this.isUseDrinkTip = true;
        }

        public override TaskStatus OnUpdate()
        {
            this.DrinkFunc(false);
            // UpdateCheck runs before CurrentType is read, so the type used is the one UpdateCheck
            // leaves.
            FollowFightTreeData.Instance().UpdateCheck();
            IActor iActor = null;
            FollowFightTreeData.FollowFightAttkType currentType = FollowFightTreeData.Instance().CurrentType;
            // MONSTER takes the last monster, or else the last player; PLAYER does the reverse.
            // Any other type leaves no target and fails.
            if (currentType != FollowFightTreeData.FollowFightAttkType.PLAYER)
            {
                if (currentType == FollowFightTreeData.FollowFightAttkType.MONSTER)
                {
                    if (this.monsterList.Count > 0)
                    {
                        iActor = this.monsterList[this.monsterList.Count - 1];
                    }
                    if (iActor == null)
                    {
                        if (this.playerList.Count > 0)
                        {
                            iActor = this.playerList[this.playerList.Count - 1];
                        }
                    }
                }
            }
            else
            {
                if (this.playerList.Count > 0)
                {
                    iActor = this.playerList[this.playerList.Count - 1];
                }
                if (this.monsterList.Count > 0)
                {
                    if (iActor == null)
                    {
                        iActor = this.monsterList[this.monsterList.Count - 1];
                    }
                }
            }
            // Only key 20 is written. On failure nothing on the blackboard changes.
            if (!AICommon.CommonFilter(iActor))
            {
                this.m_blackBoard.SetULong(20u, iActor.GetID());
                return TaskStatus.Success;
            }
            return TaskStatus.Failure;
        }

        /// <summary>
        /// Sends command 1 or 2 once each while the actor's IsUseDrink or IsUseDrinkTip is 1.
        /// Command 3 goes out whenever stopDrink is true.
        /// </summary>
        private void DrinkFunc(bool stopDrink = false)
        {
            uint isUseDrink = this.m_self.GetActorData().IsUseDrink;
            uint isUseDrinkTip = this.m_self.GetActorData().IsUseDrinkTip;
            if (isUseDrink == 1u && this.isUseDrink)
            {
                this.isUseDrink = false;
                LuaNotifier.Instance.dispatchCmd<int>("MSG_SETTING_DRINK", 1);
            }
            if (isUseDrinkTip == 1u && this.isUseDrinkTip)
            {
                this.isUseDrinkTip = false;
                LuaNotifier.Instance.dispatchCmd<int>("MSG_SETTING_DRINK", 2);
            }
            if (stopDrink)
            {
                LuaNotifier.Instance.dispatchCmd<int>("MSG_SETTING_DRINK", 3);
            }
        }
    }
}
