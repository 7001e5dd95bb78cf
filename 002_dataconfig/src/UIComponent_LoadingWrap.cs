/// <summary>
/// Exposes UIComponent_Loading to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class UIComponent_LoadingWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::UIComponent_Loading), typeof(global::UIComponentBase), null);
		L.EndClass();
	}
}
