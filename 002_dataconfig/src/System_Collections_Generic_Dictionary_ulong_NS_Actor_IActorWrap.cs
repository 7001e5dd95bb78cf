/// <summary>
/// Exposes System.Collections.Generic.Dictionary&lt;ulong, NS_Actor.IActor&gt; to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class System_Collections_Generic_Dictionary_ulong_NS_Actor_IActorWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::System.Collections.Generic.Dictionary<ulong, global::NS_Actor.IActor>), typeof(object), "Dictionary_ulong_NS_Actor_IActor");
		L.EndClass();
	}
}
