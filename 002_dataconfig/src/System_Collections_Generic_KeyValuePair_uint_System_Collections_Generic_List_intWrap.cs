/// <summary>
/// Exposes System.Collections.Generic.KeyValuePair&lt;uint, System.Collections.Generic.List&lt;int&gt;&gt; to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class System_Collections_Generic_KeyValuePair_uint_System_Collections_Generic_List_intWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::System.Collections.Generic.KeyValuePair<uint, global::System.Collections.Generic.List<int>>), null, "KeyValuePair_uint_System_Collections_Generic_List_int");
		L.EndClass();
	}
}
