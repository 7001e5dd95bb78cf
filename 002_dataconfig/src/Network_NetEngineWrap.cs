/// <summary>
/// Exposes Network.NetEngine to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class Network_NetEngineWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::Network.NetEngine), typeof(object), null);
		L.EndClass();
	}
}
