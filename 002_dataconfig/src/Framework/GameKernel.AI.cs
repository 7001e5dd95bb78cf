/*
 * Gives the kernel typed getters for its two AI systems: each builds its system with new, calls
 * Initialize once, and registers it through GetOrCreate, so later calls and Get<T> return that
 * same instance.
 */
namespace Framework
{
    /// <summary>The kernel's getters for the AI systems (monster/player trees and beasts).</summary>
    public partial class GameKernel
    {
        public static NS_AI.AISystem GetAISystem()
        {
            return GetOrCreate(() =>
            {
                NS_AI.AISystem system = new NS_AI.AISystem();
                system.Initialize();
                return system;
            });
        }

        public static NS_AI.AIBeastSystem GetAIBeastSystem()
        {
            return GetOrCreate(() =>
            {
                NS_AI.AIBeastSystem system = new NS_AI.AIBeastSystem();
                system.Initialize();
                return system;
            });
        }
    }
}
