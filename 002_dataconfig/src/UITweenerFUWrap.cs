/// <summary>
/// Exposes UITweenerFU to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class UITweenerFUWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::UITweenerFU), typeof(global::UITweener), null);
		L.EndClass();
	}
}
