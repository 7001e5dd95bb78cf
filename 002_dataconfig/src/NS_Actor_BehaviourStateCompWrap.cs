/// <summary>
/// Exposes NS_Actor.BehaviourStateComp to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class NS_Actor_BehaviourStateCompWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::NS_Actor.BehaviourStateComp), typeof(global::BaseComponent), null);
		L.EndClass();
	}
}
