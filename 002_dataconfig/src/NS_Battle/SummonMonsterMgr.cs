/*
 * Singleton that tracks summoned monsters and their masters. CreateSummonActor enforces the
 * per-config summon limit, spawns the monster, copies the master's combat settings onto it and
 * records its ID. When the config's destroy condition includes master death, it also links the
 * summon to its master. Death messages for monsters and players drive cleanup: a dying summon is
 * unlinked from its master, and a dying master has its linked summons force-killed. Per-master ID
 * lists are drawn from and returned to an object pool.
 */
using System.Collections.Generic;
using dataconfig;
using Framework;
using NS_Actor;
using NS_Level;
using NS_Monster;
using NS_Player;
using UnityEngine;
namespace NS_Battle
{
    public class SummonMonsterMgr
    {
        private static SummonMonsterMgr s_instance;
        public static SummonMonsterMgr Instance
        {
            get
            {
                if(s_instance == null)
                {
                    s_instance = new SummonMonsterMgr();
                }
                return s_instance;
            }
        }

        /// <summary>
        /// Pool for the per-master summon lists; lists go back to it after being cleared.
        /// </summary>
        private Utility.SelfObjectPool<List<ulong>> m_lstBuilder = new Utility.SelfObjectPool<List<ulong>>(50);

        // 记录召唤怪物实例ID 达到上限后替换一个
        private List<ulong> mListSummonMonsterID = new List<ulong>();
        /// <summary>
        /// Master ID to the IDs of summons that must die with it, in creation order.
        /// </summary>
        private Dictionary<ulong, List<ulong>> m_dictMasterMonster = new Dictionary<ulong, List<ulong>>();

        /// <summary>
        /// Private, so the listeners are registered exactly once when Instance first creates the
        /// manager.
        /// </summary>
        private SummonMonsterMgr()
        {
            RegisterEvent();
        }

        private void RegisterEvent()
        {
            Messenger.AddListener<IMonster>("MSG_MONSTER_DEATH",OnMonsterMasterDeath);
            Messenger.AddListener<IPlayer>("MSG_PLAYER_DEATH", OnPlayerMasterDeath);
        }

        private void UnRegisterEvent()
        {
            Messenger.RemoveListener<IMonster>("MSG_MONSTER_DEATH", OnMonsterMasterDeath);
            Messenger.RemoveListener<IPlayer>("MSG_PLAYER_DEATH", OnPlayerMasterDeath);
        }

        // 召唤类回调
        private void OnMonsterMasterDeath(IMonster monster)
        {
            // A dead monster with a master is a summon. Any dead monster may itself own
            // summons.
            if(monster.GetMasterID() != 0)
            {
                // Unlinks the summon from its master first, then treats it as a possible master of
                // its own summons.
                SlaveDeath(monster.GetMasterID(),monster.GetID());
                MasterDeath(monster.GetID());
            }
            else
            {
                MasterDeath(monster.GetID());
            }
        }

        // 玩家主人死亡回调
        private void OnPlayerMasterDeath(IPlayer master)
        {
            // Players can only be masters here, so only the master cleanup runs.
            MasterDeath(master.GetID());
        }

        /// <summary>
        /// Walks backwards so RemoveAt does not skip entries, and removes every copy of the slave
        /// ID. An emptied entry is dropped from the dictionary.
        /// </summary>
        private void SlaveDeath(ulong master,ulong slave)
        {
            if (m_dictMasterMonster.ContainsKey(master))
            {
                List<ulong> list = m_dictMasterMonster[master];
                for (int i = list.Count - 1; i >= 0;i--)
                {
                    if(list[i] == slave)
                    {
                        RemoveSummonMonster(slave);
                        list.RemoveAt(i);
                    }
                }
                if (list.Count == 0)
                {
                    m_dictMasterMonster.Remove(master);
                }
            }
        }

        // 移除监视 forceDeath 强制死亡
        private void RemoveSummonMonster(ulong monsterID,bool forceDeath = false)
        {
            // Only the first matching ID is removed. The monster is killed only when forceDeath is
            // requested and it is still alive.
            if(mListSummonMonsterID.Contains(monsterID))
            {
                for (int i = 0; i < mListSummonMonsterID.Count;i++)
                {
                    if(mListSummonMonsterID[i] == monsterID)
                    {
                        mListSummonMonsterID.RemoveAt(i);

                        IMonster monster = LevelActorMgr.Instance.GetActor(monsterID) as IMonster;

                        if (monster != null && monster.IsAlive() && forceDeath)
                        {
                            monster.ForceDeath(false, monster.GetID_Helper());
                        }

                        break;
                    }
                }
            }
        }

        // 主人死亡
        private void MasterDeath(ulong master)
        {
            // The entry is removed before its summons are killed. The list is cleared and pooled
            // afterwards. The master's own ID is also dropped from the tracked list, without
            // killing it.
            List<ulong> list = null;
            if(m_dictMasterMonster.ContainsKey(master))
            {
                list = m_dictMasterMonster[master];
                m_dictMasterMonster.Remove(master);
            }
            if (list != null)
            {
                for (int i = list.Count - 1; i >= 0;i--)
                {
                    RemoveSummonMonster(list[i],true);
                }
                list.Clear();
                m_lstBuilder.RecoverObject(list);
            }
            RemoveSummonMonster(master);
        }

