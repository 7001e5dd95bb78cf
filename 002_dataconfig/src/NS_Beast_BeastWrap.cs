/// <summary>
/// Exposes NS_Beast.Beast to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class NS_Beast_BeastWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::NS_Beast.Beast), typeof(global::NS_Beast.IBeast), null);
		L.EndClass();
	}
}
