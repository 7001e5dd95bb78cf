/// <summary>
/// Exposes List&lt;IFollower&gt; to Lua under the short name IFollower (tolua's wrap of a generic type given its own name,
/// like DictString2Object): the type's table and its base; its own members are not bound here.
/// </summary>
public class IFollowerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.List<NS_Follower.IFollower>), typeof(object), "IFollower");
		L.EndClass();
	}
}
