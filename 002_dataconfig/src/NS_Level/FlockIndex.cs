namespace NS_Level
{
    /// <summary>
    /// Where a monster sits in the level data: its flock and its index in that flock.
    /// </summary>
    public struct FlockIndex
    {
        public int _flockId;
        public int _index;
    }
}
