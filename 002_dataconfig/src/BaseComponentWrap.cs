/// <summary>
/// Exposes BaseComponent to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class BaseComponentWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::BaseComponent), typeof(object), null);
		L.EndClass();
	}
}
