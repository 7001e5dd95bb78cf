namespace Best_Pool
{
    /// <summary>An object a pool tells when it takes it back (Despawn).</summary>
    public interface IPoolDespawn
    {
        void PoolDespawn();
    }
}
