/// <summary>
/// Exposes Dictionary&lt;int, int&gt; to Lua under the short name DictInt2Int (tolua's wrap of a generic type given its own name,
/// like DictString2Object): the type's table and its base; its own members are not bound here.
/// </summary>
public class DictInt2IntWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.Dictionary<int, int>), typeof(object), "DictInt2Int");
		L.EndClass();
	}
}
