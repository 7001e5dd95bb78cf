using System;

namespace NS_Level
{
    /// <summary>
    /// A flock born by a special rule (killing a given monster).
    /// </summary>
    [Serializable]
    public class SpecialFlock
    {
    }
}
