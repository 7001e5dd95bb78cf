/// <summary>
/// Exposes System.Collections.Generic.List&lt;NS_Actor.HurtInfor&gt; to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class System_Collections_Generic_List_NS_Actor_HurtInforWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::System.Collections.Generic.List<global::NS_Actor.HurtInfor>), typeof(object), "List_NS_Actor_HurtInfor");
		L.EndClass();
	}
}
