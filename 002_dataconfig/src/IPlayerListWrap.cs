/// <summary>
/// Exposes List&lt;IPlayer&gt; to Lua under the short name IPlayerList (tolua's wrap of a generic type given its own name,
/// like DictString2Object): the type's table and its base; its own members are not bound here.
/// </summary>
public class IPlayerListWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.List<NS_Player.IPlayer>), typeof(object), "IPlayerList");
		L.EndClass();
	}
}
