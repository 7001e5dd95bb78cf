/// <summary>
/// Exposes UnityEngine.TrackedReference to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class UnityEngine_TrackedReferenceWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.TrackedReference), typeof(object), null);
		L.EndClass();
	}
}
