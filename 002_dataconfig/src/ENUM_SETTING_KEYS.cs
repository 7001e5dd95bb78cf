namespace Framework
{
    /// <summary>
    /// Keys of the custom values GameSetting keeps.
    /// </summary>
    public enum ENUM_SETTING_KEYS : uint
    {
        ENUM_MOVE_DEBUG_ISOPEN = 1,
        ENUM_MOVE__HERO_DEBUG_ISOPEN = 2,
    }
}
