/// <summary>
/// Exposes UIGrid to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class UIGridWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::UIGrid), typeof(global::UIWidgetContainer), null);
		L.EndClass();
	}
}
