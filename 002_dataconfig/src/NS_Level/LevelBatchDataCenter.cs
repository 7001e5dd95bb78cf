/*
 * Loads and caches level layout data, then derives monster preload counts, drop-slot keys and
 * spawn cooldown checks from it. Initialize looks up the level's config and loads its layout file
 * through CreateLevelObjectWithFile, which deserializes each file path at most once into a static
 * cache shared by every instance. PreloadInit then merges per-flock monster counts into
 * DicDataFinally, and AddPreloadInfo can raise those counts further. Uninitialize drops the
 * current layout, the cooldown table and the whole static cache, so the next load reads the file
 * again.
 */
namespace NS_Level
{
    using dataconfig;
    using Framework;
    using LuaInterface;
    using NS_Battle;
    using NS_DataCenter;
    using NS_Monster;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.Serialization.Formatters.Binary;
    using UnityEngine;

    public class LevelBatchDataCenter
    {
        /// <summary>
        /// Role IDs currently on revival cooldown, mapped to their revival time in seconds;
        /// CanCreate refuses any role present here.
        /// </summary>
        private Dictionary<uint, uint> m_monsterIDInCD = new Dictionary<uint, uint>();
        /// <summary>
        /// Preload plan: role ID to the largest number of that role needed at once, filled by
        /// CalcMonsterListTobePreload and AddPreloadInfo.
        /// </summary>
        public Dictionary<int, int> DicDataFinally = new Dictionary<int, int>();
        private LevelDataInfo m_DataInfo;
        private bool levelDataInfoInited;
        private static Dictionary<string, LevelDataInfo> levelDataInfosCache = new Dictionary<string, LevelDataInfo>();
        private const string bytesStr = "bytes";

        /// <summary>
        /// Later calls for the same monster overwrite the stored revival time rather than adding a
        /// second entry.
        /// </summary>
        public void SetCDMonsterInfo(uint monsterID, uint MonsterRevivalTimeInS)
        {
            m_monsterIDInCD[monsterID] = MonsterRevivalTimeInS;
        }

