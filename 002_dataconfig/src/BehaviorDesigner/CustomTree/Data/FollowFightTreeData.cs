using System.Collections.Generic;
using NS_Actor;
using NS_Monster;
using NS_Player;

namespace BehaviorDesigner.CustomTree.Data
{
    /// <summary>
    /// Targets of the hero's follow-fight tree: the monsters and players that have been hit, kept
    /// in the order they were first hit, and which kind to attack first (the kind hit last).
    /// ActorData starts it when a follow-fight target is set and clears it when the id is 0.
    /// </summary>
    public class FollowFightTreeData
    {
        public enum FollowFightAttkType
        {
            NONE,
            PLAYER,
            MONSTER
        }

        private static FollowFightTreeData s_instance;

        public static FollowFightTreeData Instance()
        {
            if (s_instance == null)
            {
                s_instance = new FollowFightTreeData();
            }
            return s_instance;
        }

        private List<IActor> m_monsterList = new List<IActor>();
        private List<IActor> m_playerList = new List<IActor>();
        private FollowFightAttkType m_currentType = FollowFightAttkType.NONE;

        public FollowFightAttkType CurrentType
        {
            get { return m_currentType; }
        }

        public List<IActor> GetMonsterList()
        {
            return m_monsterList;
        }

        public List<IActor> GetPlayerList()
        {
            return m_playerList;
        }

        public void InitData()
        {
            m_monsterList.Clear();
            m_playerList.Clear();
            m_currentType = FollowFightAttkType.MONSTER;
        }

        public void UnInitData()
        {
            m_monsterList.Clear();
            m_playerList.Clear();
            m_currentType = FollowFightAttkType.NONE;
        }

        /// <summary>A monster was hit: it becomes a target and monsters come first.</summary>
        public void OnMonsterDamage(IActor monster, IActor attacker)
        {
            if (monster != null && attacker != null && !m_monsterList.Contains(monster))
            {
                m_monsterList.Add(monster);
                m_currentType = FollowFightAttkType.MONSTER;
            }
        }

        /// <summary>A player was hit: it becomes a target and players come first.</summary>
        public void OnPlayerDamage(IActor player, IActor attacker)
        {
            if (player != null && attacker != null && !m_playerList.Contains(player))
            {
                m_playerList.Add(player);
                m_currentType = FollowFightAttkType.PLAYER;
            }
        }

        public void OnRemoveMonster(IMonster monster)
        {
            m_monsterList.Remove(monster);
        }

        public void OnRemovePlayer(IPlayer player)
        {
            m_playerList.Remove(player);
        }

        /// <summary>Drops dead targets; with one kind left, that kind comes first.</summary>
        public void UpdateCheck()
        {
            m_monsterList.RemoveAll(a => a == null || a.IsDied());
            m_playerList.RemoveAll(a => a == null || a.IsDied());
            if (m_currentType == FollowFightAttkType.PLAYER && m_playerList.Count == 0 && m_monsterList.Count > 0)
            {
                m_currentType = FollowFightAttkType.MONSTER;
            }
            else if (m_currentType == FollowFightAttkType.MONSTER && m_monsterList.Count == 0 && m_playerList.Count > 0)
            {
                m_currentType = FollowFightAttkType.PLAYER;
            }
        }
    }
}
