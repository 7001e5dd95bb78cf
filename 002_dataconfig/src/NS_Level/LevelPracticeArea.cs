using System;

namespace NS_Level
{
    /// <summary>
    /// A practice area of the open field.
    /// </summary>
    [Serializable]
    public class LevelPracticeArea
    {
    }
}
