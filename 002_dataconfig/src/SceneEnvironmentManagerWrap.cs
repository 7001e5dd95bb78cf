/// <summary>
/// Exposes SceneEnvironmentManager to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class SceneEnvironmentManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::SceneEnvironmentManager), typeof(object), null);
		L.EndClass();
	}
}
