namespace Framework
{
    /// <summary>
    /// Members the Lua wrap (Framework_GameKernelWrap) calls that this version of the kernel lacks:
    /// the input system's getter, the switch for unloading asset bundles by reference count, and
    /// the reset of the kernel's game state.
    /// </summary>
    public partial class GameKernel
    {
        private static bool s_UnloadAB;

        /// <summary>The tap/drag classifier, started (hooked to the UI camera's events) on first ask.</summary>
        public static InputDetermine GetInputDetermine()
        {
            return GetOrCreate(() =>
            {
                InputDetermine system = new InputDetermine();
                system.Initialize();
                return system;
            });
        }

        /// <summary>Turns on unloading asset bundles once nothing refers to them.</summary>
        public static void OpenABRefUnload()
        {
            s_UnloadAB = true;
        }

        public static bool IsUnloadAB()
        {
            return s_UnloadAB;
        }

        /// <summary>Forgets the state of the game played so far (back to before entering the game).</summary>
        public void ClearState()
        {
            isStartGame = false;
            s_MemorySnapshots.Clear();
        }
    }
}
