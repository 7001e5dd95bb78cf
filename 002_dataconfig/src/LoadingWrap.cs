/// <summary>
/// Exposes Loading to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class LoadingWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::Loading), typeof(UIComponent<global::Loading>), null);
		L.EndClass();
	}
}
