/// <summary>
/// Exposes UnityEngine.SystemInfo to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class UnityEngine_SystemInfoWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("SystemInfo");
		L.EndStaticLibs();
	}
}
