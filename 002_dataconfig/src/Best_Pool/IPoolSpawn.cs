namespace Best_Pool
{
    /// <summary>An object a pool resets when it hands it out (Spawn).</summary>
    public interface IPoolSpawn
    {
        void PoolSpawn();
    }
}
