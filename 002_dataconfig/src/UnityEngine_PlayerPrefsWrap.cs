/// <summary>
/// Exposes UnityEngine.PlayerPrefs to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class UnityEngine_PlayerPrefsWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("PlayerPrefs");
		L.EndStaticLibs();
	}
}
