namespace Framework
{
    /// <summary>
    /// A system the kernel starts and stops.
    /// </summary>
    public interface IInitializeable
    {
        void Initialize();

        void UnInitialize();
    }
}
