/// <summary>
/// Exposes UIScrollBar to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class UIScrollBarWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::UIScrollBar), typeof(global::UISlider), null);
		L.EndClass();
	}
}
