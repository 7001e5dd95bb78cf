/*
 * Tracks the monsters that are alive in a level and schedules the removal of their bodies after
 * death. Messenger events drive it: a monster that enters view or is born joins the alive list. A
 * death event moves a monster from that list into a timed dead list, or to a coroutine that
 * destroys it almost at once. A GlobalTimer callback counts down the dead list and asks
 * LevelObjectMgr to destroy bodies whose time has run out. Initialize must run first, because it
 * reads the body stay time and registers the listeners and the timer.
 */
namespace NS_Level
{
    using dataconfig;
    using Framework;
    using NS_Actor;
    using NS_AI;
    using NS_Battle;
    using NS_DataCenter;
    using NS_Monster;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using UnityEngine;

    public class LevelMonsterContainer : IUpdateable
    {
        /// <summary>
        /// Default number of seconds a dead body stays when the monster has no valid base config.
        /// Initialize overwrites it from general config entry 1.
        /// </summary>
        private float m_monsterBodyStaySec = 10f;
        private List<IMonster> m_listAllAliveMonsterGO = new List<IMonster>();
        /// <summary>
        /// Dead monsters waiting to be destroyed, each with its remaining seconds.
        /// </summary>
        private List<LevelDeadObject> m_listDeadGO = new List<LevelDeadObject>();
        private const float m_fDisposeDeadTime = 0.2f;
        private Dictionary<ulong, bool> m_monsterBornDict = new Dictionary<ulong, bool>();
        private Dictionary<ulong, bool> m_monsterResCompleteDict = new Dictionary<ulong, bool>();
        private const int m_nDeadNum = 3;

        public void Update()
        {
        }

        public void Initialize()
        {
            GeneralConfig commConfigByID = GameKernel.Get<IDataCenter>().GetDataType<IResBinData>().GetCommConfigByID(1);
            if (!commConfigByID.Invalid())
            {
                // para1 goes through float.Parse, so a non-numeric value throws before
                // RegisterEvent runs.
                m_monsterBodyStaySec = float.Parse(commConfigByID.para1);
            }
            RegisterEvent();
        }

        public void Uninitialize()
        {
            UnRegisterEvent();
            m_listDeadGO.Clear();
            m_listAllAliveMonsterGO.Clear();
        }

        /// <summary>
        /// Returns the live list itself, so any change a caller makes alters what this container
        /// tracks.
        /// </summary>
        public List<IMonster> GetAllAliveMonster()
        {
            return m_listAllAliveMonsterGO;
        }

        /// <summary>
        /// True means AllMonsterDie skips the monster: it is of monster type 6, or it is friendly
        /// or neutral to the hero.
        /// </summary>
        private bool IsFilterDie(IActor hero, Monster monster)
        {
            if (monster.GetMonsterData().IsMonsterType(6))
            {
                return true;
            }

            if (CampRelation.Instance.IsFriend(hero, monster) || CampRelation.Instance.IsNeutral(hero, monster))
            {
                return true;
            }

            return false;
        }

        public void AllMonsterDie()
        {
            IActor hero = GameKernel.GetDataCenter().GetHero();
            // Walks backwards so the remaining indexes stay valid if a forced death removes an
            // entry from this list during the loop.
            for (int i = m_listAllAliveMonsterGO.Count - 1; i >= 0; i--)
            {
                if (!IsFilterDie(hero, m_listAllAliveMonsterGO[i] as Monster))
                {
                    m_listAllAliveMonsterGO[i].ForceDeath(false, m_listAllAliveMonsterGO[i].GetID_Helper(), 0, 0, 0);
                }
            }
        }

        public void ClearAllMonsters()
        {
            // Empties only the alive list; dead bodies already scheduled are still destroyed by
            // the timer.
            m_listAllAliveMonsterGO.Clear();
        }

        public void AllMonsterStand()
        {
            int count = m_listAllAliveMonsterGO.Count;
            for (int i = 0; i < count; i++)
            {
                m_listAllAliveMonsterGO[i].Stand();
            }
        }

        private void RegisterEvent()
        {
            Messenger.AddListener<object>("MSG_MONSTER_ENTER_VIEW", onMSG_MONSTER_ENTER_VIEW);
            Messenger.AddListener<IMonster>("MSG_MONSTER_BORN", onMSG_MONSTER_BOTH);
            Messenger.AddListener<IMonster>("MSG_MONSTER_DEATH", onMSG_MONSTER_DEATH);
            GlobalTimer.Instance.SetTimer(m_fDisposeDeadTime, onTimer_ProcessDieMonster, 0, null);
            Messenger.AddListener<IActor>("MSG_ACTOR_RES_COMPLETE", onMSG_ACTOR_RES_COMPLETE);
            Messenger.AddListener("MSG_SCENE_LOAD_PRE", OnMSG_SCENE_LOAD_PRE);
        }

        private void UnRegisterEvent()
        {
            GlobalTimer.Instance.RemoveTimer(onTimer_ProcessDieMonster);
            Messenger.RemoveListener<object>("MSG_MONSTER_ENTER_VIEW", onMSG_MONSTER_ENTER_VIEW);
            Messenger.RemoveListener<IMonster>("MSG_MONSTER_BORN", onMSG_MONSTER_BOTH);
            Messenger.RemoveListener<IMonster>("MSG_MONSTER_DEATH", onMSG_MONSTER_DEATH);
            Messenger.RemoveListener<IActor>("MSG_ACTOR_RES_COMPLETE", onMSG_ACTOR_RES_COMPLETE);
        }

