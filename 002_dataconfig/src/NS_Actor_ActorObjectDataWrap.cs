/// <summary>
/// Exposes NS_Actor.ActorObjectData to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class NS_Actor_ActorObjectDataWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::NS_Actor.ActorObjectData), typeof(global::UnityEngine.MonoBehaviour), null);
		L.EndClass();
	}
}
