namespace Best_Pool
{
    /// <summary>An object a pool tells when it drops it for good (pool cleared).</summary>
    public interface IPoolDestroy
    {
        void PoolDestroy();
    }
}