        // 添加主从关系
        private void AddMasterRelation(ulong master,ulong slave)
        {
            // Creates a pooled list on the master's first linked summon.
            if(!m_dictMasterMonster.ContainsKey(master))
            {
                m_dictMasterMonster[master] = m_lstBuilder.CreateObject<List<ulong>>();
            }
            m_dictMasterMonster[master].Add(slave);
        }

        // 召唤新物体前的清理 查询数字是否超过上限 超过移除掉第一个
        private void RefreshBeforeSummonLimit(ulong masterID,uint summonCfgID,uint maxNum)
        {
            // A maxNum of 0 means unlimited. Only tracked summons of the same config are counted,
            // newest first. The one at which the count reaches maxNum is force-killed. Example:
            // maxNum 2 and linked [A,B] of that config: B counts 1, A counts 2, so A is killed,
            // leaving room for the new summon. It is not removed from the master's list here.
            if(maxNum == 0)
            {
                return;
            }
            uint num = 0;
            if(!m_dictMasterMonster.ContainsKey(masterID))
            {
                return;
            }
            List<ulong> mList = m_dictMasterMonster[masterID];
            IMonster removeMonster = null;

            for (int i = mList.Count - 1; i >= 0;i--)
            {
                if(mListSummonMonsterID.Contains(mList[i]))
                {
                    IMonster monster = LevelActorMgr.Instance.GetActor(mList[i]) as IMonster;
                    if(monster != null)
                    {
                        IMonsterData data = monster.GetActorData() as IMonsterData;
                        if(data != null)
                        {
                            if(!data.GetConfigBaseInfoAttr().Invalid())
                            {
                                if(data.GetConfigBaseInfoAttr().id == summonCfgID)
                                {
                                    num++;
                                    if (num >= maxNum)
                                    {
                                        removeMonster = monster;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            if(removeMonster != null)
            {
                // 检查下待移除列表是否超出 超出直接杀死
                RemoveSummonMonster(removeMonster.GetID(),true);
            }
        }


        #region 函数

        /// <summary>
        /// Returns null when resource data or the master is missing. The limit runs before
        /// spawning, so the count excludes the new summon. Every summon is tracked, but only ones
        /// whose destroy condition includes master death are linked to the master.
        /// </summary>
        public IMonster CreateSummonActor(IActor master, uint id, Vector3 pos, Vector3 rotate)
        {
            if (GameKernel.GetDataCenter().GetResBinData() == null || master == null)
            {
                return null;
            }

            MonsterProperty monsterCfg = GameKernel.GetDataCenter().GetResBinData().GetMonsterAttrByID((int)id); 

            // 判断是否超出召唤数量上限 超出移除掉第一个
            RefreshBeforeSummonLimit(master.GetID(), id, monsterCfg.summonMaxNum);

            IMonster summon = LevelObjectMgr.Instance.CreateMontserObject((int)id, pos, rotate, Vector3.one, false, 0, true);
            InitSummonActorCfg(master, summon, monsterCfg);

            mListSummonMonsterID.Add(summon.GetID());

            // 判断是否是跟随主人怪物
            if (UtilTool.IsBitMask(monsterCfg.destroyCondition, (int)DestroyCondition.eMasterDeath))
            {
                AddMasterRelation(master.GetID(), summon.GetID());
            }

            return summon;
        }

        /// <summary>
        /// 配置召唤物基础设置
        /// </summary>
        private void InitSummonActorCfg(IActor master,IMonster monster, MonsterProperty mp)
        {
            // CopyData runs only when the config's attributeFrom is positive and both actors have
            // an attribute calculator. It is called on the master's calculator with the summon's
            // as the argument. PK mode and camp are then copied from the master, and the drop
            // index is set to -1.
            if (mp.attributeFrom > 0 && master.AttributeCalcCtrl != null && monster.AttributeCalcCtrl != null)
            {
                master.AttributeCalcCtrl.CopyData(monster.AttributeCalcCtrl);
            }
            monster.GetActorData().PKMode = master.GetActorData().PKMode;
            monster.GetActorData().GroupCampID = master.GetActorData().GroupCampID;
            monster.SetMasterID(master.GetID_Helper());
            monster.SetItemDropIdx(-1);

        }

        /// <summary>
        /// Each list's contents are cleared and the list is returned to the pool while the keys are
        /// enumerated. The dictionary itself is emptied only afterwards, so the enumeration is not
        /// invalidated.
        /// </summary>
        public void ResetData()
        {
            mListSummonMonsterID.Clear();
            foreach (ulong id in  m_dictMasterMonster.Keys)
            {
                m_dictMasterMonster[id].Clear();
                m_lstBuilder.RecoverObject(m_dictMasterMonster[id]);
            }
            m_dictMasterMonster.Clear();
        }

        #endregion
    }
}
