/// <summary>
/// Exposes UIWrapGrid to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class UIWrapGridWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::UIWrapGrid), typeof(global::UIGrid), null);
		L.EndClass();
	}
}
