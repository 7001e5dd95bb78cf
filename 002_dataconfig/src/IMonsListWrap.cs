/// <summary>
/// Exposes List&lt;IMonster&gt; to Lua under the short name IMonsList (tolua's wrap of a generic type given its own name,
/// like DictString2Object): the type's table and its base; its own members are not bound here.
/// </summary>
public class IMonsListWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.List<NS_Monster.IMonster>), typeof(object), "IMonsList");
		L.EndClass();
	}
}
