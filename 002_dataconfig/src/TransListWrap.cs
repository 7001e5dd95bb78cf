/// <summary>
/// Exposes List&lt;Transform&gt; to Lua under the short name TransList (tolua's wrap of a generic type given its own name,
/// like DictString2Object): the type's table and its base; its own members are not bound here.
/// </summary>
public class TransListWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.List<UnityEngine.Transform>), typeof(object), "TransList");
		L.EndClass();
	}
}
