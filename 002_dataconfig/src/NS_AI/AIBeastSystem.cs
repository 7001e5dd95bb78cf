/*
 * Keeps the pet-battle configuration row for the current level and a cache that maps each pet
 * entity to its target entity. GetPetBattle loads the row lazily and loads it again whenever the
 * stored row reports Invalid. Scene-load and enter-level messages reset the row to DummyObj and
 * clear the target cache, so the first read after a map change loads the new level's row.
 * Initialize subscribes to those messages and should run before GetPetBattle; if it has not run,
 * GetPetBattle logs an error but still returns a row.
 */
using dataconfig;
using Framework;
using System;
using System.Collections.Generic;
namespace NS_AI
{
    /// <summary>
    /// 战灵系统
    /// </summary>
    public class AIBeastSystem : IInitializeable
    {
        /// <summary>
        /// 初始化判断
        /// </summary>
        private bool IsInit = false;
        /// <summary>
        /// 初始化关卡战灵配置参数
        /// </summary>
        private void InitPetBattle()
        {
            // A map id of 0 skips the level lookup, so petBattleId stays 0 and the pet-battle
            // table is queried with id 0.
            var curMapId = (uint)GameKernel.GetCurMapId();
            var petBattleId = 0u;
            if (curMapId != 0u)
            {
                // The level row's PetBattle field is the key into the pet-battle table.
                petBattleId = GameKernel.GetDataCenter().GetResBinData().GetLevelInfoByID(curMapId).PetBattle;
            }
            m_CurLevelPetbattle=GameKernel.GetDataCenter().GetResBinData().GetPetBattleInfoByID(petBattleId);
        }

        /// <summary>
        /// 获取当前关卡战灵配置参数
        /// </summary>
        public Petbattle GetPetBattle()
        {
            // This check only logs an error; execution continues and a row is still returned.
            if (!IsInit)
            {
                DebugExpand.LogLuaTraceBack("战灵获取配置参数异常，请截图联系wangwu  !!!", DebugExpand.LogState.Error);
            }
            // The row is loaded again whenever it is invalid, for example after OnEnterLevelImage
            // has reset it to DummyObj.
            if (m_CurLevelPetbattle.Invalid())
            {
                InitPetBattle();
            }
            return m_CurLevelPetbattle;
        }

        /// <summary>
        /// 战灵目标锁定状态获取
        /// </summary>
        public bool GetCurrLevelIsPetLock()
        {
            // Only a stored value of exactly 1 counts as locked; 0 or any other value returns
            // false.
            var isPetLock= GetPetBattle().isPetLock==1;
            return isPetLock;
        }
        /// <summary>
        /// 添加目标缓存
        /// </summary>
        /// <param name="followId"></param>
        /// <param name="targetId"></param>
        public void AddCacheTarget(UInt64 followId, UInt64 targetId)
        {
            // Each follower holds only one target, so a repeated call overwrites the earlier
            // target.
            if (m_Dic_CacheTarget.ContainsKey(followId))
            {
                m_Dic_CacheTarget[followId] = targetId;
            }
            else
            {
                m_Dic_CacheTarget.Add(followId, targetId);
            }
        }

        /// <summary>
        /// 移除目标缓存
        /// </summary>
        public void RemoveCacheTarget(UInt64 followId)
        {
            // Removing an id that is not in the cache does nothing.
            if (m_Dic_CacheTarget.ContainsKey(followId))
            {
                m_Dic_CacheTarget.Remove(followId);
            }
        }

        /// <summary>
        /// 尝试获取目标缓存
        /// </summary>
        public bool TryGetCacheTarget(UInt64 followId,out UInt64 targetId)
        {
            // On a miss the out value is 0, so callers must rely on the return value rather than
            // on targetId.
            targetId = 0;
            if (m_Dic_CacheTarget.ContainsKey(followId))
            {
                targetId = m_Dic_CacheTarget[followId];
                return true;
            }
            return false;
        }
        /// <summary>
        /// 战灵系统初始化，需要上一次的关卡资源清理后才会运行,所以找的地方不能同上一个地图资源一起运行
        /// </summary>
        public void Initialize()
        {
            // Both messages go to the same reset handler, so either one clears the level state.
            Messenger.AddListener("MSG_SCENE_LOAD_PRE", OnEnterLevelImage);
            Messenger.AddListener("MSG_ENTER_LEVEL_IMAGE", OnEnterLevelImage);
            IsInit = true;
        }
        /// <summary>
        /// 清空系统
        /// </summary>
        public void UnInitialize()
        {
            Messenger.RemoveListener("MSG_SCENE_LOAD_PRE", OnEnterLevelImage);
            Messenger.RemoveListener("MSG_ENTER_LEVEL_IMAGE", OnEnterLevelImage);
            IsInit = false;
        }
        /// <summary>
        /// 进入关卡环境
        /// </summary>
        private void OnEnterLevelImage()
        {
            // Resetting to DummyObj makes the next GetPetBattle load the row again for the new
            // map.
            m_CurLevelPetbattle = Petbattle.DummyObj;
            m_Dic_CacheTarget.Clear();
        }

        /// <summary>
        /// Starts as the same DummyObj value that the reset assigns.
        /// </summary>
        private Petbattle m_CurLevelPetbattle = Petbattle.DummyObj;
        /// <summary>
        /// 战灵目标缓存,key:战灵自身实体ID，value:目标实体ID
        /// </summary>
        private Dictionary<UInt64, UInt64> m_Dic_CacheTarget = new Dictionary<UInt64, UInt64>();
    }
}
