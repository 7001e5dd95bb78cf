using System.Collections.Generic;
using Framework;

namespace NS_DataCenter
{
    /// <summary>
    /// The data center's actor queries: the hero and its data, the hero's per-player components
    /// that outlive its model (attribute calculation, equipment skill performance), and the
    /// enemy, foe and team lists the server sends.
    /// </summary>
    public partial class DataCenter
    {
        private NS_Player.IPlayer m_hero = null;
        private AttributeCalcSys.AttrCalcCtrl m_attrCalcCtrl = null;
        private Equip2SkillPerfComp m_equip2SkillPerfComp = null;
        private readonly HashSet<ulong> m_enemyList = new HashSet<ulong>();
        private readonly HashSet<ulong> m_foemanList = new HashSet<ulong>();
        private readonly HashSet<ulong> m_teamList = new HashSet<ulong>();
        private bool m_monsterTrigger = false;

        /// <summary>The kind of map the hero is on (a MapType value), set from Lua.</summary>
        public int mapType = (int)MapType.HallMap;

        /// <summary>Whether monsters' capsules are triggers (players pass through them) rather than solid.</summary>
        public bool MonsterTriggerState()
        {
            return m_monsterTrigger;
        }

        /// <summary>
        /// Builds the hero from the hero data (GetPlayerData, initialized from the login data): the
        /// kernel's actor factory makes the full hero with the data's config ID as its role, and the
        /// level's actor manager holds it under the data's ID, where LevelActorMgr.GetHero looks.
        /// A second call returns the same hero; null if the hero's model could not be made.
        /// </summary>
        public NS_Player.IPlayer CreateHero()
        {
            if (m_hero == null)
            {
                NS_Player.PlayerData playerData = GetPlayerData();
                // Built by the game's actor factory, with every component its hero builder gives.
                m_hero = GameKernel.GetActorFactory().CreateActorSyncByType(ActorFactory.ActorType.TYPE_HERO,
                    playerData.GetID(), (int)playerData.GetConfigID(), playerData) as NS_Player.IPlayer;
                if (m_hero != null)
                {
                    LevelActorMgr.Instance.AddActor(m_hero, playerData.GetID());
                }
            }
            return m_hero;
        }

        public NS_Player.IPlayer GetHero()
        {
            return m_hero;
        }

        public void ClearHero()
        {
            if (m_hero != null)
            {
                LevelActorMgr.Instance.RemoveActor(m_hero);
                m_hero.ClearData();
                m_hero = null;
            }
        }

        /// <summary>The hero's data: the registered IPlayerData.</summary>
        public NS_Player.PlayerData GetPlayerData()
        {
            return GetDataType<NS_Player.IPlayerData>() as NS_Player.PlayerData;
        }

        public Equip2SkillPerfComp GetEquip2SkillPerfCompData()
        {
            if (m_equip2SkillPerfComp == null)
            {
                m_equip2SkillPerfComp = BaseComponentFactory.New_Equip2SkillPerfComp();
            }
            return m_equip2SkillPerfComp;
        }

        public AttributeCalcSys.AttrCalcCtrl GetAttrCalcCtrlData()
        {
            if (m_attrCalcCtrl == null)
            {
                m_attrCalcCtrl = BaseComponentFactory.New_AttrCalcCtrl();
            }
            return m_attrCalcCtrl;
        }

        public void ClearEnemyListData()
        {
            m_enemyList.Clear();
        }

        public void AddEnemyListData(LuaInterface.LuaInteger64 id)
        {
            m_enemyList.Add(id.ToUInt64());
        }

        public bool IsInEnemyList(ulong id)
        {
            return m_enemyList.Contains(id);
        }

        public void ClearFoemanList()
        {
            m_foemanList.Clear();
        }

        public void AddFoemanList(LuaInterface.LuaInteger64 id)
        {
            m_foemanList.Add(id.ToUInt64());
        }

        public bool IsFoemanForCSharp(ulong id)
        {
            return m_foemanList.Contains(id);
        }

        public void ClearTeamList()
        {
            m_teamList.Clear();
        }

        public void AddTeamList(LuaInterface.LuaInteger64 id)
        {
            m_teamList.Add(id.ToUInt64());
        }

        public bool IsTeamForCSharp(ulong id)
        {
            return m_teamList.Contains(id);
        }
    }
}