        private void onMSG_MONSTER_ENTER_VIEW(object obj)
        {
            IMonster monster = obj as IMonster;
            // Payloads that are not IMonster, and monsters already dead, are ignored.
            if ((monster != null) && !monster.IsDied())
            {
                if (!m_listAllAliveMonsterGO.Contains(monster))
                {
                    // A monster that comes back into view is dropped from the dead list by ID, so
                    // the timer will not destroy it. Only the first match is removed.
                    int count = m_listDeadGO.Count;
                    for (int i = 0; i < count; i++)
                    {
                        if (m_listDeadGO[i].obj.GetID() == monster.GetID())
                        {
                            m_listDeadGO.RemoveAt(i);
                            break;
                        }
                    }
                    m_listAllAliveMonsterGO.Add(monster);
                }
            }
        }

        public void MonsterExitView(IMonster target)
        {
            // Does nothing for null or for a monster that is not tracked.
            if (target != null)
            {
                if (m_listAllAliveMonsterGO.Contains(target))
                {
                    m_listAllAliveMonsterGO.Remove(target);
                }
            }
        }

        private void onMSG_MONSTER_BOTH(IMonster target)
        {
            if (target != null)
            {
                // A duplicate born event adds the monster only once.
                if (!m_listAllAliveMonsterGO.Contains(target))
                {
                    m_listAllAliveMonsterGO.Add(target);
                }
            }
        }

        private void MonsterDieProcess(IMonster target)
        {
            IMonsterData actorData = target.GetActorData() as IMonsterData;
            if ((actorData != null) && !actorData.GetConfigBaseInfoAttr().Invalid())
            {
                // disappearTime is in milliseconds. Zero destroys the monster through a 1 ms
                // coroutine, and 1500 becomes 1.5 seconds in the dead list. Without a valid config
                // the monster gets m_monsterBodyStaySec, 10 seconds by default.
                if (actorData.GetConfigBaseInfoAttr().disappearTime == 0)
                {
                    GameKernel.StartMonoCoroutine(DelayDestory(0.001f, target));
                }
                else
                {
                    m_listDeadGO.Add(new LevelDeadObject(actorData.GetConfigBaseInfoAttr().disappearTime * 0.001f, target));
                }
            }
            else
            {
                m_listDeadGO.Add(new LevelDeadObject(m_monsterBodyStaySec, target));
            }
        }

        /// <summary>
        /// Destroys after the delay without checking IsDied, unlike the timer path.
        /// </summary>
        private IEnumerator DelayDestory(float delay, IMonster target)
        {
            yield return new WaitForSeconds(delay);
            LevelObjectMgr.Instance.DestroyMonster(target);
        }

        private void onMSG_MONSTER_DEATH(IMonster target)
        {
            if (target != null)
            {
                // Only a monster still tracked as alive is processed, so a repeated death event
                // does not schedule its body twice.
                if (m_listAllAliveMonsterGO.Contains(target))
                {
                    m_listAllAliveMonsterGO.Remove(target);
                    MonsterDieProcess(target);
                }
            }
        }

        private void onMSG_ACTOR_RES_COMPLETE(IActor target)
        {
            Monster monster = target as Monster;
            if (monster != null)
            {
                // Starts AI once resources are loaded, and only if the monster asked for it.
                // Actors that are not Monster are ignored.
                if (monster.StartAIWhenReady)
                {
                    GameKernel.Get<IAISystem>().StartAI(target);
                }
            }
        }

        private void OnMSG_SCENE_LOAD_PRE()
        {
            m_monsterResCompleteDict.Clear();
            m_monsterBornDict.Clear();
        }

        /// <summary>
        /// First subtracts deltaTime from every entry, then removes expired ones, at most three per
        /// call. With entries at 0.1, 0.15 and 5 seconds and a deltaTime of 0.2, the first two
        /// reach -0.1 and -0.05 and are removed, while the third stays at 4.8. Expired entries
        /// beyond the limit keep their negative time and go on later calls.
        /// </summary>
        private void onTimer_ProcessDieMonster(float deltaTime)
        {
            int count = m_listDeadGO.Count;
            for (int i = 0; i < count; i++)
            {
                m_listDeadGO[i].fTime -= deltaTime;
            }
            int removedCount = 0;
            for (int j = 0; j < count; j++)
            {
                if (m_listDeadGO[j].fTime <= 0f)
                {
                    // A body that is no longer dead when its time runs out leaves the list without
                    // being destroyed.
                    if (m_listDeadGO[j].obj.IsDied())
                    {
                        LevelObjectMgr.Instance.DestroyMonster(m_listDeadGO[j].obj);
                    }
                    m_listDeadGO.RemoveAt(j);
                    removedCount++;
                    // Stepping j back and refreshing count keep the index aligned with the list
                    // after RemoveAt.
                    j--;
                    count = m_listDeadGO.Count;
                    if (removedCount >= 3)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Pairs a dead monster with the seconds left before its body is destroyed.
        /// </summary>
        private class LevelDeadObject
        {
            public float fTime;
            public IMonster obj;

            public LevelDeadObject(float f, IMonster o)
            {
                fTime = f;
                obj = o;
            }
        }
    }
}
