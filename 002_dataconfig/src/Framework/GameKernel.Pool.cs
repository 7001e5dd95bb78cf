namespace Framework
{
    /// <summary>The kernel's pool manager (Best_Pool), created on first ask.</summary>
    public partial class GameKernel
    {
        public static Best_Pool.pool_manager GetPoolManager()
        {
            return GetOrCreate(() => new Best_Pool.pool_manager());
        }
    }
}
