using System;

namespace NS_Level
{
    /// <summary>
    /// A flock of field (open-world) monsters.
    /// </summary>
    [Serializable]
    public class FeildFlock : LevelFlock
    {
    }
}
