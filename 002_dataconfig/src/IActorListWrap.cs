/// <summary>
/// Exposes List&lt;IActor&gt; to Lua under the short name IActorList (tolua's wrap of a generic type given its own name,
/// like DictString2Object): the type's table and its base; its own members are not bound here.
/// </summary>
public class IActorListWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.List<NS_Actor.IActor>), typeof(object), "IActorList");
		L.EndClass();
	}
}
