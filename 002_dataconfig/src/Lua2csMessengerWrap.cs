/// <summary>
/// Exposes Lua2csMessenger to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class Lua2csMessengerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::Lua2csMessenger), typeof(object), null);
		L.EndClass();
	}
}
