/// <summary>
/// Exposes NGUIText to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class NGUITextWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("NGUIText");
		L.EndStaticLibs();
	}
}
