/// <summary>
/// Exposes UnityEngine.AI.NavMeshPath to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class UnityEngine_AI_NavMeshPathWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.AI.NavMeshPath), typeof(object), null);
		L.EndClass();
	}
}
