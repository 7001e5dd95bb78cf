/// <summary>
/// Exposes NS_Follower.FollowerData to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class NS_Follower_FollowerDataWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::NS_Follower.FollowerData), typeof(global::NS_Follower.IFollowerData), null);
		L.EndClass();
	}
}
