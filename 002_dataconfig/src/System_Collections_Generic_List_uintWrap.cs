/// <summary>
/// Exposes System.Collections.Generic.List&lt;uint&gt; to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class System_Collections_Generic_List_uintWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::System.Collections.Generic.List<uint>), typeof(object), "List_uint");
		L.EndClass();
	}
}
