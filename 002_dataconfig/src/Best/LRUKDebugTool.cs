namespace Best
{
    /// <summary>What an LRUKCache records while its EnableDebug is on: the LRUDebugTool counts plus the keys admitted from the history list.</summary>
    public class LRUKDebugTool<TKey> : LRUDebugTool<TKey>
    {
        public int Admissions;

        public LRUKDebugTool(int capacity) : base(capacity)
        {
        }

        public override string ToString()
        {
            return "admitted " + Admissions + ", " + base.ToString();
        }
    }
}
