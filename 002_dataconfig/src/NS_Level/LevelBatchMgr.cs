/*
 * Runs a level's monster spawning as batches, one LevelBatch per trigger group number found in the
 * flocks of the layout data. Initialize builds the batches and subscribes to the trigger-done
 * message, Start starts each batch and begins a one-second timer, and Uninitialize removes the
 * timer and the listener and discards the batches. Each trigger-done message asks the matching
 * batch to spawn a flock, limited to however many monsters the level's allowMaxMonster setting
 * still allows. While paused, timer updates are skipped and trigger requests are queued, then
 * Resume replays them in arrival order. Most queries visit every batch and combine the results.
 */
namespace NS_Level
{
    using dataconfig;
    using Framework;
    using LuaInterface;
    using System.Collections.Generic;
    using UnityEngine;

    public class LevelBatchMgr
    {
        /// <summary>
        /// A trigger request held back while paused, replayed as-is by Resume.
        /// </summary>
        private struct TriggerCreateInfo
        {
            public int nGroupID;
            public int nFlockID;
            public int nTriggerCount;
        }
        private Dictionary<int, LevelBatch> m_batchMap = new Dictionary<int, LevelBatch>();
        private List<LevelBatchMgr.TriggerCreateInfo> m_triggerInfos = new List<LevelBatchMgr.TriggerCreateInfo>();
        private LevelConfig m_levelConfig = LevelConfig.DummyObj;
        /// <summary>
        /// Latches true after the first full check in which every batch reports over; only
        /// Initialize resets it.
        /// </summary>
        private bool m_bAllBatchOver;
        private bool pause;

        /// <summary>
        /// An invalid config returns before the listener is registered, leaving the previous
        /// batches and config in place; m_batchMap is not cleared here, so Uninitialize must come
        /// between two initializations.
        /// </summary>
        [NoToLua]
        public void Initialize(LevelBatchDataCenter batchDataCenter, LevelConfig levelConfig)
        {
            m_bAllBatchOver = false;

            if (levelConfig.Invalid())
            {
                return;
            }

            m_levelConfig = levelConfig;
            LevelDataInfo dataInfo = batchDataCenter.GetDataInfo();

            if (dataInfo != null)
            {
                int key = 0;
                // Flocks sharing a trigger group number are collected into one batch, created the
                // first time that number appears.
                for (int i = 0; i < dataInfo.LevelFlockCount; i++)
                {
                    key = dataInfo.Flock[i].Trigger.groupNo;
                    if (!m_batchMap.ContainsKey(key))
                    {
                        m_batchMap.Add(key, new LevelBatch());
                        m_batchMap[key].Initialize(key, batchDataCenter);
                    }
                    m_batchMap[key].AddBatchData(dataInfo.Flock[i]);
                }
            }

            Messenger.AddListener<int, int, int>("MSG_LEVEL_TRIGGER_DONE", onMsg_MSG_LEVEL_TRIGGER_DONE);
        }

        /// <summary>
        /// Removes the timer and listener before tearing down batches so no callback reaches a
        /// batch that is being uninitialized; queued trigger requests are dropped.
        /// </summary>
        public void Uninitialize()
        {
            GlobalTimer.Instance.RemoveTimer(onTimer_Update);
            Messenger.RemoveListener<int, int, int>("MSG_LEVEL_TRIGGER_DONE", onMsg_MSG_LEVEL_TRIGGER_DONE);
            Dictionary<int, LevelBatch>.Enumerator enumerator = m_batchMap.GetEnumerator();
            while (enumerator.MoveNext())
            {
                m_batchMap[enumerator.Current.Key].UnInitialize();
            }
            m_batchMap.Clear();
            m_triggerInfos.Clear();
        }

        /// <summary>
        /// Pausing only sets the flag; onTimer_Update and onMsg_MSG_LEVEL_TRIGGER_DONE check it.
        /// </summary>
        public void Pause()
        {
            pause = true;
        }

        /// <summary>
        /// The flag is cleared first so requests arriving during replay are handled at once rather
        /// than queued, then the queue is emptied.
        /// </summary>
        public void Resume()
        {
            pause = false;
            for (int i = 0; i < m_triggerInfos.Count; i++)
            {
                CreateBatchObjects(m_triggerInfos[i].nGroupID, m_triggerInfos[i].nFlockID, m_triggerInfos[i].nTriggerCount);
            }
            m_triggerInfos.Clear();
        }

        /// <summary>
        /// Starts every batch, then begins a one-second timer that drives onTimer_Update until
        /// Uninitialize removes it.
        /// </summary>
        public void Start()
        {
            Dictionary<int, LevelBatch>.Enumerator enumerator = m_batchMap.GetEnumerator();
            while (enumerator.MoveNext())
            {
                m_batchMap[enumerator.Current.Key].Start();
            }
            GlobalTimer.Instance.SetTimer(1f, onTimer_Update, 0, null);
        }

        /// <summary>
        /// Timer ticks during a pause are not queued, so batch timing does not advance while
        /// paused.
        /// </summary>
        private void onTimer_Update(float fDetalTime)
        {
            if (!pause)
            {
                Dictionary<int, LevelBatch>.Enumerator enumerator = m_batchMap.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    m_batchMap[enumerator.Current.Key].onTimer_Update(fDetalTime);
                }
            }
        }

