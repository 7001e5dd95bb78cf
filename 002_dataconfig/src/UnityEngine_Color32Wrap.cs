/// <summary>
/// Exposes UnityEngine.Color32 to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class UnityEngine_Color32Wrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.Color32), null, null);
		L.EndClass();
	}
}
