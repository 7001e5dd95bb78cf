/// <summary>
/// Exposes NS_Actor.TailData to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class NS_Actor_TailDataWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::NS_Actor.TailData), typeof(object), null);
		L.EndClass();
	}
}
