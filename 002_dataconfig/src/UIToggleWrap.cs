/// <summary>
/// Exposes UIToggle to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class UIToggleWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::UIToggle), typeof(global::UIWidgetContainer), null);
		L.EndClass();
	}
}
