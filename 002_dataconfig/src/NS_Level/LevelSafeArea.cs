using System;

namespace NS_Level
{
    /// <summary>
    /// A safe area of a level (no fighting inside).
    /// </summary>
    [Serializable]
    public class LevelSafeArea
    {
    }
}
