/// <summary>
/// Exposes Network.RecordPlayer to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class Network_RecordPlayerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::Network.RecordPlayer), typeof(object), null);
		L.EndClass();
	}
}