        /// <summary>
        /// Resolves the level ID to its config and loads the matching layout file; an invalid
        /// config leaves m_DataInfo unchanged.
        /// </summary>
        public void Initialize(uint mLevelID)
        {
            levelDataInfoInited = false;
            LevelConfig levelInfoByID = GameKernel.GetDataCenter().GetResBinData().GetLevelInfoByID(mLevelID);
            if (!levelInfoByID.Invalid())
            {
                if (!levelDataInfoInited)
                {
                    m_DataInfo = CreateLevelObjectWithFile(levelInfoByID.levelDataName);
                }
                if (m_DataInfo == null)
                {
                    if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                    {
                        Debugger.LogWarning("invalid level data info : " + levelInfoByID.levelDataName);
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing until Initialize or CreateLevelDataWithFile has set m_DataInfo.
        /// </summary>
        public void PreloadInit()
        {
            if (m_DataInfo != null)
            {
                CalcMonsterListTobePreload(m_DataInfo);
            }
        }

        /// <summary>
        /// Counts each monster role per flock and keeps the highest count seen in any single flock,
        /// so a role used 3 times in flock 0 and 5 times in flock 1 ends at 5 rather than 8.
        /// </summary>
        private void CalcMonsterListTobePreload(LevelDataInfo levelInfo)
        {
            Dictionary<int, int> dictionary = new Dictionary<int, int>();
            int key = 0;
            for (int i = 0; i < levelInfo.LevelFlockCount; i++)
            {
                // The counts are reset for each flock because only the per-flock peak is kept, not
                // a total across flocks.
                dictionary.Clear();
                for (int j = 0; j < levelInfo.Flock[i].MonsterCount; j++)
                {
                    key = levelInfo.Flock[i].Monster[j].RoleID;
                    // Entries whose role ID is not a monster are left out of the preload counts.
                    if (Utility_GameObject.IsMonster(key))
                    {
                        if (!dictionary.ContainsKey(key))
                        {
                            dictionary.Add(key, 1);
                        }
                        else
                        {
                            dictionary[key] = dictionary[key] + 1;
                        }
                    }
                }
                Dictionary<int, int>.Enumerator enumerator = dictionary.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    if (!DicDataFinally.ContainsKey(enumerator.Current.Key))
                    {
                        DicDataFinally.Add(enumerator.Current.Key, enumerator.Current.Value);
                    }
                    else if (DicDataFinally[enumerator.Current.Key] < enumerator.Current.Value)
                    {
                        DicDataFinally[enumerator.Current.Key] = enumerator.Current.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Merges extra requirements with the same max rule: an existing count of 4 and an extra of
        /// 6 becomes 6, while an extra of 2 leaves 4.
        /// </summary>
        public void AddPreloadInfo(Dictionary<int, int> extraPreloadDict)
        {
            Dictionary<int, int>.Enumerator enumerator = extraPreloadDict.GetEnumerator();
            while (enumerator.MoveNext())
            {
                if (DicDataFinally.ContainsKey(enumerator.Current.Key))
                {
                    if (DicDataFinally[enumerator.Current.Key] < enumerator.Current.Value)
                    {
                        DicDataFinally[enumerator.Current.Key] = enumerator.Current.Value;
                    }
                }
                else
                {
                    DicDataFinally.Add(enumerator.Current.Key, enumerator.Current.Value);
                }
            }
            enumerator.Dispose();
        }

        public void Uninitialize()
        {
            m_DataInfo = null;
            levelDataInfoInited = false;
            // The layout cache is static, so clearing it here affects every instance and forces
            // later loads to deserialize again.
            levelDataInfosCache.Clear();
            m_monsterIDInCD.Clear();
        }

        public LevelDataInfo GetDataInfo()
        {
            return m_DataInfo;
        }

        public bool CanCreate(int RoleID)
        {
            return !m_monsterIDInCD.ContainsKey((uint)RoleID);
        }

        public void AddMonster(int flockIndex, int RoleID, Vector3 Position, Vector3 Rotate, Vector3 Scale, float patrolRadius)
        {
            // Adds nothing when no layout is loaded or the target flock has no monster list.
            if ((((this.m_DataInfo != null) && (this.m_DataInfo.Flock[flockIndex] != null)) && (this.m_DataInfo.Flock[flockIndex].Monster != null)))
            {
                LevelMonster item = new LevelMonster();
                item.RoleID = RoleID;
                item.normalAttr.Set(Position, Rotate, Scale);
                item.patrolRadius = patrolRadius;
                this.m_DataInfo.Flock[flockIndex].AddMonster(item);
            }
        }

        public LevelSceneSwitch AddSceneSwitch()
        {
            return this.m_DataInfo.AddSceneSwitch();
        }

        /// <summary>
        /// Drop-slot keys are the monster's scene index offset by 99000000, so index 5 gives
        /// 99000005.
        /// </summary>
        public int GeneralItemDropIdx(int monsterIndex)
        {
            return (99000000 + monsterIndex);
        }

        /// <summary>
        /// Fills the container with drop-slot key to role ID for each scene monster whose role is
        /// not on cooldown, overwriting keys already present.
        /// </summary>
        public void GetAllMonsterItemDropIdx(Dictionary<int, int> container)
        {
            int key = 0;
            int roleID = 0;
            if (this.m_DataInfo != null)
            {
                int sceneMonsterCount = this.m_DataInfo.SceneMonsterCount;
                for (int i = 0; i < sceneMonsterCount; i++)
                {
                    roleID = this.m_DataInfo.SceneMonsters[i].RoleID;
                    if (this.CanCreate(roleID))
                    {
                        key = this.GeneralItemDropIdx(i);
                        container[key] = roleID;
                    }
                }
            }
        }

        public static LevelDataInfo GetLevelDataInfoByMapID(uint id)
        {
            LevelDataInfo o = null;
            LevelConfig levelInfoByID = Framework.GameKernel.Get<IDataCenter>().GetDataType<IResBinData>().GetLevelInfoByID(id);
            if (!levelInfoByID.Invalid())
            {
                o = CreateLevelObjectWithFile(levelInfoByID.levelDataName);
            }
            return o;
        }

        /// <summary>
        /// Cached by full path, so each file is deserialized once and every caller gets the same
        /// LevelDataInfo object; edits through AddMonster are therefore seen by all holders.
        /// </summary>
        public static LevelDataInfo CreateLevelObjectWithFile(string FilePath)
        {
            string key = "LocalConfig/SubLevelData/" + FilePath;
            LevelDataInfo graph = null;
            if (!levelDataInfosCache.ContainsKey(key))
            {
                byte[] buffer = Best.BundleConfig.LoadConfigFile(key, bytesStr);
                MemoryStream stream = new MemoryStream(buffer);
                graph = (LevelDataInfo)new BinaryFormatter().Deserialize(stream);
                stream.Close();
                levelDataInfosCache.Add(key, graph);
            }
            return levelDataInfosCache[key];
        }

        /// <summary>
        /// Replaces the current layout, then tears down and rebuilds the level system's batch
        /// manager so its batches are regrouped from the new data under the current level's config.
        /// </summary>
        public LevelDataInfo CreateLevelDataWithFile(string FilePath)
        {
            this.m_DataInfo = CreateLevelObjectWithFile(FilePath);
            this.levelDataInfoInited = true;
            LevelSys levelSys = Framework.GameKernel.Get<ILevelSys>() as LevelSys;
            levelSys.GetLevelBatchMgr().Uninitialize();
            LevelConfig levelInfoByID = Framework.GameKernel.GetDataCenter().GetResBinData().GetLevelInfoByID(levelSys.GetCurLevelID());
            levelSys.GetLevelBatchMgr().Initialize(this, levelInfoByID);
            return this.m_DataInfo;
        }
    }
}
