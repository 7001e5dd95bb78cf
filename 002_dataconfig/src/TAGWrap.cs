/// <summary>
/// Exposes TAG to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class TAGWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("TAG");
		L.EndStaticLibs();
	}
}
