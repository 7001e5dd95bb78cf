namespace Framework
{
    /// <summary>The kernel's getters for the level part's systems.</summary>
    public partial class GameKernel
    {
        /// <summary>
        /// The single-player level system (registered as ILevelSys too). The online one is created
        /// with it: entering a level switches the online one off through the registry.
        /// </summary>
        public static NS_Level.LevelSys GetLevelSys()
        {
            GetLevelSysMulti();
            return GetOrCreate(() => new NS_Level.LevelSys());
        }

        /// <summary>The online level system (registered as ILevelSysMulti too).</summary>
        public static LevelSysMulti GetLevelSysMulti()
        {
            return GetOrCreate(() => new LevelSysMulti());
        }

        public static SceneSlicedData GetSceneSliceData()
        {
            return GetOrCreate(() =>
            {
                SceneSlicedData data = new SceneSlicedData();
                data.Initialize();
                return data;
            });
        }

        /// <summary>True while an online level runs (LevelSysMulti active).</summary>
        public static bool IsInMultiPlayerLevel()
        {
            return GetLevelSysMulti().IsActive();
        }

        /// <summary>A level whose monsters the server drives: the online one.</summary>
        public static bool IsInNetLevel()
        {
            return IsInMultiPlayerLevel();
        }

        /// <summary>The level running now: the online one while active, else the single-player one.</summary>
        public static int GetCurMapId()
        {
            if (IsInMultiPlayerLevel())
            {
                return (int)GetLevelSysMulti().GetCurLevelID();
            }
            return (int)GetLevelSys().GetCurLevelID();
        }
    }
}
