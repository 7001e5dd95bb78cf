/// <summary>
/// Exposes KeyValuePair&lt;int, double&gt; to Lua under the short name Int2DoublePair (tolua's wrap of a generic type given its own name,
/// like DictString2Object): the type's table and its base; its own members are not bound here.
/// </summary>
public class Int2DoublePairWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.KeyValuePair<int, double>), null, "Int2DoublePair");
		L.EndClass();
	}
}
