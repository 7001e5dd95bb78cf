/// <summary>
/// Exposes UnityEngine.Time to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class UnityEngine_TimeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("Time");
		L.EndStaticLibs();
	}
}
