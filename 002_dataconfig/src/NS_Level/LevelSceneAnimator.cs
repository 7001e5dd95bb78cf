using System;

namespace NS_Level
{
    /// <summary>
    /// A trigger of a level that plays a scene animation.
    /// </summary>
    [Serializable]
    public class LevelSceneAnimator
    {
    }
}