        /// <summary>
        /// Spawn requests made while paused are kept in order so Resume can replay them later.
        /// </summary>
        private void onMsg_MSG_LEVEL_TRIGGER_DONE(int nGroupID, int nFlockID, int nTriggerCount)
        {
            if (!pause)
            {
                CreateBatchObjects(nGroupID, nFlockID, nTriggerCount);
            }
            else
            {
                TriggerCreateInfo item = new TriggerCreateInfo();
                item.nGroupID = nGroupID;
                item.nFlockID = nFlockID;
                item.nTriggerCount = nTriggerCount;
                m_triggerInfos.Add(item);
            }
        }

        public int GetAliveMonsterCount()
        {
            int num = 0;
            Dictionary<int, LevelBatch>.Enumerator enumerator = m_batchMap.GetEnumerator();
            while (enumerator.MoveNext())
            {
                num += m_batchMap[enumerator.Current.Key].GetAliveMonsterCount();
            }
            return num;
        }

        /// <summary>
        /// Stops at the first batch not yet over; with no batches at all the result is true.
        /// </summary>
        public bool IsAllBatchOver()
        {
            if (m_bAllBatchOver)
            {
                return true;
            }
            Dictionary<int, LevelBatch>.Enumerator enumerator = m_batchMap.GetEnumerator();
            while (enumerator.MoveNext())
            {
                if (!m_batchMap[enumerator.Current.Key].CheckOver())
                {
                    return false;
                }
            }
            m_bAllBatchOver = true;
            return true;
        }

        public bool ExistBatchWaitingCreate()
        {
            Dictionary<int, LevelBatch>.Enumerator enumerator = m_batchMap.GetEnumerator();
            while (enumerator.MoveNext())
            {
                if (enumerator.Current.Value.IsWaitingCreateNextTrigger())
                {
                    return true;
                }
            }

            return false;
        }

        public void GetAllMonsterItemDropIdx(Dictionary<int, int> container)
        {
            Dictionary<int, LevelBatch>.Enumerator enumerator = m_batchMap.GetEnumerator();
            while (enumerator.MoveNext())
            {
                m_batchMap[enumerator.Current.Key].GetAllMonsterItemDropIdx(container);
            }
        }

        public LevelBatch GetLevelBatchByGroupID(int groupID)
        {
            LevelBatch result = null;
            if (m_batchMap.ContainsKey(groupID))
            {
                result = m_batchMap[groupID];
            }
            return result;
        }

        /// <summary>
        /// Returns the first batch that contains the monster, or null when none does.
        /// </summary>
        public LevelBatch GetLevelBatchByMonster(ulong monsterID)
        {
            LevelBatch result = null;

            using (Dictionary<int, LevelBatch>.Enumerator enumerator = m_batchMap.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    LevelBatch value = enumerator.Current.Value;
                    if (value.ContainMonster(monsterID))
                    {
                        result = value;
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Passes the group's batch a spawn budget computed from the level's cap: with
        /// allowMaxMonster 20 and 15 alive the budget is 5, with 20 or more alive it is 0, and
        /// checkAllowMax false removes the cap.
        /// </summary>
        public void CreateBatchObjects(int nGroupID, int nFlockID, int nTriggerCount, bool checkAllowMax = true)
        {
            // An unknown group is ignored, with an error logged only in non-release builds.
            if (!m_batchMap.ContainsKey(nGroupID))
            {
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    Debugger.LogError("group id not exsit:" + nGroupID);
                }
                return;
            }

            int curLeftMonsterCount = 0;
            int aliveMonsterCount = GetAliveMonsterCount();

            if (!checkAllowMax)
            {
                curLeftMonsterCount = int.MaxValue;
            }
            else if (m_levelConfig.allowMaxMonster > (uint)aliveMonsterCount)
            {
                curLeftMonsterCount = (int)m_levelConfig.allowMaxMonster - aliveMonsterCount;
            }
            else
            {
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    Debugger.LogWarning("allow max monster:" + m_levelConfig.allowMaxMonster);
                }
                curLeftMonsterCount = 0;
            }

            m_batchMap[nGroupID].CreateBatchObjects(nFlockID, curLeftMonsterCount, nTriggerCount);
        }

        /// <summary>
        /// True as soon as any batch reports the monster in another flock.
        /// </summary>
        public bool CheckHasMonsterIDInOtherFlock(uint monsterID)
        {
            Dictionary<int, LevelBatch>.Enumerator enumerator = m_batchMap.GetEnumerator();
            while (enumerator.MoveNext())
            {
                if (m_batchMap[enumerator.Current.Key].CheckHasMonsterIDInOtherFlock(monsterID))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True as soon as any batch reports a live monster of that ID in its current flock.
        /// </summary>
        public bool CheckHasLiveMonsterInCurFlock(uint monsterID)
        {
            Dictionary<int, LevelBatch>.Enumerator enumerator = m_batchMap.GetEnumerator();
            while (enumerator.MoveNext())
            {
                if (m_batchMap[enumerator.Current.Key].HasLiveMonsterInCurFlock(monsterID))
                {
                    return true;
                }
            }
            return false;
        }

        public void Debug()
        {
            Dictionary<int, LevelBatch>.Enumerator enumerator = m_batchMap.GetEnumerator();
            while (enumerator.MoveNext())
            {
                m_batchMap[enumerator.Current.Key].Debug();
            }
        }
    }
}
