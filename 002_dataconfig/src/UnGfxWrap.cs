/// <summary>
/// Exposes UnGfx to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class UnGfxWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("UnGfx");
		L.EndStaticLibs();
	}
}
