using System;

namespace NS_Level
{
    /// <summary>
    /// A point of a level where the camera changes.
    /// </summary>
    [Serializable]
    public class LevelCameraSwitch
    {
    }
}
