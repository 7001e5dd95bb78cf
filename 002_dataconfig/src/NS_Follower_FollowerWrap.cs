/// <summary>
/// Exposes NS_Follower.Follower to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class NS_Follower_FollowerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::NS_Follower.Follower), typeof(global::NS_Follower.IFollower), null);
		L.EndClass();
	}
}
