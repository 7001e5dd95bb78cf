/// <summary>
/// Exposes UILabel to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class UILabelWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::UILabel), typeof(global::UIWidget), null);
		L.EndClass();
	}
}
