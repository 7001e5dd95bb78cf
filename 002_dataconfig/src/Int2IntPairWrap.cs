/// <summary>
/// Exposes KeyValuePair&lt;int, int&gt; to Lua under the short name Int2IntPair (tolua's wrap of a generic type given its own name,
/// like DictString2Object): the type's table and its base; its own members are not bound here.
/// </summary>
public class Int2IntPairWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.KeyValuePair<int, int>), null, "Int2IntPair");
		L.EndClass();
	}
}
