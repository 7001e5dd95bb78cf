namespace Framework
{
    /// <summary>
    /// The kernel's piece of the Lua side: the kernel is the game's LuaClient, which creates the
    /// main Lua state on Awake and then asks it to bind the C# types into that state.
    /// </summary>
    public partial class GameKernel
    {
        /// <summary>Registers every wrapped type and delegate in the new main state.</summary>
        protected override void Bind()
        {
            LuaBinder.Bind(luaState);
            DelegateFactory.Init();
        }
    }
}
