/// <summary>
/// Exposes NS_Actor.BeastSpeedComp to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class NS_Actor_BeastSpeedCompWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::NS_Actor.BeastSpeedComp), typeof(global::NS_Actor.SpeedComp), null);
		L.EndClass();
	}
}
