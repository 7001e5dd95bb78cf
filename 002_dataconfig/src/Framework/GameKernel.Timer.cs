namespace Framework
{
    /// <summary>The kernel's getter for the global timers (a piece of its own, so that it builds
    /// while the level systems of GameKernel.Levels.cs are still left out).</summary>
    public partial class GameKernel
    {
        /// <summary>The timers of code that is not a MonoBehaviour; the kernel ticks them each frame.</summary>
        public static GlobalTimer GetGlobalTimer()
        {
            return GetOrCreate(() => new GlobalTimer());
        }
    }
}
