namespace NS_Level
{
    /// <summary>
    /// Where a monster sits in the level data: its group, its flock, its index in that flock and
    /// the kind of flock (0 = a level flock).
    /// </summary>
    public struct FlockIndex
    {
        public int _groupId;
        public int _flockId;
        public int _index;
        public int _flockType;

        public FlockIndex(int groupId, int flockId, int index, int flockType)
        {
            _groupId = groupId;
            _flockId = flockId;
            _index = index;
            _flockType = flockType;
        }
    }
}
